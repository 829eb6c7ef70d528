// Stand-in for the W3D3 web-service server: W3D3WorkSpaceServerWS/W3D3WorkSpaceServer2.asmx, the
// workspace client's document server — sign-in, locks, work documents and registered documents with
// their files, each moved in chunks (a transfer's state waits in the session between Begin and End).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Microsoft.AspNetCore.Http;

namespace W3D3Server
{
	[ServiceContract(Namespace = Ns)]
	public class WorkSpaceServer2 : ServiceBase
	{
		public const string Ns = "http://w3d3.example/secure";
		// Size of a download part.
		public const int Chunk = 65536;

		public WorkSpaceServer2(Store store, Sessions sessions, IHttpContextAccessor http) : base(store, sessions, http) { }

		[OperationContract]
		public string GetSystemId()
		{
			return store.SystemId;
		}

		[OperationContract]
		public int Init(string userid, string password, string systemid)
		{
			return Login(userid, password, systemid);
		}

		[OperationContract]
		public void KeepAlive()
		{
			User.ToString();
		}

		[OperationContract]
		public void AbandonSession()
		{
			sessions.Abandon(Session);
		}

		[OperationContract]
		public string GetWorkdocumentName(int docref)
		{
			WorkDocument wd = VisibleWorkDocument(docref);
			return wd == null ? "" : wd.Name;
		}

		// Taken when free or already held by this session; held until the session ends.
		[OperationContract]
		public bool LockFile(string lockid)
		{
			User.ToString();
			string holder;
			if (store.Locks.TryGetValue(lockid, out holder) && holder != Session.Id)
				return false;
			store.Locks[lockid] = Session.Id;
			return true;
		}

		[OperationContract]
		public long GetWorkdocumentSize(int docref)
		{
			return WorkDocumentOf(docref).Versions.Last().Length;
		}

		[OperationContract]
		public void DownloadWorkdocumentBegin(int docref)
		{
			Keep("download", WorkDocumentOf(docref).Versions.Last());
		}

		[OperationContract]
		public int GetWorkdocumentPartSize(int index)
		{
			return PartSize(Download(), index);
		}

		[OperationContract]
		public byte[] GetWorkdocumentPartData(int index, int size)
		{
			return PartData(Download(), index, size);
		}

		[OperationContract]
		public void DownloadWorkdocumentEnd()
		{
			Keep("download", null);
		}

		// A new version, a copy of the last one, that the next uploads overwrite.
		[OperationContract]
		public void CreateWorkdocumentVersion(int docref)
		{
			WorkDocument wd = WorkDocumentOf(docref);
			wd.Versions.Add(wd.Versions.Last().ToArray());
		}

		[OperationContract]
		public int UploadWorkdocumentBegin()
		{
			User.ToString();
			Keep("upload", new SortedDictionary<int, byte[]>());
			return 1;
		}

		[OperationContract]
		public int PutWorkdocumentPart(int index, int length, byte[] data)
		{
			return PutPart(index, length, data);
		}

		// 1 when the uploaded bytes became the work document's last version; 0 in a diary the user may only read.
		[OperationContract]
		public int UploadWorkdocumentEnd(int docref)
		{
			WorkDocument wd = VisibleWorkDocument(docref);
			byte[] data = Uploaded();
			if (wd == null || wd.IsFolder || data == null || data.Length == 0 || !store.MayWrite(User, store.FindCase(wd.CaseRef).DiaryRef))
				return 0;
			wd.Versions[wd.Versions.Count - 1] = data;
			return 1;
		}

		[OperationContract]
		public bool IsFocusParent(int caseref)
		{
			return CaseOf(caseref).FocusParent;
		}

		// A new case under a focus case, in its diary, with its officials and persons.
		[OperationContract]
		public int CreateFocusCase(int caseref, string name)
		{
			Case parent = CaseOf(caseref);
			Case c = new Case
			{
				RowId = store.NewId(), DiaryRef = parent.DiaryRef, ParentRef = parent.RowId, Subject = name,
				Dno = parent.Dno + "-" + (store.Cases.Count(x => x.ParentRef == parent.RowId) + 1),
				StartDate = DateTime.Today, CaseType = parent.CaseType,
				Officials = parent.Officials.ToList(), Persons = parent.Persons.ToList()
			};
			store.Cases.Add(c);
			return c.RowId;
		}

		[OperationContract]
		public int InsertDocumentEx(int diaryref, int caseref, int parentref, string name)
		{
			return store.NewWorkDocument(CaseOf(caseref), parentref, name, false);
		}

		[OperationContract]
		public int CreateNewWorkdocument(int caseref, string name)
		{
			return store.NewWorkDocument(CaseOf(caseref), 0, name, false);
		}

