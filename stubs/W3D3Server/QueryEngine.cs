// Stand-in for the W3D3 web-service server: the search engine behind ExecQuery.asmx and the MidaRo
// batches run by Core.Run. A query is made for one diary, gets criteria rows and output columns
// over the search objects (v_sb_query_case, _document, _file, _counterpart, _official) and is
// executed into hits: one per file, document or case, by the finest object the query names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace W3D3Server
{
	public class QueryEngine
	{
		private class Criterion
		{
			public string NotOp, ObjectName, FieldName, CompareOp, Value, LogicOp;
		}

		private class Column
		{
			public string ObjectName, FieldName, AscDesc;
		}

		// One hit: the case, document and file it stands for (document and file may be null).
		private class Hit
		{
			public Case Case;
			public Document Document;
			public FileRec File;
			public int DiaryRef;
		}

		private readonly Store store;
		private readonly int diaryref;
		private readonly int maxhits;
		private readonly List<Criterion> criteria = new List<Criterion>();
		private readonly List<Column> columns = new List<Column>();
		private List<Hit> hits = new List<Hit>();

		public QueryEngine(Store store, int diaryref, string maxhits)
		{
			this.store = store;
			this.diaryref = diaryref;
			int max;
			this.maxhits = int.TryParse(maxhits, out max) && max > 0 ? max : int.MaxValue;
		}

		public void AddRow(string notop, string objectname, string fieldname, string compareop, string cmp_value, string logicop)
		{
			criteria.Add(new Criterion { NotOp = notop ?? "", ObjectName = objectname, FieldName = fieldname, CompareOp = compareop, Value = cmp_value ?? "", LogicOp = logicop ?? "" });
		}

		public void AddCol(string objectname, string fieldname, string ascdesc)
		{
			columns.Add(new Column { ObjectName = objectname, FieldName = fieldname, AscDesc = ascdesc ?? "" });
		}

		// Runs the query over the diary's cases, documents and files; returns the number of hits.
		public int Execute()
		{
			IEnumerable<string> named = criteria.Select(c => c.ObjectName).Concat(columns.Select(c => c.ObjectName)).Select(n => n.ToLowerInvariant());
			List<Hit> all;
			if (named.Contains("v_sb_query_file"))
				all = store.Documents.SelectMany(d => d.Files.Select(f => new Hit { Case = store.FindCase(d.CaseRef), Document = d, File = f, DiaryRef = d.DiaryRef })).ToList();
			else if (named.Contains("v_sb_query_document"))
				all = store.Documents.Select(d => new Hit { Case = store.FindCase(d.CaseRef), Document = d, DiaryRef = d.DiaryRef }).ToList();
			else
				all = store.Cases.Select(c => new Hit { Case = c, DiaryRef = c.DiaryRef }).ToList();
			IEnumerable<Hit> found = all.Where(h => h.DiaryRef == diaryref && Matches(h));
			IOrderedEnumerable<Hit> sorted = found.OrderBy(h => 0);
			foreach (Column col in columns)
			{
				Column c = col;
				if (c.AscDesc.Equals("DESC", StringComparison.OrdinalIgnoreCase))
					sorted = sorted.ThenByDescending(h => Value(h, c.ObjectName, c.FieldName) as IComparable);
				else
					sorted = sorted.ThenBy(h => Value(h, c.ObjectName, c.FieldName) as IComparable);
			}
			hits = sorted.Take(maxhits).ToList();
			return hits.Count;
		}

		// The hits as the SOAP service hands them out: a_col_N, a_col_N_ref, a_<object>_ref, a_diary_ref.
		public List<Row> SoapRows()
		{
			return hits.Select(h =>
			{
				Row r = new Row { ["a_diary_ref"] = h.DiaryRef };
				for (int i = 0; i < columns.Count; i++)
				{
					r["a_col_" + (i + 1)] = Value(h, columns[i].ObjectName, columns[i].FieldName);
					r["a_col_" + (i + 1) + "_ref"] = Ref(h, columns[i].ObjectName);
				}
				foreach (string o in new[] { "case", "document", "file" })
					r["a_" + o + "_ref"] = Ref(h, "v_sb_query_" + o);
				return r;
			}).ToList();
		}

		// The hits as a MidaRo Fetch hands them out: "<object>.<field>" per column and "<object>_ref"
		// per object among the columns.
		public List<Row> BatchRows(out string[] cols)
		{
			List<string> names = columns.Select(c => c.ObjectName + "." + c.FieldName).ToList();
			names.AddRange(columns.Select(c => c.ObjectName + "_ref").Distinct());
			cols = names.ToArray();
			return hits.Select(h =>
			{
				Row r = new Row();
				foreach (Column c in columns)
				{
					r[c.ObjectName + "." + c.FieldName] = Value(h, c.ObjectName, c.FieldName);
					r[c.ObjectName + "_ref"] = Ref(h, c.ObjectName);
				}
				return r;
			}).ToList();
		}

		// The criteria in order, each joined to the running result by the previous row's AND/OR;
		// a row with an empty connector ends the chain.
		private bool Matches(Hit h)
		{
			bool result = true;
			string join = "AND";
			foreach (Criterion c in criteria)
			{
				bool m = Test(h, c);
				if (c.NotOp.Equals("NOT", StringComparison.OrdinalIgnoreCase))
					m = !m;
				result = join.Equals("OR", StringComparison.OrdinalIgnoreCase) ? result || m : result && m;
				join = c.LogicOp;
				if (join == "")
					break;
			}
			return result;
		}

		private bool Test(Hit h, Criterion c)
		{
			string obj = c.ObjectName.ToLowerInvariant();
			if (obj == "v_sb_query_counterpart" || obj == "v_sb_query_official")
				return Many(h, obj).Any(x => Compare(Field(x, obj, c.FieldName), c));
			return Compare(Value(h, c.ObjectName, c.FieldName), c);
		}

		private bool Compare(object value, Criterion c)
		{
			switch (c.CompareOp.ToLowerInvariant())
			{
				case "text_contains":
					return Like(Convert.ToString(value, CultureInfo.InvariantCulture), "%" + c.Value + "%");
				case "text_=":
					return string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), c.Value, StringComparison.OrdinalIgnoreCase);
				case "date_>=":
					return value is DateTime && (DateTime)value >= ParseDate(c.Value);
				case "date_<=":
					return value is DateTime && (DateTime)value <= ParseDate(c.Value);
				case "bool_0":
					return !(value is bool && (bool)value);
			}
			throw new FaultException("Okänd jämförelse: " + c.CompareOp);
		}

		// SQL LIKE: % any text, _ any character; case-insensitive.
		private static bool Like(string text, string pattern)
		{
			// Only % and _ act as wildcards here. A bracket matches itself, whereas in SQL
			// Server's LIKE [...] is a character set, and there is no ESCAPE clause.
			string regex = "^" + string.Concat(pattern.Select(ch => ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()))) + "$";
			return Regex.IsMatch(text ?? "", regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		// Dates come in the client's short date format, maybe with a time.
		public static DateTime ParseDate(string text)
		{
			DateTime date;
			foreach (string culture in new[] { "", "sv-SE", "en-US", "en-GB", "de-DE" })
				if (DateTime.TryParse(text, new CultureInfo(culture), DateTimeStyles.None, out date))
					return date;
			throw new FaultException("Felaktigt datum: " + text);
		}

		private IEnumerable<object> Many(Hit h, string obj)
		{
			IEnumerable<int> refs = h.Case == null ? new List<int>() : obj == "v_sb_query_counterpart" ? h.Case.Persons : h.Case.Officials;
			if (obj == "v_sb_query_counterpart")
			{
				if (h.Document != null)
					refs = refs.Concat(h.Document.Persons);
				return refs.Distinct().Select(r => store.FindPerson(r)).Where(p => p != null);
			}
			return refs.Select(r => store.Officials.FirstOrDefault(o => o.RowId == r)).Where(o => o != null);
		}

		private object Value(Hit h, string objectname, string fieldname)
		{
			string obj = objectname.ToLowerInvariant();
			if (obj == "v_sb_query_counterpart" || obj == "v_sb_query_official")
				return Field(Many(h, obj).FirstOrDefault(), obj, fieldname);
			return Field(obj == "v_sb_query_case" ? (object)h.Case : obj == "v_sb_query_document" ? (object)h.Document : obj == "v_sb_query_file" ? h.File : null, obj, fieldname);
		}

		private static object Field(object x, string obj, string fieldname)
		{
			Case c = x as Case;
			Document d = x as Document;
			FileRec f = x as FileRec;
			Person p = x as Person;
			Official o = x as Official;
			switch (obj + "." + fieldname.ToLowerInvariant())
			{
				case "v_sb_query_case.a_dno": return c == null ? "" : c.Dno;
				case "v_sb_query_case.a_subject": return c == null ? "" : c.Subject;
				case "v_sb_query_case.a_start_date": return c == null ? null : (object)c.StartDate;
				case "v_sb_query_case.a_discarded": return c != null && c.Discarded;
				case "v_sb_query_document.a_number": return d == null ? "" : d.Number;
				case "v_sb_query_document.a_name": return d == null ? "" : d.Name;
				case "v_sb_query_document.a_description": return d == null ? "" : d.Description;
				case "v_sb_query_document.a_document_type_ref": return d == null ? 0 : d.DocType;
				case "v_sb_query_document.a_document_status_ref": return d == null ? 0 : d.DocStatus;
				case "v_sb_query_file.a_name": return f == null ? "" : f.Name;
				case "v_sb_query_counterpart.a_name": return p == null ? "" : p.Name;
				case "v_sb_query_counterpart.a_email": return p == null ? "" : p.Email;
				case "v_sb_query_official.a_name": return o == null ? "" : o.Name;
				case "v_sb_query_official.a_userid": return o == null ? "" : o.UserId;
			}
			throw new FaultException("Okänt sökfält: " + obj + "." + fieldname);
		}

		private static int Ref(Hit h, string objectname)
		{
			switch (objectname.ToLowerInvariant())
			{
				case "v_sb_query_case": return h.Case == null ? 0 : h.Case.RowId;
				case "v_sb_query_document": return h.Document == null ? 0 : h.Document.RowId;
				case "v_sb_query_file": return h.File == null ? 0 : h.File.RowId;
			}
			return 0;
		}
	}
}
