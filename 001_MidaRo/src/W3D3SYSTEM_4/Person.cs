/*
 * Proxy methods for person records. Each one forwards its reflected MethodBase and its arguments,
 * in parameter order, to the inherited AddCommand and returns its int result. The COL_ constants
 * name result columns and are grouped into two fixed-order column lists: the longer one for person
 * details and the shorter one for person lists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;



namespace MidaRo.W3D3SYSTEM_4 {
	[MidaRo.ProxyClass]
	public class Person : ProxyBase {
	
	    public const string COL_ROWID = "c_rowid";
        public const string COL_NAME = "c_name";
        public const string COL_ORGANIZATION = "c_organization";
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
        public const string COL_DESCRIPTION = "c_description";
		/// <summary>
		/// COL_PERSONREF appears only in PersonDetailsColumns, not in PersonListColumns.
		/// </summary>
		public const string COL_PERSONREF = "c_personref";

		public static readonly ReadOnlyCollection<string> PersonDetailsColumns = Array.AsReadOnly(new string[] {
		    COL_ROWID, COL_NAME, 
			COL_ORGANIZATION, COL_POSTADDR, 
			COL_POSTADDR2, COL_POSTNO, 
			COL_CITY, COL_COUNTRY, 
			COL_PHONE, COL_CELLULAR, 
			COL_FAX, COL_EMAIL, 
			COL_GENDER, COL_ID, 
			COL_DESCRIPTION, COL_PERSONREF, });


		/// <summary>
		/// Holds the first 12 of the 16 details columns in the same order, leaving out gender, id,
		/// description and personref.
		/// </summary>
		public static readonly ReadOnlyCollection<string> PersonListColumns = Array.AsReadOnly(new string[] {
			COL_ROWID, COL_NAME, 
			COL_ORGANIZATION, COL_POSTADDR, 
			COL_POSTADDR2, COL_POSTNO, 
			COL_CITY, COL_COUNTRY, 
			COL_PHONE, COL_CELLULAR, 
			COL_FAX, COL_EMAIL, });



		/// <summary>
		/// Both values are handed unchanged to the ProxyBase constructor.
		/// </summary>
		public Person(MidaRo.ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
	 
		
		[MidaRo.ProxyMethod] 
		public int DeletePerson(int personref) {
            return AddCommand(MethodBase.GetCurrentMethod(), personref);
		}

		[MidaRo.ProxyMethod] 
		public int FetchPersonDetails()
		{
            // Null is passed as the argument list since there are no parameters; FetchPersonList
            // below does the same.
            return AddCommand(MethodBase.GetCurrentMethod(), null);
		}

        [MidaRo.ProxyMethod] 
        public int FetchPersonList()
        {
            return AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [MidaRo.ProxyMethod] 
        public int InsertPerson(string name, string organization, 
			string postaddr, string postaddr2, 
			string postno, string city, 
			string country, string phone, 
			string cellular, string fax, 
			string email, string gender, 
			string id, string description) {
            // Forwards all 14 values in declaration order; reordering either the parameters or
            // this list changes which value lands in which position.
            return AddCommand(MethodBase.GetCurrentMethod(), 
				name, organization, postaddr, postaddr2,
				postno, city, country, 
				phone, cellular, fax,
				email, gender, id,
				description
				);
		}


        [MidaRo.ProxyMethod] 
        public int QueryForCasePersons(int caseref) {
            // Only caseref is forwarded with the method.
            return AddCommand(MethodBase.GetCurrentMethod(), caseref);
        }

		[MidaRo.ProxyMethod] 
		public int QueryForPersonDetails(int personref)
		{
			return AddCommand(MethodBase.GetCurrentMethod(), personref);
		}


		[MidaRo.ProxyMethod] 
		public int QueryForTemplateList(string qry, string orderby)
		{
            // qry and orderby are forwarded unchanged, in that order.
            return AddCommand(MethodBase.GetCurrentMethod(), qry, orderby);
		}


		[MidaRo.ProxyMethod] 
		public int QueryForTemplateListEx( 
			string name, string email, string organization, string postaddr, string city, string orderby) {
			// The five filter values and orderby are forwarded unchanged, in parameter order.
			return AddCommand(MethodBase.GetCurrentMethod(), name, email, organization, postaddr, city, orderby);
		}

        [MidaRo.ProxyMethod] 
        public int UpdatePerson(int personref, string name, string organization, 
			string postaddr, string postaddr2, 
			string postno, string city, string country, 
			string phone, string cellular, string fax,
			string email, string gender, string id,
			string description) {
            // Sends the same 14 values as InsertPerson in the same order, preceded by personref,
            // for 15 in all.
            return AddCommand(MethodBase.GetCurrentMethod(), 
				personref, name, organization, postaddr, postaddr2,
				postno, city, country, 
				phone, cellular, fax,
				email, gender, id,
				description
				);
		}

	}
}
