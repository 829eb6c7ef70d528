namespace BELTEZO.BrivaVia.W3D3Meeting {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MeetingSoap", Namespace="http://w3d3.example/secure")]
    public partial class Meeting : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InitOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchValueDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMeetingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAgendaOpenDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAgendaCloseDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBoardOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchParagraphDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForParagraphDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForParagraphListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchParagraphListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchParagraphListDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextParagraphNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Caseref2DNOOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiaryFromCaserefOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocRef2DocNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstantiateParagraphFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForMeetingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAttendantOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAttendantOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAttendantOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForAttendantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForAttendantDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchAttendantOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForOtherAttendantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForBoardAttendantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForSubAttendantsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPresentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetOnDutyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMeetingStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNoticeDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetProtocolDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPrevStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCaseToMeetingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenMeetingsSelectionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParagraphNameFromCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterMeetingDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SecureMeetingParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForMeetingSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchMeetingSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDecisionDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveParagraphProtocolOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveMeetingParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyMeetingParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetParagraphStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback SuggestParagraphStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMeetingAdactaOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCaseMeetingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForCaseParagraphOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditRepresentativeRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditBoardRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAllPresentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAllAbsentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFormValueToDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyFormValueToDecisionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDecisionOnCaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveMeetingParagraphPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForDisqualifiedOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryForReservationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDisqualificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchParagraphPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback FetchParagraphPersonDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Meeting() {
            this.Url = global::BELTEZO.BrivaVia.Properties.Settings.Default.BrivaVia_W3D3Meeting_Meeting;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event InitCompletedEventHandler InitCompleted;
        
        /// <remarks/>
        public event FetchValueCompletedEventHandler FetchValueCompleted;
        
        /// <remarks/>
        public event FetchValueDataSetCompletedEventHandler FetchValueDataSetCompleted;
        
        /// <remarks/>
        public event QueryForValueCompletedEventHandler QueryForValueCompleted;
        
        /// <remarks/>
        public event InsertMeetingCompletedEventHandler InsertMeetingCompleted;
        
        /// <remarks/>
        public event SetRoomCompletedEventHandler SetRoomCompleted;
        
        /// <remarks/>
        public event SetDateCompletedEventHandler SetDateCompleted;
        
        /// <remarks/>
        public event SetAgendaOpenDateCompletedEventHandler SetAgendaOpenDateCompleted;
        
        /// <remarks/>
        public event SetAgendaCloseDateCompletedEventHandler SetAgendaCloseDateCompleted;
        
        /// <remarks/>
        public event SetTimeCompletedEventHandler SetTimeCompleted;
        
        /// <remarks/>
        public event SetBoardCompletedEventHandler SetBoardCompleted;
        
        /// <remarks/>
        public event InsertParagraphCompletedEventHandler InsertParagraphCompleted;
        
        /// <remarks/>
        public event UpdateParagraphCompletedEventHandler UpdateParagraphCompleted;
        
        /// <remarks/>
        public event FetchParagraphDetailsCompletedEventHandler FetchParagraphDetailsCompleted;
        
        /// <remarks/>
        public event QueryForParagraphDetailsCompletedEventHandler QueryForParagraphDetailsCompleted;
        
        /// <remarks/>
        public event QueryForParagraphListCompletedEventHandler QueryForParagraphListCompleted;
        
        /// <remarks/>
        public event FetchParagraphListCompletedEventHandler FetchParagraphListCompleted;
        
        /// <remarks/>
        public event FetchParagraphListDataSetCompletedEventHandler FetchParagraphListDataSetCompleted;
        
        /// <remarks/>
        public event DeleteParagraphCompletedEventHandler DeleteParagraphCompleted;
        
        /// <remarks/>
        public event GetNextParagraphNumberCompletedEventHandler GetNextParagraphNumberCompleted;
        
        /// <remarks/>
        public event Caseref2DNOCompletedEventHandler Caseref2DNOCompleted;
        
        /// <remarks/>
        public event DiaryFromCaserefCompletedEventHandler DiaryFromCaserefCompleted;
        
        /// <remarks/>
        public event DocRef2DocNumberCompletedEventHandler DocRef2DocNumberCompleted;
        
        /// <remarks/>
        public event InstantiateParagraphFormCompletedEventHandler InstantiateParagraphFormCompleted;
        
        /// <remarks/>
        public event QueryForMeetingsCompletedEventHandler QueryForMeetingsCompleted;
        
        /// <remarks/>
        public event InsertAttendantCompletedEventHandler InsertAttendantCompleted;
        
        /// <remarks/>
        public event DeleteAttendantCompletedEventHandler DeleteAttendantCompleted;
        
        /// <remarks/>
        public event UpdateAttendantCompletedEventHandler UpdateAttendantCompleted;
        
        /// <remarks/>
        public event QueryForAttendantsCompletedEventHandler QueryForAttendantsCompleted;
        
        /// <remarks/>
        public event QueryForAttendantDetailsCompletedEventHandler QueryForAttendantDetailsCompleted;
        
        /// <remarks/>
        public event FetchAttendantCompletedEventHandler FetchAttendantCompleted;
        
        /// <remarks/>
        public event QueryForOtherAttendantsCompletedEventHandler QueryForOtherAttendantsCompleted;
        
        /// <remarks/>
        public event QueryForBoardAttendantsCompletedEventHandler QueryForBoardAttendantsCompleted;
        
        /// <remarks/>
        public event QueryForSubAttendantsCompletedEventHandler QueryForSubAttendantsCompleted;
        
        /// <remarks/>
        public event SetPresentCompletedEventHandler SetPresentCompleted;
        
        /// <remarks/>
        public event SetOnDutyCompletedEventHandler SetOnDutyCompleted;
        
        /// <remarks/>
        public event GetMeetingStepCompletedEventHandler GetMeetingStepCompleted;
        
        /// <remarks/>
        public event SetNoticeDocCompletedEventHandler SetNoticeDocCompleted;
        
        /// <remarks/>
        public event SetProtocolDocCompletedEventHandler SetProtocolDocCompleted;
        
        /// <remarks/>
        public event SetPrevStepCompletedEventHandler SetPrevStepCompleted;
        
        /// <remarks/>
        public event AddCaseToMeetingCompletedEventHandler AddCaseToMeetingCompleted;
        
        /// <remarks/>
        public event GetOpenMeetingsSelectionListCompletedEventHandler GetOpenMeetingsSelectionListCompleted;
        
        /// <remarks/>
        public event GetParagraphNameFromCaseCompletedEventHandler GetParagraphNameFromCaseCompleted;
        
        /// <remarks/>
        public event RegisterMeetingDocCompletedEventHandler RegisterMeetingDocCompleted;
        
        /// <remarks/>
        public event SecureMeetingParagraphCompletedEventHandler SecureMeetingParagraphCompleted;
        
        /// <remarks/>
        public event QueryForMeetingSettingsCompletedEventHandler QueryForMeetingSettingsCompleted;
        
        /// <remarks/>
        public event FetchMeetingSettingsCompletedEventHandler FetchMeetingSettingsCompleted;
        
        /// <remarks/>
        public event InitAttendanceCompletedEventHandler InitAttendanceCompleted;
    }
}
