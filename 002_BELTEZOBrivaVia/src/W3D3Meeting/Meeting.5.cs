/*
 * Exposes remote SOAP operations on meetings, cases, documents, paragraphs, attendance and
 * settings as methods of a partial client proxy deriving from SoapHttpClientProtocol. Each
 * operation comes in three calling styles. The first is a blocking method that calls Invoke and
 * unboxes the first response value. The second is a Begin/End pair over BeginInvoke and EndInvoke.
 * The third is an event-based Async method that calls InvokeAsync and later raises a per-operation
 * Completed event through a private callback. All three styles pass the same operation name
 * string, which the library uses to find the attributed blocking method on this class and read its
 * SOAP action, namespaces and parameter layout. The Async path reuses a lazily created callback
 * field per operation.
 */
namespace BELTEZO.BrivaVia.W3D3Meeting {
    
    
    public partial class Meeting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetNoticeDoc", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetNoticeDoc(int diaryref, int caseref, int docref) {
            // Invoke wraps the array in a literal request element named SetNoticeDoc in the
            // request namespace, sends it with the attribute's SOAP action, and blocks until the
            // response is parsed. A SOAP fault or transport error surfaces here as an exception,
            // not as a return value. The array order must match this method's parameter order,
            // because values are paired with parameters by position.
            object[] results = this.Invoke("SetNoticeDoc", new object[] {
                        diaryref,
                        caseref,
                        docref});
            // results carries the return value at index 0, followed by any out or ref values;
            // there are none here, so only index 0 is read. The cast unboxes, so a value that is
            // not a boxed int throws rather than yielding a default.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetNoticeDoc(int diaryref, int caseref, int docref, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the IAsyncResult at once. The
            // callback, if not null, runs when the response arrives, and asyncState reaches it
            // through the result's AsyncState property.
            return this.BeginInvoke("SetNoticeDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetNoticeDoc(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call started by BeginSetNoticeDoc on this instance
            // finishes, and rethrows any fault or transport error from it. Pass it exactly the
            // IAsyncResult that BeginSetNoticeDoc returned.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed the same way as the blocking path, so both styles give identical values for
            // identical responses.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetNoticeDocAsync(int diaryref, int caseref, int docref) {
            // Passes a null userState, so the completion event reports a null UserState and cannot
            // tell this call apart from other outstanding calls that also passed null.
            this.SetNoticeDocAsync(diaryref, caseref, docref, null);
        }
        
