/*
 * Exposes remote SOAP operations on meetings and attendants as methods of the Meeting client, each
 * in three calling styles. The blocking method hands its arguments, in declaration order, to
 * Invoke and casts the first element of the reply array to its return type. The Begin/End pair
 * does the same through BeginInvoke and EndInvoke, so End must get the IAsyncResult its own Begin
 * returned. The Async form creates one SendOrPostCallback per operation on first use, keeps it in
 * a field for later calls, and passes it to InvokeAsync. When the reply arrives, the matching
 * On…OperationCompleted method wraps it in typed event args and raises that operation's Completed
 * event. The Begin and Async forms send the same operation-name string as the blocking form, so
 * the request they build is described by that method's SOAP attribute.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace BELTEZO.BrivaVia.W3D3Meeting {
    public partial class Meeting {

        /// <summary>
        /// Starts InstantiateParagraphForm without blocking and returns at once; the reply comes
        /// back later through OnInstantiateParagraphFormOperationCompleted. userState travels with
        /// the call into the event args, so a handler can tell concurrent calls apart, and it is
        /// also the key that CancelAsync takes to cancel this one call.
        /// </summary>
        public void InstantiateParagraphFormAsync(int diaryref, int formref, object userState) {
            // The delegate is built only on the first call and then reused by every later call on
            // this instance. If two threads race here, each may build one, but both target the
            // same method, so either delivers the reply the same way.
            if ((this.InstantiateParagraphFormOperationCompleted == null)) {
                this.InstantiateParagraphFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstantiateParagraphFormOperationCompleted);
            }
            // The string must match the name of the method whose SoapDocumentMethod attribute
            // describes this request, and the array must hold the values in that method's
            // parameter order, because values are bound to request elements by position.
            this.InvokeAsync("InstantiateParagraphForm", new object[] {
                        diaryref,
                        formref}, this.InstantiateParagraphFormOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured by InvokeAsync, normally the thread that started the call,
        /// so a handler can touch the add-in's UI directly. If no handler is attached to InstantiateParagraphFormCompleted the
        /// result is dropped with no error.
        /// </summary>
        private void OnInstantiateParagraphFormOperationCompleted(object arg) {
            // Reads InstantiateParagraphFormCompleted once for the test and again for the call. A handler removed from another
            // thread between the two reads could leave the field null when it is called.
            if ((this.InstantiateParagraphFormCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs. Results carries the decoded reply parts when the call
                // succeeded.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged, so a handler must check
                // Error and Cancelled before it relies on the result. The sender is this proxy, so
                // one handler attached to several proxies can tell them apart.
                this.InstantiateParagraphFormCompleted(this, new InstantiateParagraphFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocks the calling thread until the reply arrives or the client's timeout expires. With
        /// the wrapped, literal style, the four values go out as child elements named after the
        /// parameters, so renaming a parameter here changes the request the service sees. A SOAP
        /// fault comes back as a SoapException thrown from Invoke, not as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForMeetings", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForMeetings(int diaryref, int boardref, string qry, string orderby) {
            // Positional binding: swapping qry and orderby would still compile and send, but each
            // string would land under the other's element name.
            object[] results = this.Invoke("QueryForMeetings", new object[] {
                        diaryref,
                        boardref,
                        qry,
                        orderby});
            // Unboxes the first reply part. A reply whose first part is 7 returns 7. A nil element
            // yields null, which makes the unboxing throw NullReferenceException, and a non-int
            // value throws InvalidCastException.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Sends the same request and returns at once. callback may be null, in which case the
        /// caller waits on the IAsyncResult's AsyncWaitHandle or polls IsCompleted before calling
        /// EndQueryForMeetings. Nothing here marshals the callback back to the caller's context,
        /// unlike the event form.
        /// </summary>
        public System.IAsyncResult BeginQueryForMeetings(int diaryref, int boardref, string qry, string orderby, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForMeetings", new object[] {
                        diaryref,
                        boardref,
                        qry,
                        orderby}, callback, asyncState);
        }

        /// <summary>
        /// Blocks if the reply has not arrived yet. Any fault or transport error from the call is
        /// thrown here, not from BeginQueryForMeetings.
        /// </summary>
        public int EndQueryForMeetings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing as the blocking form, with the same exceptions for a nil or
            // non-int first part.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Sends null as userState, so every call made through this overload reaches the handler
        /// with a null UserState and cannot be told apart from the others by it.
        /// </summary>
        public void QueryForMeetingsAsync(int diaryref, int boardref, string qry, string orderby) {
            this.QueryForMeetingsAsync(diaryref, boardref, qry, orderby, null);
        }

        /// <summary>
        /// Follows the pattern described for InstantiateParagraphFormAsync, and its results arrive
        /// through the QueryForMeetingsCompleted handler. qry and orderby are sent as given, and a null string goes out as
        /// an absent or nil element.
        /// </summary>
        public void QueryForMeetingsAsync(int diaryref, int boardref, string qry, string orderby, object userState) {
            // The shared callback field is filled once per instance, and the same delegate then
            // serves every QueryForMeetingsAsync call.
            if ((this.QueryForMeetingsOperationCompleted == null)) {
                this.QueryForMeetingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForMeetingsOperationCompleted);
            }
            // Returns before the request completes. A handler attached to
            // QueryForMeetingsCompleted after this line but before the reply still receives it,
            // because the event is read only when the completion runs.
            this.InvokeAsync("QueryForMeetings", new object[] {
                        diaryref,
                        boardref,
                        qry,
                        orderby}, this.QueryForMeetingsOperationCompleted, userState);
        }

        /// <summary>
        /// If no handler is attached to QueryForMeetingsCompleted the reply is discarded, including any error it carries.
        /// </summary>
        private void OnQueryForMeetingsOperationCompleted(object arg) {
            if ((this.QueryForMeetingsCompleted != null)) {
                // The argument comes from InvokeAsync's completion and is always this args type
                // for calls started above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled query is reported only through Error and Cancelled on the
                // args. Nothing is thrown on this thread, so a handler that ignores Error misses
                // the failure.
                this.QueryForMeetingsCompleted(this, new QueryForMeetingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends eight values as wrapped elements named after the parameters, blocking until the
        /// reply. onduty and present are plain ints, so any value, for example -1 or 2, goes out
        /// unchanged; no range is checked on this side. The first reply part is returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/InsertAttendant", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertAttendant(int diaryref, int meetingref, int termref, int reprref, string name, string description, int onduty, int present) {
            // termref, reprref, onduty and present are all ints, so a wrong order in this array
            // still serializes cleanly but files each value under another parameter's element. The
            // order must follow the signature exactly.
            object[] results = this.Invoke("InsertAttendant", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        name,
                        description,
                        onduty,
                        present});
            // Unboxing the first reply part throws if it is nil or not an int, as in
            // QueryForMeetings.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of InsertAttendant. asyncState is returned as the IAsyncResult's AsyncState,
        /// and the same eight values must be listed in the same order as in the blocking form.
        /// </summary>
        public System.IAsyncResult BeginInsertAttendant(int diaryref, int meetingref, int termref, int reprref, string name, string description, int onduty, int present, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertAttendant", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        name,
                        description,
                        onduty,
                        present}, callback, asyncState);
        }

        /// <summary>
        /// Pass the IAsyncResult from BeginInsertAttendant. Errors raised during the call are
        /// thrown here.
        /// </summary>
        public int EndInsertAttendant(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void InsertAttendantAsync(int diaryref, int meetingref, int termref, int reprref, string name, string description, int onduty, int present) {
            // Delegates with a null userState, so the call cannot later be picked out by its
            // state.
            this.InsertAttendantAsync(diaryref, meetingref, termref, reprref, name, description, onduty, present, null);
        }

        /// <summary>
        /// The event form of InsertAttendant. Its reply is delivered through the InsertAttendantCompleted handler.
        /// </summary>
        public void InsertAttendantAsync(int diaryref, int meetingref, int termref, int reprref, string name, string description, int onduty, int present, object userState) {
            // Lazily fills the per-instance callback field used by every InsertAttendantAsync
            // call.
            if ((this.InsertAttendantOperationCompleted == null)) {
                this.InsertAttendantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAttendantOperationCompleted);
            }
            // InvokeAsync serializes the same eight values as InsertAttendant and returns at once.
            // The reply is routed to OnInsertAttendantOperationCompleted through the stored
            // callback.
            this.InvokeAsync("InsertAttendant", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        name,
                        description,
                        onduty,
                        present}, this.InsertAttendantOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through InsertAttendantCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnInsertAttendantOperationCompleted(object arg) {
            if ((this.InsertAttendantCompleted != null)) {
                // The completion argument carries Results, Error, Cancelled and UserState from the
                // finished call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are forwarded inside the args rather than thrown, so the handler is the
                // only place a failed insert becomes visible.
                this.InsertAttendantCompleted(this, new InsertAttendantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only diaryref and attendantref and blocks for the reply. The returned int is
        /// whatever the service places first in its reply; this code does not interpret it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/DeleteAttendant", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteAttendant(int diaryref, int attendantref) {
            // The two ints are bound by position, so passing them reversed sends the attendant id
            // where diaryref is expected without any error here.
            object[] results = this.Invoke("DeleteAttendant", new object[] {
                        diaryref,
                        attendantref});
            // Throws NullReferenceException for a nil first part and InvalidCastException for a
            // non-int one.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Non-blocking start of DeleteAttendant. Pair each call with exactly one
        /// EndDeleteAttendant on the returned IAsyncResult to collect the result or error.
        /// </summary>
        public System.IAsyncResult BeginDeleteAttendant(int diaryref, int attendantref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAttendant", new object[] {
                        diaryref,
                        attendantref}, callback, asyncState);
        }

        /// <summary>
        /// Waits for and finishes the call started by BeginDeleteAttendant, rethrowing any fault
        /// here.
        /// </summary>
        public int EndDeleteAttendant(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void DeleteAttendantAsync(int diaryref, int attendantref) {
            // Uses null as userState.
            this.DeleteAttendantAsync(diaryref, attendantref, null);
        }

        /// <summary>
        /// The event form of DeleteAttendant. Its reply is delivered through the DeleteAttendantCompleted handler.
        /// </summary>
        public void DeleteAttendantAsync(int diaryref, int attendantref, object userState) {
            // Creates the DeleteAttendant completion delegate on first use and keeps it for the
            // lifetime of this instance.
            if ((this.DeleteAttendantOperationCompleted == null)) {
                this.DeleteAttendantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttendantOperationCompleted);
            }
            // Returns at once. CancelAsync with the same userState can cancel this call, and the
            // handler then sees Cancelled set.
            this.InvokeAsync("DeleteAttendant", new object[] {
                        diaryref,
                        attendantref}, this.DeleteAttendantOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through DeleteAttendantCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnDeleteAttendantOperationCompleted(object arg) {
            if ((this.DeleteAttendantCompleted != null)) {
                // Cast of the completion argument produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array together with the error, cancel
                // flag and state.
                this.DeleteAttendantCompleted(this, new DeleteAttendantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// name and description go out as string elements named after the parameters, and a null
        /// string is treated as in QueryForMeetingsAsync. The call blocks and returns the first
        /// reply part as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/UpdateAttendant", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateAttendant(int diaryref, int attendantref, string name, string description) {
            // Order must match the signature, because both strings and both ints could be swapped
            // without any error here.
            object[] results = this.Invoke("UpdateAttendant", new object[] {
                        diaryref,
                        attendantref,
                        name,
                        description});
            // The same first-part unboxing, which throws if the reply part is nil or not an int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of UpdateAttendant. callback runs when the reply is in, and it should call
        /// EndUpdateAttendant to get the result.
        /// </summary>
        public System.IAsyncResult BeginUpdateAttendant(int diaryref, int attendantref, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateAttendant", new object[] {
                        diaryref,
                        attendantref,
                        name,
                        description}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call begun by BeginUpdateAttendant; faults surface here.
        /// </summary>
        public int EndUpdateAttendant(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void UpdateAttendantAsync(int diaryref, int attendantref, string name, string description) {
            // null userState overload.
            this.UpdateAttendantAsync(diaryref, attendantref, name, description, null);
        }

        /// <summary>
        /// The event form of UpdateAttendant. Its reply is delivered through the UpdateAttendantCompleted handler.
        /// </summary>
        public void UpdateAttendantAsync(int diaryref, int attendantref, string name, string description, object userState) {
            // The completion delegate for UpdateAttendant is built once and then shared by every
            // later call on this instance.
            if ((this.UpdateAttendantOperationCompleted == null)) {
                this.UpdateAttendantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAttendantOperationCompleted);
            }
            // InvokeAsync sends the four values and returns immediately, and the result is routed
            // to OnUpdateAttendantOperationCompleted.
            this.InvokeAsync("UpdateAttendant", new object[] {
                        diaryref,
                        attendantref,
                        name,
                        description}, this.UpdateAttendantOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through UpdateAttendantCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnUpdateAttendantOperationCompleted(object arg) {
            if ((this.UpdateAttendantCompleted != null)) {
                // Unpacks the finished call's outcome from the completion argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is carried to the handler, not thrown.
                this.UpdateAttendantCompleted(this, new UpdateAttendantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends diaryref and meetingref and blocks until the int reply arrives. FetchAttendant
        /// takes the same diaryref together with an index and a column name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForAttendants", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForAttendants(int diaryref, int meetingref) {
            // Two ints bound by position to the request elements.
            object[] results = this.Invoke("QueryForAttendants", new object[] {
                        diaryref,
                        meetingref});
            // Unboxing throws for a nil or non-int first reply part.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Non-blocking start of QueryForAttendants, paired with EndQueryForAttendants.
        /// </summary>
        public System.IAsyncResult BeginQueryForAttendants(int diaryref, int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForAttendants", new object[] {
                        diaryref,
                        meetingref}, callback, asyncState);
        }

        /// <summary>
        /// Waits if needed, then returns the int or rethrows the call's error.
        /// </summary>
        public int EndQueryForAttendants(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void QueryForAttendantsAsync(int diaryref, int meetingref) {
            // Calls the full overload with a null userState.
            this.QueryForAttendantsAsync(diaryref, meetingref, null);
        }

        /// <summary>
        /// The event form of QueryForAttendants. Its reply is delivered through the QueryForAttendantsCompleted handler.
        /// </summary>
        public void QueryForAttendantsAsync(int diaryref, int meetingref, object userState) {
            // Lazily creates the shared completion delegate for QueryForAttendants.
            if ((this.QueryForAttendantsOperationCompleted == null)) {
                this.QueryForAttendantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForAttendantsOperationCompleted);
            }
            // Returns at once; the reply reaches OnQueryForAttendantsOperationCompleted.
            this.InvokeAsync("QueryForAttendants", new object[] {
                        diaryref,
                        meetingref}, this.QueryForAttendantsOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through QueryForAttendantsCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnQueryForAttendantsOperationCompleted(object arg) {
            if ((this.QueryForAttendantsCompleted != null)) {
                // The completion argument holds the finished call's results and status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through with Error and Cancelled, so the handler decides how to
                // treat a failed query.
                this.QueryForAttendantsCompleted(this, new QueryForAttendantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends diaryref and attendantref and blocks until the reply arrives; the first reply part
        /// is returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForAttendantDetails", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForAttendantDetails(int diaryref, int attendantref) {
            // The values are bound by position; the first one is sent as diaryref.
            object[] results = this.Invoke("QueryForAttendantDetails", new object[] {
                        diaryref,
                        attendantref});
            // Throws NullReferenceException for a nil first part and InvalidCastException for a
            // non-int one.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of QueryForAttendantDetails.
        /// </summary>
        public System.IAsyncResult BeginQueryForAttendantDetails(int diaryref, int attendantref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForAttendantDetails", new object[] {
                        diaryref,
                        attendantref}, callback, asyncState);
        }

        /// <summary>
        /// Collects the int result or the error of the call begun by BeginQueryForAttendantDetails.
        /// </summary>
        public int EndQueryForAttendantDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void QueryForAttendantDetailsAsync(int diaryref, int attendantref) {
            // Forwards with a null userState.
            this.QueryForAttendantDetailsAsync(diaryref, attendantref, null);
        }

        /// <summary>
        /// The event form of QueryForAttendantDetails. Its reply is delivered through the
        /// QueryForAttendantDetailsCompleted handler.
        /// </summary>
        public void QueryForAttendantDetailsAsync(int diaryref, int attendantref, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.QueryForAttendantDetailsOperationCompleted == null)) {
                this.QueryForAttendantDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForAttendantDetailsOperationCompleted);
            }
            // Sends the request and returns before the reply.
            this.InvokeAsync("QueryForAttendantDetails", new object[] {
                        diaryref,
                        attendantref}, this.QueryForAttendantDetailsOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through QueryForAttendantDetailsCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnQueryForAttendantDetailsOperationCompleted(object arg) {
            if ((this.QueryForAttendantDetailsCompleted != null)) {
                // The completion argument produced for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled reach the handler inside the args.
                this.QueryForAttendantDetailsCompleted(this, new QueryForAttendantDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends diaryref, index and colname and blocks. The reply's first part is returned as
        /// object, so its runtime type depends on how the service types that element. Callers
        /// should test the value before casting it, and a nil element comes back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchAttendant", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchAttendant(int diaryref, int index, string colname) {
            // index and colname are passed as given; nothing here checks that index is in range or
            // that colname is non-null.
            object[] results = this.Invoke("FetchAttendant", new object[] {
                        diaryref,
                        index,
                        colname});
            // The cast to object cannot fail, so unlike the int operations a nil or absent first
            // part returns null instead of throwing.
            return ((object)(results[0]));
        }

        /// <summary>
        /// Begin form of FetchAttendant; asyncState comes back on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginFetchAttendant(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchAttendant", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }

        /// <summary>
        /// Returns the untyped first reply part, or rethrows the call's error.
        /// </summary>
        public object EndFetchAttendant(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // No unboxing happens here, so null is a possible result rather than an exception.
            return ((object)(results[0]));
        }

        public void FetchAttendantAsync(int diaryref, int index, string colname) {
            // Forwards with a null userState.
            this.FetchAttendantAsync(diaryref, index, colname, null);
        }

        /// <summary>
        /// The event form of FetchAttendant. Its reply is delivered through the
        /// FetchAttendantCompleted handler.
        /// </summary>
        public void FetchAttendantAsync(int diaryref, int index, string colname, object userState) {
            // Fills the FetchAttendant completion delegate once per instance.
            if ((this.FetchAttendantOperationCompleted == null)) {
                this.FetchAttendantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchAttendantOperationCompleted);
            }
            // Sends the three values and returns; the reply is delivered to
            // OnFetchAttendantOperationCompleted.
            this.InvokeAsync("FetchAttendant", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchAttendantOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through FetchAttendantCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnFetchAttendantOperationCompleted(object arg) {
            if ((this.FetchAttendantCompleted != null)) {
                // The completion argument carries the untyped result together with the call's
                // status.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed args, with errors forwarded
                // rather than thrown.
                this.FetchAttendantCompleted(this, new FetchAttendantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends diaryref and meetingref, the same parameters as QueryForAttendants, but under a
        /// different operation name and SOAP action. The first reply part is returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForOtherAttendants", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForOtherAttendants(int diaryref, int meetingref) {
            // Positional binding of the two ints.
            object[] results = this.Invoke("QueryForOtherAttendants", new object[] {
                        diaryref,
                        meetingref});
            // Throws if the first reply part is nil or not an int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of QueryForOtherAttendants.
        /// </summary>
        public System.IAsyncResult BeginQueryForOtherAttendants(int diaryref, int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForOtherAttendants", new object[] {
                        diaryref,
                        meetingref}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call; faults are thrown here.
        /// </summary>
        public int EndQueryForOtherAttendants(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void QueryForOtherAttendantsAsync(int diaryref, int meetingref) {
            // null userState overload.
            this.QueryForOtherAttendantsAsync(diaryref, meetingref, null);
        }

        /// <summary>
        /// The event form of QueryForOtherAttendants. Its reply is delivered through the QueryForOtherAttendantsCompleted
        /// handler.
        /// </summary>
        public void QueryForOtherAttendantsAsync(int diaryref, int meetingref, object userState) {
            // Builds the completion delegate only once.
            if ((this.QueryForOtherAttendantsOperationCompleted == null)) {
                this.QueryForOtherAttendantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForOtherAttendantsOperationCompleted);
            }
            // Returns immediately; the result is routed to
            // OnQueryForOtherAttendantsOperationCompleted.
            this.InvokeAsync("QueryForOtherAttendants", new object[] {
                        diaryref,
                        meetingref}, this.QueryForOtherAttendantsOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through QueryForOtherAttendantsCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnQueryForOtherAttendantsOperationCompleted(object arg) {
            if ((this.QueryForOtherAttendantsCompleted != null)) {
                // Cast of the completion argument from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled go to the handler with the results.
                this.QueryForOtherAttendantsCompleted(this, new QueryForOtherAttendantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends diaryref, meetingref and boardref and blocks for the int reply.
        /// QueryForSubAttendants takes the same three ints and differs only in the operation name
        /// it sends, so confusing the two at a call site raises no error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForBoardAttendants", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForBoardAttendants(int diaryref, int meetingref, int boardref) {
            // The three ints are bound by position, so their order must follow the signature.
            object[] results = this.Invoke("QueryForBoardAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref});
            // Unboxing throws for a nil or non-int first part.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of QueryForBoardAttendants.
        /// </summary>
        public System.IAsyncResult BeginQueryForBoardAttendants(int diaryref, int meetingref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForBoardAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref}, callback, asyncState);
        }

        /// <summary>
        /// Returns the int or rethrows the error of the matching Begin call.
        /// </summary>
        public int EndQueryForBoardAttendants(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void QueryForBoardAttendantsAsync(int diaryref, int meetingref, int boardref) {
            // Forwards with a null userState.
            this.QueryForBoardAttendantsAsync(diaryref, meetingref, boardref, null);
        }

        /// <summary>
        /// The event form of QueryForBoardAttendants. Its reply is delivered through the QueryForBoardAttendantsCompleted
        /// handler.
        /// </summary>
        public void QueryForBoardAttendantsAsync(int diaryref, int meetingref, int boardref, object userState) {
            // Creates the shared delegate on the first asynchronous call.
            if ((this.QueryForBoardAttendantsOperationCompleted == null)) {
                this.QueryForBoardAttendantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForBoardAttendantsOperationCompleted);
            }
            // Sends the three ints and returns at once.
            this.InvokeAsync("QueryForBoardAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref}, this.QueryForBoardAttendantsOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through QueryForBoardAttendantsCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnQueryForBoardAttendantsOperationCompleted(object arg) {
            if ((this.QueryForBoardAttendantsCompleted != null)) {
                // The completion argument for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors reach the handler inside the args, not as exceptions.
                this.QueryForBoardAttendantsCompleted(this, new QueryForBoardAttendantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as QueryForBoardAttendants: three ints in, the first reply part out as int,
        /// blocking until the reply arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForSubAttendants", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForSubAttendants(int diaryref, int meetingref, int boardref) {
            // Positional binding, as in QueryForBoardAttendants.
            object[] results = this.Invoke("QueryForSubAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref});
            // Throws if the first part is nil or not an int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of QueryForSubAttendants.
        /// </summary>
        public System.IAsyncResult BeginQueryForSubAttendants(int diaryref, int meetingref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForSubAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref}, callback, asyncState);
        }

        /// <summary>
        /// Collects the result of BeginQueryForSubAttendants.
        /// </summary>
        public int EndQueryForSubAttendants(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void QueryForSubAttendantsAsync(int diaryref, int meetingref, int boardref) {
            // Forwards with a null userState.
            this.QueryForSubAttendantsAsync(diaryref, meetingref, boardref, null);
        }

        /// <summary>
        /// The event form of QueryForSubAttendants. Its reply is delivered through the QueryForSubAttendantsCompleted handler.
        /// </summary>
        public void QueryForSubAttendantsAsync(int diaryref, int meetingref, int boardref, object userState) {
            // The completion delegate is built lazily and reused.
            if ((this.QueryForSubAttendantsOperationCompleted == null)) {
                this.QueryForSubAttendantsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForSubAttendantsOperationCompleted);
            }
            // Returns before the reply; OnQueryForSubAttendantsOperationCompleted handles it.
            this.InvokeAsync("QueryForSubAttendants", new object[] {
                        diaryref,
                        meetingref,
                        boardref}, this.QueryForSubAttendantsOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through QueryForSubAttendantsCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnQueryForSubAttendantsOperationCompleted(object arg) {
            if ((this.QueryForSubAttendantsCompleted != null)) {
                // The completion argument for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results together with the error, cancel flag and state.
                this.QueryForSubAttendantsCompleted(this, new QueryForSubAttendantsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends five ints in wrapped elements named after the parameters; present is passed as any
        /// int, not a bool, so no range is enforced here. The first reply part is returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetPresent", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPresent(int diaryref, int meetingref, int termref, int reprref, int present) {
            // termref and reprref are adjacent ints, so swapping them sends each value under the
            // other's element without complaint.
            object[] results = this.Invoke("SetPresent", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present});
            // Throws for a nil or non-int first reply part.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of SetPresent.
        /// </summary>
        public System.IAsyncResult BeginSetPresent(int diaryref, int meetingref, int termref, int reprref, int present, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetPresent", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present}, callback, asyncState);
        }

        /// <summary>
        /// Finishes the SetPresent call and rethrows its error.
        /// </summary>
        public int EndSetPresent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void SetPresentAsync(int diaryref, int meetingref, int termref, int reprref, int present) {
            // Forwards with a null userState.
            this.SetPresentAsync(diaryref, meetingref, termref, reprref, present, null);
        }

        /// <summary>
        /// The event form of SetPresent. Its reply is delivered through the SetPresentCompleted handler.
        /// </summary>
        public void SetPresentAsync(int diaryref, int meetingref, int termref, int reprref, int present, object userState) {
            // Lazily fills the SetPresent completion delegate.
            if ((this.SetPresentOperationCompleted == null)) {
                this.SetPresentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPresentOperationCompleted);
            }
            // Sends the five values and returns immediately.
            this.InvokeAsync("SetPresent", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present}, this.SetPresentOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through SetPresentCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnSetPresentOperationCompleted(object arg) {
            if ((this.SetPresentCompleted != null)) {
                // The completion argument from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives Error and Cancelled alongside the results.
                this.SetPresentCompleted(this, new SetPresentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has the same five-int signature as SetPresent. Because element names come from parameter
        /// names, the fifth value goes out in an element called present here too, and renaming that
        /// parameter would change the request the service receives. The first reply part is
        /// returned as int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetOnDuty", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetOnDuty(int diaryref, int meetingref, int termref, int reprref, int present) {
            // The array order must follow the signature; the last value fills the present element.
            object[] results = this.Invoke("SetOnDuty", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present});
            // Throws for a nil or non-int first reply part.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of SetOnDuty.
        /// </summary>
        public System.IAsyncResult BeginSetOnDuty(int diaryref, int meetingref, int termref, int reprref, int present, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetOnDuty", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present}, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call begun by BeginSetOnDuty and rethrows its error.
        /// </summary>
        public int EndSetOnDuty(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void SetOnDutyAsync(int diaryref, int meetingref, int termref, int reprref, int present) {
            // Forwards with a null userState.
            this.SetOnDutyAsync(diaryref, meetingref, termref, reprref, present, null);
        }

        /// <summary>
        /// The event form of SetOnDuty. Its reply is delivered through the SetOnDutyCompleted handler.
        /// </summary>
        public void SetOnDutyAsync(int diaryref, int meetingref, int termref, int reprref, int present, object userState) {
            // Creates the SetOnDuty completion delegate once.
            if ((this.SetOnDutyOperationCompleted == null)) {
                this.SetOnDutyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetOnDutyOperationCompleted);
            }
            // Sends the five values and returns at once.
            this.InvokeAsync("SetOnDuty", new object[] {
                        diaryref,
                        meetingref,
                        termref,
                        reprref,
                        present}, this.SetOnDutyOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through SetOnDutyCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnSetOnDutyOperationCompleted(object arg) {
            if ((this.SetOnDutyCompleted != null)) {
                // The completion argument for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are forwarded to the handler, not thrown.
                this.SetOnDutyCompleted(this, new SetOnDutyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation in this file whose request carries no diaryref; it sends meetingref
        /// alone and blocks for the int reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/GetMeetingStep", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMeetingStep(int meetingref) {
            // A one-element array, because the operation has a single parameter.
            object[] results = this.Invoke("GetMeetingStep", new object[] {
                        meetingref});
            // Unboxing throws if the first reply part is nil or not an int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Begin form of GetMeetingStep.
        /// </summary>
        public System.IAsyncResult BeginGetMeetingStep(int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMeetingStep", new object[] {
                        meetingref}, callback, asyncState);
        }

        /// <summary>
        /// Returns the int or rethrows the error from the matching Begin call.
        /// </summary>
        public int EndGetMeetingStep(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void GetMeetingStepAsync(int meetingref) {
            // Forwards with a null userState.
            this.GetMeetingStepAsync(meetingref, null);
        }

        /// <summary>
        /// The event form of GetMeetingStep. Its reply is delivered through the GetMeetingStepCompleted handler.
        /// </summary>
        public void GetMeetingStepAsync(int meetingref, object userState) {
            // Builds the completion delegate on first use and reuses it afterwards.
            if ((this.GetMeetingStepOperationCompleted == null)) {
                this.GetMeetingStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMeetingStepOperationCompleted);
            }
            // Sends meetingref and returns before the reply arrives.
            this.InvokeAsync("GetMeetingStep", new object[] {
                        meetingref}, this.GetMeetingStepOperationCompleted, userState);
        }

        /// <summary>
        /// The result is raised through GetMeetingStepCompleted, and nothing happens if no handler is attached.
        /// </summary>
        private void OnGetMeetingStepOperationCompleted(object arg) {
            if ((this.GetMeetingStepCompleted != null)) {
                // The completion argument produced for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets the results together with Error and Cancelled, so it must check
                // them before using the step value.
                this.GetMeetingStepCompleted(this, new GetMeetingStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
