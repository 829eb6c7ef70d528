/*
 * Exposes person operations as proxy methods on a ProxyBase subclass. Each [ProxyMethod] method
 * gives the inherited AddCommand its own MethodBase and its parameters in declared order, and
 * returns that int. The static constructor gathers twenty-one column name constants into
 * LookupPersonColumns, a read-only list. UsePersonRef is the one plain method and wraps
 * _UsePersonRef.
 */
using System;
using System.Collections.Generic;

namespace MidaRo.W3D3core
{

    [ProxyClass]
    public class PersonCtrl : ProxyBase
    {
        /// <summary>
        /// String column names; all twenty-one appear in LookupPersonColumns in the order declared
        /// here.
        /// </summary>
        public const string COL_ROWID = ("c_rowid");
        public const string COL_PERSONREF = ("c_personref");
        public const string COL_DIARYREF = ("c_diaryref");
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
        public const string COL_TEMPLATE = ("c_template");
        public const string COL_CLIENT_DATA = ("c_client_data");
        public const string COL_GROUP_REF = ("c_group_ref");
        public const string COL_GROUP = ("c_group");
        /// <summary>
        /// Assigned once by the static constructor, before its first read.
        /// </summary>
        public static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> LookupPersonColumns;

        public PersonCtrl(ProxyData proxyData, int diaryref) : base(proxyData, diaryref)
        {

        }



		/// <summary>
		/// AddCommand receives _UsePersonRef's MethodBase, not this method's, since
		/// GetCurrentMethod runs in the callee.
		/// </summary>
		public int UsePersonRef( int personref)
		{
			return _UsePersonRef(personref);

		}

		[ProxyMethod]
		public int _UsePersonRef( int personref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { personref });
		}


		[ProxyMethod]
		public int Create(string name)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name });
		}

		/// <summary>
		/// Takes the same single name argument as Create; only the MethodBase differs.
		/// </summary>
		[ProxyMethod]
		public int CreateTemplate(string name)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name });
		}

		/// <summary>
		/// Takes a rowid, whereas _UsePersonRef takes a personref.
		/// </summary>
		[ProxyMethod]
		public int Delete(int rowid)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { rowid });
		}


		/// <summary>
		/// dst_diaryref comes first and src_rowid second. dst_diaryref is given per call,
		/// independent of the diaryref the constructor received.
		/// </summary>
		[ProxyMethod]
		public int Duplicate( int dst_diaryref, int src_rowid)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { dst_diaryref, src_rowid });
		}


		/// <summary>
		/// Takes no arguments, so it passes null rather than an empty array.
		/// </summary>
		[ProxyMethod]
		public int FetchLookupPerson()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);
		}

		/// <summary>
		/// All three strings pass through unchanged. colname is not checked against the column
		/// constants, and no wildcard is added to likevalue here.
		/// </summary>
		[ProxyMethod]
		public int LookupPerson(string colname, string likevalue, string orderby)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { colname, likevalue, orderby });
		}

		[ProxyMethod]
		public int SetCellular(string cellular)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { cellular });

		}

		[ProxyMethod]
		public int SetCity(string city)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { city });

		}

		[ProxyMethod]
		public int SetCountry(string country)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { country });

		}

		/// <summary>
		/// The MethodBase passed carries the method's name exactly as written, so renaming the
		/// method changes what AddCommand receives.
		/// </summary>
		[ProxyMethod]
		public int SetDecription(string description)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { description });
			
		}

		[ProxyMethod]
		public int SetEmail(string email)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { email });

		}

		[ProxyMethod]
		public int SetFax(string fax)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { fax });

		}

		/// <summary>
		/// A general setter beside the per-column ones: field and value are both strings, passed in
		/// that order.
		/// </summary>
		[ProxyMethod]
		public int SetField( string field, string value)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { field, value });

		}

		[ProxyMethod]
		public int SetGender(string gender)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { gender });

		}

		[ProxyMethod]
		public int SetID(string idstr)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { idstr });
		}

		/// <summary>
		/// is_template is an int, unlike the string fields set by its neighbours.
		/// </summary>
		[ProxyMethod]
		public int SetIsTemplate(int is_template)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { is_template });

		}

		[ProxyMethod]
		public int SetName(string name)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { name });

		}

		[ProxyMethod]
		public int SetOrganization(string org)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { org });

		}

		[ProxyMethod]
		public int SetPhone(string phone)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { phone });
		}

		[ProxyMethod]
		public int SetPostaddr(string postaddr)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { postaddr });

		}

		[ProxyMethod]
		public int SetPostaddr2(string postaddr2)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { postaddr2 });

		}

		/// <summary>
		/// postno is a string like the other address fields, so leading zeros are kept.
		/// </summary>
		[ProxyMethod]
		public int SetPostno(string postno)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { postno });
		}

		/// <summary>
		/// Array.AsReadOnly wraps a new array that nothing else holds, so the list cannot be
		/// changed afterwards.
		/// </summary>
		static PersonCtrl()
		{
			LookupPersonColumns = Array.AsReadOnly(new string[] { COL_ROWID, COL_PERSONREF,
				COL_DIARYREF, COL_NAME, COL_ORGANIZATION, COL_POSTADDR, COL_POSTADDR2,
				COL_POSTNO, COL_CITY, COL_COUNTRY, COL_PHONE, COL_CELLULAR, COL_FAX, COL_EMAIL,
				COL_GENDER, COL_ID, COL_DESCRIPTION, COL_TEMPLATE, COL_CLIENT_DATA, COL_GROUP_REF,
				COL_GROUP});

		}
	}
}
