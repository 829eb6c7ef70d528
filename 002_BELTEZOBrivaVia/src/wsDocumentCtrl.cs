/*
 * Wraps a SOAP document-control web service so that callers can create a document and set its
 * description, insertion date, type, status, person and case registration by diary reference. All
 * instances share one static proxy and remember the last signed-in user, so a session is reused
 * until another user or URL takes over. Every public method first calls InitDocumentCtrl to make
 * sure the proxy is signed in. It then calls the service, and after an exception it signs in again
 * and retries once.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using BELTEZO.BrivaVia.W3D3CoreDocumentCtrl;

namespace BELTEZO.BrivaVia {
    public class wsDocumentCtrl {

        /// <summary>
        /// Shared by every instance in the process and rebuilt only when the target URL changes, so
        /// its cookies and sign-in carry over between instances.
        /// </summary>
        private static W3D3CoreDocumentCtrl.DocumentCtrl DocumentCtrl = null;

        /// <summary>
        /// User id of the last instance that was constructed or initialized.
        /// </summary>
        private static string current_userid = "";

        /// <summary>
        /// True while this instance believes the shared proxy is signed in as its user.
        /// </summary>
        private bool bInitiated;
        private string userid = "";
        private string password = "";
        private string sysid = "";
        private string url = "";

        /// <summary>
        /// Constructing for user "b" after user "a" leaves bInitiated false and makes "b" current.
        /// A later instance for "b" then starts as initiated and skips Init.
        /// </summary>
        public wsDocumentCtrl(string URL, string SYSID, string USERID, string PASSWORD) {
            userid = USERID;
            password = PASSWORD;
            sysid = SYSID;
            url = URL;
            bInitiated = (userid.CompareTo(current_userid) == 0);
            current_userid = userid;
        }
        /// <summary>
        /// Returns true without contacting the service when the proxy already points at this URL
        /// and the session is marked initiated.
        /// </summary>
        private bool InitDocumentCtrl() {
            // Another user's instance may have signed in the shared proxy since this one did.
            if (userid.CompareTo(current_userid) != 0) {
                bInitiated = false;
                current_userid = userid;
            }
            try {
                string proxy_url = url + "/Webservices/W3D3Core/DocumentCtrl.asmx";
                UserCredientials uc = new UserCredientials(proxy_url, userid, password);
                // A missing proxy or a different base URL gets a fresh proxy with the shared
                // cookie container and this user's credentials.
                if (DocumentCtrl == null || DocumentCtrl.Url != proxy_url) {
                    DocumentCtrl = new W3D3CoreDocumentCtrl.DocumentCtrl();
                    DocumentCtrl.PreAuthenticate = true;
                    DocumentCtrl.Url = proxy_url;
                    DocumentCtrl.CookieContainer = theCookie.GetCookieContainer();
                    DocumentCtrl.Credentials = uc.GetCredentials();
                    // Only a return value of 1 from Init counts as a successful sign-in.
                    bInitiated = (DocumentCtrl.Init(uc.Userid, uc.Password, sysid) == 1);
                } else if (!bInitiated) {
                    DocumentCtrl.PreAuthenticate = true;
                    DocumentCtrl.Credentials = uc.GetCredentials();
                    bInitiated = (DocumentCtrl.Init(uc.Userid, uc.Password, sysid) == 1);
                }
            } catch {
                // Any failure discards the shared cookies so that the next attempt starts a new
                // session.
                theCookie.RenewCookieContainer();
                bInitiated = false;
            }
            return bInitiated;
        }
        /// <summary>
        /// Returns the service's result, or 0 if no sign-in succeeds.
        /// </summary>
        public int CreateDocument(int diaryref, string subject, string userid, string direction) {
            if (InitDocumentCtrl()) {
                try {
                    // The trailing 0 is passed to the service unchanged.
                    return DocumentCtrl.Create(diaryref, subject, userid, direction, 0);
                }
                catch {
                    // Clearing the flag makes the next InitDocumentCtrl call run Init again, even
                    // though the URL and user are unchanged.
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        // This retry is not wrapped in a try, so a second exception reaches the
                        // caller.
                        return DocumentCtrl.Create(diaryref, subject, userid, direction, 0);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Same sign-in, call and single-retry pattern as CreateDocument.
        /// </summary>
        public int SetDescription(int diaryref, int docref, string description) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.SetDescription(diaryref, docref, description);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.SetDescription(diaryref, docref, description);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Registers a document on a case, using the same retry pattern.
        /// </summary>
        public int RegisterOnCase(int diaryref, int caseref, int docref) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.Register(diaryref, caseref, docref);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.Register(diaryref, caseref, docref);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// The date string goes to the service without parsing or validation.
        /// </summary>
        public int SetInsDate(int diaryref, int docref, string date) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.SetInsDate(diaryref, docref, date);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.SetInsDate(diaryref, docref, date);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Same sign-in, call and single-retry pattern as CreateDocument.
        /// </summary>
        public int SetDocumentType(int diaryref, int docref, int doctyperef) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.SetDocumentType(diaryref, docref, doctyperef);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.SetDocumentType(diaryref, docref, doctyperef);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Same sign-in, call and single-retry pattern as CreateDocument.
        /// </summary>
        public int SetDocumentStatus(int diaryref, int docref, int statusref) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.SetDocumentStatus(diaryref, docref, statusref);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.SetDocumentStatus(diaryref, docref, statusref);
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Same sign-in, call and single-retry pattern as CreateDocument.
        /// </summary>
        public int SetPerson(int diaryref, int docref, int personref) {
            if (InitDocumentCtrl()) {
                try {
                    return DocumentCtrl.SetPerson(diaryref, docref, personref);
                }
                catch {
                    bInitiated = false;
                    // handle excepton, try again
                    if (InitDocumentCtrl()) {
                        return DocumentCtrl.SetPerson(diaryref, docref, personref);
                    }
                }
            }
            return 0;
        }

    }
}
