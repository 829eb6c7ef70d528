/*
 * Wraps a set of person and document operations as proxy methods on a ProxyBase subclass built
 * from ProxyData and a diary reference. Each [ProxyMethod] method does no work of its own. It
 * takes its own MethodBase via GetCurrentMethod, packs its parameters into an object array in
 * declared order, and returns whatever int the inherited AddCommand gives back. The static
 * constructor groups the column name constants into three read-only lists that callers can index
 * or iterate but not change.
 */
namespace MidaRo.VELLELIX_REGISTRATOR
{
    [ProxyClass]
    public class PersonForm : ProxyBase
    {


		/// <summary>
		/// Column names are plain string constants, and const values are compiled into callers, so
		/// changing a value here means those callers must be rebuilt.
		/// </summary>
		public const string COL_ROWID = ("c_rowid");
		public const string COL_NAME = ("c_name");
		public const string COL_ORGANIZATION = ("c_organization");
		public const string COL_POSTADDR = ("c_postaddr");
		public const string COL_POSTADDR2 = ("c_postaddr2");
		public const string COL_POSTNO = ("c_postno");
		public const string COL_CITY = ("c_city");
		public const string COL_COUNTRY = ("c_country");
		public const string COL_PHONE = ("c_phone");
		public const string COL_CELLULAR = ("c_cellular");
		public const string COL_FAX = ("c_fax");
		public const string COL_EMAIL = ("c_email");
		public const string COL_GENDER = ("c_gender");
		public const string COL_ID = ("c_id");
		public const string COL_DESCRIPTION = ("c_description");
		public const string COL_PERSONREF = ("c_personref");
        public const string COL_GROUP_REF = ("c_group_ref");
        public const string COL_GROUP = ("c_group");
		public const string COL_TEMPLATE = ("c_template");
		public const string COL_DOCUMENT_NUMBER = ("c_document_number");
		public const string COL_INSDATE = ("c_insdate");
		public const string COL_CANCELLED = ("c_cancelled");

		/// <summary>
		/// All three static fields are set once in the static constructor, which runs before any of
		/// them is first read; their entries keep the order given there.
		/// </summary>
		public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> PersonDetailsColumns;
		public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> DocumentListColumns;
		public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> MatchedPersonsColumns;



        /// <summary>
        /// Both values go straight to the ProxyBase constructor; this class stores nothing else.
        /// </summary>
        public PersonForm(ProxyData proxyData, int diaryref) : base(proxyData, diaryref)
        {

        }

