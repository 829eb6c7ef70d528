/*
 * Exposes workflow task operations as methods whose bodies only hand their own reflected
 * MethodBase and their arguments to the inherited AddCommand and return the int it yields. Named
 * string constants hold column names, and six read-only collections group those names into the
 * column sets of the six Fetch results. Some names, such as COL_ROWID, COL_STEP_REF and
 * COL_D2_USER_REF, appear in several sets, so changing one constant's value changes every set that
 * lists it. Most operations take one or two integer references to states, steps, transfers,
 * workflows or processes, while the Fetch methods take none. Each call is identified by the method
 * itself, so a method's name and parameter list are part of what is forwarded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

namespace MidaRo.W3D3WFE
{
    /// <summary>
    /// The class is not sealed, unlike DocumentCtrl, so a subclass can add further ProxyMethod
    /// members beside these.
    /// </summary>
    [ProxyClass]
    public class WFTask : ProxyBase
    {
        /// <summary>
        /// Both arguments go unchanged to the ProxyBase constructor; nothing else is initialised,
        /// since the class declares only const and static readonly fields, and all instances share
        /// the static column-name collections.
        /// </summary>
        public WFTask(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
        
        #region column-offsets
        /// <summary>
        /// string value: "c_rowid"
        /// </summary>
        public const string COL_ROWID = "c_rowid";

        /// <summary>
        /// string value: "c_state_ref"
        /// </summary>
        public const string COL_STATE_REF = "c_state_ref";

        /// <summary>
        /// string value: "c_state_entered"
        /// </summary>
        public const string COL_STATE_ENTERED = "c_state_entered";

        /// <summary>
        /// string value: "c_state_locked_by_ref"
        /// </summary>
        public const string COL_STATE_LOCKED_BY_REF = "c_state_locked_by_ref";

        /// <summary>
        /// string value: "c_workflow_ref"
        /// </summary>
        public const string COL_WORKFLOW_REF = "c_workflow_ref";

        /// <summary>
        /// string value: "c_workflow_startdate"
        /// </summary>
        public const string COL_WORKFLOW_STARTDATE = "c_workflow_startdate";

        /// <summary>
        /// string value: "c_d2_case_ref"
        /// </summary>
        public const string COL_D2_CASE_REF = "c_d2_case_ref";

        /// <summary>
        /// string value: "c_d2_case_number"
        /// </summary>
        public const string COL_D2_CASE_NUMBER = "c_d2_case_number";

        /// <summary>
        /// string value: "c_process_ref"
        /// </summary>
        public const string COL_PROCESS_REF = "c_process_ref";

        /// <summary>
        /// string value: "c_process_name"
        /// </summary>
        public const string COL_PROCESS_NAME = "c_process_name";

        /// <summary>
        /// string value: "c_process_desc"
        /// </summary>
        public const string COL_PROCESS_DESC = "c_process_desc";

        /// <summary>
        /// string value: "c_task_url"
        /// </summary>
        public const string COL_TASK_URL = "c_task_url";

        /// <summary>
        /// string value: "c_step_ref"
        /// </summary>
        public const string COL_STEP_REF = "c_step_ref";

        /// <summary>
        /// string value: "c_step_name"
        /// </summary>
        public const string COL_STEP_NAME = "c_step_name";

        /// <summary>
        /// string value: "c_step_type"
        /// </summary>
        public const string COL_STEP_TYPE = "c_step_type";

        /// <summary>
        /// string value: "c_step_desc"
        /// </summary>
        public const string COL_STEP_DESC = "c_step_desc";

        /// <summary>
        /// string value: "c_step_para"
        /// </summary>
        public const string COL_STEP_PARA = "c_step_para";

        /// <summary>
        /// string value: "c_step_aspform"
        /// </summary>
        public const string COL_STEP_ASPFORM = "c_step_aspform";

        /// <summary>
        /// string value: "c_state_comment"
        /// </summary>
        public const string COL_STATE_COMMENT = "c_state_comment";

        /// <summary>
        /// string value: "c_step_help_url"
        /// </summary>
        public const string COL_STEP_HELP_URL = "c_step_help_url";

        /// <summary>
        /// string value: "c_step_continues_ref"
        /// </summary>
        public const string COL_STEP_CONTINUES_REF = "c_step_continues_ref";

        /// <summary>
        /// string value: "c_transfer_ref"
        /// </summary>
        public const string COL_TRANSFER_REF = "c_transfer_ref";

        /// <summary>
        /// string value: "c_transfer_name"
        /// </summary>
        public const string COL_TRANSFER_NAME = "c_transfer_name";

        /// <summary>
        /// string value: "c_transfer_description"
        /// </summary>
        public const string COL_TRANSFER_DESCRIPTION = "c_transfer_description";

        /// <summary>
        /// string value: "c_transfer_type"
        /// </summary>
        public const string COL_TRANSFER_TYPE = "c_transfer_type";

        /// <summary>
        /// string value: "c_event_ref"
        /// </summary>
        public const string COL_EVENT_REF = "c_event_ref";

        /// <summary>
        /// string value: "c_msg"
        /// </summary>
        public const string COL_MSG = "c_msg";

        /// <summary>
        /// string value: "c_param"
        /// </summary>
        public const string COL_PARAM = "c_param";

        /// <summary>
        /// string value: "c_name"
        /// </summary>
        public const string COL_NAME = "c_name";

        /// <summary>
        /// string value: "c_description"
        /// </summary>
        public const string COL_DESCRIPTION = "c_description";

        /// <summary>
        /// string value: "c_type"
        /// </summary>
        public const string COL_TYPE = "c_type";

        /// <summary>
        /// string value: "c_paragraph"
        /// </summary>
        public const string COL_PARAGRAPH = "c_paragraph";

        /// <summary>
        /// string value: "c_continues_ref"
        /// </summary>
        public const string COL_CONTINUES_REF = "c_continues_ref";

        /// <summary>
        /// string value: "c_d2_user_ref"
        /// </summary>
        public const string COL_D2_USER_REF = "c_d2_user_ref";

        /// <summary>
        /// string value: "c_d2_user_name"
        /// </summary>
        public const string COL_D2_USER_NAME = "c_d2_user_name";
        #endregion column-offsets

        #region constants-for-result-sets
        /// <summary>
        /// Array of column-names corresponding to FetchTaskDetails result.
        /// </summary>
        public static readonly ReadOnlyCollection<string> TaskDetailsColumns = Array.AsReadOnly(new string[] {
			COL_ROWID,
			COL_STATE_REF,
			COL_STATE_ENTERED,	
			COL_STATE_LOCKED_BY_REF,
			COL_WORKFLOW_REF,
			COL_WORKFLOW_STARTDATE,	
			COL_D2_CASE_REF,
			COL_D2_CASE_NUMBER,
			COL_PROCESS_REF,
			COL_PROCESS_NAME,
			COL_PROCESS_DESC,
			COL_TASK_URL,
			COL_STEP_REF,
			COL_STEP_NAME,
			COL_STEP_TYPE,
			COL_STEP_DESC,
			COL_STEP_PARA,
			COL_STEP_ASPFORM,
			COL_STATE_COMMENT,
			COL_STEP_HELP_URL,
			COL_STEP_CONTINUES_REF
		});

        /// <summary>
        /// Array of column-names corresponding to FetchTransferList result.
        /// </summary>
        /// <see cref="WFTask.TaskDetailsColumns">TaskDetailsColumns</see>
        public static readonly ReadOnlyCollection<string> TransferListColumns = Array.AsReadOnly(new string[] {
			COL_TRANSFER_REF,
			COL_TRANSFER_NAME,
			COL_TRANSFER_DESCRIPTION,
			COL_TRANSFER_TYPE
		});

        /// <summary>
        /// Array of column-names corresponding to FetchTransferPromptEventDetails result.
        /// </summary>
        /// <see cref="WFTask.TaskDetailsColumns">TaskDetailsColumns</see>
        public static readonly ReadOnlyCollection<string> TransferPromptEventDetailsColumns = Array.AsReadOnly(new string[] {
			COL_ROWID,
			COL_EVENT_REF,
			COL_MSG,
			COL_PARAM
		});

        /// <summary>
        /// Array of column-names corresponding to FetchTransferTargetDetails result.
        /// </summary>
        /// <see cref="WFTask.TaskDetailsColumns">TaskDetailsColumns</see>
        public static readonly ReadOnlyCollection<string> TransferTargetDetailsColumns = Array.AsReadOnly(new string[] {
			COL_ROWID,
			COL_STEP_REF,
			COL_NAME,
			COL_DESCRIPTION,
			COL_TYPE,
			COL_PARAGRAPH,
			COL_CONTINUES_REF
		});

        /// <summary>
        /// Array of column-names corresponding to FetchTransferTargetUserList result.
        /// </summary>
        /// <see cref="WFTask.TaskDetailsColumns">TaskDetailsColumns</see>
        public static readonly ReadOnlyCollection<string> TransferTargetUserListColumns = Array.AsReadOnly(new string[] {
			COL_D2_USER_REF,
			COL_D2_USER_NAME
		});

        /// <summary>
        /// Array of column-names corresponding to FetchUserToContinue result.
        /// </summary>
        /// <see cref="WFTask.TaskDetailsColumns">TaskDetailsColumns</see>
        public static readonly ReadOnlyCollection<string> UserToContinueColumns = Array.AsReadOnly(new string[] {
			COL_ROWID,
			COL_D2_USER_REF,
			COL_NAME,
			COL_D2_USER_NAME
		});
        #endregion constants-for-result-sets

        /// <summary>
        /// Takes no arguments, so nothing in the call picks which task is fetched; its result
        /// columns are the 21 names in TaskDetailsColumns, and it pairs by name with
        /// QueryForTaskDetails, which is the method that carries a stateref.
        /// </summary>
        [ProxyMethod]
        public int FetchTaskDetails()
        {
            // The empty object array stands for a call with no arguments; GetCurrentMethod has to
            // run here, inside FetchTaskDetails, because it reports whichever method is executing
            // at that point.
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// Result columns are the four in TransferListColumns: transfer ref, name, description and
        /// type; the stepref that chooses the transfers goes only to QueryForTransferList.
        /// </summary>
        [ProxyMethod]
        public int FetchTransferList()
        {
            // Same body as the other Fetch methods, so the MethodBase is the only thing that tells
            // this call apart from them.
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// TransferPromptEventDetailsColumns begins with COL_ROWID and includes an event ref and a
        /// param column, the same pair of values SetPromptEventParameter takes as eventref and
        /// param.
        /// </summary>
        [ProxyMethod]
        public int FetchTransferPromptEventDetails()
        {
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// TransferTargetDetailsColumns lists seven columns and reuses COL_ROWID and COL_STEP_REF
        /// from the task detail set, so a change to either constant shows up in both sets.
        /// </summary>
        [ProxyMethod]
        public int FetchTransferTargetDetails()
        {
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }


        /// <summary>
        /// Two columns per row, COL_D2_USER_REF and COL_D2_USER_NAME, and those two names also
        /// appear in UserToContinueColumns.
        /// </summary>
        [ProxyMethod]
        public int FetchTransferTargetUserList()
        {
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// UserToContinueColumns has four entries: COL_ROWID, COL_D2_USER_REF, COL_NAME and
        /// COL_D2_USER_NAME; its counterpart QueryForUserToContinue takes a continuesref.
        /// </summary>
        [ProxyMethod]
        public int FetchUserToContinue()
        {
            return AddCommand(MethodBase.GetCurrentMethod(), new object[0]);
        }

        /// <summary>
        /// One of only two WFTask calls with a string argument, the other being
        /// SetPromptEventParameter; the comment text is forwarded as given, with no null or length
        /// check in this class.
        /// </summary>
        [ProxyMethod]
        public int ChangeComment(int stateref, string comment)
        {
            // Arguments are passed in declared order, stateref then comment, matching the
            // parameter list of the MethodBase sent with them.
            return AddCommand(MethodBase.GetCurrentMethod(), stateref, comment);
        }


        /// <summary>
        /// GetStepInterface and GetStepStateRef both take a stepref and differ only in the method
        /// identity that is passed on.
        /// </summary>
        [ProxyMethod]
        public int GetStepInterface(int stepref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stepref);
        }

        [ProxyMethod]
        public int GetStepStateRef(int stepref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stepref);
        }


        /// <summary>
        /// GetTransferInterface, GetTransferTargetType and GetTransferType each take one
        /// transferref and are told apart only by their method names.
        /// </summary>
        [ProxyMethod]
        public int GetTransferInterface(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        [ProxyMethod]
        public int GetTransferTargetType(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        [ProxyMethod]
        public int GetTransferType(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        /// <summary>
        /// Takes a workflowref rather than a stateref; WorkflowRefToCaseRef and
        /// WorkflowRefToProcessRef at the end of the class take the same kind of reference.
        /// </summary>
        [ProxyMethod]
        public int GetWorkflowInitialStateRef(int workflowref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), workflowref);
        }


        /// <summary>
        /// IsTaskAvailableToMe receives a stateref, while IsTaskLockedByMe below receives a
        /// locked_by value, so the two checks are not fed the same reference.
        /// </summary>
        [ProxyMethod]
        public int IsTaskAvailableToMe(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }


        /// <summary>
        /// The locked_by name is forwarded as part of this method's parameter list, so renaming the
        /// parameter changes the MethodBase that AddCommand receives.
        /// </summary>
        [ProxyMethod]
        public int IsTaskLockedByMe(int locked_by)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), locked_by);
        }


        /// <summary>
        /// LockTask, LockTaskOnStackedUser and UnlockTask each take just a stateref; only
        /// LockTaskOnUser also takes a user reference.
        /// </summary>
        [ProxyMethod]
        public int LockTask(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        [ProxyMethod]
        public int LockTaskOnStackedUser(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        /// <summary>
        /// Two integer arguments in declared order, stateref first and d2userref second; swapping
        /// them would still compile, since both are int.
        /// </summary>
        [ProxyMethod]
        public int LockTaskOnUser(int stateref, int d2userref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref, d2userref);
        }


        /// <summary>
        /// ProcessRefToWorkflowRef is one of several methods named as conversions between reference
        /// kinds; each takes a single int reference and returns AddCommand's int unchanged.
        /// </summary>
        [ProxyMethod]
        public int ProcessRefToWorkflowRef(int processref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), processref);
        }

        /// <summary>
        /// Six QueryFor methods match the six Fetch methods one for one by suffix; this one carries
        /// the stateref that FetchTaskDetails leaves out.
        /// </summary>
        [ProxyMethod]
        public int QueryForTaskDetails(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        /// <summary>
        /// Takes a stepref, not a stateref; StateRefToStepRef is the method in this class that
        /// takes a stateref and is named for yielding a step ref.
        /// </summary>
        [ProxyMethod]
        public int QueryForTransferList(int stepref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stepref);
        }

        /// <summary>
        /// This and the next two queries take the same transferref, so only the MethodBase
        /// distinguishes the three.
        /// </summary>
        [ProxyMethod]
        public int QueryForTransferPromptEventDetails(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        [ProxyMethod]
        public int QueryForTransferTargetDetails(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        [ProxyMethod]
        public int QueryForTransferTargetUserList(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        /// <summary>
        /// The parameter is a continuesref; the continues-ref columns appear in TaskDetailsColumns
        /// as COL_STEP_CONTINUES_REF and in TransferTargetDetailsColumns as COL_CONTINUES_REF.
        /// </summary>
        [ProxyMethod]
        public int QueryForUserToContinue(int continuesref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), continuesref);
        }


        /// <summary>
        /// eventref precedes the string param, in the same order as the parameter list; the string
        /// is passed on with no null check here.
        /// </summary>
        [ProxyMethod]
        public int SetPromptEventParameter(int eventref, string param)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), eventref, param);
        }


        /// <summary>
        /// The four StateRefTo methods each take one stateref and have identical bodies, so they
        /// differ only by method name.
        /// </summary>
        [ProxyMethod]
        public int StateRefToLockedByUserRef(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        [ProxyMethod]
        public int StateRefToParentStepRef(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        [ProxyMethod]
        public int StateRefToStepRef(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        [ProxyMethod]
        public int StateRefToWorkflowRef(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }

        /// <summary>
        /// StepRefToProcessRef takes a stepref; its result kind matches the processref that
        /// ProcessRefToWorkflowRef takes.
        /// </summary>
        [ProxyMethod]
        public int StepRefToProcessRef(int stepref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stepref);
        }


        /// <summary>
        /// Transfer and TransferSplit have identical bodies and the same two int parameters,
        /// stateref then transferref, so the method identity is the only difference in what they
        /// forward.
        /// </summary>
        [ProxyMethod]
        public int Transfer(int stateref, int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref, transferref);
        }

        [ProxyMethod]
        public int TransferSplit(int stateref, int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref, transferref);
        }

        /// <summary>
        /// TransferRefToFromStepRef and TransferRefToToStepRef both take a transferref and differ
        /// only by name.
        /// </summary>
        [ProxyMethod]
        public int TransferRefToFromStepRef(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }

        [ProxyMethod]
        public int TransferRefToToStepRef(int transferref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), transferref);
        }


        /// <summary>
        /// UnlockTask takes the same single stateref as LockTask and LockTaskOnStackedUser.
        /// </summary>
        [ProxyMethod]
        public int UnlockTask(int stateref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), stateref);
        }


        /// <summary>
        /// The last two methods take a workflowref, the same kind of reference that
        /// GetWorkflowInitialStateRef takes.
        /// </summary>
        [ProxyMethod]
        public int WorkflowRefToCaseRef(int workflowref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), workflowref);
        }

        /// <summary>
        /// Returns whatever int AddCommand yields; this class applies no check or conversion to the
        /// result.
        /// </summary>
        [ProxyMethod]
        public int WorkflowRefToProcessRef(int workflowref)
        {
            return AddCommand(MethodBase.GetCurrentMethod(), workflowref);
        }
    }
}
