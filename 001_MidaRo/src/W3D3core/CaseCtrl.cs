/*
 * Exposes case operations as proxy methods on a ProxyBase subclass. Every [ProxyMethod] method
 * hands its own MethodBase from GetCurrentMethod and its parameters, in declared order, to the
 * inherited AddCommand and returns that int; none of them validates or converts anything. Only
 * Close and _UseCaseRef take a caseref. The Create methods and the single-value setters carry
 * none, and Touch and GetSeries pass no arguments at all. UseCaseRef is the one plain method, a
 * wrapper over its proxy counterpart.
 */
namespace MidaRo.W3D3core
{
    [ProxyClass]
    public class CaseCtrl : ProxyBase
	{
		/// <summary>
		/// Keeps no state of its own; both values are passed to the ProxyBase constructor.
		/// </summary>
		public CaseCtrl(ProxyData proxyData, int diaryref) : base(proxyData, diaryref)
		{

		}

		/// <summary>
		/// Not a proxy method itself. GetCurrentMethod runs inside _UseCaseRef, so AddCommand
		/// receives _UseCaseRef's MethodBase, and the underscored name is the one passed along.
		/// </summary>
		public int UseCaseRef(int caseref)
		{
			return _UseCaseRef(caseref);
		}

        /// <summary>
        /// Calling it directly gives the same result as calling UseCaseRef.
        /// </summary>
        [ProxyMethod]
        public int _UseCaseRef(int caseref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref });
		}

		[ProxyMethod]
		public int Close(int caseref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { caseref });
		}

		/// <summary>
		/// Dates are strings and discarded is an int; all four go into the array in parameter order
		/// without conversion.
		/// </summary>
		[ProxyMethod]
		public int Create(string subject, string startdate, string enddate, int discarded)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { subject, startdate, enddate, discarded });
		}

		/// <summary>
		/// Same as Create with series and number added in front, so the array has six entries and
		/// the shared values shift two places.
		/// </summary>
		[ProxyMethod]
		public int CreateEx(string series, string number, string subject, string startdate, string enddate, int discarded)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { series, number, subject, startdate, enddate, discarded });
		}

		/// <summary>
		/// Its only argument is the series string; the int returned is AddCommand's, not a number
		/// computed here.
		/// </summary>
		[ProxyMethod]
		public int GetNextNumber(string series)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { series });
		}

		/// <summary>
		/// Takes no arguments, so null is passed instead of an empty array, as in Touch.
		/// </summary>
		[ProxyMethod]
		public int GetSeries()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);
		}

		/// <summary>
		/// Takes adacta as given, with no range check here.
		/// </summary>
		[ProxyMethod]
		public int SetAdacta(int adacta)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { adacta });
		}

		[ProxyMethod]
		public int SetArchived(int archived)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { archived });
		}

		[ProxyMethod]
		public int SetArchivedCode(string archived_code)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { archived_code });
		}

		[ProxyMethod]
		public int SetArchivedDate(string archived_date)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { archived_date });
		}

		[ProxyMethod]
		public int SetCaseType(int casetyperef)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { casetyperef });
		}

		[ProxyMethod]
		public int SetClassification(int classificationref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { classificationref });
		}

		[ProxyMethod]
		public int SetContactPerson(string contactperson)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { contactperson });
		}

		[ProxyMethod]
		public int SetCounterpart(int counterpartref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { counterpartref });
		}

		[ProxyMethod]
		public int SetDecision(int decision)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision });
		}

		/// <summary>
		/// Every date setter takes a string, and nothing here parses or checks it.
		/// </summary>
		[ProxyMethod]
		public int SetDecisionDate(string decision_date)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_date });
		}

		[ProxyMethod]
		public int SetDecisionLaw(string decision_law)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_law });
		}

		[ProxyMethod]
		public int SetDecisionLevel(string decision_level)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_level });
		}

		[ProxyMethod]
		public int SetDecisionMotivation(string decision_motivation)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_motivation });
		}

		[ProxyMethod]
		public int SetDecisionOrg(string decision_org)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_org });
		}

		[ProxyMethod]
		public int SetDecisionReported(int decision_reported)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_reported });
		}

		[ProxyMethod]
		public int SetDecisionResult(string decision_result)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { decision_result });
		}

		[ProxyMethod]
		public int SetDepartment(int departmentref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { departmentref });
		}

		[ProxyMethod]
		public int SetEndDate(string enddate)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { enddate });
		}

		[ProxyMethod]
		public int SetExpedDate(string expeddate)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { expeddate });
		}

		[ProxyMethod]
		public int SetExpiryDate(string expirydate)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { expirydate });
		}

		/// <summary>
		/// Like the other setters, it sends one value per call, so setting several fields means one
		/// AddCommand call per field.
		/// </summary>
		[ProxyMethod]
		public int SetJKBalance(int jkbalance)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { jkbalance });
		}

		/// <summary>
		/// The @ prefix lets the C# keyword serve as a parameter name; the array holds its value as
		/// usual.
		/// </summary>
		[ProxyMethod]
		public int SetObject(string @object)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { @object });
		}

		[ProxyMethod]
		public int SetPul(string pul)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pul });
		}

		[ProxyMethod]
		public int SetPulDate(string pul_date)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pul_date });
		}

		[ProxyMethod]
		public int SetPulLaw(string pul_law)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pul_law });
		}

		[ProxyMethod]
		public int SetPulWho(string pul_who)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pul_who });
		}

		/// <summary>
		/// secret is an int, while the related law, who and date setters take strings.
		/// </summary>
		[ProxyMethod]
		public int SetSecret(int secret)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { secret });
		}

		[ProxyMethod]
		public int SetSecretEndDate(string secret_end_date)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { secret_end_date });
		}

		[ProxyMethod]
		public int SetSecretLaw(string secret_law)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { secret_law });
		}

		[ProxyMethod]
		public int SetSecretStartDate(string secret_start_date)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { secret_start_date });
		}

		[ProxyMethod]
		public int SetSecretWho(string secret_who)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { secret_who });
		}

		/// <summary>
		/// statusref, like casetyperef, classificationref, counterpartref and departmentref, is an
		/// int passed unchanged.
		/// </summary>
		[ProxyMethod]
		public int SetStatus(int statusref)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { statusref });
		}

		[ProxyMethod]
		public int SetStorage(string storage)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { storage });
		}

		[ProxyMethod]
		public int SetSubject(string subject)
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { subject });
		}

		/// <summary>
		/// Takes no arguments and passes null, so AddCommand gets only the MethodBase.
		/// </summary>
		[ProxyMethod]
		public int Touch()
		{
			return AddCommand(System.Reflection.MethodBase.GetCurrentMethod(), null);
		}

	}
}
