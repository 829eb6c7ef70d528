/*
 * Defines a proxy for workflow task lists and task locking. Each [ProxyMethod] method passes its
 * reflected method and an argument array, or null when it has no parameters, to the inherited
 * AddCommand and returns that call's int result. TaskListColumns, filled once by the static
 * constructor, names the fields of a task row.
 */
using System;
using System.Reflection;
using System.Collections.ObjectModel;
using Selralio.D3net.middleLayerProxy;

namespace MidaRo.W3D3WFE
{
	[ProxyClass]
	public class Workflow : ProxyBase
	{
		/// <summary>
		/// All twenty-one constants below appear in TaskListColumns, in the same order as they are
		/// declared here.
		/// </summary>
		public const string COL_ROWID = "c_rowid";
		public const string COL_STATE_REF = "c_state_ref";
		public const string COL_STATE_ENTERED = "c_state_entered";
		public const string COL_STATE_LOCKED_BY_REF = "c_state_locked_by_ref";
		public const string COL_WORKFLOW_REF = "c_workflow_ref";
		public const string COL_WORKFLOW_STARTDATE = "c_workflow_startdate";
		public const string COL_D2_CASE_REF = "c_d2_case_ref";
		public const string COL_D2_CASE_NUMBER = "c_d2_case_number";
		public const string COL_PROCESS_REF = "c_process_ref";
		public const string COL_PROCESS_NAME = "c_process_name";
		public const string COL_PROCESS_DESC = "c_process_desc";
		public const string COL_TASK_URL = "c_task_url";
		public const string COL_STEP_REF = "c_step_ref";
		public const string COL_STEP_NAME = "c_step_name";
		public const string COL_STEP_TYPE = "c_step_type";
		public const string COL_STEP_DESC = "c_step_desc";
		public const string COL_STEP_PARA = "c_step_para";
		public const string COL_STEP_ASPFORM = "c_step_aspform";
		public const string COL_STATE_COMMENT = "c_state_comment";
		public const string COL_STEP_HELP_URL = "c_step_help_url";
		public const string COL_STEP_CONTINUES_REF = "c_step_continues_ref";

		/// <summary>
		/// Read-only wrapper over an array built in the static constructor. COL_ROWID is at index 0
		/// and COL_STEP_CONTINUES_REF is last, at index 20.
		/// </summary>
		public static readonly ReadOnlyCollection<string> TaskListColumns;

		/// <summary>
		/// Runs before the first use of any static member, so TaskListColumns is filled whenever it
		/// is read.
		/// </summary>
		static Workflow()
		{
            TaskListColumns = Array.AsReadOnly(new string[] {
                COL_ROWID, COL_STATE_REF, COL_STATE_ENTERED, COL_STATE_LOCKED_BY_REF,
                COL_WORKFLOW_REF, COL_WORKFLOW_STARTDATE, COL_D2_CASE_REF, COL_D2_CASE_NUMBER,
                COL_PROCESS_REF, COL_PROCESS_NAME, COL_PROCESS_DESC, COL_TASK_URL,
                COL_STEP_REF, COL_STEP_NAME, COL_STEP_TYPE, COL_STEP_DESC,
                COL_STEP_PARA, COL_STEP_ASPFORM, COL_STATE_COMMENT, COL_STEP_HELP_URL, COL_STEP_CONTINUES_REF });
		}

        /// <summary>
        /// The proxy data and diary reference go to ProxyBase unchanged.
        /// </summary>
        public Workflow(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
        [ProxyMethod]
        public int FetchTaskList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int LockTask(int stateref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // stateref is passed as given. The same int form is used by UnlockTask and
            // UnlockTaskManual.
            object[] args = { stateref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForLockedTaskList(string processfilter)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // processfilter is passed unchanged, so a null or empty filter reaches AddCommand as
            // it is.
            object[] args = { processfilter };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForLockedTaskListEx(string processfilter, string sortorder)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The Ex variant keeps processfilter at index 0 and appends sortorder at index 1.
            object[] args = { processfilter, sortorder };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForUnlockedTaskList(string processfilter)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { processfilter };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForUnlockedTaskListEx(string processfilter, string sortorder)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Same argument layout as QueryForLockedTaskListEx. Only the reflected method differs.
            object[] args = { processfilter, sortorder };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForUserTaskList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Takes no filter and passes null as its argument list.
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int QueryForUserTaskListEx(string sortorder)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // sortorder is the only argument here, since this variant has no process filter.
            object[] args = { sortorder };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int UnlockTask(int stateref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // UnlockTaskManual sends the same single argument. The two calls differ only in the
            // method metadata passed.
            object[] args = { stateref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int UnlockTaskManual(int stateref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The stateref goes through with no check for zero or negative values.
            object[] args = { stateref };
            return AddCommand(thisMethod, args);
        }
	}
}
