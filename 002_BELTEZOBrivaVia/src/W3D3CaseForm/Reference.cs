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
}
