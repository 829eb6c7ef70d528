/*
 * Proxy methods for form and form-field operations. Each one forwards its own reflected MethodBase
 * and its arguments to the inherited AddCommand and returns the int that AddCommand gives back.
 * The class and every method carry marker attributes. The COL_ constants name the columns expected
 * in fetched form field results, and FormFieldListColumns gathers them in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace MidaRo.W3D3Forms {
    [MidaRo.ProxyClass]
    public class FormEdit : ProxyBase {



        // column names in fetched form_edit, often 1 row only
        public const string COL_ROWID = "c_rowid";
        public const string COL_FORM_REF = "c_form_ref";
        public const string COL_NAME = "c_name";
        public const string COL_DATATYPE = "c_datatype";
        public const string COL_VALUE = "c_value";
        public const string COL_SELECTION_ARRAY = "c_selection_array";
        public const string COL_IS_MANDATORY = "c_is_mandatory";
        public const string COL_IS_READONLY = "c_is_readonly";
        public const string COL_CANCELLED = "c_cancelled";
        // column names in fetched form field list
        public static readonly ReadOnlyCollection<string> FormFieldListColumns = Array.AsReadOnly(new string[] {
            COL_ROWID, COL_FORM_REF,  COL_NAME, 
            COL_DATATYPE, COL_VALUE, COL_SELECTION_ARRAY, 
            COL_IS_MANDATORY, COL_IS_READONLY,
            COL_CANCELLED, });



        /// <summary>
        /// Both values are handed unchanged to the ProxyBase constructor.
        /// </summary>
        public FormEdit(MidaRo.ProxyData proxyData, int diaryref) : base(proxyData, diaryref) {}


        [MidaRo.ProxyMethod] 
        public int SetFormFieldValue(int formref, string fieldname, string value) {
			// GetCurrentMethod resolves to this method, so the command carries this method's
			// identity together with formref, fieldname and value in parameter order.
			return AddCommand(MethodBase.GetCurrentMethod(), formref, fieldname, value);
        }
	
   
        [MidaRo.ProxyMethod] 
        public int SetFormFieldValueExt(int fieldref, string value) {
			return AddCommand(MethodBase.GetCurrentMethod(), fieldref, value);
       }

   
        [MidaRo.ProxyMethod] 
        public int DeleteFormField(int form_field_ref) {
			return AddCommand(MethodBase.GetCurrentMethod(), form_field_ref);
		}
	
		[MidaRo.ProxyMethod] 
		public int DeleteForm(int formref) {
			return AddCommand(MethodBase.GetCurrentMethod(), formref);
		}

        [MidaRo.ProxyMethod] 
        public int QueryForFormFieldList(int diaryref_or_zero, int formref, string fieldname, string orderby) {
			// The arguments are packed into an explicit array whose order matches the parameter
			// order.
			return AddCommand(MethodBase.GetCurrentMethod(), new object[] { diaryref_or_zero, formref, fieldname, orderby } );
        }

        [MidaRo.ProxyMethod] 
        public int FetchFormFieldList() {
			// Null is passed because this method has no parameters to forward.
			return AddCommand(MethodBase.GetCurrentMethod(), null);
		}

	}
}
