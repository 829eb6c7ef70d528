using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace BELTEZO.BrivaVia.W3D3CaseForm
{
    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetStorageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetStorageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetExpedDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetExpedDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetEndDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetEndDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetExpiryDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetExpiryDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetJKBalanceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetJKBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForCounterpartCasesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForCounterpartCasesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForCounterpartCasesFastCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForCounterpartCasesFastCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchCounterpartCasesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchCounterpartCasesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class InsertCaseWithDnoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertCaseWithDnoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class UserRefToOfficialRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UserRefToOfficialRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountInboundCaseLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountInboundCaseLinksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountInboundDocumentLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountInboundDocumentLinksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForDocumentList2CompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForDocumentList2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AmIOfficialCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AmIOfficialCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForCaseOfficialListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForCaseOfficialListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchCaseOfficialListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchCaseOfficialListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetPulCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetPulCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AddLastViewedRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AddLastViewedRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountCaseLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountCaseLinksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountCitizenLoginPrivilegesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountCitizenLoginPrivilegesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountCommentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountCommentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountDocumentLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountDocumentLinksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountHttpLinksCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountHttpLinksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountRepresentingObjectsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountRepresentingObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountWorkdocumentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountWorkdocumentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountWorkflowCompletedCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountWorkflowCompletedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CountWorkflowInstancesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CountWorkflowInstancesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DateTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DateTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchCaseDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchCaseDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchCaseDetailsDataSetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchCaseDetailsDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchDocumentDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchDocumentDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchDocumentDetailsDataSetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchDocumentDetailsDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchDocumentListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchDocumentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchDocumentListDataSetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchDocumentListDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchPersonDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchPersonDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public object Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FetchPersonDetailsDataSetCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchPersonDetailsDataSetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Data.DataSet Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (System.Data.DataSet)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetCaseTypeSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetCaseTypeSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetClassificationSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetClassificationSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetDepartmentSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetDepartmentSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetFirstOfficialNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetFirstOfficialNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetMyNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetMyNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetOfficialSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetOfficialSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetOfficialSelectionListFirstRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetOfficialSelectionListFirstRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetPersonSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPersonSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetPersonSelectionListFirstRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetPersonSelectionListFirstRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetStatusSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetStatusSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetWatchDateSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetWatchDateSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (string)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class GetWatchDateSelectionListFirstRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetWatchDateSelectionListFirstRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class InitCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class InsertCaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertCaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class IsDiaryTerminatedCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal IsDiaryTerminatedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForCaseDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForCaseDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForDocumentDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForDocumentDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForDocumentListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForDocumentListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class QueryForPersonDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForPersonDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class RemoveDocumentFromCaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal RemoveDocumentFromCaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetAdactaCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetAdactaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetCaseTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetCaseTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetClassificationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetClassificationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetContactPersonCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetContactPersonCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetDepartmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetDepartmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetObjectCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SetSubjectCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetSubjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class UpdateCaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateCaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class VerifyCaseDiaryRefCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal VerifyCaseDiaryRefCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (int)results[0];
            }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void AddLastViewedRefCompletedEventHandler(object sender, AddLastViewedRefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void AmIOfficialCompletedEventHandler(object sender, AmIOfficialCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountCaseLinksCompletedEventHandler(object sender, CountCaseLinksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountCitizenLoginPrivilegesCompletedEventHandler(object sender, CountCitizenLoginPrivilegesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountCommentsCompletedEventHandler(object sender, CountCommentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountDocumentLinksCompletedEventHandler(object sender, CountDocumentLinksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountHttpLinksCompletedEventHandler(object sender, CountHttpLinksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountInboundCaseLinksCompletedEventHandler(object sender, CountInboundCaseLinksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountInboundDocumentLinksCompletedEventHandler(object sender, CountInboundDocumentLinksCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountRepresentingObjectsCompletedEventHandler(object sender, CountRepresentingObjectsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountWorkdocumentsCompletedEventHandler(object sender, CountWorkdocumentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountWorkflowCompletedCompletedEventHandler(object sender, CountWorkflowCompletedCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void CountWorkflowInstancesCompletedEventHandler(object sender, CountWorkflowInstancesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DateTimeCompletedEventHandler(object sender, DateTimeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchCaseDetailsCompletedEventHandler(object sender, FetchCaseDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchCaseDetailsDataSetCompletedEventHandler(object sender, FetchCaseDetailsDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchCaseOfficialListCompletedEventHandler(object sender, FetchCaseOfficialListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchCounterpartCasesCompletedEventHandler(object sender, FetchCounterpartCasesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchDocumentDetailsCompletedEventHandler(object sender, FetchDocumentDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchDocumentDetailsDataSetCompletedEventHandler(object sender, FetchDocumentDetailsDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchDocumentListCompletedEventHandler(object sender, FetchDocumentListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchDocumentListDataSetCompletedEventHandler(object sender, FetchDocumentListDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchPersonDetailsCompletedEventHandler(object sender, FetchPersonDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchPersonDetailsDataSetCompletedEventHandler(object sender, FetchPersonDetailsDataSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetCaseTypeSelectionListCompletedEventHandler(object sender, GetCaseTypeSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetClassificationSelectionListCompletedEventHandler(object sender, GetClassificationSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetDepartmentSelectionListCompletedEventHandler(object sender, GetDepartmentSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetFirstOfficialNameCompletedEventHandler(object sender, GetFirstOfficialNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetMyNameCompletedEventHandler(object sender, GetMyNameCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetOfficialSelectionListCompletedEventHandler(object sender, GetOfficialSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetOfficialSelectionListFirstRefCompletedEventHandler(object sender, GetOfficialSelectionListFirstRefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetPersonSelectionListCompletedEventHandler(object sender, GetPersonSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetPersonSelectionListFirstRefCompletedEventHandler(object sender, GetPersonSelectionListFirstRefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetStatusSelectionListCompletedEventHandler(object sender, GetStatusSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetWatchDateSelectionListCompletedEventHandler(object sender, GetWatchDateSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetWatchDateSelectionListFirstRefCompletedEventHandler(object sender, GetWatchDateSelectionListFirstRefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InitCompletedEventHandler(object sender, InitCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertCaseCompletedEventHandler(object sender, InsertCaseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertCaseWithDnoCompletedEventHandler(object sender, InsertCaseWithDnoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void IsDiaryTerminatedCompletedEventHandler(object sender, IsDiaryTerminatedCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForCaseDetailsCompletedEventHandler(object sender, QueryForCaseDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForCaseOfficialListCompletedEventHandler(object sender, QueryForCaseOfficialListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForCounterpartCasesCompletedEventHandler(object sender, QueryForCounterpartCasesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForCounterpartCasesFastCompletedEventHandler(object sender, QueryForCounterpartCasesFastCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForDocumentDetailsCompletedEventHandler(object sender, QueryForDocumentDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForDocumentList2CompletedEventHandler(object sender, QueryForDocumentList2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForDocumentListCompletedEventHandler(object sender, QueryForDocumentListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForPersonDetailsCompletedEventHandler(object sender, QueryForPersonDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void RemoveDocumentFromCaseCompletedEventHandler(object sender, RemoveDocumentFromCaseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetAdactaCompletedEventHandler(object sender, SetAdactaCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetCaseTypeCompletedEventHandler(object sender, SetCaseTypeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetClassificationCompletedEventHandler(object sender, SetClassificationCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetContactPersonCompletedEventHandler(object sender, SetContactPersonCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetDepartmentCompletedEventHandler(object sender, SetDepartmentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetEndDateCompletedEventHandler(object sender, SetEndDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetExpedDateCompletedEventHandler(object sender, SetExpedDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetExpiryDateCompletedEventHandler(object sender, SetExpiryDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetJKBalanceCompletedEventHandler(object sender, SetJKBalanceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetObjectCompletedEventHandler(object sender, SetObjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetPulCompletedEventHandler(object sender, SetPulCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetStatusCompletedEventHandler(object sender, SetStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetStorageCompletedEventHandler(object sender, SetStorageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SetSubjectCompletedEventHandler(object sender, SetSubjectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateCaseCompletedEventHandler(object sender, UpdateCaseCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UserRefToOfficialRefCompletedEventHandler(object sender, UserRefToOfficialRefCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void VerifyCaseDiaryRefCompletedEventHandler(object sender, VerifyCaseDiaryRefCompletedEventArgs e);
}
