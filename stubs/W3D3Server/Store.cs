// Stand-in for the W3D3 web-service server: the data it serves, held in memory and loaded at start
// from a seed file (seed.json beside the program, or the file named by --seed <file>).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace W3D3Server
{
	public class User
	{
		public string UserId = "";
		public string Password = "";
		public string Name = "";
		public int DefaultDiary;
		public int[] Diaries = new int[0];
		public int[] Registrator = new int[0];
		// Diaries the user may search and read but register no document in.
		public int[] ReadOnly = new int[0];
	}

	public class Diary
	{
		public int RowId;
		public string Name = "";
	}

	public class Official
	{
		public int RowId;
		public string Name = "";
		public string UserId = "";
	}

	public class Person
	{
		public int RowId;
		public string Name = "", Organization = "", PostAddr = "", PostAddr2 = "", PostNo = "", City = "", Country = "";
		public string Phone = "", Cellular = "", Fax = "", Email = "", Gender = "", Id = "", Description = "";
		// "0" = person, "1" = group (a recipient list); a group lists its members.
		public string Type = "0";
		public List<int> Members = new List<int>();
	}

	public class Case
	{
		public int RowId;
		public int DiaryRef;
		public string Dno = "";
		public string Subject = "";
		public DateTime StartDate;
		public string CaseType = "";
		public List<int> Officials = new List<int>();
		public List<int> Persons = new List<int>();
		public bool Discarded;
		public bool FocusParent;
		public int ParentRef;
	}

	public class FileRec
	{
		public int RowId;
		public int DocRef;
		public string Name = "";
		// Seed text of the file; the bytes served are Data.
		public string Content;
		[JsonIgnore] public byte[] Data = new byte[0];
	}

	public class Document
	{
		public int RowId;
		public int DiaryRef;
		public int CaseRef;
		public string Number = "";
		public string Name = "";
		public string Sender = "";
		public string Direction = "-";
		public int Internal;
		public string Description = "";
		public string InsDate = "";
		public int DocType;
		public int DocStatus;
		public int GroupRef;
		public List<int> Persons = new List<int>();
		public List<FileRec> Files = new List<FileRec>();
	}

	public class WorkDocument
	{
		public int RowId;
		public int CaseRef;
		public int ParentRef;
		public string Name = "";
		public bool IsFolder;
		public string Content;
		// Every saved version; the last one is served.
		[JsonIgnore] public List<byte[]> Versions = new List<byte[]>();
	}

	public class Named
	{
		public int RowId;
		public int DiaryRef;
		public string Name = "";
	}

	public class Member
	{
		public int PersonRef;
		public string Role = "";
	}

	public class Term
	{
		public int RowId;
		public DateTime From;
		public DateTime To;
		public List<Member> Members = new List<Member>();
	}

	public class Board
	{
		public int RowId;
		public int DiaryRef;
		public string Name = "";
		public List<Term> Terms = new List<Term>();
	}

	public class Paragraph
	{
		public int RowId;
		public int CaseRef;
	}

	public class Meeting
	{
		public int CaseRef;
		public List<Paragraph> Paragraphs = new List<Paragraph>();
	}

	public class Store
	{
		public string SystemId = "";
		public List<User> Users = new List<User>();
		public List<Diary> Diaries = new List<Diary>();
		public List<Official> Officials = new List<Official>();
		public List<Person> Persons = new List<Person>();
		public List<Case> Cases = new List<Case>();
		public List<Document> Documents = new List<Document>();
		public List<WorkDocument> WorkDocuments = new List<WorkDocument>();
		public List<Named> DocTypes = new List<Named>();
		public List<Named> DocStatuses = new List<Named>();
		public List<Board> Boards = new List<Board>();
		public List<Meeting> Meetings = new List<Meeting>();

		// lock id -> session id holding it
		[JsonIgnore] public Dictionary<string, string> Locks = new Dictionary<string, string>();
		private int lastId;

		public static Store Load(string path)
		{
			JsonSerializerOptions options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip };
			Store store = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
			foreach (Document d in store.Documents)
				foreach (FileRec f in d.Files)
				{
					f.DocRef = d.RowId;
					f.Data = Encoding.UTF8.GetBytes(f.Content ?? "");
				}
			foreach (WorkDocument w in store.WorkDocuments)
				if (!w.IsFolder)
					w.Versions.Add(Encoding.UTF8.GetBytes(w.Content ?? ""));
			IEnumerable<int> ids = store.Diaries.Select(x => x.RowId).Concat(store.Officials.Select(x => x.RowId))
				.Concat(store.Persons.Select(x => x.RowId)).Concat(store.Cases.Select(x => x.RowId))
				.Concat(store.Documents.Select(x => x.RowId)).Concat(store.Documents.SelectMany(x => x.Files).Select(x => x.RowId))
				.Concat(store.WorkDocuments.Select(x => x.RowId)).Concat(store.DocTypes.Select(x => x.RowId))
				.Concat(store.DocStatuses.Select(x => x.RowId)).Concat(store.Boards.Select(x => x.RowId))
				.Concat(store.Boards.SelectMany(x => x.Terms).Select(x => x.RowId))
				.Concat(store.Meetings.SelectMany(x => x.Paragraphs).Select(x => x.RowId));
			store.lastId = ids.DefaultIfEmpty(0).Max();
			return store;
		}

		// Row ids are unique over all tables.
		public int NewId()
		{
			return ++lastId;
		}

		public User FindUser(string userid)
		{
			return Users.FirstOrDefault(u => string.Equals(u.UserId, userid, StringComparison.OrdinalIgnoreCase));
		}

		public Case FindCase(int caseref)
		{
			return Cases.FirstOrDefault(c => c.RowId == caseref);
		}

		public Document FindDocument(int docref)
		{
			return Documents.FirstOrDefault(d => d.RowId == docref);
		}

		public FileRec FindFile(int fileref)
		{
			return Documents.SelectMany(d => d.Files).FirstOrDefault(f => f.RowId == fileref);
		}

		public WorkDocument FindWorkDocument(int docref)
		{
			return WorkDocuments.FirstOrDefault(w => w.RowId == docref);
		}

		public Person FindPerson(int personref)
		{
			return Persons.FirstOrDefault(p => p.RowId == personref);
		}

		public Official OfficialOf(User user)
		{
			return Officials.FirstOrDefault(o => string.Equals(o.UserId, user.UserId, StringComparison.OrdinalIgnoreCase));
		}

		public bool MayUse(User user, int diaryref)
		{
			return DiariesOf(user).Any(d => d.RowId == diaryref);
		}

		// May register and change documents in the diary, not only read it.
		public bool MayWrite(User user, int diaryref)
		{
			return MayUse(user, diaryref) && !user.ReadOnly.Contains(diaryref);
		}

		// A new work document or folder in the case, under folder parentref (0 = the case itself).
		public int NewWorkDocument(Case c, int parentref, string name, bool folder)
		{
			if (parentref != 0 && !WorkDocuments.Any(w => w.RowId == parentref && w.IsFolder && w.CaseRef == c.RowId))
				throw new System.ServiceModel.FaultException("Mappen finns inte.");
			WorkDocument wd = new WorkDocument { RowId = NewId(), CaseRef = c.RowId, ParentRef = parentref, Name = name, IsFolder = folder };
			if (!folder)
				wd.Versions.Add(new byte[0]);
			WorkDocuments.Add(wd);
			return wd.RowId;
		}

		// A new registered document in the diary, numbered on in it.
		public Document NewDocument(int diaryref, string name)
		{
			Document d = new Document { RowId = NewId(), DiaryRef = diaryref, Name = name, InsDate = DateTime.Today.ToString("yyyy-MM-dd") };
			d.Number = (Documents.Count(x => x.DiaryRef == diaryref) + 1).ToString();
			Documents.Add(d);
			return d;
		}

		// The diaries the user may use: the listed ones, or all when none are listed.
		public IEnumerable<Diary> DiariesOf(User user)
		{
			return Diaries.Where(d => user.Diaries.Length == 0 || user.Diaries.Contains(d.RowId));
		}
	}
}
