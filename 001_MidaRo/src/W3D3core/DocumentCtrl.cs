/*
 * Exposes document operations as forwarding methods: each ProxyMethod hands its own reflected
 * MethodBase and its arguments to the inherited AddCommand and returns the int it yields.
 * UseDocumentRef is a plain wrapper that calls _UseDocumentRef, so the method identity forwarded
 * for it is the underscored one. Flags and numbers travel as ints, and dates, laws and names as
 * strings, with no checking in this class. The class declares no fields of its own.
 */
using MidaRo;
using System.Reflection;

namespace MidaRo.W3D3core {
    /// <summary>
    /// Sealed, so no subclass can add ProxyMethod members to this type.
    /// </summary>
    [ProxyClass]
    public sealed class DocumentCtrl : ProxyBase {
        /// <summary>
        /// Nothing besides the base is initialised, since the class declares no fields.
        /// </summary>
        public DocumentCtrl(ProxyData proxyData, int diaryref) : base(proxyData, diaryref) { }
        
        /// <summary>
        /// It has no ProxyMethod attribute and calls _UseDocumentRef instead of AddCommand;
        /// GetCurrentMethod reports the executing method, so _UseDocumentRef, not UseDocumentRef,
        /// is the name that gets forwarded.
        /// </summary>
        public int UseDocumentRef(int documentref){
            return _UseDocumentRef(documentref);
        }
        /// <summary>
        /// Public and marked ProxyMethod, so calling it directly forwards exactly what
        /// UseDocumentRef forwards.
        /// </summary>
        [ProxyMethod]
        public int _UseDocumentRef(int documentref) {
            return AddCommand(MethodBase.GetCurrentMethod(), documentref);
        }
        
        [ProxyMethod]
        public int Create(string name, string sender, string direction, int @internal) {
            return AddCommand(MethodBase.GetCurrentMethod(), name, sender, direction, @internal);
        	}
        
        [ProxyMethod]
        public int Register(int caseref) {
        	return AddCommand(MethodBase.GetCurrentMethod(), caseref);
        	}

        [ProxyMethod]
        public int SetAdacta(int adacta) {
        	return AddCommand(MethodBase.GetCurrentMethod(), adacta);
        	}

        /// <summary>
        /// Flag-like settings such as cancelled, secret, internal and reported are ints, so any int
        /// value, not only 0 or 1, is forwarded.
        /// </summary>
        [ProxyMethod]
        public int SetCancelled(int cancelled) {
        	return AddCommand(MethodBase.GetCurrentMethod(), cancelled);
        	}

        [ProxyMethod]
        public int SetDecision(int decision) {
        	return AddCommand(MethodBase.GetCurrentMethod(), decision);
        	}
        
        /// <summary>
        /// Dates are strings: nothing in this class parses or checks their format, so a badly
        /// formed date is forwarded as it is.
        /// </summary>
        [ProxyMethod]
        public int SetDecisionDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}
        
        [ProxyMethod]
        public int SetDecisionLaw(string law) {
        	return AddCommand(MethodBase.GetCurrentMethod(), law);
        	}
        
        [ProxyMethod]
        public int SetDecisionLevel(string level) {
        	return AddCommand(MethodBase.GetCurrentMethod(), level);
            }

        [ProxyMethod]
        public int SetDecisionMotivation(string motivation) {
            return AddCommand(MethodBase.GetCurrentMethod(), motivation);
        	}
        
        [ProxyMethod]
        public int SetDecisionOrg(string org) {
        	return AddCommand(MethodBase.GetCurrentMethod(), org);
        	}
        
        [ProxyMethod]
        public int SetDecisionReported(int reported) {
        	return AddCommand(MethodBase.GetCurrentMethod(), reported);
        	}

        [ProxyMethod]
        public int SetDecisionResult(string result) {
        	return AddCommand(MethodBase.GetCurrentMethod(), result);
        	}

        [ProxyMethod]
        public int SetDescription(string desc) {
        	return AddCommand(MethodBase.GetCurrentMethod(), desc);
        	}

        [ProxyMethod]
        public int SetDirection(string direction) {
        	return AddCommand(MethodBase.GetCurrentMethod(), direction);
        	}

        /// <summary>
        /// SetDocumentNumber and SetEnclosureNumber take plain ints, while SetDocumentStatus and
        /// SetDocumentType take refs, going by their parameter names.
        /// </summary>
        [ProxyMethod]
        public int SetDocumentNumber(int documentnumber) {
        	return AddCommand(MethodBase.GetCurrentMethod(), documentnumber);
        	}

        [ProxyMethod]
        public int SetDocumentStatus(int documentstatusref) {
        	return AddCommand(MethodBase.GetCurrentMethod(), documentstatusref);
        	}
        
        [ProxyMethod]
        public int SetDocumentType(int documenttyperef) {
        	return AddCommand(MethodBase.GetCurrentMethod(), documenttyperef);
        	}
        
        [ProxyMethod]
        public int SetEnclosureNumber(int enclosurenumber) {
        	return AddCommand(MethodBase.GetCurrentMethod(),enclosurenumber);
        	}
        
        [ProxyMethod]
        public int SetExtReference(string extref) {
        	return AddCommand(MethodBase.GetCurrentMethod(), extref);
        	}
        
        [ProxyMethod]
        public int SetInsDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}
        
        [ProxyMethod]
        public int SetInternal(int @internal) {
        	return AddCommand(MethodBase.GetCurrentMethod(), @internal);
        	}
        
        [ProxyMethod]
        public int SetName(string name) {
        	return AddCommand(MethodBase.GetCurrentMethod(), name);
        	}
        
        [ProxyMethod]
        public int SetPerson(int personref) {
        	return AddCommand(MethodBase.GetCurrentMethod(), personref);
        	}
        
        [ProxyMethod]
        public int SetPul(string pul) {
        	return AddCommand(MethodBase.GetCurrentMethod(), pul);
        	}
        
        /// <summary>
        /// The Pul group has four string setters, SetPul, SetPulDate, SetPulLaw and SetPulWho,
        /// while the Secret group has an int SetSecret plus four string setters.
        /// </summary>
        [ProxyMethod]
        public int SetPulDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}
        
        [ProxyMethod]
        public int SetPulLaw(string law) {
        	return AddCommand(MethodBase.GetCurrentMethod(), law);
        	}
        
        [ProxyMethod]
        public int SetPulWho(string who) {
        	return AddCommand(MethodBase.GetCurrentMethod(), who);
        	}
        
        [ProxyMethod]
        public int SetRegDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}

        [ProxyMethod]
        public int SetSecret(int secret) {
        	return AddCommand(MethodBase.GetCurrentMethod(), secret);
        	}

        [ProxyMethod]
        public int SetSecretEndDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}

        [ProxyMethod]
        public int SetSecretLaw(string law) {
        	return AddCommand(MethodBase.GetCurrentMethod(), law);
        	}

        [ProxyMethod]
        public int SetSecretStartDate(string date) {
        	return AddCommand(MethodBase.GetCurrentMethod(), date);
        	}
        
        [ProxyMethod]
        public int SetSecretWho(string who) {
        	return AddCommand(MethodBase.GetCurrentMethod(), who);
        	}
        
        /// <summary>
        /// SetSender and SetDirection overlap with the sender and direction parameters of Create
        /// and forward a single string each.
        /// </summary>
        [ProxyMethod]
        public int SetSender(string sender) {
        	return AddCommand(MethodBase.GetCurrentMethod(), sender);
        	}
    }
}
