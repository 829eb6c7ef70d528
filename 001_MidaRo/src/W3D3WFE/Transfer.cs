/*
 * Defines a proxy for workflow transfer operations on the same pattern. Each [ProxyMethod] method
 * passes its reflected method and an argument array, or null when it has no parameters, to the
 * inherited AddCommand and returns the int that comes back. Two read-only column lists, filled
 * once by the static constructor, name the fields of interface-list and transfer-detail rows.
 */
using System.Reflection;
using System.Collections.ObjectModel;
using Selralio.D3net.middleLayerProxy;

namespace MidaRo.W3D3WFE
{
	[ProxyClass]
	public class Transfer : ProxyBase
	{
		public const string COL_ROWID = "c_rowid";
		public const string COL_NAME = "c_name";
		public const string COL_DESCRIPTION = "c_description";
		public const string COL_FROM_STEP_REF = "c_from_step_ref";
		public const string COL_TO_STEP_REF = "c_to_step_ref";
		public const string COL_ON_EVENT_REF = "c_on_event_ref";
		public const string COL_ASPFORM_REF = "c_aspform_ref";
		public const string COL_TYPE = "c_type";
		public const string COL_CANCELLED = "c_cancelled";
		public const string COL_D2_DIARY_REF = "c_d2_diary_ref";
		public const string COL_TITLE = "c_title";

		/// <summary>
		/// Both lists wrap arrays that callers cannot change. Each starts with COL_ROWID.
		/// </summary>
		public static readonly ReadOnlyCollection<string> FetchInterfaceListColumns;
		public static readonly ReadOnlyCollection<string> FetchTransferDetailsColumns;

		static Transfer()
		{
			// The trailing comma inside the initializer is allowed by C# and adds no empty entry,
			// so this list has five names.
			FetchInterfaceListColumns = new ReadOnlyCollection<string>(new string[] {
				COL_ROWID, COL_D2_DIARY_REF, COL_TYPE, COL_TITLE, COL_ASPFORM_REF,
			});

            // Holds every constant except COL_D2_DIARY_REF and COL_TITLE, which appear only in the
            // interface list.
            FetchTransferDetailsColumns = new ReadOnlyCollection<string>(new string[] {
                COL_ROWID, COL_NAME, COL_DESCRIPTION, COL_FROM_STEP_REF, COL_TO_STEP_REF,
                COL_ON_EVENT_REF, COL_ASPFORM_REF, COL_TYPE, COL_CANCELLED,
            });
		}

        /// <summary>
        /// Hands the proxy data and diary reference to ProxyBase as given.
        /// </summary>
        public Transfer(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
        [ProxyMethod]
        public int DeleteTransfer(int transferref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { transferref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int EditTransfer(int transferref, string name, string description, int fromstepref, int tostepref,
                                int oneventref, int aspformref, string trantype)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // transferref comes first, followed by the same fields NewTransfer takes, plus
            // oneventref between tostepref and aspformref.
            object[] args = { transferref, name, description, fromstepref, tostepref,
                              oneventref, aspformref, trantype };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int FetchInterfaceList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int FetchTransferDetails()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int GetSourceStep(int processref, int stepref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // GetSourceStepEx takes the same two ints in the same order. Only the reflected method
            // name distinguishes the two calls.
            object[] args = { processref, stepref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int GetSourceStepEx(int processref, int stepref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            object[] args = { processref, stepref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int GetTargetSelectionList(int processref, int from_step_ref, int to_step_ref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The three references keep the order processref, from_step_ref, to_step_ref.
            object[] args = { processref, from_step_ref, to_step_ref };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int NewTransfer(string name, string description, int fromstepref, int tostepref, int aspformref, string trantype)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // Unlike EditTransfer, there is no transfer reference and no event reference. trantype
            // stays last.
            object[] args = { name, description, fromstepref, tostepref, aspformref, trantype };
            return AddCommand(thisMethod, args);
        }
        [ProxyMethod]
        public int QueryForInterfaceList()
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            return AddCommand(thisMethod, null);
        }
        [ProxyMethod]
        public int QueryForTransferDetails(int transferref)
        {
            MethodBase thisMethod = MethodBase.GetCurrentMethod();
            // The transfer reference is the only argument and is not checked here.
            object[] args = { transferref };
            return AddCommand(thisMethod, args);
        }
	}
}
