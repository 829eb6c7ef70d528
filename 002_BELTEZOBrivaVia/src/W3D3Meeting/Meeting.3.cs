/*
 * Client-side proxy that turns local method calls into SOAP document/literal requests against one
 * web service, with every request and response element in a single namespace and each SOAPAction
 * formed from that namespace plus the operation name. Operations are offered as a blocking call
 * through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and event-based Async
 * overloads through InvokeAsync. Every style passes the arguments as a positional object array and
 * reads the reply from element 0 of the returned array, cast to the declared return type. The
 * Async overloads that take userState build one SendOrPostCallback per operation on first use and
 * keep it in a field. That callback routes completion to a private handler, which raises the
 * matching Completed event.
 */
namespace BELTEZO.BrivaVia.W3D3Meeting
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class Meeting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction header and the namespaces. Wrapped puts all
        /// parameters inside one element named after the operation, with each parameter name used
        /// as a child element name, so renaming diaryref, caseref or boardref changes the message
        /// the service receives. Literal means the body follows the schema directly rather than
        /// SOAP section-5 encoding. BeginSetBoard and SetBoardAsync carry no attribute of their
        /// own; they reuse this metadata through the operation name string they pass to the base
        /// class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetBoard", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetBoard(int diaryref, int caseref, int boardref) {
            // Invoke blocks until the HTTP reply arrives, and a SOAP fault or transport failure
            // surfaces as an exception from this line. The array order must match the parameter
            // order of SetBoard because values are paired with the reflected parameters by
            // position. For example, SetBoard(4, 9, 2) sends diaryref 4, caseref 9 and boardref 2.
            object[] results = this.Invoke("SetBoard", new object[] {
                        diaryref,
                        caseref,
                        boardref});
            // Element 0 holds the return value; any later elements would carry out or ref
            // parameters, and this operation declares none. Unboxing to int would throw if element
            // 0 were null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. When callback is not null
        /// it runs once the reply is in, and asyncState comes back as AsyncState on the returned
        /// IAsyncResult. Failures are not thrown here but held until EndSetBoard.
        /// </summary>
        public System.IAsyncResult BeginSetBoard(int diaryref, int caseref, int boardref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetBoard", new object[] {
                        diaryref,
                        caseref,
                        boardref}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginSetBoard. EndInvoke waits if the call is still
        /// running and rethrows any fault or transport error from it, so error handling belongs
        /// around this call, not around the Begin call.
        /// </summary>
        public int EndSetBoard(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event reports null as UserState and
        /// overlapping SetBoard calls cannot be told apart by it.
        /// </summary>
        public void SetBoardAsync(int diaryref, int caseref, int boardref) {
            this.SetBoardAsync(diaryref, caseref, boardref, null);
        }
        
        /// <summary>
        /// Event-based start: the outcome arrives by raising SetBoardCompleted, not as a return
        /// value or an IAsyncResult.
        /// </summary>
        public void SetBoardAsync(int diaryref, int caseref, int boardref, object userState) {
            // The delegate is built only when the field is still null, so every later call reuses
            // the same instance that points at OnSetBoardOperationCompleted.
            if ((this.SetBoardOperationCompleted == null)) {
                this.SetBoardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetBoardOperationCompleted);
            }
            // InvokeAsync captures the synchronization context current at this call and posts the
            // callback through it, so on a UI thread the Completed event is raised back on that
            // thread. userState travels with the call unchanged and is returned in the event
            // arguments.
            this.InvokeAsync("SetBoard", new object[] {
                        diaryref,
                        caseref,
                        boardref}, this.SetBoardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion; arg carries the raw results array, any error,
        /// the cancelled flag and the caller's userState.
        /// </summary>
        private void OnSetBoardOperationCompleted(object arg) {
            // When SetBoardCompleted is null, the completion is dropped and the outcome of the call is never
            // seen.
            if ((this.SetBoardCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is forwarded rather than element 0, together with Error,
                // Cancelled and UserState. An error is passed on inside the event arguments
                // instead of being thrown here, so a handler learns of a failure only through
                // them.
                this.SetBoardCompleted(this, new SetBoardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight parameters go on the wire as child elements in declaration order; caseno, subject
        /// and presenter are the only strings among them. As with SetBoard, the parameter names are
        /// the element names the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/InsertParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertParagraph(int diaryref, int meetingcaseref, string caseno, int docno, int paragraph, string subject, string presenter, int formref) {
            // Example: InsertParagraph(5, 12, "A1", 3, 7, "s", "p", 2) packs {5, 12, "A1", 3, 7,
            // "s", "p", 2}. Swapping two int entries here would still compile and serialize, but
            // each value would then travel under the other parameter's element name.
            object[] results = this.Invoke("InsertParagraph", new object[] {
                        diaryref,
                        meetingcaseref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref});
            // The integer reply is unboxed from element 0, which would throw if that element were
            // null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same argument array as the blocking call, with callback and asyncState added; the base
        /// class keeps both on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginInsertParagraph(int diaryref, int meetingcaseref, string caseno, int docno, int paragraph, string subject, string presenter, int formref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertParagraph", new object[] {
                        diaryref,
                        meetingcaseref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginInsertParagraph. It blocks until the reply
        /// arrives and rethrows any failure of that call.
        /// </summary>
        public int EndInsertParagraph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, which then comes back as UserState in the event
        /// arguments.
        /// </summary>
        public void InsertParagraphAsync(int diaryref, int meetingcaseref, string caseno, int docno, int paragraph, string subject, string presenter, int formref) {
            this.InsertParagraphAsync(diaryref, meetingcaseref, caseno, docno, paragraph, subject, presenter, formref, null);
        }
        
        public void InsertParagraphAsync(int diaryref, int meetingcaseref, string caseno, int docno, int paragraph, string subject, string presenter, int formref, object userState) {
            // Creates the callback only on first use; the same delegate then serves every later
            // InsertParagraphAsync call on this instance.
            if ((this.InsertParagraphOperationCompleted == null)) {
                this.InsertParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertParagraphOperationCompleted);
            }
            // Same eight values in the same order as the blocking call, so both paths build an
            // identical request.
            this.InvokeAsync("InsertParagraph", new object[] {
                        diaryref,
                        meetingcaseref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref}, this.InsertParagraphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted completion into an InsertParagraphCompleted event.
        /// </summary>
        private void OnInsertParagraphOperationCompleted(object arg) {
            // When InsertParagraphCompleted is null, the completion is dropped.
            if ((this.InsertParagraphCompleted != null)) {
                // The cast matches what InvokeAsync passes to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled and UserState are forwarded; a failed
                // call is reported through Error in the event arguments rather than thrown.
                this.InsertParagraphCompleted(this, new InsertParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine parameters: unlike InsertParagraph, this one takes paragraphref as its second value
        /// and meetingref instead of meetingcaseref. The rest follow the InsertParagraph order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/UpdateParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateParagraph(int diaryref, int paragraphref, int meetingref, string caseno, int docno, int paragraph, string subject, string presenter, int formref) {
            // Position matters: paragraphref sits at index 1 and meetingref at index 2, exactly as
            // in the signature, so the serializer writes each under its own element name.
            object[] results = this.Invoke("UpdateParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref});
            // The integer reply is read from element 0 by unboxing.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous counterpart with the same nine values. Nothing is thrown here; failures
        /// wait for EndUpdateParagraph.
        /// </summary>
        public System.IAsyncResult BeginUpdateParagraph(int diaryref, int paragraphref, int meetingref, string caseno, int docno, int paragraph, string subject, string presenter, int formref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the call started by BeginUpdateParagraph and otherwise returns
        /// its integer reply.
        /// </summary>
        public int EndUpdateParagraph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateParagraphAsync(int diaryref, int paragraphref, int meetingref, string caseno, int docno, int paragraph, string subject, string presenter, int formref) {
            this.UpdateParagraphAsync(diaryref, paragraphref, meetingref, caseno, docno, paragraph, subject, presenter, formref, null);
        }
        
        public void UpdateParagraphAsync(int diaryref, int paragraphref, int meetingref, string caseno, int docno, int paragraph, string subject, string presenter, int formref, object userState) {
            // Lazily builds the callback used by every UpdateParagraphAsync call on this instance.
            if ((this.UpdateParagraphOperationCompleted == null)) {
                this.UpdateParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateParagraphOperationCompleted);
            }
            // The completion is posted through the synchronization context captured here, and
            // userState is handed back untouched.
            this.InvokeAsync("UpdateParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref,
                        caseno,
                        docno,
                        paragraph,
                        subject,
                        presenter,
                        formref}, this.UpdateParagraphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateParagraphCompleted with the outcome of the call.
        /// </summary>
        private void OnUpdateParagraphOperationCompleted(object arg) {
            // When UpdateParagraphCompleted is null, the completion is dropped.
            if ((this.UpdateParagraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged; errors reach the
                // handler only through the event arguments.
                this.UpdateParagraphCompleted(this, new UpdateParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares object as its return type, so the reply element is deserialized without a fixed
        /// CLR type. What arrives depends on what the service writes, and callers must test its
        /// runtime type before using it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchParagraphDetails", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchParagraphDetails(int diaryref, string colname) {
            // Two values: diaryref, followed by the colname string.
            object[] results = this.Invoke("FetchParagraphDetails", new object[] {
                        diaryref,
                        colname});
            // The cast to object converts nothing; unlike the int operations, a null element
            // passes through here without an exception.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair; the object reply is collected by EndFetchParagraphDetails.
        /// </summary>
        public System.IAsyncResult BeginFetchParagraphDetails(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchParagraphDetails", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure and otherwise returns element 0 as an untyped object.
        /// </summary>
        public object EndFetchParagraphDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchParagraphDetailsAsync(int diaryref, string colname) {
            this.FetchParagraphDetailsAsync(diaryref, colname, null);
        }
        
        public void FetchParagraphDetailsAsync(int diaryref, string colname, object userState) {
            // The callback is built on first use and reused afterwards.
            if ((this.FetchParagraphDetailsOperationCompleted == null)) {
                this.FetchParagraphDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchParagraphDetailsOperationCompleted);
            }
            // Sends {diaryref, colname} in signature order, with userState carried through to the
            // event.
            this.InvokeAsync("FetchParagraphDetails", new object[] {
                        diaryref,
                        colname}, this.FetchParagraphDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the posted completion into a FetchParagraphDetailsCompleted event.
        /// </summary>
        private void OnFetchParagraphDetailsOperationCompleted(object arg) {
            // When FetchParagraphDetailsCompleted is null, the completion is dropped.
            if ((this.FetchParagraphDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded as the raw array, so the untyped reply stays untyped in
                // the event.
                this.FetchParagraphDetailsCompleted(this, new FetchParagraphDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes diaryref and paragraphref and returns an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForParagraphDetails", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForParagraphDetails(int diaryref, int paragraphref) {
            // Example: diaryref 3 and paragraphref 17 travel as {3, 17} in that order.
            object[] results = this.Invoke("QueryForParagraphDetails", new object[] {
                        diaryref,
                        paragraphref});
            // Unboxes the integer reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same two values; callback and asyncState ride on the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginQueryForParagraphDetails(int diaryref, int paragraphref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForParagraphDetails", new object[] {
                        diaryref,
                        paragraphref}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call from BeginQueryForParagraphDetails finishes, then rethrows its
        /// error or returns its integer.
        /// </summary>
        public int EndQueryForParagraphDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryForParagraphDetailsAsync(int diaryref, int paragraphref) {
            this.QueryForParagraphDetailsAsync(diaryref, paragraphref, null);
        }
        
        public void QueryForParagraphDetailsAsync(int diaryref, int paragraphref, object userState) {
            // One callback instance per proxy instance is created here and reused afterwards.
            if ((this.QueryForParagraphDetailsOperationCompleted == null)) {
                this.QueryForParagraphDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForParagraphDetailsOperationCompleted);
            }
            // Starts the call; completion comes back on the context captured at this point.
            this.InvokeAsync("QueryForParagraphDetails", new object[] {
                        diaryref,
                        paragraphref}, this.QueryForParagraphDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryForParagraphDetailsCompleted for the finished call.
        /// </summary>
        private void OnQueryForParagraphDetailsOperationCompleted(object arg) {
            // When QueryForParagraphDetailsCompleted is null, the completion is dropped.
            if ((this.QueryForParagraphDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on rather than acted on, so the handler must
                // inspect them.
                this.QueryForParagraphDetailsCompleted(this, new QueryForParagraphDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as QueryForParagraphDetails, but the second value is meetingref rather than
        /// paragraphref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForParagraphList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForParagraphList(int diaryref, int meetingref) {
            // Sends {diaryref, meetingref}; the element names come from these parameter names.
            object[] results = this.Invoke("QueryForParagraphList", new object[] {
                        diaryref,
                        meetingref});
            // Returns the integer from element 0 of the reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; failures are deferred to EndQueryForParagraphList.
        /// </summary>
        public System.IAsyncResult BeginQueryForParagraphList(int diaryref, int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForParagraphList", new object[] {
                        diaryref,
                        meetingref}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the integer reply or rethrows the failure of the matching Begin call.
        /// </summary>
        public int EndQueryForParagraphList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void QueryForParagraphListAsync(int diaryref, int meetingref) {
            this.QueryForParagraphListAsync(diaryref, meetingref, null);
        }
        
        public void QueryForParagraphListAsync(int diaryref, int meetingref, object userState) {
            // Lazily creates the completion callback and keeps it for reuse.
            if ((this.QueryForParagraphListOperationCompleted == null)) {
                this.QueryForParagraphListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForParagraphListOperationCompleted);
            }
            // Starts the call; userState comes back in the Completed event arguments.
            this.InvokeAsync("QueryForParagraphList", new object[] {
                        diaryref,
                        meetingref}, this.QueryForParagraphListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryForParagraphListCompleted.
        /// </summary>
        private void OnQueryForParagraphListOperationCompleted(object arg) {
            // When QueryForParagraphListCompleted is null, the completion is dropped.
            if ((this.QueryForParagraphListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome, including any error, without inspecting it.
                this.QueryForParagraphListCompleted(this, new QueryForParagraphListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int index between diaryref and colname and returns an untyped object, as
        /// FetchParagraphDetails does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchParagraphList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchParagraphList(int diaryref, int index, string colname) {
            // The order {diaryref, index, colname} must follow the signature, because each value
            // is written under the parameter name at its position.
            object[] results = this.Invoke("FetchParagraphList", new object[] {
                        diaryref,
                        index,
                        colname});
            // No conversion happens here, so a null reply comes back as null rather than raising
            // an exception.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Begin half with the same three values.
        /// </summary>
        public System.IAsyncResult BeginFetchParagraphList(int diaryref, int index, string colname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchParagraphList", new object[] {
                        diaryref,
                        index,
                        colname}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure and otherwise returns the untyped element 0.
        /// </summary>
        public object EndFetchParagraphList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchParagraphListAsync(int diaryref, int index, string colname) {
            this.FetchParagraphListAsync(diaryref, index, colname, null);
        }
        
        public void FetchParagraphListAsync(int diaryref, int index, string colname, object userState) {
            // The callback is created once and reused.
            if ((this.FetchParagraphListOperationCompleted == null)) {
                this.FetchParagraphListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchParagraphListOperationCompleted);
            }
            // Starts the call with the three values; completion is posted to the context captured
            // here.
            this.InvokeAsync("FetchParagraphList", new object[] {
                        diaryref,
                        index,
                        colname}, this.FetchParagraphListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FetchParagraphListCompleted.
        /// </summary>
        private void OnFetchParagraphListOperationCompleted(object arg) {
            // When FetchParagraphListCompleted is null, the completion is dropped.
            if ((this.FetchParagraphListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is forwarded unchanged, so the handler receives the same
                // untyped value the blocking call would return.
                this.FetchParagraphListCompleted(this, new FetchParagraphListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cols is a string array, written as a sequence of elements inside its wrapper. startIndex
        /// and count are sent exactly as given, so a call with startIndex 20 and count 10 transmits
        /// 20 and 10 and leaves their meaning to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchParagraphListDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchParagraphListDataSet(int diaryref, string[] cols, int startIndex, int count) {
            // Four values in signature order: the int diaryref, the cols array, then the two ints.
            object[] results = this.Invoke("FetchParagraphListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count});
            // The reply is deserialized into a DataSet; a null element would pass through the cast
            // as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same four values.
        /// </summary>
        public System.IAsyncResult BeginFetchParagraphListDataSet(int diaryref, string[] cols, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchParagraphListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks for the call from BeginFetchParagraphListDataSet, then returns its DataSet or
        /// rethrows its error.
        /// </summary>
        public System.Data.DataSet EndFetchParagraphListDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchParagraphListDataSetAsync(int diaryref, string[] cols, int startIndex, int count) {
            this.FetchParagraphListDataSetAsync(diaryref, cols, startIndex, count, null);
        }
        
        public void FetchParagraphListDataSetAsync(int diaryref, string[] cols, int startIndex, int count, object userState) {
            // Builds the callback on first use and keeps it in the field.
            if ((this.FetchParagraphListDataSetOperationCompleted == null)) {
                this.FetchParagraphListDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchParagraphListDataSetOperationCompleted);
            }
            // Starts the call; the cols array goes out just as it is in the blocking path.
            this.InvokeAsync("FetchParagraphListDataSet", new object[] {
                        diaryref,
                        cols,
                        startIndex,
                        count}, this.FetchParagraphListDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises FetchParagraphListDataSetCompleted.
        /// </summary>
        private void OnFetchParagraphListDataSetOperationCompleted(object arg) {
            // When FetchParagraphListDataSetCompleted is null, the completion is dropped.
            if ((this.FetchParagraphListDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and error information to the event arguments.
                this.FetchParagraphListDataSetCompleted(this, new FetchParagraphListDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes diaryref and paragraphref, the same pair as QueryForParagraphDetails, and returns
        /// an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/DeleteParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteParagraph(int diaryref, int paragraphref) {
            // Sends {diaryref, paragraphref} in that order.
            object[] results = this.Invoke("DeleteParagraph", new object[] {
                        diaryref,
                        paragraphref});
            // Unboxes the integer reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; errors are deferred to EndDeleteParagraph.
        /// </summary>
        public System.IAsyncResult BeginDeleteParagraph(int diaryref, int paragraphref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteParagraph", new object[] {
                        diaryref,
                        paragraphref}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the integer or rethrows the failure of the matching Begin call.
        /// </summary>
        public int EndDeleteParagraph(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteParagraphAsync(int diaryref, int paragraphref) {
            this.DeleteParagraphAsync(diaryref, paragraphref, null);
        }
        
        public void DeleteParagraphAsync(int diaryref, int paragraphref, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.DeleteParagraphOperationCompleted == null)) {
                this.DeleteParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteParagraphOperationCompleted);
            }
            // Starts the call; userState is returned with the Completed event.
            this.InvokeAsync("DeleteParagraph", new object[] {
                        diaryref,
                        paragraphref}, this.DeleteParagraphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteParagraphCompleted.
        /// </summary>
        private void OnDeleteParagraphOperationCompleted(object arg) {
            // When DeleteParagraphCompleted is null, the completion is dropped.
            if ((this.DeleteParagraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded, not thrown.
                this.DeleteParagraphCompleted(this, new DeleteParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only paragraph operation here that takes a single value, meetingref, and no
        /// diaryref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/GetNextParagraphNumber", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNextParagraphNumber(int meetingref) {
            // Example: meetingref 42 is sent as the one-element array {42}.
            object[] results = this.Invoke("GetNextParagraphNumber", new object[] {
                        meetingref});
            // Unboxes the integer reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the single meetingref value.
        /// </summary>
        public System.IAsyncResult BeginGetNextParagraphNumber(int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextParagraphNumber", new object[] {
                        meetingref}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure or returns the integer reply.
        /// </summary>
        public int EndGetNextParagraphNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetNextParagraphNumberAsync(int meetingref) {
            this.GetNextParagraphNumberAsync(meetingref, null);
        }
        
        public void GetNextParagraphNumberAsync(int meetingref, object userState) {
            // The callback is created once per proxy instance.
            if ((this.GetNextParagraphNumberOperationCompleted == null)) {
                this.GetNextParagraphNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextParagraphNumberOperationCompleted);
            }
            // Starts the call; completion is posted through the context captured here.
            this.InvokeAsync("GetNextParagraphNumber", new object[] {
                        meetingref}, this.GetNextParagraphNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNextParagraphNumberCompleted.
        /// </summary>
        private void OnGetNextParagraphNumberOperationCompleted(object arg) {
            // When GetNextParagraphNumberCompleted is null, the completion is dropped.
            if ((this.GetNextParagraphNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and error information.
                this.GetNextParagraphNumberCompleted(this, new GetNextParagraphNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one int and is the only operation here that returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Caseref2DNO", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Caseref2DNO(int caseref) {
            // Sends the single caseref value.
            object[] results = this.Invoke("Caseref2DNO", new object[] {
                        caseref});
            // A string cast needs no unboxing, so a null reply is returned as null rather than
            // throwing as the int operations would.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with caseref.
        /// </summary>
        public System.IAsyncResult BeginCaseref2DNO(int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Caseref2DNO", new object[] {
                        caseref}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply, which may be null, or rethrows the call's failure.
        /// </summary>
        public string EndCaseref2DNO(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void Caseref2DNOAsync(int caseref) {
            this.Caseref2DNOAsync(caseref, null);
        }
        
        public void Caseref2DNOAsync(int caseref, object userState) {
            // Builds the callback on first use.
            if ((this.Caseref2DNOOperationCompleted == null)) {
                this.Caseref2DNOOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCaseref2DNOOperationCompleted);
            }
            // Starts the call; userState comes back with the event.
            this.InvokeAsync("Caseref2DNO", new object[] {
                        caseref}, this.Caseref2DNOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Caseref2DNOCompleted.
        /// </summary>
        private void OnCaseref2DNOOperationCompleted(object arg) {
            // When Caseref2DNOCompleted is null, the completion is dropped.
            if ((this.Caseref2DNOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome to the event arguments.
                this.Caseref2DNOCompleted(this, new Caseref2DNOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes caseref like Caseref2DNO but returns an integer instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/DiaryFromCaseref", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DiaryFromCaseref(int caseref) {
            // Sends the single caseref value.
            object[] results = this.Invoke("DiaryFromCaseref", new object[] {
                        caseref});
            // Unboxes the integer reply, which would throw if element 0 were null.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with caseref.
        /// </summary>
        public System.IAsyncResult BeginDiaryFromCaseref(int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DiaryFromCaseref", new object[] {
                        caseref}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure or returns the integer reply.
        /// </summary>
        public int EndDiaryFromCaseref(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DiaryFromCaserefAsync(int caseref) {
            this.DiaryFromCaserefAsync(caseref, null);
        }
        
        public void DiaryFromCaserefAsync(int caseref, object userState) {
            // Lazily creates the completion callback.
            if ((this.DiaryFromCaserefOperationCompleted == null)) {
                this.DiaryFromCaserefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiaryFromCaserefOperationCompleted);
            }
            // Starts the call through InvokeAsync with the cached callback.
            this.InvokeAsync("DiaryFromCaseref", new object[] {
                        caseref}, this.DiaryFromCaserefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DiaryFromCaserefCompleted.
        /// </summary>
        private void OnDiaryFromCaserefOperationCompleted(object arg) {
            // When DiaryFromCaserefCompleted is null, the completion is dropped.
            if ((this.DiaryFromCaserefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancelled flag and userState unchanged.
                this.DiaryFromCaserefCompleted(this, new DiaryFromCaserefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one int, docref, and returns an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/DocRef2DocNumber", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DocRef2DocNumber(int docref) {
            // Sends {docref}.
            object[] results = this.Invoke("DocRef2DocNumber", new object[] {
                        docref});
            // Unboxes the integer reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with docref.
        /// </summary>
        public System.IAsyncResult BeginDocRef2DocNumber(int docref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DocRef2DocNumber", new object[] {
                        docref}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure or returns the integer reply.
        /// </summary>
        public int EndDocRef2DocNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DocRef2DocNumberAsync(int docref) {
            this.DocRef2DocNumberAsync(docref, null);
        }
        
        public void DocRef2DocNumberAsync(int docref, object userState) {
            // Builds and caches the callback on first use.
            if ((this.DocRef2DocNumberOperationCompleted == null)) {
                this.DocRef2DocNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocRef2DocNumberOperationCompleted);
            }
            // Starts the call; completion returns on the captured context.
            this.InvokeAsync("DocRef2DocNumber", new object[] {
                        docref}, this.DocRef2DocNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DocRef2DocNumberCompleted.
        /// </summary>
        private void OnDocRef2DocNumberOperationCompleted(object arg) {
            // When DocRef2DocNumberCompleted is null, the completion is dropped.
            if ((this.DocRef2DocNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw outcome goes to the handler, which must check Error itself.
                this.DocRef2DocNumberCompleted(this, new DocRef2DocNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes diaryref and formref and returns an integer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/InstantiateParagraphForm", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InstantiateParagraphForm(int diaryref, int formref) {
            // Sends {diaryref, formref} in signature order.
            object[] results = this.Invoke("InstantiateParagraphForm", new object[] {
                        diaryref,
                        formref});
            // Unboxes the integer reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same two values.
        /// </summary>
        public System.IAsyncResult BeginInstantiateParagraphForm(int diaryref, int formref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InstantiateParagraphForm", new object[] {
                        diaryref,
                        formref}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the matching Begin call or returns its integer.
        /// </summary>
        public int EndInstantiateParagraphForm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one, which starts the
        /// event-based call.
        /// </summary>
        public void InstantiateParagraphFormAsync(int diaryref, int formref) {
            this.InstantiateParagraphFormAsync(diaryref, formref, null);
        }
    }
}
