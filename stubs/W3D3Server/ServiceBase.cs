// Stand-in for the W3D3 web-service server: what every service shares — sign-in (Init), the
// session's user, and query results kept in the session until the matching Fetch call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	// One result row: column name -> value.
	public class Row : Dictionary<string, object>
	{
		public Row() : base(StringComparer.OrdinalIgnoreCase) { }
	}

	public abstract class ServiceBase
	{
		protected readonly Store store;
		protected readonly Sessions sessions;
		protected readonly IHttpContextAccessor http;

		protected ServiceBase(Store store, Sessions sessions, IHttpContextAccessor http)
		{
			this.store = store;
			this.sessions = sessions;
			this.http = http;
		}

		protected Session Session
		{
			get { return (Session)http.HttpContext.Items["session"]; }
		}

		// The signed-in user; a session without one gets a SOAP fault.
		protected User User
		{
			get
			{
				if (Session.User == null)
					throw new FaultException("Sessionen är inte inloggad.");
				return Session.User;
			}
		}

		// 1 for a seeded user with the right password and system id. An empty user or LOGON_USER
		// asks for the Windows login, which this server has none of: 0.
		protected int Login(string userid, string password, string systemid)
		{
			Session.User = null;
			User user = store.FindUser(userid ?? "");
			if (user == null || userid == "LOGON_USER" || user.Password != (password ?? "") || systemid != store.SystemId)
				return 0;
			Session.User = user;
			return 1;
		}

		// A case in one of the user's diaries; any other gets a SOAP fault.
		protected Case CaseOf(int caseref)
		{
			Case c = store.FindCase(caseref);
			if (c == null || !store.MayUse(User, c.DiaryRef))
				throw new FaultException("Ärendet finns inte.");
			return c;
		}

		// A registered document in one of the user's diaries; any other gets a SOAP fault.
		protected Document DocumentOf(int docref)
		{
			Document d = store.FindDocument(docref);
			if (d == null || !store.MayUse(User, d.DiaryRef))
				throw new FaultException("Handlingen finns inte.");
			return d;
		}

		// A work document or folder of a case in one of the user's diaries; null for any other.
		protected WorkDocument VisibleWorkDocument(int docref)
		{
			WorkDocument wd = store.FindWorkDocument(docref);
			Case c = wd == null ? null : store.FindCase(wd.CaseRef);
			return c != null && store.MayUse(User, c.DiaryRef) ? wd : null;
		}

		// A person of the address book; any other gets a SOAP fault.
		protected Person PersonOf(int personref)
		{
			User.ToString();
			Person p = store.FindPerson(personref);
			if (p == null)
				throw new FaultException("Personen finns inte.");
			return p;
		}

		// A person's address-book columns.
		protected static Row PersonRow(Person p)
		{
			return new Row
			{
				["c_rowid"] = p.RowId, ["c_name"] = p.Name, ["c_organization"] = p.Organization, ["c_postaddr"] = p.PostAddr,
				["c_postaddr2"] = p.PostAddr2, ["c_postno"] = p.PostNo, ["c_city"] = p.City, ["c_country"] = p.Country,
				["c_phone"] = p.Phone, ["c_cellular"] = p.Cellular, ["c_fax"] = p.Fax, ["c_email"] = p.Email,
				["c_gender"] = p.Gender, ["c_id"] = p.Id, ["c_description"] = p.Description, ["c_type"] = p.Type
			};
		}

		protected void Keep(string key, object value)
		{
			Session.Items[GetType().Name + "." + key] = value;
		}

		protected T Kept<T>(string key) where T : class
		{
			object value;
			Session.Items.TryGetValue(GetType().Name + "." + key, out value);
			return value as T;
		}

		// Keeps a query's rows for the Fetch calls and returns their count.
		protected int KeepRows(string key, List<Row> rows)
		{
			Keep(key, rows);
			return rows.Count;
		}

		protected List<Row> KeptRows(string key)
		{
			List<Row> rows = Kept<List<Row>>(key);
			if (rows == null)
				throw new FaultException("Ingen fråga att hämta ifrån.");
			return rows;
		}

		// Rows startIndex (1-based) .. startIndex + count - 1 in a table "result" with the asked columns.
		protected static DataSet ResultSet(List<Row> rows, string[] cols, int startIndex, int count)
		{
			return ResultSet("result", rows.Skip(Math.Max(startIndex, 1) - 1).Take(Math.Max(count, 0)).ToList(), cols);
		}

		public static DataSet ResultSet(string name, List<Row> rows, string[] cols)
		{
			DataSet ds = new DataSet();
			DataTable table = ds.Tables.Add(name);
			cols = cols ?? new string[0];
			foreach (string col in cols)
			{
				object sample = rows.Where(r => r.ContainsKey(col) && r[col] != null).Select(r => r[col]).FirstOrDefault();
				DataColumn column = table.Columns.Add(col, sample == null ? typeof(string) : sample.GetType());
				if (column.DataType == typeof(DateTime))
					column.DateTimeMode = DataSetDateTime.Unspecified;
			}
			foreach (Row r in rows)
				table.Rows.Add(cols.Select(c => r.ContainsKey(c) && r[c] != null ? r[c] : table.Columns[c].DataType == typeof(string) ? "" : DBNull.Value).ToArray());
			ds.AcceptChanges();
			return ds;
		}

		// A single value of row index (1-based); never null.
		protected static AnyValue ValueAt(List<Row> rows, int index, string colname)
		{
			object value = null;
			if (index >= 1 && index <= rows.Count)
				rows[index - 1].TryGetValue(colname, out value);
			return new AnyValue(value ?? "");
		}
	}

	// An "object" result: the value with its xsi:type, which the clients need to read it back as int or string.
	public class AnyValue : IXmlSerializable
	{
		private const string Xsd = "http://www.w3.org/2001/XMLSchema";
		public object Value;

		public AnyValue() { }

		public AnyValue(object value)
		{
			Value = value;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			Value = reader.ReadElementContentAsString();
		}

		public void WriteXml(XmlWriter writer)
		{
			string type = Value is int ? "int" : Value is long ? "long" : Value is bool ? "boolean" : Value is DateTime ? "dateTime" : "string";
			if (writer.LookupPrefix(Xsd) != "xsd")
				writer.WriteAttributeString("xmlns", "xsd", null, Xsd);
			writer.WriteAttributeString("type", "http://www.w3.org/2001/XMLSchema-instance", "xsd:" + type);
			writer.WriteString(Value is DateTime ? XmlConvert.ToString((DateTime)Value, XmlDateTimeSerializationMode.Unspecified) : Convert.ToString(Value, CultureInfo.InvariantCulture));
		}
	}
}