		[OperationContract]
		public void ChangeDocumentName(int docref, int diaryref, int caseref, string name)
		{
			WorkDocumentOf(docref).Name = name;
		}

		// A new registered document in the case's diary (caseref > 0) or in the diary; 0 without the right to write in it.
		[OperationContract]
		public int CreateDocument(int caseref, int diaryref, string name)
		{
			if (caseref > 0)
				diaryref = CaseOf(caseref).DiaryRef;
			if (!store.MayWrite(User, diaryref))
				return 0;
			return store.NewDocument(diaryref, name).RowId;
		}

		// A new file of the document; its bytes come with UploadFileEnd.
		[OperationContract]
		public int Create(int docref, int p2, string filename)
		{
			Document d = store.FindDocument(docref);
			if (d == null || !store.MayUse(User, d.DiaryRef))
				return 0;
			FileRec f = new FileRec { RowId = store.NewId(), DocRef = d.RowId, Name = filename };
			d.Files.Add(f);
			return f.RowId;
		}

		[OperationContract]
		public int UploadFileBegin()
		{
			return UploadWorkdocumentBegin();
		}

		[OperationContract]
		public int PutFilePart(int index, int length, byte[] data)
		{
			return PutPart(index, length, data);
		}

		[OperationContract]
		public void UploadFileEnd(int fileref)
		{
			byte[] data = Uploaded();
			FileRec f = VisibleFile(fileref);
			if (f == null || data == null)
				throw new FaultException("Filen kunde inte sparas.");
			f.Data = data;
		}

		[OperationContract]
		public void RegisterDocumentOnOldCase(int caseref, int docref)
		{
			Case c = CaseOf(caseref);
			Document d = DocumentOf(docref);
			d.CaseRef = c.RowId;
			d.DiaryRef = c.DiaryRef;
		}

		[OperationContract]
		public string GetFileName(int fileref)
		{
			FileRec f = VisibleFile(fileref);
			return f == null ? "" : f.Name;
		}

		[OperationContract]
		public long GetFileSize(int fileref)
		{
			return FileOf(fileref).Data.Length;
		}

		[OperationContract]
		public void DownloadFileBegin(int fileref)
		{
			Keep("download", FileOf(fileref).Data);
		}

		[OperationContract]
		public int GetFilePartSize(int index)
		{
			return PartSize(Download(), index);
		}

		[OperationContract]
		public byte[] GetFilePartData(int index, int size)
		{
			return PartData(Download(), index, size);
		}

		[OperationContract]
		public void DownloadFileEnd()
		{
			Keep("download", null);
		}

		private WorkDocument WorkDocumentOf(int docref)
		{
			WorkDocument wd = VisibleWorkDocument(docref);
			if (wd == null || wd.IsFolder)
				throw new FaultException("Arbetsdokumentet finns inte.");
			return wd;
		}

		private FileRec VisibleFile(int fileref)
		{
			FileRec f = store.FindFile(fileref);
			Document d = f == null ? null : store.FindDocument(f.DocRef);
			return d != null && store.MayUse(User, d.DiaryRef) ? f : null;
		}

		private FileRec FileOf(int fileref)
		{
			FileRec f = VisibleFile(fileref);
			if (f == null)
				throw new FaultException("Filen finns inte.");
			return f;
		}

		private byte[] Download()
		{
			User.ToString();
			byte[] data = Kept<byte[]>("download");
			if (data == null)
				throw new FaultException("Ingen nedladdning pågår.");
			return data;
		}

		private static int PartSize(byte[] data, int index)
		{
			return Math.Max(0, Math.Min(Chunk, data.Length - index * Chunk));
		}

		private static byte[] PartData(byte[] data, int index, int size)
		{
			int start = Math.Min(data.Length, Math.Max(0, index) * Chunk);
			return data.Skip(start).Take(Math.Min(Math.Max(size, 0), PartSize(data, index))).ToArray();
		}

		// Keeps the first length bytes as part index; returns the bytes taken.
		private int PutPart(int index, int length, byte[] data)
		{
			User.ToString();
			SortedDictionary<int, byte[]> parts = Kept<SortedDictionary<int, byte[]>>("upload");
			if (parts == null || data == null)
				return 0;
			length = Math.Max(0, Math.Min(length, data.Length));
			parts[index] = data.Take(length).ToArray();
			return length;
		}

		private byte[] Uploaded()
		{
			User.ToString();
			SortedDictionary<int, byte[]> parts = Kept<SortedDictionary<int, byte[]>>("upload");
			Keep("upload", null);
			return parts == null ? null : parts.Values.SelectMany(p => p).ToArray();
		}
	}
}
