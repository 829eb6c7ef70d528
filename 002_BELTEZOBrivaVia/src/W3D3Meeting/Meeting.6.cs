/*
 * Wraps remote SOAP operations on meetings, paragraphs, attendance, rights and case decisions as
 * methods of a partial proxy class derived from SoapHttpClientProtocol. Each operation has three
 * call styles that send the same XML. A blocking method calls Invoke. A Begin/End pair sits on
 * BeginInvoke and EndInvoke. An event-based Async method calls InvokeAsync and reports back
 * through a private On...OperationCompleted handler. Every style packs the arguments into an
 * object array in parameter order and reads the integer reply from element 0 of the results. A
 * private helper tests whether a URL names localhost on a port of 1024 or above.
 */
namespace BELTEZO.BrivaVia.W3D3Meeting {
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    public partial class Meeting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/MoveMeetingParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveMeetingParagraph(int diaryref, int paragraphref, int meetingref) {
            // Invoke looks the operation up by this string among the proxy's SOAP-attributed
            // methods, so it must equal the method's own name. It serializes the array
            // positionally, so the order must match the parameter list: diaryref, paragraphref,
            // meetingref. The call blocks until the response arrives. A SOAP fault or transport
            // failure surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("MoveMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref});
            // Element 0 holds the wrapped response's return value. The cast unboxes it as int, so
            // the service must declare an int result. A null in that slot would throw rather than
            // yield zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMoveMeetingParagraph(int diaryref, int paragraphref, int meetingref, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback runs when the reply arrives,
            // and asyncState travels on the returned IAsyncResult. That IAsyncResult must later be
            // handed to EndMoveMeetingParagraph to collect the result.
            return this.BeginInvoke("MoveMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndMoveMeetingParagraph(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished, then rethrows any failure of the
            // request. Errors from BeginMoveMeetingParagraph therefore appear here. The
            // IAsyncResult must come from a Begin call on this same proxy instance.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MoveMeetingParagraphAsync(int diaryref, int paragraphref, int meetingref) {
            // Passes a null userState, so the completion event's UserState is null. Overlapping
            // calls started through this overload cannot be told apart by it.
            this.MoveMeetingParagraphAsync(diaryref, paragraphref, meetingref, null);
        }
        
        /// <remarks/>
        public void MoveMeetingParagraphAsync(int diaryref, int paragraphref, int meetingref, object userState) {
            // Builds the completion delegate on first use and caches it in the field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.MoveMeetingParagraphOperationCompleted == null)) {
                this.MoveMeetingParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveMeetingParagraphOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, the framework posts the cached
            // callback through the synchronization context captured at this call, so the handler
            // runs where that context directs. userState is echoed back in the event args and can
            // be passed to CancelAsync to cancel this call.
            this.InvokeAsync("MoveMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref}, this.MoveMeetingParagraphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the request ends, whether it succeeded, failed or was cancelled. It turns the
        /// framework's generic completion data into this operation's own event args.
        /// </summary>
        private void OnMoveMeetingParagraphOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are dropped without notice.
            if ((this.MoveMeetingParagraphCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for every completion started by MoveMeetingParagraphAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Subscribers
                // should check Error and Cancelled before treating the result as a valid reply.
                this.MoveMeetingParagraphCompleted(this, new MoveMeetingParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/CopyMeetingParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CopyMeetingParagraph(int diaryref, int paragraphref, int meetingref) {
            // Same three integers in the same order as MoveMeetingParagraph. The two requests
            // differ on the wire only in the operation name, the wrapper element and the SOAP
            // action.
            object[] results = this.Invoke("CopyMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref});
            // Unboxes the wrapped int reply. What the integer means is defined by the service;
            // this proxy passes it through untouched.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyMeetingParagraph(int diaryref, int paragraphref, int meetingref, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the copy request. The returned IAsyncResult must go to
            // EndCopyMeetingParagraph, not to the Move variant.
            return this.BeginInvoke("CopyMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCopyMeetingParagraph(System.IAsyncResult asyncResult) {
            // Blocks until the copy request completes and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CopyMeetingParagraphAsync(int diaryref, int paragraphref, int meetingref) {
            // Delegates with a null userState, so the call can only be matched to its completion
            // by order or other caller state.
            this.CopyMeetingParagraphAsync(diaryref, paragraphref, meetingref, null);
        }
        
        /// <remarks/>
        public void CopyMeetingParagraphAsync(int diaryref, int paragraphref, int meetingref, object userState) {
            // Keeps its own cached delegate, separate from the Move operation's. That way each
            // operation's completions reach only its own event.
            if ((this.CopyMeetingParagraphOperationCompleted == null)) {
                this.CopyMeetingParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyMeetingParagraphOperationCompleted);
            }
            // The argument array here must stay in the same order as the synchronous
            // CopyMeetingParagraph, because both paths serialize positionally against one method
            // signature.
            this.InvokeAsync("CopyMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        meetingref}, this.CopyMeetingParagraphOperationCompleted, userState);
        }
        
        private void OnCopyMeetingParagraphOperationCompleted(object arg) {
            // No subscriber means the copy result and any fault are discarded.
            if ((this.CopyMeetingParagraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the generic completion data in CopyMeetingParagraphCompletedEventArgs, so
                // subscribers receive a type specific to this operation.
                this.CopyMeetingParagraphCompleted(this, new CopyMeetingParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetParagraphStart", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetParagraphStart(int diaryref, int caseref, int startno) {
            // The second argument here is caseref, not paragraphref. Swapping caseref and startno
            // in this array would send the case value as the start number, and the serializer
            // would raise no error because both are ints.
            object[] results = this.Invoke("SetParagraphStart", new object[] {
                        diaryref,
                        caseref,
                        startno});
            // Returns the service's int reply to the set request unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetParagraphStart(int diaryref, int caseref, int startno, System.AsyncCallback callback, object asyncState) {
            // Starts SetParagraphStart asynchronously with the same positional arguments. The
            // matching End method must be called to observe errors.
            return this.BeginInvoke("SetParagraphStart", new object[] {
                        diaryref,
                        caseref,
                        startno}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetParagraphStart(System.IAsyncResult asyncResult) {
            // Waits for and unboxes the reply; a fault raised during the Begin call is rethrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetParagraphStartAsync(int diaryref, int caseref, int startno) {
            this.SetParagraphStartAsync(diaryref, caseref, startno, null);
        }
        
        /// <remarks/>
        public void SetParagraphStartAsync(int diaryref, int caseref, int startno, object userState) {
            // Lazily creates this operation's completion delegate; later calls reuse the cached
            // instance.
            if ((this.SetParagraphStartOperationCompleted == null)) {
                this.SetParagraphStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetParagraphStartOperationCompleted);
            }
            // userState is echoed back to SetParagraphStartCompleted, letting callers pair each
            // reply with the request that caused it.
            this.InvokeAsync("SetParagraphStart", new object[] {
                        diaryref,
                        caseref,
                        startno}, this.SetParagraphStartOperationCompleted, userState);
        }
        
        private void OnSetParagraphStartOperationCompleted(object arg) {
            // Completion is only forwarded when a handler is attached.
            if ((this.SetParagraphStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetParagraphStartCompleted(this, new SetParagraphStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SuggestParagraphStart", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SuggestParagraphStart(int diaryref, int meetingref) {
            // Takes only diaryref and meetingref, so the array has two elements matching the
            // two-parameter signature.
            object[] results = this.Invoke("SuggestParagraphStart", new object[] {
                        diaryref,
                        meetingref});
            // Returns the service's int reply as is; nothing in this proxy stores or applies it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSuggestParagraphStart(int diaryref, int meetingref, System.AsyncCallback callback, object asyncState) {
            // Two-argument asynchronous start. The state object is available on the IAsyncResult
            // inside the callback.
            return this.BeginInvoke("SuggestParagraphStart", new object[] {
                        diaryref,
                        meetingref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSuggestParagraphStart(System.IAsyncResult asyncResult) {
            // Collects the reply of a BeginSuggestParagraphStart call, blocking if it is still in
            // flight.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SuggestParagraphStartAsync(int diaryref, int meetingref) {
            this.SuggestParagraphStartAsync(diaryref, meetingref, null);
        }
        
        /// <remarks/>
        public void SuggestParagraphStartAsync(int diaryref, int meetingref, object userState) {
            // Caches the delegate on first async use, like the other operations.
            if ((this.SuggestParagraphStartOperationCompleted == null)) {
                this.SuggestParagraphStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSuggestParagraphStartOperationCompleted);
            }
            this.InvokeAsync("SuggestParagraphStart", new object[] {
                        diaryref,
                        meetingref}, this.SuggestParagraphStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SuggestParagraphStartCompleted with the forwarded results, error, cancellation
        /// flag and user state.
        /// </summary>
        private void OnSuggestParagraphStartOperationCompleted(object arg) {
            if ((this.SuggestParagraphStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SuggestParagraphStartCompleted(this, new SuggestParagraphStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action, the request and response namespaces, literal use
        /// and wrapped parameters. Changing any of these changes the XML the server receives, so
        /// they must stay in step with the service description.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetMeetingAdacta", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetMeetingAdacta(int diaryref, int caseref, int adacta) {
            // Arguments go out in the order diaryref, caseref, adacta. Adacta is passed as a plain
            // int like the others.
            object[] results = this.Invoke("SetMeetingAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta});
            // Unboxes the int reply from element 0 of the result array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetMeetingAdacta(int diaryref, int caseref, int adacta, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start; pair it with EndSetMeetingAdacta.
            return this.BeginInvoke("SetMeetingAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetMeetingAdacta(System.IAsyncResult asyncResult) {
            // Rethrows any transport or SOAP error from the asynchronous call before the cast is
            // reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetMeetingAdactaAsync(int diaryref, int caseref, int adacta) {
            this.SetMeetingAdactaAsync(diaryref, caseref, adacta, null);
        }
        
        /// <remarks/>
        public void SetMeetingAdactaAsync(int diaryref, int caseref, int adacta, object userState) {
            // Lazily builds and caches the delegate for SetMeetingAdacta completions.
            if ((this.SetMeetingAdactaOperationCompleted == null)) {
                this.SetMeetingAdactaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMeetingAdactaOperationCompleted);
            }
            this.InvokeAsync("SetMeetingAdacta", new object[] {
                        diaryref,
                        caseref,
                        adacta}, this.SetMeetingAdactaOperationCompleted, userState);
        }
        
        private void OnSetMeetingAdactaOperationCompleted(object arg) {
            // Skips raising the event when nobody has subscribed.
            if ((this.SetMeetingAdactaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMeetingAdactaCompleted(this, new SetMeetingAdactaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In document/literal wrapped style, the two ints become child elements of a request
        /// element named for the operation in the service namespace, and the response wraps a
        /// single int result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForCaseMeetings", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCaseMeetings(int diaryref, int caseref) {
            // Sends diaryref then caseref; the reply is a single int rather than a list of
            // meetings.
            object[] results = this.Invoke("QueryForCaseMeetings", new object[] {
                        diaryref,
                        caseref});
            // Only element 0 is read, since the wrapped response carries one return value and no
            // out parameters.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCaseMeetings(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            // Begin form of the case-meetings query. The callback receives the IAsyncResult to
            // pass to EndQueryForCaseMeetings.
            return this.BeginInvoke("QueryForCaseMeetings", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCaseMeetings(System.IAsyncResult asyncResult) {
            // Waits for the query and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCaseMeetingsAsync(int diaryref, int caseref) {
            this.QueryForCaseMeetingsAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void QueryForCaseMeetingsAsync(int diaryref, int caseref, object userState) {
            // Cached per operation, so QueryForCaseMeetings completions never reach another
            // operation's event.
            if ((this.QueryForCaseMeetingsOperationCompleted == null)) {
                this.QueryForCaseMeetingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCaseMeetingsOperationCompleted);
            }
            this.InvokeAsync("QueryForCaseMeetings", new object[] {
                        diaryref,
                        caseref}, this.QueryForCaseMeetingsOperationCompleted, userState);
        }
        
        private void OnQueryForCaseMeetingsOperationCompleted(object arg) {
            // A missing subscriber silently drops the query result.
            if ((this.QueryForCaseMeetingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCaseMeetingsCompleted(this, new QueryForCaseMeetingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; only the action and element name
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForCaseParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForCaseParagraph(int diaryref, int caseref, int meetingref) {
            // Three positional ints: diaryref, caseref, meetingref. The order must match the
            // signature exactly.
            object[] results = this.Invoke("QueryForCaseParagraph", new object[] {
                        diaryref,
                        caseref,
                        meetingref});
            // Unboxes the service's int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForCaseParagraph(int diaryref, int caseref, int meetingref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForCaseParagraph", new object[] {
                        diaryref,
                        caseref,
                        meetingref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForCaseParagraph(System.IAsyncResult asyncResult) {
            // Completes the asynchronous paragraph query and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForCaseParagraphAsync(int diaryref, int caseref, int meetingref) {
            this.QueryForCaseParagraphAsync(diaryref, caseref, meetingref, null);
        }
        
        /// <remarks/>
        public void QueryForCaseParagraphAsync(int diaryref, int caseref, int meetingref, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.QueryForCaseParagraphOperationCompleted == null)) {
                this.QueryForCaseParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForCaseParagraphOperationCompleted);
            }
            this.InvokeAsync("QueryForCaseParagraph", new object[] {
                        diaryref,
                        caseref,
                        meetingref}, this.QueryForCaseParagraphOperationCompleted, userState);
        }
        
        private void OnQueryForCaseParagraphOperationCompleted(object arg) {
            // Forwards the completion only when QueryForCaseParagraphCompleted has a handler.
            if ((this.QueryForCaseParagraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForCaseParagraphCompleted(this, new QueryForCaseParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the rights-editing operation, which takes a single diary reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/EditRepresentativeRights", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditRepresentativeRights(int diaryref) {
            // Even a single argument goes in an object array, because Invoke always takes
            // parameters positionally.
            object[] results = this.Invoke("EditRepresentativeRights", new object[] {
                        diaryref});
            // The int reply is returned unchanged; what it means is set by the service.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEditRepresentativeRights(int diaryref, System.AsyncCallback callback, object asyncState) {
            // One-argument asynchronous start, followed by EndEditRepresentativeRights.
            return this.BeginInvoke("EditRepresentativeRights", new object[] {
                        diaryref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndEditRepresentativeRights(System.IAsyncResult asyncResult) {
            // Blocks for the reply and surfaces any fault from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditRepresentativeRightsAsync(int diaryref) {
            this.EditRepresentativeRightsAsync(diaryref, null);
        }
        
        /// <remarks/>
        public void EditRepresentativeRightsAsync(int diaryref, object userState) {
            // Lazily caches the EditRepresentativeRights completion delegate.
            if ((this.EditRepresentativeRightsOperationCompleted == null)) {
                this.EditRepresentativeRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditRepresentativeRightsOperationCompleted);
            }
            this.InvokeAsync("EditRepresentativeRights", new object[] {
                        diaryref}, this.EditRepresentativeRightsOperationCompleted, userState);
        }
        
        private void OnEditRepresentativeRightsOperationCompleted(object arg) {
            // Drops the completion when no handler is attached.
            if ((this.EditRepresentativeRightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditRepresentativeRightsCompleted(this, new EditRepresentativeRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/EditBoardRights", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditBoardRights(int diaryref) {
            // Same one-argument shape as EditRepresentativeRights but a different operation name;
            // mixing them up would call the other server operation without any type error.
            object[] results = this.Invoke("EditBoardRights", new object[] {
                        diaryref});
            // Returns the unboxed int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEditBoardRights(int diaryref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EditBoardRights", new object[] {
                        diaryref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndEditBoardRights(System.IAsyncResult asyncResult) {
            // Waits for BeginEditBoardRights to finish and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditBoardRightsAsync(int diaryref) {
            this.EditBoardRightsAsync(diaryref, null);
        }
        
        /// <remarks/>
        public void EditBoardRightsAsync(int diaryref, object userState) {
            // Cached delegate shared by all EditBoardRightsAsync calls on this instance.
            if ((this.EditBoardRightsOperationCompleted == null)) {
                this.EditBoardRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditBoardRightsOperationCompleted);
            }
            this.InvokeAsync("EditBoardRights", new object[] {
                        diaryref}, this.EditBoardRightsOperationCompleted, userState);
        }
        
        private void OnEditBoardRightsOperationCompleted(object arg) {
            // Raises EditBoardRightsCompleted only if someone has subscribed.
            if ((this.EditBoardRightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditBoardRightsCompleted(this, new EditBoardRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped style names each request element after its C# parameter. Renaming
        /// meeting_caseref would change the element name the server reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetAllPresent", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetAllPresent(int diaryref, int meeting_caseref) {
            // Sends diaryref and meeting_caseref in signature order.
            object[] results = this.Invoke("SetAllPresent", new object[] {
                        diaryref,
                        meeting_caseref});
            // Unboxes the service's int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAllPresent(int diaryref, int meeting_caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAllPresent", new object[] {
                        diaryref,
                        meeting_caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetAllPresent(System.IAsyncResult asyncResult) {
            // Collects the result of BeginSetAllPresent, rethrowing any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetAllPresentAsync(int diaryref, int meeting_caseref) {
            this.SetAllPresentAsync(diaryref, meeting_caseref, null);
        }
        
        /// <remarks/>
        public void SetAllPresentAsync(int diaryref, int meeting_caseref, object userState) {
            // First async call creates the delegate; later calls reuse it.
            if ((this.SetAllPresentOperationCompleted == null)) {
                this.SetAllPresentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAllPresentOperationCompleted);
            }
            this.InvokeAsync("SetAllPresent", new object[] {
                        diaryref,
                        meeting_caseref}, this.SetAllPresentOperationCompleted, userState);
        }
        
        private void OnSetAllPresentOperationCompleted(object arg) {
            // No handler means the result is discarded.
            if ((this.SetAllPresentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAllPresentCompleted(this, new SetAllPresentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors SetAllPresent's binding and argument names; only the operation name and action
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetAllAbsent", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetAllAbsent(int diaryref, int meeting_caseref) {
            // Same two arguments as SetAllPresent. Choosing the wrong method sends the opposite
            // attendance request with identical parameters.
            object[] results = this.Invoke("SetAllAbsent", new object[] {
                        diaryref,
                        meeting_caseref});
            // Returns the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetAllAbsent(int diaryref, int meeting_caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAllAbsent", new object[] {
                        diaryref,
                        meeting_caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetAllAbsent(System.IAsyncResult asyncResult) {
            // Completes the asynchronous call and rethrows its error if one occurred.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetAllAbsentAsync(int diaryref, int meeting_caseref) {
            this.SetAllAbsentAsync(diaryref, meeting_caseref, null);
        }
        
        /// <remarks/>
        public void SetAllAbsentAsync(int diaryref, int meeting_caseref, object userState) {
            // Lazily creates the SetAllAbsent completion delegate.
            if ((this.SetAllAbsentOperationCompleted == null)) {
                this.SetAllAbsentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAllAbsentOperationCompleted);
            }
            this.InvokeAsync("SetAllAbsent", new object[] {
                        diaryref,
                        meeting_caseref}, this.SetAllAbsentOperationCompleted, userState);
        }
        
        private void OnSetAllAbsentOperationCompleted(object arg) {
            // Only raises the event when a handler is present.
            if ((this.SetAllAbsentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAllAbsentCompleted(this, new SetAllAbsentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/CopyFormValueToDescription", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CopyFormValueToDescription(int diaryref, int meeting_caseref, int paragraphref, string formname) {
            // The only operations in this class with a string argument are this one and
            // CopyFormValueToDecision. formname goes fourth, after three ints, and is sent as
            // element text.
            object[] results = this.Invoke("CopyFormValueToDescription", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyFormValueToDescription(int diaryref, int meeting_caseref, int paragraphref, string formname, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the same four positional arguments.
            return this.BeginInvoke("CopyFormValueToDescription", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCopyFormValueToDescription(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CopyFormValueToDescriptionAsync(int diaryref, int meeting_caseref, int paragraphref, string formname) {
            this.CopyFormValueToDescriptionAsync(diaryref, meeting_caseref, paragraphref, formname, null);
        }
        
        /// <remarks/>
        public void CopyFormValueToDescriptionAsync(int diaryref, int meeting_caseref, int paragraphref, string formname, object userState) {
            // Caches this operation's delegate on first use.
            if ((this.CopyFormValueToDescriptionOperationCompleted == null)) {
                this.CopyFormValueToDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFormValueToDescriptionOperationCompleted);
            }
            this.InvokeAsync("CopyFormValueToDescription", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname}, this.CopyFormValueToDescriptionOperationCompleted, userState);
        }
        
        private void OnCopyFormValueToDescriptionOperationCompleted(object arg) {
            // Skips raising the event if nobody subscribed.
            if ((this.CopyFormValueToDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFormValueToDescriptionCompleted(this, new CopyFormValueToDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/CopyFormValueToDecision", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CopyFormValueToDecision(int diaryref, int meeting_caseref, int paragraphref, string formname) {
            // Same four arguments as CopyFormValueToDescription. Only the operation name separates
            // copying into the description from copying into the decision.
            object[] results = this.Invoke("CopyFormValueToDecision", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname});
            // Returns the service's int reply unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCopyFormValueToDecision(int diaryref, int meeting_caseref, int paragraphref, string formname, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyFormValueToDecision", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndCopyFormValueToDecision(System.IAsyncResult asyncResult) {
            // Completes BeginCopyFormValueToDecision, rethrowing any error.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CopyFormValueToDecisionAsync(int diaryref, int meeting_caseref, int paragraphref, string formname) {
            this.CopyFormValueToDecisionAsync(diaryref, meeting_caseref, paragraphref, formname, null);
        }
        
        /// <remarks/>
        public void CopyFormValueToDecisionAsync(int diaryref, int meeting_caseref, int paragraphref, string formname, object userState) {
            // Creates and caches the completion delegate on first async call.
            if ((this.CopyFormValueToDecisionOperationCompleted == null)) {
                this.CopyFormValueToDecisionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyFormValueToDecisionOperationCompleted);
            }
            this.InvokeAsync("CopyFormValueToDecision", new object[] {
                        diaryref,
                        meeting_caseref,
                        paragraphref,
                        formname}, this.CopyFormValueToDecisionOperationCompleted, userState);
        }
        
        private void OnCopyFormValueToDecisionOperationCompleted(object arg) {
            // Drops the completion when no handler is attached.
            if ((this.CopyFormValueToDecisionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyFormValueToDecisionCompleted(this, new CopyFormValueToDecisionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDecisionOnCase", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDecisionOnCase(int diaryref, int paragraphref, int docref) {
            // Argument order is diaryref, paragraphref, docref, matching the signature.
            object[] results = this.Invoke("SetDecisionOnCase", new object[] {
                        diaryref,
                        paragraphref,
                        docref});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDecisionOnCase(int diaryref, int paragraphref, int docref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDecisionOnCase", new object[] {
                        diaryref,
                        paragraphref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDecisionOnCase(System.IAsyncResult asyncResult) {
            // Waits for the asynchronous decision call and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDecisionOnCaseAsync(int diaryref, int paragraphref, int docref) {
            this.SetDecisionOnCaseAsync(diaryref, paragraphref, docref, null);
        }
        
        /// <remarks/>
        public void SetDecisionOnCaseAsync(int diaryref, int paragraphref, int docref, object userState) {
            // First call caches the delegate; later calls reuse it.
            if ((this.SetDecisionOnCaseOperationCompleted == null)) {
                this.SetDecisionOnCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDecisionOnCaseOperationCompleted);
            }
            this.InvokeAsync("SetDecisionOnCase", new object[] {
                        diaryref,
                        paragraphref,
                        docref}, this.SetDecisionOnCaseOperationCompleted, userState);
        }
        
        private void OnSetDecisionOnCaseOperationCompleted(object arg) {
            // Forwards the completion only when SetDecisionOnCaseCompleted has a handler.
            if ((this.SetDecisionOnCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDecisionOnCaseCompleted(this, new SetDecisionOnCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns true only when url parses to a host equal to localhost, compared without regard
        /// to case, on a port of 1024 or higher. Every other parsable URL returns false.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false before parsing; constructing a Uri from either
            // would throw.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed url throws UriFormatException here, and this method does not
            // catch it.
            System.Uri wsUri = new System.Uri(url);
            // Port is the explicit port or the scheme's default. A localhost URL without a port
            // gets 80 and fails; one naming port 8080 passes. A numeric loopback host fails,
            // because only the host name text is compared.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
