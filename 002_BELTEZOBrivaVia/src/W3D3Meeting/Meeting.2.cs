/*
 * Client proxy for a SOAP web service that handles meetings and their paragraphs, built on
 * SoapHttpClientProtocol. Each remote operation comes in four forms. A blocking call goes through
 * Invoke. A Begin/End pair follows the IAsyncResult pattern. An XxxAsync method reports its result
 * through an XxxCompleted event. A private OnXxxOperationCompleted handler turns the framework's
 * InvokeCompletedEventArgs into the typed event arguments. Every form passes the same
 * operation-name string, so all four share the SOAP metadata of the blocking method that carries
 * the SoapDocumentMethod attribute. Dates and times travel as plain strings that the proxy never
 * parses or checks.
 */
namespace BELTEZO.BrivaVia.W3D3Meeting {
    /// <summary>
    /// W3D3-module för att sköta ArendeMote (styrelsetillfällen).
    /// W3D3-klassen Meeting används för att manipulera ArendeMote, ArendeForslag, ArendeDeltagare, ArendeFragor, ArendeBeslut i levande ärenden då styrelse-, nämnd-, råds- och liknande organ ska administreras. 
    /// </summary>
    public partial class Meeting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Events that callers subscribe to for the outcome of the event-based async calls. Each is
        /// null until a handler is added. A completion handler that finds its event null drops the
        /// result, including any error.
        /// </summary>
        public event SetDecisionDocCompletedEventHandler SetDecisionDocCompleted;
        public event SaveParagraphProtocolCompletedEventHandler SaveParagraphProtocolCompleted;
        public event MoveMeetingParagraphCompletedEventHandler MoveMeetingParagraphCompleted;
        public event CopyMeetingParagraphCompletedEventHandler CopyMeetingParagraphCompleted;
        public event SetParagraphStartCompletedEventHandler SetParagraphStartCompleted;
        public event SuggestParagraphStartCompletedEventHandler SuggestParagraphStartCompleted;
        public event SetMeetingAdactaCompletedEventHandler SetMeetingAdactaCompleted;
        public event QueryForCaseMeetingsCompletedEventHandler QueryForCaseMeetingsCompleted;
        public event QueryForCaseParagraphCompletedEventHandler QueryForCaseParagraphCompleted;
        public event EditRepresentativeRightsCompletedEventHandler EditRepresentativeRightsCompleted;
        public event EditBoardRightsCompletedEventHandler EditBoardRightsCompleted;
        public event SetAllPresentCompletedEventHandler SetAllPresentCompleted;
        public event SetAllAbsentCompletedEventHandler SetAllAbsentCompleted;
        public event CopyFormValueToDescriptionCompletedEventHandler CopyFormValueToDescriptionCompleted;
        public event CopyFormValueToDecisionCompletedEventHandler CopyFormValueToDecisionCompleted;
        public event SetDecisionOnCaseCompletedEventHandler SetDecisionOnCaseCompleted;
        public event RemoveMeetingParagraphPersonCompletedEventHandler RemoveMeetingParagraphPersonCompleted;
        public event QueryForDisqualifiedCompletedEventHandler QueryForDisqualifiedCompleted;
        public event QueryForReservationsCompletedEventHandler QueryForReservationsCompleted;
        public event SetReservationCompletedEventHandler SetReservationCompleted;
        public event SetDisqualificationCompletedEventHandler SetDisqualificationCompleted;
        public event FetchParagraphPersonCompletedEventHandler FetchParagraphPersonCompleted;
        public event FetchParagraphPersonDataSetCompletedEventHandler FetchParagraphPersonDataSetCompleted;
        
