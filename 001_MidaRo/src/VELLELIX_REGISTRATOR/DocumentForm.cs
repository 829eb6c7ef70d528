/*
 * Defines a proxy over document-register operations. Each [ProxyMethod] method does not perform
 * its operation itself: it hands its own reflected method and its arguments to the inherited
 * AddCommand and returns whatever int that gives back. Column-name constants and five read-only
 * column lists describe result fields, and the static constructor fills the lists once before the
 * type is first used. Because method metadata is what gets passed, each method's name, its
 * parameter order and the order of its argument array must stay in step.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using Selralio.D3net.middleLayerProxy;

namespace MidaRo.VELLELIX_REGISTRATOR
{
	[ProxyClass]
	public class DocumentForm : ProxyBase
	{
		/// <summary>
		/// Column names are plain string literals. Most carry the c_ prefix, but the
		/// download_filename, download_mimetype and datalength names do not, so keep each literal
		/// exactly as written rather than deriving it from the constant name.
		/// </summary>
		public const string COL_ROWID = "c_rowid";
		public const string COL_DIARYREF = "c_diaryref";
		public const string COL_CASEREF = "c_caseref";
		public const string COL_PERSONREF = "c_personref";
		public const string COL_DOCUMENT_TYPE_REF = "c_document_type_ref";
		public const string COL_DOCUMENT_NUMBER = "c_document_number";
		public const string COL_ADACTA = "c_adacta";
		public const string COL_INTERNAL = "c_internal";
		public const string COL_NAME = "c_name";
		public const string COL_DESCRIPTION = "c_description";
		public const string COL_SENDER = "c_sender";
		public const string COL_INSDATE = "c_insdate";
		public const string COL_REGDATE = "c_regdate";
		public const string COL_PERSON_NAME = "c_person_name";
		public const string COL_EXTERNAL_REFERENCE = "c_external_reference";
		public const string COL_SECRET_WHO = "c_secret_who";
		public const string COL_SECRET_LAW = "c_secret_law";
		public const string COL_DIRECTION = "c_direction";
		public const string COL_SECRET_STARTDATE = "c_secret_startdate";
		public const string COL_SECRET_ENDDATE = "c_secret_enddate";
		public const string COL_SECRET = "c_secret";
		public const string COL_DECISION = "c_decision";
		public const string COL_DECISION_REPORTED = "c_decision_reported";
		public const string COL_DECISION_ORG = "c_decision_org";
		public const string COL_DECISION_LAW = "c_decision_law";
		public const string COL_DECISION_DATE = "c_decision_date";
		public const string COL_DOCUMENT_STATUS_REF = "c_document_status_ref";
		public const string COL_CANCELLED = "c_cancelled";
		public const string COL_PERSON = "c_person";
		public const string COL_ORGANIZATION = "c_organization";
		public const string COL_DOCUMENTTYPE = "c_documenttype";
		public const string COL_DOCUMENTSTATUS = "c_documentstatus";
		public const string COL_ENCLOSURE_NUMBER = "c_enclosure_number";
		public const string COL_SIGNATURE_COUNT = "c_signature_count";
		public const string COL_DOCUMENTREF = "c_documentref";
		public const string COL_MESSAGEREF = "c_messageref";
		public const string COL_DOWNLOAD_FILENAME = "download_filename";
		public const string COL_DOWNLOAD_MIMETYPE = "download_mimetype";
		public const string COL_FILEPATH = "c_filepath";
		public const string COL_TEXT = "c_text";
		public const string COL_DATALENGTH = "datalength";
		public const string COL_POSTADDR = "c_postaddr";
		public const string COL_POSTADDR2 = "c_postaddr2";
		public const string COL_POSTNO = "c_postno";
		public const string COL_CITY = "c_city";
		public const string COL_COUNTRY = "c_country";
		public const string COL_PHONE = "c_phone";
		public const string COL_CELLULAR = "c_cellular";
		public const string COL_FAX = "c_fax";
		public const string COL_EMAIL = "c_email";
		public const string COL_GENDER = "c_gender";
		public const string COL_ID = "c_id";

		/// <summary>
		/// Each list wraps an array built in the static constructor, so callers can read entries
		/// but cannot add, remove or replace them. COL_ROWID is at index 0 in all five lists.
		/// </summary>
		public static readonly ReadOnlyCollection<string> DocumentDetailsColumns;
		public static readonly ReadOnlyCollection<string> DocumentListColumns;
		public static readonly ReadOnlyCollection<string> FileDetailsColumns;
		public static readonly ReadOnlyCollection<string> FileListColumns;
		public static readonly ReadOnlyCollection<string> PersonGroupListColumns;

		/// <summary>
		/// Runs once, before the first access to any static member, so the five lists are already
		/// filled whenever they are read through the class.
		/// </summary>
		static DocumentForm()
		{
            // Entry order here is the order callers see when they enumerate or index the list.
            // Inserting a name shifts every later index by one.
            DocumentDetailsColumns = Array.AsReadOnly(new string[] {
                    COL_ROWID, COL_DIARYREF, COL_CASEREF, COL_PERSONREF, COL_DOCUMENT_TYPE_REF,
                    COL_DOCUMENT_NUMBER, COL_ADACTA, COL_INTERNAL, COL_NAME, COL_DESCRIPTION, COL_SENDER,
                    COL_INSDATE, COL_REGDATE, COL_PERSON_NAME, COL_EXTERNAL_REFERENCE, COL_SECRET_WHO, COL_SECRET_LAW,
                    COL_DIRECTION, COL_SECRET_STARTDATE, COL_SECRET_ENDDATE, COL_SECRET, COL_DECISION, COL_DECISION_REPORTED,
                    COL_DECISION_ORG, COL_DECISION_LAW, COL_DECISION_DATE, COL_DOCUMENT_STATUS_REF});

            // Shares several names with the details list, but adds COL_CANCELLED, COL_PERSON and
            // COL_ORGANIZATION. It leaves out the decision and secrecy period columns.
            DocumentListColumns = Array.AsReadOnly(new string[] {
                    COL_ROWID, COL_CANCELLED, COL_NAME, COL_DESCRIPTION, COL_INSDATE, COL_PERSON,
                    COL_ORGANIZATION, COL_DOCUMENTTYPE, COL_SENDER, COL_REGDATE, COL_DIRECTION,
                    COL_SECRET, COL_PERSONREF, COL_DOCUMENTSTATUS, COL_ADACTA, COL_EXTERNAL_REFERENCE,
                    COL_ENCLOSURE_NUMBER, COL_SIGNATURE_COUNT});

            // Holds the two unprefixed download names alongside prefixed ones, so a lookup that
            // assumes the c_ prefix will miss them.
            FileDetailsColumns = Array.AsReadOnly(new string[] {
                    COL_ROWID, COL_DOCUMENTREF, COL_MESSAGEREF, COL_NAME, COL_DOWNLOAD_FILENAME,
                    COL_DOWNLOAD_MIMETYPE, COL_DESCRIPTION, COL_FILEPATH, COL_INSDATE, COL_TEXT });

            // COL_DATALENGTH is the only entry here without the c_ prefix.
            FileListColumns = Array.AsReadOnly(new string[] {
                    COL_ROWID, COL_DATALENGTH, COL_NAME, COL_DESCRIPTION, COL_FILEPATH, COL_TEXT, COL_INSDATE });

            // Reuses COL_CANCELLED and COL_ORGANIZATION from the document list and adds the
            // address and contact columns.
            PersonGroupListColumns = Array.AsReadOnly(new string[] {
                    COL_ROWID, COL_CANCELLED, COL_NAME, COL_ORGANIZATION, COL_POSTADDR,
                    COL_POSTADDR2, COL_POSTNO, COL_CITY, COL_COUNTRY, COL_PHONE,
                    COL_CELLULAR, COL_FAX, COL_EMAIL, COL_GENDER, COL_ID, COL_DESCRIPTION
                });
		}

        /// <summary>
        /// Passes the proxy data and diary reference to ProxyBase unchanged. No check is made here
        /// on either value.
        /// </summary>
        public DocumentForm(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
        /// <summary>
        /// Forwards to _UseDocumentRef and carries no [ProxyMethod] itself. The method metadata
        /// that reaches AddCommand is therefore that of _UseDocumentRef, not of this wrapper.
        /// </summary>
        public int UseDocumentRef(int documentref) { return _UseDocumentRef(documentref); }
        [ProxyMethod]
        public int _UseDocumentRef(int documentref)
        {
            // GetCurrentMethod returns this method's own metadata, which is what tells AddCommand
            // which call was made. Every method below repeats this pattern.
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { documentref };
            // The int returned comes straight from AddCommand; this method adds no handling of its
            // own.
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int AddLastViewedRef()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Parameterless methods pass null, not an empty array, as the argument list.
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int ChangeDiary(int dstdiaryref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The single int is boxed into the object array, in the same position it holds in the
            // parameter list.
            object[] args = { dstdiaryref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int CopyUserToDocument()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int DeleteDocument()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int DeleteFile(int rowid)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The rowid is passed as given. Zero or negative values are not rejected here.
            object[] args = { rowid };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int DocumentrefToPersonref()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchDocumentDetails()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchDocumentList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchFileDetails()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchFileList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchFilePart(int index)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { index };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int FetchFilePartLength(int index)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { index };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int FetchPersonGroupList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int GetFileSignCount(int fileref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { fileref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int HideDocument()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int InsertDocument(int caseref, string name, string description, string sender, string insdate,
                                  string direction, string external_reference, int document_status_ref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Argument order mirrors the parameter list: caseref at index 0 through
            // document_status_ref at index 7. Reordering either one without the other would
            // misalign the values.
            object[] args = { caseref, name, description, sender, insdate,
                              direction, external_reference, document_status_ref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int InsertFile(string name, string body)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The body is passed as a single string, with no size limit or encoding applied here.
            object[] args = { name, body };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int IsDocumentLocked()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int LockDocument(int duration_in_seconds)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { duration_in_seconds };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int MyMailAddress()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int QueryForDocumentDetails()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int QueryForDocumentList(int caseref, string orderby)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // orderby is passed as given, so a null or empty string is not replaced with a default
            // here.
            object[] args = { caseref, orderby };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForFile(int fileref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { fileref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForFileDetails(int rowid)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { rowid };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForFileList(string orderby)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { orderby };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForFileListEx(string file_name, string orderby)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Same as QueryForFileList, with file_name inserted ahead of orderby at index 0.
            object[] args = { file_name, orderby };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForPersonGroupList(int group_ref, string orderby)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { group_ref, orderby };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int RegisterDocumentOnNewCase(string caseSubject)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // caseSubject is the only argument; no case reference is supplied on this path.
            object[] args = { caseSubject };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int RegisterDocumentOnOldCase(int caseref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { caseref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int RevealDocument()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int SecureDocument(string secret_who, string secret_law, string secret_startdate, string secret_enddate,
                                  int secret)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The four text values come first and the int secret flag comes last, at index 4,
            // matching the parameter order.
            object[] args = { secret_who, secret_law, secret_startdate, secret_enddate, secret };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetAdacta(int adacta)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // adacta is passed as an int, with no range restriction in this method.
            object[] args = { adacta };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetDescription(string description)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { description };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetDirection(string direction)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { direction };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetDocumentStatus(int document_status)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { document_status };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetDocumentType(int document_type)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { document_type };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetExternalReference(string external_reference)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { external_reference };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetInsDate(string insdate)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { insdate };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetInternal(int @internal)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { @internal };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetName(string name)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { name };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetPul(string pul)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // pul is passed as it stands, as the only argument.
            object[] args = { pul };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetPulExt(string pul, string pul_who, string pul_law, string pul_date)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Keeps the argument order pul, pul_who, pul_law, pul_date: SetPul's value first,
            // followed by three more strings.
            object[] args = { pul, pul_who, pul_law, pul_date };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetRegDate(string regdate)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { regdate };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int SetSender(string sender)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { sender };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int UpdateDocument(int caseref, string name, string description, string sender, string insdate,
                                  string regdate, int documenttyperef, int adacta, int @internal, string direction,
                                  string external_reference, string secret_who, string secret_law, string secret_startdate,
                                  string secret_enddate, int secret, int document_status_ref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Seventeen arguments in parameter order: caseref at index 0, @internal at 8, secret
            // at 15 and document_status_ref at 16. Any change to the signature must be copied here
            // in the same position.
            object[] args = { caseref, name, description, sender, insdate,
                              regdate, documenttyperef, adacta, @internal, direction,
                              external_reference, secret_who, secret_law, secret_startdate,
                              secret_enddate, secret, document_status_ref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int UpdateDocumentName(string name)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Takes only the name, unlike SetName, though both pass a single string. Only the
            // method metadata tells them apart.
            object[] args = { name };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int UploadFile(string name, string path)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The path is passed as a string only. Nothing is read from disk in this method.
            object[] args = { name, path };
            return AddCommand(thisMethod, args);
        }
	}
}
