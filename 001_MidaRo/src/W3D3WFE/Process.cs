/*
 * Gives callers typed methods for a set of operations, each of which does the same thing: it takes
 * its own MethodBase through reflection and hands it to AddCommand, inherited from ProxyBase,
 * together with its own arguments, then returns the int that call yields. No method body checks or
 * changes its arguments, so validation and the meaning of every returned int rest with ProxyBase.
 * The string constants name columns, and the static read-only lists gather those names into fixed,
 * ordered sets that callers can read but cannot alter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.ObjectModel;
using MidaRo;

namespace MidaRo.W3D3WFE
{
    /// <summary>
    /// The class declares no instance fields, only constants and static lists, so any per-object
    /// state lives in ProxyBase.
    /// </summary>
    [ProxyClass()]
    public class Process : ProxyBase
    {
        /// <summary>
        /// Most of these names carry a c_ prefix, but COL_NSTEPS and COL_NTRANSFERS map to nSteps
        /// and nTransfers, so any code that builds or matches names by that prefix must handle
        /// those two apart.
        /// </summary>
        public const string COL_ROWID = "c_rowid";
        public const string COL_D2_DIARY_REF = "c_d2_diary_ref";
        public const string COL_NAME = "c_name";
        public const string COL_DESCRIPTION = "c_description";
        public const string COL_TASK_URL = "c_task_url";
        public const string COL_CANCELLED = "c_cancelled";
        public const string COL_PROCESS_REF = "c_process_ref";
        public const string COL_PROCESS_NAME = "c_process_name";
        public const string COL_NSTEPS = "nSteps";
        public const string COL_PROCESS_DESCRIPTION = "c_process_description";
        public const string COL_D2_CASE_REF = "c_d2_case_ref";
        public const string COL_D2_CASE_NUMBER = "c_d2_case_number";
        public const string COL_WORKFLOW_REF = "c_workflow_ref";
        public const string COL_START_DATE = "c_start_date";
        public const string COL_STATE_REF = "c_state_ref";
        public const string COL_LOCKED_BY_NAME = "c_locked_by_name";
        public const string COL_STEP_REF = "c_step_ref";
        public const string COL_STEP_NAME = "c_step_name";
        public const string COL_D2_CASE_SUBJECT = "c_d2_case_subject";
        public const string COL_STATE_ENTERED = "c_state_entered";
        public const string COL_LOCKED_BY_USERID = "c_locked_by_userid";
        public const string COL_STEP_TYPE = "c_step_type";
        public const string COL_STEP_PARA = "c_step_para";
        public const string COL_NTRANSFERS = "nTransfers";
        public const string COL_TRANSFER_REF = "c_transfer_ref";
        public const string COL_TRANSFER_NAME = "c_transfer_name";
        public const string COL_TRANSFER_TO_STEP_REF = "c_transfer_to_step_ref";

        public const string colnameStepTransfer = "transfer";
        /// <summary>
        /// Array.AsReadOnly wraps each array, so the entries keep the order written here and the
        /// collection refuses Add or indexed set; this set holds six names, with the row id first.
        /// </summary>
        public static readonly ReadOnlyCollection<string> ProcessDetailsColumns = Array.AsReadOnly(new string[] {
            COL_ROWID ,
            COL_D2_DIARY_REF,
            COL_NAME ,
            COL_DESCRIPTION ,
            COL_TASK_URL ,
            COL_CANCELLED 
        });

        /// <summary>
        /// Three names: process reference, process name and the step count.
        /// </summary>
        public static readonly ReadOnlyCollection<string> DefinitionProcessColumns = Array.AsReadOnly(new string[] {
            COL_PROCESS_REF ,
            COL_PROCESS_NAME ,
            COL_NSTEPS
        });

        /// <summary>
        /// Fifteen names in a fixed order that CaseProcessListColumns repeats exactly, so a change
        /// here must be mirrored there to keep their first fifteen positions the same.
        /// </summary>
        public static readonly ReadOnlyCollection<string> ProcessListColumns = Array.AsReadOnly(new string[] {
                COL_D2_DIARY_REF,
                COL_PROCESS_REF,
                COL_PROCESS_NAME,
                COL_PROCESS_DESCRIPTION, 	
                COL_D2_CASE_REF,
                COL_D2_CASE_NUMBER,
                COL_WORKFLOW_REF,
                COL_START_DATE, 	
                COL_STATE_REF,
                COL_LOCKED_BY_NAME,
                COL_STEP_REF,
                COL_STEP_NAME,
                COL_D2_CASE_SUBJECT,
                COL_STATE_ENTERED,
                COL_LOCKED_BY_USERID
        });

        /// <summary>
        /// Sixteen entries: positions 0 to 14 match ProcessListColumns one for one, and position 15
        /// is COL_STEP_TYPE.
        /// </summary>
        public static readonly ReadOnlyCollection<string> CaseProcessListColumns = Array.AsReadOnly(new string[] {
                COL_D2_DIARY_REF,
                COL_PROCESS_REF,
                COL_PROCESS_NAME,
                COL_PROCESS_DESCRIPTION, 	
                COL_D2_CASE_REF,
                COL_D2_CASE_NUMBER,
                COL_WORKFLOW_REF,
                COL_START_DATE, 	
                COL_STATE_REF,
                COL_LOCKED_BY_NAME,
                COL_STEP_REF,
                COL_STEP_NAME,
                COL_D2_CASE_SUBJECT,
                COL_STATE_ENTERED,
                COL_LOCKED_BY_USERID,
                COL_STEP_TYPE
        });

        /// <summary>
        /// Five names, three of them (step ref, name and type) shared with the process lists;
        /// COL_STEP_PARA and COL_NTRANSFERS appear in no other list.
        /// </summary>
        public static readonly ReadOnlyCollection<string> DefinitionStepColumns = Array.AsReadOnly(new string[] {
                COL_STEP_REF,
                COL_STEP_NAME,
                COL_STEP_PARA,
                COL_STEP_TYPE,
                COL_NTRANSFERS
        });

        /// <summary>
        /// Three names, none of which appears in any other list in this class.
        /// </summary>
        public static readonly ReadOnlyCollection<string> DefinitionStepTransferColumns = Array.AsReadOnly(new string[] {
                COL_TRANSFER_REF,
                COL_TRANSFER_NAME,
                COL_TRANSFER_TO_STEP_REF
        });

        /// <summary>
        /// Both arguments pass unchanged to ProxyBase, and nothing else is set up, so every method
        /// below depends on whatever the base constructor keeps.
        /// </summary>
        public Process(ProxyData proxyData, int diaryref)
            : base(proxyData, diaryref)
        {
        }

        [ProxyMethod()]
        public int AddProcessToXML(int processref)
        {
            // GetCurrentMethod returns the MethodBase of AddProcessToXML itself, which gives
            // AddCommand this method's name and parameter list without a hand-written string.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            // Arguments follow the same order as the declared parameters, which keeps them lined
            // up with the parameter list in methodInfo; the other methods keep this order too.
            return this.AddCommand(methodInfo, processref);
        }

        [ProxyMethod()]
        public int CaseRef2DNO(int rowid)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid);
        }

        [ProxyMethod()]
        public int ChangeProcessType(int rowid, string proctype)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid, proctype);
        }

        [ProxyMethod()]
        public int ClearXML()
        {
            // The method takes no arguments, so null goes where the other methods pass their
            // parameters; each zero-argument method below does the same.
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int CopyProcess(int srcprocessref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, srcprocessref);
        }

        [ProxyMethod()]
        public int DeleteProcess(int rowid)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid);
        }

        [ProxyMethod()]
        public int DeleteWorkflow(int rowid)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid);
        }

        [ProxyMethod()]
        public int DiaryRef2Series()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int DNO2CaseRef(string dno)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, dno);
        }

        [ProxyMethod()]
        public int EditProcess(int rowid, string name, string desc, string task_url, int cancelled)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            // cancelled is an int rather than a bool, so any value the caller passes, not just 0
            // or 1, is forwarded as given.
            return this.AddCommand(methodInfo, rowid, name, desc, task_url, cancelled);
        }

        [ProxyMethod()]
        public int FetchCaseProcessList()
        {
            // All five Fetch methods take no arguments and differ only in the MethodBase they
            // pass.
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int FetchDefinitionProcess()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int FetchDefinitionStep()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int FetchProcessDetails()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int FetchProcessList()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int GetPNGGraph(int processref, int stepref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, processref, stepref);
        }

        [ProxyMethod()]
        public int GetProcessStartTransferRef(int processref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, processref);
        }

        [ProxyMethod()]
        public int GetTaskUrlSelectionList(string cursel)
        {
            // cursel goes through unchanged, including null or an empty string.
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, cursel);
        }

        [ProxyMethod()]
        public int GetXML()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int HasDefineRights()
        {
            // The int returned is whatever AddCommand yields, not a value computed here, so this
            // method does not decide how the rights answer is encoded.
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int HasInstantiateRights()
        {
            return this.AddCommand(MethodBase.GetCurrentMethod(), null);
        }

        [ProxyMethod()]
        public int IsCaseActive(int rowid)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid);
        }

        [ProxyMethod()]
        public int NewProcess(string name, string desc, string task_url)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, name, desc, task_url);
        }

        [ProxyMethod()]
        public int NewWorkflow(int processref, int caseref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            // processref comes first and caseref second, matching the parameter order.
            return this.AddCommand(methodInfo, processref, caseref);
        }

        [ProxyMethod()]
        public int QueryForCaseProcessList(string proctype, int caseref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, proctype, caseref);
        }

        [ProxyMethod()]
        public int QueryForDefinitionList(int process_ref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, process_ref);
        }

        [ProxyMethod()]
        public int QueryForProcessDetails(int rowid)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            return this.AddCommand(methodInfo, rowid);
        }

        [ProxyMethod()]
        public int QueryForProcessList(string proctype, string criteria, string orderby)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            // criteria and orderby are forwarded unchanged; this method neither checks nor alters
            // either string.
            return this.AddCommand(methodInfo, proctype, criteria, orderby);
        }

        [ProxyMethod()]
        public int UnlockWorkflow(int stateref)
        {
            MethodBase methodInfo = MethodBase.GetCurrentMethod();
            // This is the only method keyed by a state reference, and stateref is passed on
            // exactly as given.
            return this.AddCommand(methodInfo, stateref);
        }
    }
}
