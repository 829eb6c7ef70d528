/*
 * Packages each call on a case form into a pair of values, a reflected method and an argument
 * array, and hands that pair to AddCommand, inherited from ProxyBase, returning the int it gives
 * back. Every public method follows the same three steps. It captures its own MethodBase through
 * MethodBase.GetCurrentMethod, copies its parameters into an object array in signature order (or
 * passes null when it has none), and calls AddCommand. The class keeps no instance state of its
 * own: the ProxyData and diaryref given to the constructor go straight to the base. Alongside the
 * methods sit six public read-only lists of column-name strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace MidaRo.VELLELIX_REGISTRATOR
{
    [ProxyClass]
    public class CaseForm : ProxyBase
    {
        #region fields

        

            /// <summary>
            /// The list is built once, when the type is first used, and only the read-only wrapper
            /// is kept. Callers can index and enumerate it, but Add, Remove and item assignment are
            /// not available through it. The capacity argument 47 equals the number of names
            /// listed, so the backing List never has to grow while it is filled. Positions are
            /// fixed by the order written here: for example, index 0 is c_rowid and index 9 is
            /// c_number.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> CaseDetailsColumns =
            	new List<System.String>(47)
	{
		@"c_rowid", 		@"c_diaryref", 		@"c_classificationref", 		@"c_statusref", 		@"c_case_type_ref", 		@"c_departmentref", 		@"c_campaignref", 		@"c_registratorref", 		@"c_series", 		@"c_number", 		@"c_subject", 		@"c_object", 		@"c_storage", 		@"c_contactperson", 		@"c_startdate", 		@"c_expirydate", 		@"c_enddate", 		@"c_expeddate", 		@"c_secret_startdate", 		@"c_decision_date", 		@"c_discarded", 		@"c_jkbalance", 		@"c_secret", 		@"c_decision", 		@"department_name", 		@"registrator_name", 		@"classification_name", 		@"status_name", 		@"case_type_name", 		@"campaign_name", 		@"dno", 		@"c_personref", 		@"c_personname", 		@"c_personorg", 		@"c_secret_law", 		@"c_secret_who", 		@"c_secret_enddate", 		@"c_decision_org", 		@"c_decision_law", 		@"c_decision_reported", 		@"c_person_template_ref", 		@"c_pul", 		@"c_pul_who", 		@"c_pul_law", 		@"c_pul_date", 		@"c_archived", 		@"c_expired"
	}.AsReadOnly();
            /// <summary>
            /// Holds eight names, with capacity 8 matching the count. The strings are kept exactly
            /// as written, so any code looking names up here must match entries without the c_
            /// prefix, member and wfe_role_name, as they stand.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> CaseOfficialListColumns =
            	new List<System.String>(8)
	{
		@"c_rowid", 		@"c_responsible", 		@"member", 		@"c_registrator_privileges", 		@"c_name", 		@"c_mailaddress", 		@"c_description", 		@"wfe_role_name"
	}.AsReadOnly();
            /// <summary>
            /// Holds three names with capacity 3: index 0 is c_rowid, index 1 is c_dno and index 2
            /// is c_diaryref. Inserting a name anywhere but the end shifts the index of every name
            /// after it.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> CounterpartCasesColumns =
            	new List<System.String>(3)
	{
		@"c_rowid", 		@"c_dno", 		@"c_diaryref"
	}.AsReadOnly();
            /// <summary>
            /// Holds 34 names with capacity 34. Its last seven entries run c_pul, c_pul_who,
            /// c_pul_law, c_pul_date, c_archived, c_expired and then c_archived_object. The first
            /// six of those follow the same relative order as the tail of CaseDetailsColumns.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> DocumentDetailsColumns =
            	new List<System.String>(34)
	{
		@"c_rowid", 		@"c_diaryref", 		@"c_caseref", 		@"c_personref", 		@"c_document_type_ref", 		@"c_document_number", 		@"c_adacta", 		@"c_internal", 		@"c_name", 		@"c_description", 		@"c_sender", 		@"c_insdate", 		@"c_regdate", 		@"c_person_name", 		@"c_external_reference", 		@"c_secret_who", 		@"c_secret_law", 		@"c_direction", 		@"c_secret_startdate", 		@"c_secret_enddate", 		@"c_secret", 		@"c_decision", 		@"c_decision_reported", 		@"c_decision_org", 		@"c_decision_law", 		@"c_decision_date", 		@"c_document_type_ref", 		@"c_pul", 		@"c_pul_who", 		@"c_pul_law", 		@"c_pul_date", 		@"c_archived", 		@"c_expired", 		@"c_archived_object"
	}.AsReadOnly();
            /// <summary>
            /// Holds 19 names with capacity 19. c_rowid comes first here as in every list in this
            /// class, so index 0 names the same column in all six collections.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> DocumentListColumns =
            	new List<System.String>(19)
	{
		@"c_rowid", 		@"c_document_number", 		@"c_cancelled", 		@"c_name", 		@"c_description", 		@"c_insdate", 		@"c_person", 		@"c_organization", 		@"c_document_type", 		@"c_sender", 		@"c_regdate", 		@"c_direction", 		@"c_secret", 		@"c_personref", 		@"c_document_status", 		@"c_adacta", 		@"c_external_reference", 		@"c_enclosure_number", 		@"c_signature_count"
	}.AsReadOnly();
            /// <summary>
            /// Holds 19 names with capacity 19. If a name is added without raising the capacity,
            /// the List simply grows while being filled, so the number is only a sizing hint.
            /// Keeping it equal to the count avoids that regrowth.
            /// </summary>
            public static readonly System.Collections.ObjectModel.ReadOnlyCollection<System.String> PersonDetailsColumns =
            	new List<System.String>(19)
	{
		@"c_rowid", 		@"c_name", 		@"c_organization", 		@"c_postaddr", 		@"c_postaddr2", 		@"c_postno", 		@"c_city", 		@"c_country", 		@"c_phone", 		@"c_cellular", 		@"c_fax", 		@"c_email", 		@"c_gender", 		@"c_id", 		@"c_description", 		@"c_personref", 		@"c_group_ref", 		@"c_group", 		@"c_template"
	}.AsReadOnly();
        #endregion fields

        #region constructors

            /// <summary>
            /// Adds nothing to construction: proxyData and diaryref are forwarded unchanged to
            /// ProxyBase. This class declares no instance fields, so every later call depends only
            /// on what the base kept from these two values.
            /// </summary>
            public CaseForm(ProxyData proxyData, int diaryref) : base(proxyData,  diaryref)
            {
            }
      
        #endregion constructors

        #region methods

            #region proxymethods
            /// <summary>
            /// Does no checking of its own: caseref is boxed into a one-element array and handed
            /// on. Any value, including zero or a negative number, reaches AddCommand as given.
            /// </summary>
            [ProxyMethod]
            public int AddLastViewedRef(
                    System.Int32 caseref
                     )
                {
                    // Must be called here, inside the method being described, because
                    // GetCurrentMethod reports the method that executes it. Moving this line into
                    // a shared helper would make every command carry the helper's MethodBase
                    // instead of AddLastViewedRef's.
                    var method = MethodBase.GetCurrentMethod();
                    // Element i of the array is parameter i of the signature. Adding or reordering
                    // a parameter without changing this array the same way leaves the arguments
                    // out of step with the method they are paired with.
                    object[] parameters = new object[] { 
                    caseref
                     };
                    // The int is AddCommand's return value, passed back untouched; this method
                    // computes nothing of its own.
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes userref first and caseref second. A call AmIOfficial(5, 12) builds the
                /// array { 5, 12 }, with both ints boxed to object. Because both parameters are
                /// Int32, arguments swapped at a call site still compile and arrive swapped.
                /// </summary>
                [ProxyMethod]
                public int AmIOfficial(
                    System.Int32 userref, 
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    userref, 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// CountCaseLinks and the Count methods after it share one shape: a single caseref
                /// boxed into a one-element array. None of them inspects the value, so no count is
                /// produced in this code; each returns only what AddCommand returns.
                /// </summary>
                [ProxyMethod]
                public int CountCaseLinks(
                    System.Int32 caseref
                     )
                {
                    // As in AddLastViewedRef, GetCurrentMethod has to run in this body so that the
                    // pair handed on carries CountCaseLinks.
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Differs from CountComments and the other Count methods only in the MethodBase
                /// captured; the argument array is built the same way.
                /// </summary>
                [ProxyMethod]
                public int CountCitizenLoginPrivileges(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountComments(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountDocumentLinks(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountHttpLinks(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// CountInboundCaseLinks and CountInboundDocumentLinks are separate methods from
                /// CountCaseLinks and CountDocumentLinks. Each pair differs only in which
                /// MethodBase is passed on with an otherwise identical caseref array.
                /// </summary>
                [ProxyMethod]
                public int CountInboundCaseLinks(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountInboundDocumentLinks(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountRepresentingObjects(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountWorkdocumentFolders(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountWorkdocuments(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// CountWorkflowCompleted and CountWorkflowInstances likewise send the same
                /// single-element array and are told apart only by the reflected method.
                /// </summary>
                [ProxyMethod]
                public int CountWorkflowCompleted(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int CountWorkflowInstances(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Because this class has a member named DateTime, an unqualified DateTime written
                /// inside CaseForm resolves to this method rather than to the System.DateTime type.
                /// Any date code added to the class must therefore write System.DateTime in full.
                /// The format string is passed as given, and null is stored in the array without a
                /// check.
                /// </summary>
                [ProxyMethod]
                public int DateTime(
                    System.String format
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    format
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// maxlen is the only argument and goes on unchanged. No bound is applied here, so
                /// zero or a negative value is forwarded as is.
                /// </summary>
                [ProxyMethod]
                public int FetchCaseDetails(
                    System.Int32 maxlen
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    maxlen
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Having no parameters, this method and the other parameterless ones pass null as
                /// the argument list rather than an empty array. AddCommand therefore sees null,
                /// not a zero-length array, for these calls.
                /// </summary>
                [ProxyMethod]
                public int FetchCaseOfficialList()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                /// <summary>
                /// As with FetchCaseOfficialList, only the MethodBase carries information.
                /// FetchCounterpartCases, FetchDocumentDetails and FetchDocumentList all follow
                /// this null-argument form.
                /// </summary>
                [ProxyMethod]
                public int FetchCounterpartCases()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                [ProxyMethod]
                public int FetchDocumentDetails()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                [ProxyMethod]
                public int FetchDocumentList()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                /// <summary>
                /// FetchPersonDetails takes maxlen like FetchCaseDetails, while the other Fetch
                /// methods take none. The value is wrapped and forwarded unchanged.
                /// </summary>
                [ProxyMethod]
                public int FetchPersonDetails(
                    System.Int32 maxlen
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    maxlen
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// The SelectionList methods that take only selected (case type, classification,
                /// department and status) build a one-element array. Those that also take caseref
                /// put caseref first and selected second.
                /// </summary>
                [ProxyMethod]
                public int GetCaseTypeSelectionList(
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int GetClassificationSelectionList(
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int GetDepartmentSelectionList(
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes caseref alone and returns AddCommand's int, not a string; no name is
                /// produced by this code.
                /// </summary>
                [ProxyMethod]
                public int GetFirstOfficialName(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Sends no arguments, so the command is identified by its MethodBase alone and the
                /// argument slot is null.
                /// </summary>
                [ProxyMethod]
                public int GetMyName()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                /// <summary>
                /// A call GetOfficialSelectionList(7, 3) builds { 7, 3 }, with caseref at index 0
                /// and selected at index 1.
                /// </summary>
                [ProxyMethod]
                public int GetOfficialSelectionList(
                    System.Int32 caseref, 
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// The FirstRef variants drop the selected argument and send caseref alone. Each
                /// therefore builds a one-element array, beside the two-element one of its
                /// SelectionList partner.
                /// </summary>
                [ProxyMethod]
                public int GetOfficialSelectionListFirstRef(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Uses the same two-argument order as GetOfficialSelectionList: caseref, then
                /// selected.
                /// </summary>
                [ProxyMethod]
                public int GetPersonSelectionList(
                    System.Int32 caseref, 
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int GetPersonSelectionListFirstRef(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int GetStatusSelectionList(
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Also puts caseref at index 0 and selected at index 1; only the captured method
                /// tells this list apart from the official and person lists.
                /// </summary>
                [ProxyMethod]
                public int GetWatchDateSelectionList(
                    System.Int32 caseref, 
                    System.Int32 selected
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    selected
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int GetWatchDateSelectionListFirstRef(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int InsertCase(
                    System.Int32 discarded, 
                    System.Int32 jkbalance, 
                    System.String subject, 
                    System.String contact, 
                    System.String @object, 
                    System.String storage, 
                    System.String startdate, 
                    System.String expeddate, 
                    System.String enddate, 
                    System.String expirydate
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    // Positions 0 and 1 hold boxed ints and positions 2 to 9 hold strings or null.
                    // A caller that swaps two string arguments, such as enddate and expirydate,
                    // compiles cleanly, and the array carries them swapped.
                    object[] parameters = new object[] { 
                    discarded, 
                    jkbalance, 
                    subject, 
                    contact, 
                    @object, 
                    storage, 
                    startdate, 
                    expeddate, 
                    enddate, 
                    expirydate
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Carries the same ten values in the same positions as InsertCase and appends
                /// number and series as elements 10 and 11. The shared prefix therefore keeps its
                /// indexes; for example, subject is at index 2 in both.
                /// </summary>
                [ProxyMethod]
                public int InsertCaseWithDno(
                    System.Int32 discarded, 
                    System.Int32 jkbalance, 
                    System.String subject, 
                    System.String contact, 
                    System.String @object, 
                    System.String storage, 
                    System.String startdate, 
                    System.String expeddate, 
                    System.String enddate, 
                    System.String expirydate, 
                    System.String number, 
                    System.String series
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    discarded, 
                    jkbalance, 
                    subject, 
                    contact, 
                    @object, 
                    storage, 
                    startdate, 
                    expeddate, 
                    enddate, 
                    expirydate, 
                    number, 
                    series
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes no arguments and passes null; unlike most methods here, it carries no case
                /// reference.
                /// </summary>
                [ProxyMethod]
                public int IsDiaryTerminated()
                {
                    var method = MethodBase.GetCurrentMethod();
                    return AddCommand(method, null);
                }

                /// <summary>
                /// Sends caseref alone. The QueryFor methods take the reference of the thing looked
                /// up, whereas FetchCaseDetails takes maxlen instead.
                /// </summary>
                [ProxyMethod]
                public int QueryForCaseDetails(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// orderby is a free string placed second, after caseref. It is not checked or
                /// altered here, so its text reaches AddCommand exactly as the caller wrote it.
                /// </summary>
                [ProxyMethod]
                public int QueryForCaseOfficialList(
                    System.Int32 caseref, 
                    System.String orderby
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    orderby
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int QueryForCounterpartCases(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Unlike QueryForCounterpartCases, this method puts persontemplateref at index 0
                /// and caseref at index 1. A call written by analogy with the other methods,
                /// caseref first, would swap the two without any compile error.
                /// </summary>
                [ProxyMethod]
                public int QueryForCounterpartCasesFast(
                    System.Int32 persontemplateref, 
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    persontemplateref, 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes documentref rather than caseref; the only other QueryFor method not keyed
                /// by a case is QueryForPersonDetails, which takes personref.
                /// </summary>
                [ProxyMethod]
                public int QueryForDocumentDetails(
                    System.Int32 documentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    documentref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int QueryForDocumentList(
                    System.Int32 caseref, 
                    System.String orderby
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    orderby
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Has the same parameters, in the same order, as QueryForDocumentList. The two
                /// commands differ only in the MethodBase captured, which carries the different
                /// method name.
                /// </summary>
                [ProxyMethod]
                public int QueryForDocumentList2(
                    System.Int32 caseref, 
                    System.String orderby
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    orderby
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int QueryForPersonDetails(
                    System.Int32 personref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    personref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes two ints, caseref then documentref. Both are Int32, so the compiler cannot
                /// catch them being passed in the wrong order.
                /// </summary>
                [ProxyMethod]
                public int RemoveDocumentFromCase(
                    System.Int32 caseref, 
                    System.Int32 documentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    documentref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetAdacta(
                    System.Int32 caseref, 
                    System.Int32 adacta
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    adacta
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// SetCaseType, SetClassification, SetDepartment and SetStatus share one signature,
                /// each with a second Int32 named departmentref. Only the captured MethodBase
                /// distinguishes which setter was called.
                /// </summary>
                [ProxyMethod]
                public int SetCaseType(
                    System.Int32 caseref, 
                    System.Int32 departmentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    departmentref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetClassification(
                    System.Int32 caseref, 
                    System.Int32 departmentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    departmentref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// The string setters (contact person, end, exped and expiry dates, object, pul,
                /// storage and subject) all send caseref followed by one string. Each forwards a
                /// null string without any check.
                /// </summary>
                [ProxyMethod]
                public int SetContactPerson(
                    System.Int32 caseref, 
                    System.String contactperson
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    contactperson
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetDepartment(
                    System.Int32 caseref, 
                    System.Int32 departmentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    departmentref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetEndDate(
                    System.Int32 caseref, 
                    System.String enddate
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    enddate
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetExpedDate(
                    System.Int32 caseref, 
                    System.String expeddate
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    expeddate
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetExpiryDate(
                    System.Int32 caseref, 
                    System.String expirydate
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    expirydate
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// SetJKBalance is the integer counterpart of those setters: caseref then
                /// jkbalance, both boxed.
                /// </summary>
                [ProxyMethod]
                public int SetJKBalance(
                    System.Int32 caseref, 
                    System.Int32 jkbalance
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    jkbalance
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetObject(
                    System.Int32 caseref, 
                    System.String obj
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    obj
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetPul(
                    System.Int32 caseref, 
                    System.String pul
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    pul
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Extends SetPul with three more strings, giving the array { caseref, pul,
                /// pul_who, pul_law, pul_date }. pul_date is a string, so its format is whatever
                /// the caller supplies.
                /// </summary>
                [ProxyMethod]
                public int SetPulExt(
                    System.Int32 caseref, 
                    System.String pul, 
                    System.String pul_who, 
                    System.String pul_law, 
                    System.String pul_date
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    pul, 
                    pul_who, 
                    pul_law, 
                    pul_date
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetStatus(
                    System.Int32 caseref, 
                    System.Int32 departmentref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    departmentref
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetStorage(
                    System.Int32 caseref, 
                    System.String storage
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    storage
                     };
                    return AddCommand(method, parameters);
                }

                [ProxyMethod]
                public int SetSubject(
                    System.Int32 caseref, 
                    System.String subject
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref, 
                    subject
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Puts caseref first and then repeats InsertCase's values except startdate, so the
                /// indexes do not line up with InsertCase. Here subject is at index 3 rather than
                /// 2, and expeddate sits directly after storage.
                /// </summary>
                [ProxyMethod]
                public int UpdateCase(
                    System.Int32 caseref, 
                    System.Int32 discarded, 
                    System.Int32 jkbalance, 
                    System.String subject, 
                    System.String contact, 
                    System.String @object, 
                    System.String storage, 
                    System.String expeddate, 
                    System.String enddate, 
                    System.String expirydate
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    // Builds ten elements with caseref at index 0. There is no startdate slot, so
                    // this call carries no start date value.
                    object[] parameters = new object[] { 
                    caseref, 
                    discarded, 
                    jkbalance, 
                    subject, 
                    contact, 
                    @object, 
                    storage, 
                    expeddate, 
                    enddate, 
                    expirydate
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Takes userref, the same parameter name AmIOfficial uses first, and forwards it
                /// alone. Despite the int return, no reference mapping is computed in this code.
                /// </summary>
                [ProxyMethod]
                public int UserRefToOfficialRef(
                    System.Int32 userref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    userref
                     };
                    return AddCommand(method, parameters);
                }

                /// <summary>
                /// Like every method in the class, returns AddCommand's result and performs no
                /// verification in this code. caseref is forwarded as the single element.
                /// </summary>
                [ProxyMethod]
                public int VerifyCaseDiaryRef(
                    System.Int32 caseref
                     )
                {
                    var method = MethodBase.GetCurrentMethod();
                    object[] parameters = new object[] { 
                    caseref
                     };
                    return AddCommand(method, parameters);
                }

            #endregion proxymethods
        #endregion methods
    }
}