        /// <summary>
        /// The array lists the arguments in parameter order with caseref first, as in every other
        /// method here that takes caseref.
        /// </summary>
        [ProxyMethod]
		public int CopyPersonToDocument( int caseref,  int documentref,  int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, documentref, personref });
		}

		[ProxyMethod]
		public int DeletePerson( int caseref,  int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, personref });
		}

		[ProxyMethod]
		public int DocumentrefToPersonref( int caseref,  int documentref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, documentref });
		}

		/// <summary>
		/// Passes null rather than an empty array for its arguments; the three Fetch methods are
		/// the only ones here that do so.
		/// </summary>
		[ProxyMethod]
		public int FetchDocumentList()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);

		}

		[ProxyMethod]
		public int FetchMatchedPersons()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);

		}

		[ProxyMethod]
		public int FetchPersonDetails()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);

		}

		/// <summary>
		/// Has the same fifteen parameters and argument order as InsertPerson and
		/// InsertPersonNoTemplate. The three differ only in method name, so the MethodBase passed
		/// to AddCommand is the only thing that tells them apart.
		/// </summary>
		[ProxyMethod]
		public int InsertGroup( int caseref,  string name,  string organization,  string postaddr,  string postadd2,  string postno,  string city,  string country,  string phone,  string cellular,  string fax,  string email,  string gender,  string id,  string description)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description });
		}


		[ProxyMethod]
		public int InsertPerson( int caseref,  string name,  string organization,  string postaddr,  string postadd2,  string postno,  string city,  string country,  string phone,  string cellular,  string fax,  string email,  string gender,  string id,  string description)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description });
		}

		[ProxyMethod]
		public int InsertPersonNoTemplate( int caseref,  string name,  string organization,  string postaddr,  string postadd2,  string postno,  string city,  string country,  string phone,  string cellular,  string fax,  string email,  string gender,  string id,  string description)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, name, organization, postaddr, postadd2, postno, city, country, phone, cellular, fax, email, gender, id, description });
		}

		[ProxyMethod]
		public int MatchPersonName( int caseref,  string name)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, name });
		}

		/// <summary>
		/// insdate travels as a string, and no date parsing or format check happens here.
		/// </summary>
		[ProxyMethod]
		public int NewDocument( int caseref,  string name,  string description,  string insdate)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, name, description, insdate });

		}

		/// <summary>
		/// orderby is passed through as given, with no check against the column constants.
		/// </summary>
		[ProxyMethod]
		public int QueryForDocumentList( int caseref,  int personref,  string orderby)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, personref, orderby });
		}

		[ProxyMethod]
		public int QueryForPersonDetails( int caseref,  int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, personref });

		}

		[ProxyMethod]
		public int SetCasePersonRef( int caseref,  int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, personref });

		}

		[ProxyMethod]
		public int SetDocumentGroupRef( int caseref,  int documentref,  int groupref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, documentref, groupref });

		}

		[ProxyMethod]
		public int SetDocumentPersonRef( int caseref,  int documentref,  int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, documentref, personref });
		}
		/// <summary>
		/// rowid sits second, between caseref and name, so the array has sixteen entries. Keep it
		/// in step with the parameter list when editing.
		/// </summary>
		[ProxyMethod]
		public int UpdatePerson( int caseref,  int rowid,  string name,  string organization,  string postaddr,  string postaddr2,  string postno,  string city,  string country,  string phone,  string cellular,  string fax,  string email,  string gender,  string id,  string description)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref, rowid, name, organization, postaddr, postaddr2, postno, city, country, phone, cellular, fax, email, gender, id, description });
		}

		/// <summary>
		/// Builds each list from a fresh array. ReadOnlyCollection wraps that array, and since
		/// nothing else holds it, the lists cannot change.
		/// </summary>
		static PersonForm()
		{
			// Nineteen columns: the person fields plus COL_PERSONREF, the group pair and
			// COL_TEMPLATE.
			PersonDetailsColumns = new System.Collections.ObjectModel.ReadOnlyCollection<string>(new string[] { COL_ROWID, COL_NAME, COL_ORGANIZATION, COL_POSTADDR, COL_POSTADDR2, COL_POSTNO, COL_CITY, COL_COUNTRY, COL_PHONE, COL_CELLULAR, COL_FAX, COL_EMAIL, COL_GENDER, COL_ID, COL_DESCRIPTION, COL_PERSONREF, COL_GROUP_REF, COL_GROUP, COL_TEMPLATE });
			// Five columns, starting with COL_ROWID and ending with COL_INSDATE.
			DocumentListColumns = new System.Collections.ObjectModel.ReadOnlyCollection<string>(new string[] { COL_ROWID, COL_DOCUMENT_NUMBER, COL_NAME, COL_DESCRIPTION, COL_INSDATE });
			// Fourteen columns. Compared with PersonDetailsColumns it adds COL_CANCELLED and
			// leaves out COL_POSTADDR2, COL_ID, COL_PERSONREF, the group pair and COL_TEMPLATE.
			MatchedPersonsColumns = new System.Collections.ObjectModel.ReadOnlyCollection<string>(new string[] { COL_ROWID, COL_CANCELLED, COL_NAME, COL_ORGANIZATION, COL_POSTADDR, COL_POSTNO, COL_CITY, COL_COUNTRY, COL_PHONE, COL_CELLULAR, COL_FAX, COL_EMAIL, COL_GENDER, COL_DESCRIPTION });

		}
    }

}