        /// <summary>
        /// Document/literal, wrapped: the arguments are serialized inside an element named after
        /// the operation in the request namespace. The first string becomes the SOAPAction header,
        /// so it must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/Init", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init(string userid, string password, string systemid) {
            // Invoke finds this method's metadata by the name "Init" and serializes the array
            // positionally against the declared parameters. Reordering the array without changing
            // the signature would send userid, password and systemid under the wrong element
            // names.
            object[] results = this.Invoke("Init", new object[] {
                        userid,
                        password,
                        systemid});
            // results holds the return value first. Unboxing with (int) throws
            // InvalidCastException if the service sends anything other than an int, and
            // NullReferenceException if the element is missing.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts Init without blocking and returns at once. callback runs when the response
        /// arrives, and asyncState is handed back through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginInit(string userid, string password, string systemid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Init", new object[] {
                        userid,
                        password,
                        systemid}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginInit. EndInvoke blocks until the call finishes
        /// and rethrows any transport or SOAP fault raised during it.
        /// </summary>
        public int EndInit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completions from several
        /// overlapping calls cannot be told apart by state.
        /// </summary>
        public void InitAsync(string userid, string password, string systemid) {
            this.InitAsync(userid, password, systemid, null);
        }
        
        /// <summary>
        /// Event-based form: the result arrives through InitCompleted, posted to the
        /// synchronization context that was current when this was called.
        /// </summary>
        public void InitAsync(string userid, string password, string systemid, object userState) {
            // The callback delegate is created on first use and then reused for every later
            // InitAsync call on this instance.
            if ((this.InitOperationCompleted == null)) {
                this.InitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitOperationCompleted);
            }
            // Same name and argument order as the blocking Init, so the same serialization rules
            // apply.
            this.InvokeAsync("Init", new object[] {
                        userid,
                        password,
                        systemid}, this.InitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. arg is the framework's InvokeCompletedEventArgs, and its
        /// Results array, error, cancel flag and user state are copied unchanged into the typed
        /// arguments.
        /// </summary>
        private void OnInitOperationCompleted(object arg) {
            // With no subscriber, nothing is raised and the outcome, including any error, is
            // discarded.
            if ((this.InitCompleted != null)) {
                // The cast is valid because InvokeAsync always passes InvokeCompletedEventArgs to
                // the callback given to it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as the whole array. The typed event arguments decide how to
                // read the return value from it.
                this.InitCompleted(this, new InitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding style as Init. Both parameters are wrapped under the operation element in
        /// argument order: colname, then index.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchValue", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object FetchValue(string colname, int index) {
            object[] results = this.Invoke("FetchValue", new object[] {
                        colname,
                        index});
            // The cast to object does nothing. A null from the service is passed through rather
            // than thrown.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of FetchValue. Pair it with EndFetchValue using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginFetchValue(string colname, int index, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchValue", new object[] {
                        colname,
                        index}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the FetchValue response arrives and returns results[0] untouched,
        /// rethrowing any fault from the call.
        /// </summary>
        public object EndFetchValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. The completion then carries no caller state to match against.
        /// </summary>
        public void FetchValueAsync(string colname, int index) {
            this.FetchValueAsync(colname, index, null);
        }
        
        /// <summary>
        /// Raises FetchValueCompleted on completion, through the lazily created and reused
        /// callback.
        /// </summary>
        public void FetchValueAsync(string colname, int index, object userState) {
            if ((this.FetchValueOperationCompleted == null)) {
                this.FetchValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchValueOperationCompleted);
            }
            this.InvokeAsync("FetchValue", new object[] {
                        colname,
                        index}, this.FetchValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw result array and error into FetchValueCompletedEventArgs, and only when
        /// someone is subscribed.
        /// </summary>
        private void OnFetchValueOperationCompleted(object arg) {
            if ((this.FetchValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchValueCompleted(this, new FetchValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding style as the other operations. The cols array is serialized as a repeated
        /// element inside the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/FetchValueDataSet", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchValueDataSet(string[] cols, int startIndex, int count) {
            // startIndex and count are sent as given, with no range check here. For example,
            // startIndex 0 and count 10 arrive at the service exactly as 0 and 10, and any limits
            // are the service's to enforce.
            object[] results = this.Invoke("FetchValueDataSet", new object[] {
                        cols,
                        startIndex,
                        count});
            // The reply is deserialized into a DataSet. A null reply yields null, not an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts FetchValueDataSet without blocking. The same three arguments travel in the same
        /// order as in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginFetchValueDataSet(string[] cols, int startIndex, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchValueDataSet", new object[] {
                        cols,
                        startIndex,
                        count}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginFetchValueDataSet call. It throws if the call failed and otherwise
        /// returns the DataSet from results[0].
        /// </summary>
        public System.Data.DataSet EndFetchValueDataSet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. It forwards null.
        /// </summary>
        public void FetchValueDataSetAsync(string[] cols, int startIndex, int count) {
            this.FetchValueDataSetAsync(cols, startIndex, count, null);
        }
        
        /// <summary>
        /// Event-based DataSet fetch. FetchValueDataSetCompleted fires once the response or an
        /// error arrives.
        /// </summary>
        public void FetchValueDataSetAsync(string[] cols, int startIndex, int count, object userState) {
            if ((this.FetchValueDataSetOperationCompleted == null)) {
                this.FetchValueDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFetchValueDataSetOperationCompleted);
            }
            this.InvokeAsync("FetchValueDataSet", new object[] {
                        cols,
                        startIndex,
                        count}, this.FetchValueDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework's completion data in FetchValueDataSetCompletedEventArgs for
        /// subscribers. Without subscribers the result is lost.
        /// </summary>
        private void OnFetchValueDataSetOperationCompleted(object arg) {
            if ((this.FetchValueDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FetchValueDataSetCompleted(this, new FetchValueDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-parameter operation. caseref is wrapped under the QueryForValue element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/QueryForValue", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int QueryForValue(int caseref) {
            object[] results = this.Invoke("QueryForValue", new object[] {
                        caseref});
            // The int return is unboxed from results[0]. A non-int reply makes the cast throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of QueryForValue. The callback and state are handed to BeginInvoke
        /// unchanged.
        /// </summary>
        public System.IAsyncResult BeginQueryForValue(int caseref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryForValue", new object[] {
                        caseref}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the QueryForValue response has arrived and rethrows any failure.
        /// </summary>
        public int EndQueryForValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void QueryForValueAsync(int caseref) {
            this.QueryForValueAsync(caseref, null);
        }
        
        /// <summary>
        /// The callback is created once per instance on the first call and reused afterwards.
        /// </summary>
        public void QueryForValueAsync(int caseref, object userState) {
            if ((this.QueryForValueOperationCompleted == null)) {
                this.QueryForValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryForValueOperationCompleted);
            }
            this.InvokeAsync("QueryForValue", new object[] {
                        caseref}, this.QueryForValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises QueryForValueCompleted only if a handler is attached.
        /// </summary>
        private void OnQueryForValueOperationCompleted(object arg) {
            if ((this.QueryForValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryForValueCompleted(this, new QueryForValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The six parameters are serialized in declaration order. The service receives room, date
        /// and time as unchanged strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/InsertMeeting", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertMeeting(int diaryref, int caseref, int boardref, string room, string date, string time) {
            // The array order diaryref, caseref, boardref, room, date, time must stay aligned with
            // the signature, because Invoke maps positions to parameter elements.
            object[] results = this.Invoke("InsertMeeting", new object[] {
                        diaryref,
                        caseref,
                        boardref,
                        room,
                        date,
                        time});
            // Returns the service's int reply. The proxy gives no meaning to particular values.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts InsertMeeting without blocking. All six arguments are sent as in the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BeginInsertMeeting(int diaryref, int caseref, int boardref, string room, string date, string time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertMeeting", new object[] {
                        diaryref,
                        caseref,
                        boardref,
                        room,
                        date,
                        time}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends an InsertMeeting call begun with BeginInsertMeeting and returns its int, or throws
        /// the call's fault.
        /// </summary>
        public int EndInsertMeeting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends a null userState.
        /// </summary>
        public void InsertMeetingAsync(int diaryref, int caseref, int boardref, string room, string date, string time) {
            this.InsertMeetingAsync(diaryref, caseref, boardref, room, date, time, null);
        }
        
        /// <summary>
        /// Event-based InsertMeeting. Its outcome is delivered through InsertMeetingCompleted.
        /// </summary>
        public void InsertMeetingAsync(int diaryref, int caseref, int boardref, string room, string date, string time, object userState) {
            if ((this.InsertMeetingOperationCompleted == null)) {
                this.InsertMeetingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertMeetingOperationCompleted);
            }
            this.InvokeAsync("InsertMeeting", new object[] {
                        diaryref,
                        caseref,
                        boardref,
                        room,
                        date,
                        time}, this.InsertMeetingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework completion into InsertMeetingCompletedEventArgs. With no subscriber,
        /// the reply is discarded.
        /// </summary>
        private void OnInsertMeetingOperationCompleted(object arg) {
            if ((this.InsertMeetingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertMeetingCompleted(this, new InsertMeetingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a new room string for the meeting identified by diaryref and caseref. The string
        /// is not checked on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetRoom", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetRoom(int diaryref, int caseref, string room) {
            // Argument order diaryref, caseref, room must match the signature for positional
            // serialization.
            object[] results = this.Invoke("SetRoom", new object[] {
                        diaryref,
                        caseref,
                        room});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of SetRoom with the same argument order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginSetRoom(int diaryref, int caseref, string room, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetRoom", new object[] {
                        diaryref,
                        caseref,
                        room}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the SetRoom reply. A faulted call throws here, not in
        /// BeginSetRoom.
        /// </summary>
        public int EndSetRoom(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of SetRoomAsync.
        /// </summary>
        public void SetRoomAsync(int diaryref, int caseref, string room) {
            this.SetRoomAsync(diaryref, caseref, room, null);
        }
        
        /// <summary>
        /// SetRoomCompleted fires on completion through the reused callback delegate.
        /// </summary>
        public void SetRoomAsync(int diaryref, int caseref, string room, object userState) {
            if ((this.SetRoomOperationCompleted == null)) {
                this.SetRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRoomOperationCompleted);
            }
            this.InvokeAsync("SetRoom", new object[] {
                        diaryref,
                        caseref,
                        room}, this.SetRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises SetRoomCompleted when there is a subscriber.
        /// </summary>
        private void OnSetRoomOperationCompleted(object arg) {
            if ((this.SetRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRoomCompleted(this, new SetRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// date is a plain string. Its format is whatever the service accepts, since nothing here
        /// converts or validates it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetDate", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDate(int diaryref, int caseref, string date) {
            // Positional order diaryref, caseref, date must match the declared parameters.
            object[] results = this.Invoke("SetDate", new object[] {
                        diaryref,
                        caseref,
                        date});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts SetDate asynchronously. The callback fires when the reply or an error arrives.
        /// </summary>
        public System.IAsyncResult BeginSetDate(int diaryref, int caseref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDate", new object[] {
                        diaryref,
                        caseref,
                        date}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetDate, rethrowing any error and unboxing the int reply.
        /// </summary>
        public int EndSetDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetDateAsync(int diaryref, int caseref, string date) {
            this.SetDateAsync(diaryref, caseref, date, null);
        }
        
        /// <summary>
        /// Event-based SetDate. The result is posted back through SetDateCompleted.
        /// </summary>
        public void SetDateAsync(int diaryref, int caseref, string date, object userState) {
            if ((this.SetDateOperationCompleted == null)) {
                this.SetDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDateOperationCompleted);
            }
            this.InvokeAsync("SetDate", new object[] {
                        diaryref,
                        caseref,
                        date}, this.SetDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the completion data into SetDateCompletedEventArgs for any subscribers.
        /// </summary>
        private void OnSetDateOperationCompleted(object arg) {
            if ((this.SetDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDateCompleted(this, new SetDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as SetDate, but sent under its own operation name and SOAPAction. Swapping
        /// the two would update a different field on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetAgendaOpenDate", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetAgendaOpenDate(int diaryref, int caseref, string date) {
            // The date string is sent unchanged, third in order after diaryref and caseref.
            object[] results = this.Invoke("SetAgendaOpenDate", new object[] {
                        diaryref,
                        caseref,
                        date});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of SetAgendaOpenDate.
        /// </summary>
        public System.IAsyncResult BeginSetAgendaOpenDate(int diaryref, int caseref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAgendaOpenDate", new object[] {
                        diaryref,
                        caseref,
                        date}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a SetAgendaOpenDate call and unboxes results[0] as int.
        /// </summary>
        public int EndSetAgendaOpenDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SetAgendaOpenDateAsync(int diaryref, int caseref, string date) {
            this.SetAgendaOpenDateAsync(diaryref, caseref, date, null);
        }
        
        /// <summary>
        /// Event-based form. The callback delegate is created on first use and then reused.
        /// </summary>
        public void SetAgendaOpenDateAsync(int diaryref, int caseref, string date, object userState) {
            if ((this.SetAgendaOpenDateOperationCompleted == null)) {
                this.SetAgendaOpenDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAgendaOpenDateOperationCompleted);
            }
            this.InvokeAsync("SetAgendaOpenDate", new object[] {
                        diaryref,
                        caseref,
                        date}, this.SetAgendaOpenDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetAgendaOpenDateCompleted only when subscribed.
        /// </summary>
        private void OnSetAgendaOpenDateOperationCompleted(object arg) {
            if ((this.SetAgendaOpenDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAgendaOpenDateCompleted(this, new SetAgendaOpenDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counterpart of SetAgendaOpenDate with an identical signature. The proxy does not check
        /// how the open and close dates relate to each other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetAgendaCloseDate", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetAgendaCloseDate(int diaryref, int caseref, string date) {
            // Sends diaryref, caseref and date in declaration order under the SetAgendaCloseDate
            // element.
            object[] results = this.Invoke("SetAgendaCloseDate", new object[] {
                        diaryref,
                        caseref,
                        date});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of SetAgendaCloseDate.
        /// </summary>
        public System.IAsyncResult BeginSetAgendaCloseDate(int diaryref, int caseref, string date, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetAgendaCloseDate", new object[] {
                        diaryref,
                        caseref,
                        date}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives, then returns its int or throws the call's fault.
        /// </summary>
        public int EndSetAgendaCloseDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SetAgendaCloseDateAsync(int diaryref, int caseref, string date) {
            this.SetAgendaCloseDateAsync(diaryref, caseref, date, null);
        }
        
        /// <summary>
        /// Reports completion through SetAgendaCloseDateCompleted.
        /// </summary>
        public void SetAgendaCloseDateAsync(int diaryref, int caseref, string date, object userState) {
            if ((this.SetAgendaCloseDateOperationCompleted == null)) {
                this.SetAgendaCloseDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAgendaCloseDateOperationCompleted);
            }
            this.InvokeAsync("SetAgendaCloseDate", new object[] {
                        diaryref,
                        caseref,
                        date}, this.SetAgendaCloseDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results and error to SetAgendaCloseDateCompletedEventArgs if anyone is
        /// listening.
        /// </summary>
        private void OnSetAgendaCloseDateOperationCompleted(object arg) {
            if ((this.SetAgendaCloseDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAgendaCloseDateCompleted(this, new SetAgendaCloseDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// time is passed as a raw string, separate from SetDate. Changing both the date and the
        /// time of a meeting takes two round trips.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://w3d3.example/secure/SetTime", RequestNamespace="http://w3d3.example/secure", ResponseNamespace="http://w3d3.example/secure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetTime(int diaryref, int caseref, string time) {
            // Argument order diaryref, caseref, time matches the signature for positional
            // serialization.
            object[] results = this.Invoke("SetTime", new object[] {
                        diaryref,
                        caseref,
                        time});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of SetTime.
        /// </summary>
        public System.IAsyncResult BeginSetTime(int diaryref, int caseref, string time, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTime", new object[] {
                        diaryref,
                        caseref,
                        time}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginSetTime. It rethrows any error and otherwise unboxes the int reply.
        /// </summary>
        public int EndSetTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SetTimeAsync(int diaryref, int caseref, string time) {
            this.SetTimeAsync(diaryref, caseref, time, null);
        }
        
        /// <summary>
        /// Event-based SetTime. The result is delivered through SetTimeCompleted on the caller's
        /// synchronization context.
        /// </summary>
        public void SetTimeAsync(int diaryref, int caseref, string time, object userState) {
            if ((this.SetTimeOperationCompleted == null)) {
                this.SetTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTimeOperationCompleted);
            }
            this.InvokeAsync("SetTime", new object[] {
                        diaryref,
                        caseref,
                        time}, this.SetTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler in the class. Like the others, it drops the outcome when
        /// SetTimeCompleted has no subscriber.
        /// </summary>
        private void OnSetTimeOperationCompleted(object arg) {
            if ((this.SetTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTimeCompleted(this, new SetTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
    }
}