        /// <remarks/>
        public void SetNoticeDocAsync(int diaryref, int caseref, int docref, object userState) {
            // The callback delegate is built on the first Async call and kept in
            // SetNoticeDocOperationCompleted, so every later call reuses that one delegate.
            if ((this.SetNoticeDocOperationCompleted == null)) {
                this.SetNoticeDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNoticeDocOperationCompleted);
            }
            // InvokeAsync returns immediately. When the response or error arrives, the library
            // posts the cached callback with an InvokeCompletedEventArgs through the
            // synchronization context captured at this call, so in a UI application completion
            // runs on the calling thread. userState is handed back in the event and identifies the
            // call to CancelAsync; a non-null userState that an outstanding call is still using is
            // rejected.
            this.InvokeAsync("SetNoticeDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, this.SetNoticeDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished SetNoticeDocAsync call, whether it succeeded, failed or was
        /// cancelled. It turns the library's generic completion arguments into the
        /// operation-specific event.
        /// </summary>
        private void OnSetNoticeDocOperationCompleted(object arg) {
            // With no handler attached the outcome is dropped silently, including any Error; a
            // handler must be subscribed before the call completes to see it.
            if ((this.SetNoticeDocCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // plain object argument is cast back to that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a failed
                // or cancelled call still raises the event. Handlers should check Error and
                // Cancelled before reading the result.
                this.SetNoticeDocCompleted(this, new SetNoticeDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetProtocolDoc", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetProtocolDoc(int diaryref, int caseref, int docref) {
            // Same three-integer request shape as SetNoticeDoc, sent under the SetProtocolDoc
            // action. The literal must equal this method's own name, because the library looks the
            // method up by that string to read its attribute; renaming one without the other
            // breaks every calling style of this operation.
            object[] results = this.Invoke("SetProtocolDoc", new object[] {
                        diaryref,
                        caseref,
                        docref});
            // Only the first response value is used, and it must unbox to int or the cast throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetProtocolDoc(int diaryref, int caseref, int docref, System.AsyncCallback callback, object asyncState) {
            // Reuses the blocking method's metadata through the same name string. Begin returns
            // before any network result, so errors appear only when EndSetProtocolDoc is called.
            return this.BeginInvoke("SetProtocolDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetProtocolDoc(System.IAsyncResult asyncResult) {
            // Rethrows whatever failed during the asynchronous call, so exception handling belongs
            // around this End call rather than around the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetProtocolDocAsync(int diaryref, int caseref, int docref) {
            // Convenience overload that supplies a null userState; use the other overload when
            // several SetProtocolDoc calls may be outstanding and must be told apart.
            this.SetProtocolDocAsync(diaryref, caseref, docref, null);
        }
        
        /// <remarks/>
        public void SetProtocolDocAsync(int diaryref, int caseref, int docref, object userState) {
            // Lazily creates the shared callback; without this check the InvokeAsync call below
            // would receive a null callback and no Completed event could be raised.
            if ((this.SetProtocolDocOperationCompleted == null)) {
                this.SetProtocolDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetProtocolDocOperationCompleted);
            }
            // Arguments are captured into a new array at call time, so later changes to the
            // caller's variables do not affect the request being sent.
            this.InvokeAsync("SetProtocolDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, this.SetProtocolDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetProtocolDocCompleted with the outcome of one asynchronous call; nothing
        /// happens if no handler is attached.
        /// </summary>
        private void OnSetProtocolDocOperationCompleted(object arg) {
            if ((this.SetProtocolDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is invoked directly on the captured context, so a handler that throws
                // propagates out of this callback.
                this.SetProtocolDocCompleted(this, new SetProtocolDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetPrevStep", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetPrevStep(int diaryref, int caseref) {
            // Sends only two integers; the array length must stay at two to match this method's
            // two parameters, or the request cannot be serialized against the attribute's layout.
            object[] results = this.Invoke("SetPrevStep", new object[] {
                        diaryref,
                        caseref});
            // The first response value is unboxed as an int, the same contract as the other
            // integer-returning operations here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetPrevStep(int diaryref, int caseref, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of SetPrevStep; the returned IAsyncResult is the handle
            // EndSetPrevStep needs.
            return this.BeginInvoke("SetPrevStep", new object[] {
                        diaryref,
                        caseref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetPrevStep(System.IAsyncResult asyncResult) {
            // Waits for and completes the call begun by BeginSetPrevStep, throwing any error it
            // produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetPrevStepAsync(int diaryref, int caseref) {
            // Forwards with a null userState, so the event's UserState will be null.
            this.SetPrevStepAsync(diaryref, caseref, null);
        }
        
        /// <remarks/>
        public void SetPrevStepAsync(int diaryref, int caseref, object userState) {
            // First use stores the callback; concurrent SetPrevStepAsync calls then share it, each
            // distinguished only by its userState.
            if ((this.SetPrevStepOperationCompleted == null)) {
                this.SetPrevStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetPrevStepOperationCompleted);
            }
            // The response is delivered later through SetPrevStepOperationCompleted, not as a
            // return value.
            this.InvokeAsync("SetPrevStep", new object[] {
                        diaryref,
                        caseref}, this.SetPrevStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic library completion to SetPrevStepCompleted.
        /// </summary>
        private void OnSetPrevStepOperationCompleted(object arg) {
            if ((this.SetPrevStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler receives Error set and the result unusable when the call failed, so it
                // should test Error before reading the result.
                this.SetPrevStepCompleted(this, new SetPrevStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/AddCaseToMeeting", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddCaseToMeeting(int diaryref, int meetingref, int caseref, int docref, int paragraph, string subject, string presenter, int formref) {
            // Eight values are sent in signature order, mixing integers and strings. diaryref,
            // meetingref, caseref, docref, paragraph and formref are all int, so swapping two of
            // them still compiles but sends wrong data without any error here. subject and
            // presenter are passed as given, with no trimming or validation in this method.
            object[] results = this.Invoke("AddCaseToMeeting", new object[] {
                        diaryref,
                        meetingref,
                        caseref,
                        docref,
                        paragraph,
                        subject,
                        presenter,
                        formref});
            // The integer result is read from index 0 and unboxed, throwing if the response value
            // is not an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCaseToMeeting(int diaryref, int meetingref, int caseref, int docref, int paragraph, string subject, string presenter, int formref, System.AsyncCallback callback, object asyncState) {
            // Same eight-value array as the blocking form plus callback and state, which the
            // library keeps apart from the SOAP payload.
            return this.BeginInvoke("AddCaseToMeeting", new object[] {
                        diaryref,
                        meetingref,
                        caseref,
                        docref,
                        paragraph,
                        subject,
                        presenter,
                        formref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAddCaseToMeeting(System.IAsyncResult asyncResult) {
            // Ends the AddCaseToMeeting call begun on this instance and rethrows its failure, if
            // any.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed exactly as in the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddCaseToMeetingAsync(int diaryref, int meetingref, int caseref, int docref, int paragraph, string subject, string presenter, int formref) {
            // Supplies a null userState for callers that do not need to correlate completions.
            this.AddCaseToMeetingAsync(diaryref, meetingref, caseref, docref, paragraph, subject, presenter, formref, null);
        }
        
        /// <remarks/>
        public void AddCaseToMeetingAsync(int diaryref, int meetingref, int caseref, int docref, int paragraph, string subject, string presenter, int formref, object userState) {
            // Creates the shared completion delegate on first use only.
            if ((this.AddCaseToMeetingOperationCompleted == null)) {
                this.AddCaseToMeetingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCaseToMeetingOperationCompleted);
            }
            // The array mirrors the blocking call in length and order, so any change to the
            // parameter list must be made in all three calling styles together.
            this.InvokeAsync("AddCaseToMeeting", new object[] {
                        diaryref,
                        meetingref,
                        caseref,
                        docref,
                        paragraph,
                        subject,
                        presenter,
                        formref}, this.AddCaseToMeetingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished AddCaseToMeeting call in its specific event arguments.
        /// </summary>
        private void OnAddCaseToMeetingOperationCompleted(object arg) {
            if ((this.AddCaseToMeetingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so cancellation and
                // failure reach subscribers the same way success does.
                this.AddCaseToMeetingCompleted(this, new AddCaseToMeetingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/GetOpenMeetingsSelectionList", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOpenMeetingsSelectionList(int diaryref, int boardref, int caseref, int meetingref) {
            // Sends four integers and expects a string back, unlike the integer-returning
            // operations above.
            object[] results = this.Invoke("GetOpenMeetingsSelectionList", new object[] {
                        diaryref,
                        boardref,
                        caseref,
                        meetingref});
            // Casting to string does not unbox; a null response value stays null here instead of
            // throwing, so callers must handle a null result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOpenMeetingsSelectionList(int diaryref, int boardref, int caseref, int meetingref, System.AsyncCallback callback, object asyncState) {
            // Begins the four-integer request without waiting; the string result comes back
            // through EndGetOpenMeetingsSelectionList.
            return this.BeginInvoke("GetOpenMeetingsSelectionList", new object[] {
                        diaryref,
                        boardref,
                        caseref,
                        meetingref}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetOpenMeetingsSelectionList(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same string cast as the blocking path, so null passes through unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOpenMeetingsSelectionListAsync(int diaryref, int boardref, int caseref, int meetingref) {
            // Null userState overload.
            this.GetOpenMeetingsSelectionListAsync(diaryref, boardref, caseref, meetingref, null);
        }
        
        /// <remarks/>
        public void GetOpenMeetingsSelectionListAsync(int diaryref, int boardref, int caseref, int meetingref, object userState) {
            // Creates the completion delegate on the first call and reuses it afterwards.
            if ((this.GetOpenMeetingsSelectionListOperationCompleted == null)) {
                this.GetOpenMeetingsSelectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenMeetingsSelectionListOperationCompleted);
            }
            // Result delivery happens later through GetOpenMeetingsSelectionListCompleted.
            this.InvokeAsync("GetOpenMeetingsSelectionList", new object[] {
                        diaryref,
                        boardref,
                        caseref,
                        meetingref}, this.GetOpenMeetingsSelectionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the string-returning operation's completion to its event.
        /// </summary>
        private void OnGetOpenMeetingsSelectionListOperationCompleted(object arg) {
            if ((this.GetOpenMeetingsSelectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed into the event arguments; the string is taken
                // out there, not here.
                this.GetOpenMeetingsSelectionListCompleted(this, new GetOpenMeetingsSelectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/GetParagraphNameFromCase", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetParagraphNameFromCase(int diaryref, int caseref, int docref) {
            // Three integers in, a string out; the request element is named
            // GetParagraphNameFromCase in the request namespace.
            object[] results = this.Invoke("GetParagraphNameFromCase", new object[] {
                        diaryref,
                        caseref,
                        docref});
            // A null response value yields null rather than an exception, because the cast is a
            // reference conversion.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetParagraphNameFromCase(int diaryref, int caseref, int docref, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the same request; no work happens on the result until
            // EndGetParagraphNameFromCase is called or the callback fires.
            return this.BeginInvoke("GetParagraphNameFromCase", new object[] {
                        diaryref,
                        caseref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetParagraphNameFromCase(System.IAsyncResult asyncResult) {
            // Finishes the call and surfaces any fault as an exception.
            object[] results = this.EndInvoke(asyncResult);
            // The string is returned as received, including null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetParagraphNameFromCaseAsync(int diaryref, int caseref, int docref) {
            // Forwards with a null userState.
            this.GetParagraphNameFromCaseAsync(diaryref, caseref, docref, null);
        }
        
        /// <remarks/>
        public void GetParagraphNameFromCaseAsync(int diaryref, int caseref, int docref, object userState) {
            // Lazily initialises the shared completion delegate for this operation.
            if ((this.GetParagraphNameFromCaseOperationCompleted == null)) {
                this.GetParagraphNameFromCaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParagraphNameFromCaseOperationCompleted);
            }
            // Parameter order here must stay in step with the blocking method's signature.
            this.InvokeAsync("GetParagraphNameFromCase", new object[] {
                        diaryref,
                        caseref,
                        docref}, this.GetParagraphNameFromCaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into GetParagraphNameFromCaseCompleted; without a
        /// handler the result is discarded.
        /// </summary>
        private void OnGetParagraphNameFromCaseOperationCompleted(object arg) {
            if ((this.GetParagraphNameFromCaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies all four completion fields into the operation-specific arguments.
                this.GetParagraphNameFromCaseCompleted(this, new GetParagraphNameFromCaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/RegisterMeetingDoc", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegisterMeetingDoc(int diaryref, int caseref, int docref) {
            // Three-integer request like SetNoticeDoc; the integer reply is read from index 0.
            object[] results = this.Invoke("RegisterMeetingDoc", new object[] {
                        diaryref,
                        caseref,
                        docref});
            // Unboxes the reply, throwing if it is not an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterMeetingDoc(int diaryref, int caseref, int docref, System.AsyncCallback callback, object asyncState) {
            // Starts RegisterMeetingDoc asynchronously and returns the handle for
            // EndRegisterMeetingDoc.
            return this.BeginInvoke("RegisterMeetingDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndRegisterMeetingDoc(System.IAsyncResult asyncResult) {
            // Blocks until completion and rethrows errors from the asynchronous call.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterMeetingDocAsync(int diaryref, int caseref, int docref) {
            // Null userState overload.
            this.RegisterMeetingDocAsync(diaryref, caseref, docref, null);
        }
        
        /// <remarks/>
        public void RegisterMeetingDocAsync(int diaryref, int caseref, int docref, object userState) {
            // The callback is created once per proxy instance.
            if ((this.RegisterMeetingDocOperationCompleted == null)) {
                this.RegisterMeetingDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterMeetingDocOperationCompleted);
            }
            // Completion is reported through RegisterMeetingDocCompleted.
            this.InvokeAsync("RegisterMeetingDoc", new object[] {
                        diaryref,
                        caseref,
                        docref}, this.RegisterMeetingDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished call to its event if a handler exists.
        /// </summary>
        private void OnRegisterMeetingDocOperationCompleted(object arg) {
            if ((this.RegisterMeetingDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled must be checked by the handler; this code raises the event
                // in every case.
                this.RegisterMeetingDocCompleted(this, new RegisterMeetingDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SecureMeetingParagraph", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SecureMeetingParagraph(int diaryref, int paragraphref, int secret, string startdate, string enddate, string who, string law) {
            // Seven values are sent: three integers, then four strings. startdate and enddate
            // travel as plain strings, with no date parsing or formatting here, so the caller is
            // responsible for whatever format the service expects. secret is sent as an int, not a
            // bool.
            object[] results = this.Invoke("SecureMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        secret,
                        startdate,
                        enddate,
                        who,
                        law});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSecureMeetingParagraph(int diaryref, int paragraphref, int secret, string startdate, string enddate, string who, string law, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form with the same seven values in the same order.
            return this.BeginInvoke("SecureMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        secret,
                        startdate,
                        enddate,
                        who,
                        law}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSecureMeetingParagraph(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginSecureMeetingParagraph and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed like the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SecureMeetingParagraphAsync(int diaryref, int paragraphref, int secret, string startdate, string enddate, string who, string law) {
            // Passes a null userState to the full overload.
            this.SecureMeetingParagraphAsync(diaryref, paragraphref, secret, startdate, enddate, who, law, null);
        }
        
        /// <remarks/>
        public void SecureMeetingParagraphAsync(int diaryref, int paragraphref, int secret, string startdate, string enddate, string who, string law, object userState) {
            // Creates the shared completion callback on first use.
            if ((this.SecureMeetingParagraphOperationCompleted == null)) {
                this.SecureMeetingParagraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSecureMeetingParagraphOperationCompleted);
            }
            // Values are copied into a new array, so the strings sent are the references held at
            // this moment.
            this.InvokeAsync("SecureMeetingParagraph", new object[] {
                        diaryref,
                        paragraphref,
                        secret,
                        startdate,
                        enddate,
                        who,
                        law}, this.SecureMeetingParagraphOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into SecureMeetingParagraphCompleted.
        /// </summary>
        private void OnSecureMeetingParagraphOperationCompleted(object arg) {
            if ((this.SecureMeetingParagraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result is left inside Results for the event arguments to unpack.
                this.SecureMeetingParagraphCompleted(this, new SecureMeetingParagraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForMeetingSettings", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForMeetingSettings(int diaryref) {
            // Single-value request; the array still wraps diaryref because Invoke always takes
            // parameters as an array.
            object[] results = this.Invoke("QueryForMeetingSettings", new object[] {
                        diaryref});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryForMeetingSettings(int diaryref, System.AsyncCallback callback, object asyncState) {
            // Begins the one-parameter request without blocking.
            return this.BeginInvoke("QueryForMeetingSettings", new object[] {
                        diaryref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndQueryForMeetingSettings(System.IAsyncResult asyncResult) {
            // Waits for the result and rethrows errors.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void QueryForMeetingSettingsAsync(int diaryref) {
            // Null userState overload.
            this.QueryForMeetingSettingsAsync(diaryref, null);
        }
        
        /// <remarks/>
        public void QueryForMeetingSettingsAsync(int diaryref, object userState) {
            // Lazily creates the completion delegate.
            if ((this.QueryForMeetingSettingsOperationCompleted == null)) {
                this.QueryForMeetingSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForMeetingSettingsOperationCompleted);
            }
            // Completion arrives later through QueryForMeetingSettingsCompleted.
            this.InvokeAsync("QueryForMeetingSettings", new object[] {
                        diaryref}, this.QueryForMeetingSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to its event when subscribed.
        /// </summary>
        private void OnQueryForMeetingSettingsOperationCompleted(object arg) {
            if ((this.QueryForMeetingSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All completion fields pass through unchanged.
                this.QueryForMeetingSettingsCompleted(this, new QueryForMeetingSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchMeetingSettings", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchMeetingSettings(int diaryref, string colname) {
            // Sends diaryref and a column name string; the reply is typed object, so the service
            // may return different value types for different columns.
            object[] results = this.Invoke("FetchMeetingSettings", new object[] {
                        diaryref,
                        colname});
            // Casting to object does nothing; the runtime type depends on how the response element
            // is deserialized, so callers must inspect it rather than assume a type.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchMeetingSettings(int diaryref, string colname, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of FetchMeetingSettings with the same two values.
            return this.BeginInvoke("FetchMeetingSettings", new object[] {
                        diaryref,
                        colname}, callback, asyncState);
        }
        
        /// <remarks/>
        public object EndFetchMeetingSettings(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows errors.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the untyped value as deserialized, which may be null.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void FetchMeetingSettingsAsync(int diaryref, string colname) {
            // Null userState overload.
            this.FetchMeetingSettingsAsync(diaryref, colname, null);
        }
        
        /// <remarks/>
        public void FetchMeetingSettingsAsync(int diaryref, string colname, object userState) {
            // Creates the completion callback on first use.
            if ((this.FetchMeetingSettingsOperationCompleted == null)) {
                this.FetchMeetingSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchMeetingSettingsOperationCompleted);
            }
            // Result delivery happens through FetchMeetingSettingsCompleted.
            this.InvokeAsync("FetchMeetingSettings", new object[] {
                        diaryref,
                        colname}, this.FetchMeetingSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the untyped result to its event.
        /// </summary>
        private void OnFetchMeetingSettingsOperationCompleted(object arg) {
            if ((this.FetchMeetingSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the object value through the event arguments and must check its
                // type themselves.
                this.FetchMeetingSettingsCompleted(this, new FetchMeetingSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/InitAttendance", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InitAttendance(int diaryref, int meetingcaseref, int termref, string date) {
            // Three integers and a date string are sent in order; the date is passed through
            // without validation.
            object[] results = this.Invoke("InitAttendance", new object[] {
                        diaryref,
                        meetingcaseref,
                        termref,
                        date});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInitAttendance(int diaryref, int meetingcaseref, int termref, string date, System.AsyncCallback callback, object asyncState) {
            // Begins InitAttendance asynchronously.
            return this.BeginInvoke("InitAttendance", new object[] {
                        diaryref,
                        meetingcaseref,
                        termref,
                        date}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndInitAttendance(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes exactly as the blocking form does.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InitAttendanceAsync(int diaryref, int meetingcaseref, int termref, string date) {
            // Null userState overload.
            this.InitAttendanceAsync(diaryref, meetingcaseref, termref, date, null);
        }
        
        /// <remarks/>
        public void InitAttendanceAsync(int diaryref, int meetingcaseref, int termref, string date, object userState) {
            // Creates the shared completion callback on first use.
            if ((this.InitAttendanceOperationCompleted == null)) {
                this.InitAttendanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitAttendanceOperationCompleted);
            }
            // Parameter order must match the blocking signature.
            this.InvokeAsync("InitAttendance", new object[] {
                        diaryref,
                        meetingcaseref,
                        termref,
                        date}, this.InitAttendanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InitAttendanceCompleted for the finished call.
        /// </summary>
        private void OnInitAttendanceOperationCompleted(object arg) {
            if ((this.InitAttendanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome fields are passed through unchanged.
                this.InitAttendanceCompleted(this, new InitAttendanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDecisionDoc", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDecisionDoc(int diaryref, int paragraphref, int docref) {
            // Takes paragraphref rather than caseref in second position. Both are int, so mixing
            // them up compiles but sends the wrong identifier.
            object[] results = this.Invoke("SetDecisionDoc", new object[] {
                        diaryref,
                        paragraphref,
                        docref});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDecisionDoc(int diaryref, int paragraphref, int docref, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start with the same three integers.
            return this.BeginInvoke("SetDecisionDoc", new object[] {
                        diaryref,
                        paragraphref,
                        docref}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDecisionDoc(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any error.
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDecisionDocAsync(int diaryref, int paragraphref, int docref) {
            // Null userState overload.
            this.SetDecisionDocAsync(diaryref, paragraphref, docref, null);
        }
        
        /// <remarks/>
        public void SetDecisionDocAsync(int diaryref, int paragraphref, int docref, object userState) {
            // Lazily initialises the completion delegate.
            if ((this.SetDecisionDocOperationCompleted == null)) {
                this.SetDecisionDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDecisionDocOperationCompleted);
            }
            // Completion is reported through SetDecisionDocCompleted.
            this.InvokeAsync("SetDecisionDoc", new object[] {
                        diaryref,
                        paragraphref,
                        docref}, this.SetDecisionDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the generic completion to the SetDecisionDoc event.
        /// </summary>
        private void OnSetDecisionDocOperationCompleted(object arg) {
            if ((this.SetDecisionDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled before reading the result.
                this.SetDecisionDocCompleted(this, new SetDecisionDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SaveParagraphProtocol", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SaveParagraphProtocol(int diaryref, int paragraphref, string description, string decision) {
            // Sends two integers followed by the description and decision text; the strings are
            // forwarded unchanged.
            object[] results = this.Invoke("SaveParagraphProtocol", new object[] {
                        diaryref,
                        paragraphref,
                        description,
                        decision});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveParagraphProtocol(int diaryref, int paragraphref, string description, string decision, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form with the same four values.
            return this.BeginInvoke("SaveParagraphProtocol", new object[] {
                        diaryref,
                        paragraphref,
                        description,
                        decision}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSaveParagraphProtocol(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginSaveParagraphProtocol and rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxed as in the blocking form.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SaveParagraphProtocolAsync(int diaryref, int paragraphref, string description, string decision) {
            // Passes a null userState.
            this.SaveParagraphProtocolAsync(diaryref, paragraphref, description, decision, null);
        }
        
        /// <remarks/>
        public void SaveParagraphProtocolAsync(int diaryref, int paragraphref, string description, string decision, object userState) {
            // Creates the completion callback on first use and keeps it for later calls.
            if ((this.SaveParagraphProtocolOperationCompleted == null)) {
                this.SaveParagraphProtocolOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveParagraphProtocolOperationCompleted);
            }
            // The result arrives later through SaveParagraphProtocolCompleted.
            this.InvokeAsync("SaveParagraphProtocol", new object[] {
                        diaryref,
                        paragraphref,
                        description,
                        decision}, this.SaveParagraphProtocolOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the SaveParagraphProtocol event.
        /// </summary>
        private void OnSaveParagraphProtocolOperationCompleted(object arg) {
            if ((this.SaveParagraphProtocolCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState reach subscribers unchanged, as in every other
                // operation here.
                this.SaveParagraphProtocolCompleted(this, new SaveParagraphProtocolCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
