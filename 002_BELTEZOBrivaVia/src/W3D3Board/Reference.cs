using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace BELTEZO.BrivaVia.W3D3Board
{
    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteBoardCompletedEventHandler(object sender, DeleteBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteBoardMemberCompletedEventHandler(object sender, DeleteBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteRepresentativeCompletedEventHandler(object sender, DeleteRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteRepresentativeFromBoardCompletedEventHandler(object sender, DeleteRepresentativeFromBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void DeleteTermCompletedEventHandler(object sender, DeleteTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchAssignmentCompletedEventHandler(object sender, FetchAssignmentCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchBoardDetailsCompletedEventHandler(object sender, FetchBoardDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchBoardMembersCompletedEventHandler(object sender, FetchBoardMembersCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativeDetailsCompletedEventHandler(object sender, FetchRepresentativeDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativeListCompletedEventHandler(object sender, FetchRepresentativeListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchRepresentativesDataCompletedEventHandler(object sender, FetchRepresentativesDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchTermRepresentativesDataCompletedEventHandler(object sender, FetchTermRepresentativesDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchTermsCompletedEventHandler(object sender, FetchTermsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void FetchValueListCompletedEventHandler(object sender, FetchValueListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetAssignmentSelectionListCompletedEventHandler(object sender, GetAssignmentSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetBoardSelectionListCompletedEventHandler(object sender, GetBoardSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetDiaryFromTermCompletedEventHandler(object sender, GetDiaryFromTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetTermFromDateCompletedEventHandler(object sender, GetTermFromDateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetTermSelectionListCompletedEventHandler(object sender, GetTermSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void GetUserBoardSelectionListCompletedEventHandler(object sender, GetUserBoardSelectionListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InitCompletedEventHandler(object sender, InitCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertBoardCompletedEventHandler(object sender, InsertBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertBoardMemberCompletedEventHandler(object sender, InsertBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertRepresentativeCompletedEventHandler(object sender, InsertRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void InsertTermCompletedEventHandler(object sender, InsertTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void IsTermValidCompletedEventHandler(object sender, IsTermValidCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForAssignmentsCompletedEventHandler(object sender, QueryForAssignmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardDetailsCompletedEventHandler(object sender, QueryForBoardDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardListCompletedEventHandler(object sender, QueryForBoardListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardMemberRoleCompletedEventHandler(object sender, QueryForBoardMemberRoleCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForBoardMembersCompletedEventHandler(object sender, QueryForBoardMembersCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForMemberDetailsCompletedEventHandler(object sender, QueryForMemberDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForPrevAssignmentsCompletedEventHandler(object sender, QueryForPrevAssignmentsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeDetailsCompletedEventHandler(object sender, QueryForRepresentativeDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeListCompletedEventHandler(object sender, QueryForRepresentativeListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForRepresentativeListExCompletedEventHandler(object sender, QueryForRepresentativeListExCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForTermDetailsCompletedEventHandler(object sender, QueryForTermDetailsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void QueryForTermsCompletedEventHandler(object sender, QueryForTermsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void SuggestTermDatesCompletedEventHandler(object sender, SuggestTermDatesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void TerminateRepresentativeCompletedEventHandler(object sender, TerminateRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateBoardCompletedEventHandler(object sender, UpdateBoardCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateBoardMemberCompletedEventHandler(object sender, UpdateBoardMemberCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateRepresentativeCompletedEventHandler(object sender, UpdateRepresentativeCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateTermCompletedEventHandler(object sender, UpdateTermCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class DeleteBoardCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteBoardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class DeleteBoardMemberCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteBoardMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class DeleteRepresentativeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteRepresentativeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class DeleteRepresentativeFromBoardCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteRepresentativeFromBoardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class DeleteTermCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteTermCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchAssignmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchAssignmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchBoardDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchBoardDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchBoardMembersCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchBoardMembersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchRepresentativeDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchRepresentativeDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchRepresentativeListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchRepresentativeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchRepresentativesDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchRepresentativesDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchTermRepresentativesDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchTermRepresentativesDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchTermsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchTermsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class FetchValueListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal FetchValueListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetAssignmentSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAssignmentSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetBoardSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetBoardSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetDiaryFromTermCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetDiaryFromTermCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetTermFromDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetTermFromDateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetTermSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetTermSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class GetUserBoardSelectionListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetUserBoardSelectionListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class InsertBoardCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertBoardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class InsertBoardMemberCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertBoardMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class InsertRepresentativeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertRepresentativeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class InsertTermCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertTermCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class IsTermValidCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal IsTermValidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForAssignmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForAssignmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForBoardDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForBoardDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForBoardListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForBoardListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForBoardMemberRoleCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForBoardMemberRoleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForBoardMembersCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForBoardMembersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForMemberDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForMemberDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForPrevAssignmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForPrevAssignmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForRepresentativeDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForRepresentativeDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForRepresentativeListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForRepresentativeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForRepresentativeListExCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForRepresentativeListExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForTermDetailsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForTermDetailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class QueryForTermsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal QueryForTermsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class SuggestTermDatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SuggestTermDatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class TerminateRepresentativeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal TerminateRepresentativeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class UpdateBoardCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateBoardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class UpdateBoardMemberCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateBoardMemberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class UpdateRepresentativeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateRepresentativeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
    public class UpdateTermCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateTermCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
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
}
