/*
 * Exposes each remote SOAP operation of the service as a blocking method and as an event-based
 * asynchronous pair on Service1, which takes its transport from SoapHttpClientProtocol. A blocking
 * method packs its arguments by position into an object array, passes them to Invoke with the
 * operation name, and casts element 0 of the returned array to the operation's response type. An
 * async method creates its operation's SendOrPostCallback field on first use, then hands the same
 * packed array to InvokeAsync; that name resolves to the hiding method in the other part of
 * Service1, which swaps a null user state for a fresh object. When the call ends, the library
 * posts that callback, and the matching On…OperationCompleted method copies the
 * InvokeCompletedEventArgs into an operation-specific event args object. It then raises the
 * operation's Completed event with the proxy as sender.
 */
#pragma warning disable 1591

namespace ZentaLor.RepoMobileWS {
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call. Invoke finds this method by the string name and reads this attribute for
        /// the SOAPAction URI and the request and response namespaces. It writes the arguments as
        /// literal XML inside a wrapper element named after the method, then waits on the calling
        /// thread until the reply arrives or the protocol's Timeout runs out. A SOAP fault or a
        /// transport failure comes out of Invoke as an exception, not as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Accept_User_Agreement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response Accept_User_Agreement(string pstrUserToken, string pstrAgreementID) {
            // The string must equal this C# method's name exactly, because Invoke uses it to look
            // up the method and its attribute. The array order must follow the parameter list,
            // because values go to the wire by position: swapping the two entries would send the
            // agreement ID in the token element.
            object[] results = this.Invoke("Accept_User_Agreement", new object[] {
                        pstrUserToken,
                        pstrAgreementID});
            // Invoke returns one element for the return value plus one per out parameter. With no
            // out parameters, only element 0 exists, and it holds the deserialized
            // Action_Response. If the reply carries no result element, element 0 is null and the
            // reference cast passes that null straight back to the caller.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Overload for callers with no state of their own. It forwards null, which the hiding
        /// InvokeAsync replaces with a new object, so the completion event later reports that
        /// object, not null, as UserState. Handlers that test UserState for null to spot these
        /// calls will never match.
        /// </summary>
        public void Accept_User_AgreementAsync(string pstrUserToken, string pstrAgreementID) {
            this.Accept_User_AgreementAsync(pstrUserToken, pstrAgreementID, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives only through
        /// Accept_User_AgreementCompleted. A caller-supplied userState is passed on unchanged, so
        /// it must differ from the state of every call still pending on this proxy. The
        /// null-to-new-object swap covers only calls made without a state.
        /// </summary>
        public void Accept_User_AgreementAsync(string pstrUserToken, string pstrAgreementID, object userState) {
            // The completion delegate is built on the first async Accept_User_Agreement call and
            // then kept in this field. Every later call, however many run at once, reuses the one
            // delegate pointing at OnAccept_User_AgreementOperationCompleted.
            if ((this.Accept_User_AgreementOperationCompleted == null)) {
                this.Accept_User_AgreementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAccept_User_AgreementOperationCompleted);
            }
            // Because the call is made on this, it binds to the hiding InvokeAsync of Service1,
            // which then calls the base one. The base method captures the caller's synchronization
            // context and later posts the callback there, so a call started on a UI thread
            // completes on the UI thread.
            this.InvokeAsync("Accept_User_Agreement", new object[] {
                        pstrUserToken,
                        pstrAgreementID}, this.Accept_User_AgreementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends the token and an AcceptAssignment_Request. The XmlSerializer writes the request
        /// object from its public fields and read/write properties, so members without public
        /// access never reach the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AcceptAssignment(string pstrUserToken, AcceptAssignment_Request pobjAcceptAssignmentRequest) {
            // Two entries, token first: the same order as the method's parameters, which Invoke
            // relies on when pairing values with element names.
            object[] results = this.Invoke("AcceptAssignment", new object[] {
                        pstrUserToken,
                        pobjAcceptAssignmentRequest});
            // AcceptAssignment shares Action_Response with Accept_User_Agreement and the other
            // action-style calls, so the same handling code can read any of their replies.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Each call made through this overload gets its own hidden state object, so any number of
        /// AcceptAssignment calls may be in flight at once without clashing.
        /// </summary>
        public void AcceptAssignmentAsync(string pstrUserToken, AcceptAssignment_Request pobjAcceptAssignmentRequest) {
            this.AcceptAssignmentAsync(pstrUserToken, pobjAcceptAssignmentRequest, null);
        }
        
        public void AcceptAssignmentAsync(string pstrUserToken, AcceptAssignment_Request pobjAcceptAssignmentRequest, object userState) {
            // The field belongs to this proxy instance, so a second Service1 object builds its own
            // delegate on its first AcceptAssignment call.
            if ((this.AcceptAssignmentOperationCompleted == null)) {
                this.AcceptAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptAssignmentOperationCompleted);
            }
            this.InvokeAsync("AcceptAssignment", new object[] {
                        pstrUserToken,
                        pobjAcceptAssignmentRequest}, this.AcceptAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the token and a RunList_Request. The same request type is also
        /// taken by AddCustomRunList, DeleteCustomRunList, RemoveAddressFromRunList and GetRunList,
        /// so one filled object can be reused across them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAddressToRunList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddAddressToRunList(string pstrUserToken, RunList_Request pobjRunListRequest) {
            // The name string doubles as the wrapper element name, since the attribute sets no
            // RequestElementName. Renaming the C# method therefore changes both the lookup key and
            // what the server receives.
            object[] results = this.Invoke("AddAddressToRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest});
            // Returns element 0 as Action_Response; an exception from Invoke skips this line
            // entirely, so a returned value means the server replied.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the state, which becomes a private object before it reaches the base
        /// class.
        /// </summary>
        public void AddAddressToRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest) {
            this.AddAddressToRunListAsync(pstrUserToken, pobjRunListRequest, null);
        }
        
        public void AddAddressToRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, object userState) {
            // A null field means no async AddAddressToRunList call has yet been made on this
            // instance; afterwards the check is always false.
            if ((this.AddAddressToRunListOperationCompleted == null)) {
                this.AddAddressToRunListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAddressToRunListOperationCompleted);
            }
            // The token and request are packed in the same order as the blocking variant, so both
            // paths produce the same request body.
            this.InvokeAsync("AddAddressToRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest}, this.AddAddressToRunListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that posts an AssignmentUpdateItem with the token. Like all blocking
        /// methods here, it ties up the calling thread for the whole round trip, so a UI caller
        /// would freeze until the reply or the Timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAssignmentUpdate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddAssignmentUpdate(string pstrUserToken, AssignmentUpdateItem pobjAssignmentUpdateItem) {
            // Two-element array: token at index 0, update item at index 1, matching the parameter
            // order.
            object[] results = this.Invoke("AddAssignmentUpdate", new object[] {
                        pstrUserToken,
                        pobjAssignmentUpdateItem});
            // The cast cannot fail for a well-formed reply, because the deserializer builds
            // element 0 as the method's declared return type, Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload without state; completions started here still raise
        /// AddAssignmentUpdateCompleted, with a non-null UserState.
        /// </summary>
        public void AddAssignmentUpdateAsync(string pstrUserToken, AssignmentUpdateItem pobjAssignmentUpdateItem) {
            this.AddAssignmentUpdateAsync(pstrUserToken, pobjAssignmentUpdateItem, null);
        }
        
        public void AddAssignmentUpdateAsync(string pstrUserToken, AssignmentUpdateItem pobjAssignmentUpdateItem, object userState) {
            // Lazy creation keeps the delegate allocation out of instances that never make an
            // async AddAssignmentUpdate call.
            if ((this.AddAssignmentUpdateOperationCompleted == null)) {
                this.AddAssignmentUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAssignmentUpdateOperationCompleted);
            }
            // Hands the operation name, packed arguments, cached delegate and state to
            // InvokeAsync, which returns before the request has been sent.
            this.InvokeAsync("AddAssignmentUpdate", new object[] {
                        pstrUserToken,
                        pobjAssignmentUpdateItem}, this.AddAssignmentUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a RunList_Request under the AddCustomRunList action. The same
        /// request type as AddAddressToRunList travels here, and only the action and the wrapper
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomRunList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddCustomRunList(string pstrUserToken, RunList_Request pobjRunListRequest) {
            // The wrapper element on the wire is named AddCustomRunList, taken from this method's
            // name, with the token and request as its children.
            object[] results = this.Invoke("AddCustomRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest});
            // Returns the server's Action_Response as is; this class adds no checks on its
            // content.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as state; the hiding InvokeAsync makes it unique.
        /// </summary>
        public void AddCustomRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest) {
            this.AddCustomRunListAsync(pstrUserToken, pobjRunListRequest, null);
        }
        
        /// <summary>
        /// Completion is signalled only through AddCustomRunListCompleted; the method itself
        /// returns nothing about the outcome.
        /// </summary>
        public void AddCustomRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, object userState) {
            if ((this.AddCustomRunListOperationCompleted == null)) {
                this.AddCustomRunListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCustomRunListOperationCompleted);
            }
            this.InvokeAsync("AddCustomRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest}, this.AddCustomRunListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a DebtorAddressItem with the token. The item is written by the
        /// XmlSerializer, so its public members become child elements of pobjDebtorAddressItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDebtorAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddDebtorAddress(string pstrUserToken, DebtorAddressItem pobjDebtorAddressItem) {
            // Index 0 carries the token and index 1 the address item, in parameter order.
            object[] results = this.Invoke("AddDebtorAddress", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressItem});
            // Element 0 is the deserialized Action_Response, or null if the reply carried no
            // result element.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload; handlers of AddDebtorAddressCompleted receive a plain object as
        /// UserState for these calls.
        /// </summary>
        public void AddDebtorAddressAsync(string pstrUserToken, DebtorAddressItem pobjDebtorAddressItem) {
            this.AddDebtorAddressAsync(pstrUserToken, pobjDebtorAddressItem, null);
        }
        
        public void AddDebtorAddressAsync(string pstrUserToken, DebtorAddressItem pobjDebtorAddressItem, object userState) {
            // The delegate is created once per instance and then reused, so repeated
            // AddDebtorAddress calls allocate only their argument arrays.
            if ((this.AddDebtorAddressOperationCompleted == null)) {
                this.AddDebtorAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDebtorAddressOperationCompleted);
            }
            this.InvokeAsync("AddDebtorAddress", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressItem}, this.AddDebtorAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with four strings: the token, the address ID, and the latitude and
        /// longitude as text. No number formatting happens here, so the caller's string is sent
        /// verbatim; a value formatted under a comma-decimal culture, for example, goes out as
        /// "12,5" rather than "12.5".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLatLongToDebtorAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddLatLongToDebtorAddress(string pstrUserToken, string pstrDebtorAddressID, string pstrLatitude, string pstrLongitude) {
            // Four entries in parameter order. Swapping latitude and longitude here would silently
            // send each value under the other's element name.
            object[] results = this.Invoke("AddLatLongToDebtorAddress", new object[] {
                        pstrUserToken,
                        pstrDebtorAddressID,
                        pstrLatitude,
                        pstrLongitude});
            // Returns element 0 of the one-element result array as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four strings plus a null state to the full overload.
        /// </summary>
        public void AddLatLongToDebtorAddressAsync(string pstrUserToken, string pstrDebtorAddressID, string pstrLatitude, string pstrLongitude) {
            this.AddLatLongToDebtorAddressAsync(pstrUserToken, pstrDebtorAddressID, pstrLatitude, pstrLongitude, null);
        }
        
        /// <summary>
        /// The four strings are packed in the same order as in the blocking method, and the call
        /// returns before any network activity completes.
        /// </summary>
        public void AddLatLongToDebtorAddressAsync(string pstrUserToken, string pstrDebtorAddressID, string pstrLatitude, string pstrLongitude, object userState) {
            if ((this.AddLatLongToDebtorAddressOperationCompleted == null)) {
                // Binds OnAddLatLongToDebtorAddressOperationCompleted as the callback for every
                // async AddLatLongToDebtorAddress call on this instance.
                this.AddLatLongToDebtorAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLatLongToDebtorAddressOperationCompleted);
            }
            this.InvokeAsync("AddLatLongToDebtorAddress", new object[] {
                        pstrUserToken,
                        pstrDebtorAddressID,
                        pstrLatitude,
                        pstrLongitude}, this.AddLatLongToDebtorAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that submits an LPRCloudItem with the token under the
        /// AddLPRCloudSubmission action; the item's public members are written as XML child
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLPRCloudSubmission", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddLPRCloudSubmission(string pstrUserToken, LPRCloudItem pobjLPRCloudItem) {
            // The object array holds references, not copies, so changing the item on another
            // thread while this call runs changes what gets serialized.
            object[] results = this.Invoke("AddLPRCloudSubmission", new object[] {
                        pstrUserToken,
                        pobjLPRCloudItem});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload; see the user state handling in the other part of Service1.
        /// </summary>
        public void AddLPRCloudSubmissionAsync(string pstrUserToken, LPRCloudItem pobjLPRCloudItem) {
            this.AddLPRCloudSubmissionAsync(pstrUserToken, pobjLPRCloudItem, null);
        }
        
        public void AddLPRCloudSubmissionAsync(string pstrUserToken, LPRCloudItem pobjLPRCloudItem, object userState) {
            // The field stays set for the life of the instance once created, so it is built at
            // most once for a single-threaded caller.
            if ((this.AddLPRCloudSubmissionOperationCompleted == null)) {
                this.AddLPRCloudSubmissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLPRCloudSubmissionOperationCompleted);
            }
            this.InvokeAsync("AddLPRCloudSubmission", new object[] {
                        pstrUserToken,
                        pobjLPRCloudItem}, this.AddLPRCloudSubmissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and the PIN as a plain string; the method passes the PIN as
        /// given, with no trimming or format check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddOrUpdateUserPin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddOrUpdateUserPin(string pstrUserToken, string pstrUserPin) {
            // Token at index 0, PIN at index 1, matching the parameter order that Invoke relies
            // on.
            object[] results = this.Invoke("AddOrUpdateUserPin", new object[] {
                        pstrUserToken,
                        pstrUserPin});
            // Returns the server's Action_Response for the PIN update.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null state that becomes a fresh object below.
        /// </summary>
        public void AddOrUpdateUserPinAsync(string pstrUserToken, string pstrUserPin) {
            this.AddOrUpdateUserPinAsync(pstrUserToken, pstrUserPin, null);
        }
        
        public void AddOrUpdateUserPinAsync(string pstrUserToken, string pstrUserPin, object userState) {
            // First async AddOrUpdateUserPin call creates the delegate; later ones skip this
            // block.
            if ((this.AddOrUpdateUserPinOperationCompleted == null)) {
                this.AddOrUpdateUserPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrUpdateUserPinOperationCompleted);
            }
            this.InvokeAsync("AddOrUpdateUserPin", new object[] {
                        pstrUserToken,
                        pstrUserPin}, this.AddOrUpdateUserPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a PaycardItem under the AddPaycard action. SubmitPaycard takes
        /// the same PaycardItem type, so one object can feed both calls; only the action and the
        /// wrapper name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPaycard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddPaycard(string pstrUserToken, PaycardItem pobjPaycardItem) {
            // Two entries, token then paycard, in parameter order.
            object[] results = this.Invoke("AddPaycard", new object[] {
                        pstrUserToken,
                        pobjPaycardItem});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for AddPaycard.
        /// </summary>
        public void AddPaycardAsync(string pstrUserToken, PaycardItem pobjPaycardItem) {
            this.AddPaycardAsync(pstrUserToken, pobjPaycardItem, null);
        }
        
        public void AddPaycardAsync(string pstrUserToken, PaycardItem pobjPaycardItem, object userState) {
            if ((this.AddPaycardOperationCompleted == null)) {
                this.AddPaycardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPaycardOperationCompleted);
            }
            // Queues the AddPaycard request and returns; AddPaycardCompleted fires later on the
            // captured context.
            this.InvokeAsync("AddPaycard", new object[] {
                        pstrUserToken,
                        pobjPaycardItem}, this.AddPaycardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the token, a PaycardLineItemWS and an int offset. The int is
        /// written as its decimal text, sign included, so -300 goes out as "-300". No range is
        /// checked on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPaycardLineItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddPaycardLineItem(string pstrUserToken, PaycardLineItemWS pobjPaycardLineItem, int pintTimeZoneOffSet) {
            // Three entries: token, line item, offset. The int is boxed into the object array, and
            // the serializer reads it back as an int by position.
            object[] results = this.Invoke("AddPaycardLineItem", new object[] {
                        pstrUserToken,
                        pobjPaycardLineItem,
                        pintTimeZoneOffSet});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three arguments and a null state to the full overload.
        /// </summary>
        public void AddPaycardLineItemAsync(string pstrUserToken, PaycardLineItemWS pobjPaycardLineItem, int pintTimeZoneOffSet) {
            this.AddPaycardLineItemAsync(pstrUserToken, pobjPaycardLineItem, pintTimeZoneOffSet, null);
        }
        
        public void AddPaycardLineItemAsync(string pstrUserToken, PaycardLineItemWS pobjPaycardLineItem, int pintTimeZoneOffSet, object userState) {
            if ((this.AddPaycardLineItemOperationCompleted == null)) {
                this.AddPaycardLineItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPaycardLineItemOperationCompleted);
            }
            // Packs the same three values in the same order as the blocking call, so the request
            // bodies match.
            this.InvokeAsync("AddPaycardLineItem", new object[] {
                        pstrUserToken,
                        pobjPaycardLineItem,
                        pintTimeZoneOffSet}, this.AddPaycardLineItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an UrgentNote_Request with the token; the request object is
        /// serialized from its public members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUrgentNote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response AddUrgentNote(string pstrUserToken, UrgentNote_Request pobjUrgentNoteRequest) {
            // Token first, request second, matching the parameter list.
            object[] results = this.Invoke("AddUrgentNote", new object[] {
                        pstrUserToken,
                        pobjUrgentNoteRequest});
            // Returns the Action_Response carried in element 0.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for AddUrgentNote.
        /// </summary>
        public void AddUrgentNoteAsync(string pstrUserToken, UrgentNote_Request pobjUrgentNoteRequest) {
            this.AddUrgentNoteAsync(pstrUserToken, pobjUrgentNoteRequest, null);
        }
        
        public void AddUrgentNoteAsync(string pstrUserToken, UrgentNote_Request pobjUrgentNoteRequest, object userState) {
            // Delegate is built on the first async AddUrgentNote call and reused afterwards.
            if ((this.AddUrgentNoteOperationCompleted == null)) {
                this.AddUrgentNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUrgentNoteOperationCompleted);
            }
            this.InvokeAsync("AddUrgentNote", new object[] {
                        pstrUserToken,
                        pobjUrgentNoteRequest}, this.AddUrgentNoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a LotDispositionStatusChange_Request under the ChangeLotStatus
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeLotStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response ChangeLotStatus(string pstrUserToken, LotDispositionStatusChange_Request pobjLotDispositionStatusChangeRequest) {
            // The parameter name pobjLotDispositionStatusChangeRequest becomes the child element
            // name, so renaming the parameter changes the XML the server receives.
            object[] results = this.Invoke("ChangeLotStatus", new object[] {
                        pstrUserToken,
                        pobjLotDispositionStatusChangeRequest});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for ChangeLotStatus.
        /// </summary>
        public void ChangeLotStatusAsync(string pstrUserToken, LotDispositionStatusChange_Request pobjLotDispositionStatusChangeRequest) {
            this.ChangeLotStatusAsync(pstrUserToken, pobjLotDispositionStatusChangeRequest, null);
        }
        
        public void ChangeLotStatusAsync(string pstrUserToken, LotDispositionStatusChange_Request pobjLotDispositionStatusChangeRequest, object userState) {
            if ((this.ChangeLotStatusOperationCompleted == null)) {
                this.ChangeLotStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeLotStatusOperationCompleted);
            }
            // Hands the two arguments to InvokeAsync; the reply is reported through
            // ChangeLotStatusCompleted.
            this.InvokeAsync("ChangeLotStatus", new object[] {
                        pstrUserToken,
                        pobjLotDispositionStatusChangeRequest}, this.ChangeLotStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends only a registration ID and no user token, unlike most
        /// operations in this class. It can therefore be made before any token is held.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSessionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response CheckSessionStatus(string pstrRegistrationID) {
            // A one-element array: the registration ID alone.
            object[] results = this.Invoke("CheckSessionStatus", new object[] {
                        pstrRegistrationID});
            // Returns the Action_Response from element 0.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for CheckSessionStatus.
        /// </summary>
        public void CheckSessionStatusAsync(string pstrRegistrationID) {
            this.CheckSessionStatusAsync(pstrRegistrationID, null);
        }
        
        /// <summary>
        /// Starts CheckSessionStatus without blocking. Calls repeated while earlier ones are
        /// pending are accepted only if each has a distinct state, which the null path guarantees.
        /// </summary>
        public void CheckSessionStatusAsync(string pstrRegistrationID, object userState) {
            if ((this.CheckSessionStatusOperationCompleted == null)) {
                this.CheckSessionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSessionStatusOperationCompleted);
            }
            // The one-entry array mirrors the blocking variant.
            this.InvokeAsync("CheckSessionStatus", new object[] {
                        pstrRegistrationID}, this.CheckSessionStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a CloseAssignment_Request with the token under the
        /// CloseAssignment action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CloseAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response CloseAssignment(string pstrUserToken, CloseAssignment_Request pobjCloseAssignmentRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("CloseAssignment", new object[] {
                        pstrUserToken,
                        pobjCloseAssignmentRequest});
            // Returns element 0 cast to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for CloseAssignment.
        /// </summary>
        public void CloseAssignmentAsync(string pstrUserToken, CloseAssignment_Request pobjCloseAssignmentRequest) {
            this.CloseAssignmentAsync(pstrUserToken, pobjCloseAssignmentRequest, null);
        }
        
        public void CloseAssignmentAsync(string pstrUserToken, CloseAssignment_Request pobjCloseAssignmentRequest, object userState) {
            // Per-instance lazy delegate for CloseAssignment completions.
            if ((this.CloseAssignmentOperationCompleted == null)) {
                this.CloseAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseAssignmentOperationCompleted);
            }
            this.InvokeAsync("CloseAssignment", new object[] {
                        pstrUserToken,
                        pobjCloseAssignmentRequest}, this.CloseAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an int location ID. The int is sent as decimal text,
        /// and 0 or a negative value goes out unchanged because nothing here validates it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CompleteLotCertification", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response CompleteLotCertification(string pstrUserToken, int pintLocationID) {
            // The int is boxed at index 1; the serializer maps it back to the pintLocationID
            // element by position.
            object[] results = this.Invoke("CompleteLotCertification", new object[] {
                        pstrUserToken,
                        pintLocationID});
            // Returns the Action_Response in element 0.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for CompleteLotCertification.
        /// </summary>
        public void CompleteLotCertificationAsync(string pstrUserToken, int pintLocationID) {
            this.CompleteLotCertificationAsync(pstrUserToken, pintLocationID, null);
        }
        
        public void CompleteLotCertificationAsync(string pstrUserToken, int pintLocationID, object userState) {
            if ((this.CompleteLotCertificationOperationCompleted == null)) {
                this.CompleteLotCertificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteLotCertificationOperationCompleted);
            }
            // Sends the same two values as the blocking call and returns immediately.
            this.InvokeAsync("CompleteLotCertification", new object[] {
                        pstrUserToken,
                        pintLocationID}, this.CompleteLotCertificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a RunList_Request under the DeleteCustomRunList action; the
        /// request type is the one AddCustomRunList takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCustomRunList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response DeleteCustomRunList(string pstrUserToken, RunList_Request pobjRunListRequest) {
            // Token at index 0 and run list request at index 1.
            object[] results = this.Invoke("DeleteCustomRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for DeleteCustomRunList.
        /// </summary>
        public void DeleteCustomRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest) {
            this.DeleteCustomRunListAsync(pstrUserToken, pobjRunListRequest, null);
        }
        
        public void DeleteCustomRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, object userState) {
            // Delegate field for DeleteCustomRunList is filled on first async use.
            if ((this.DeleteCustomRunListOperationCompleted == null)) {
                this.DeleteCustomRunListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomRunListOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest}, this.DeleteCustomRunListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that passes the line item ID as a string, not an int, with no parsing on
        /// this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeletePayCardLineItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response DeletePayCardLineItem(string pstrUserToken, string pstrPaycardLineItemID) {
            // The name string uses the capitalization of this method, DeletePayCardLineItem.
            // Invoke's lookup must find this exact method name, so the spelling must stay
            // identical to the method's.
            object[] results = this.Invoke("DeletePayCardLineItem", new object[] {
                        pstrUserToken,
                        pstrPaycardLineItemID});
            // Returns the Action_Response carried in element 0.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for DeletePayCardLineItem.
        /// </summary>
        public void DeletePayCardLineItemAsync(string pstrUserToken, string pstrPaycardLineItemID) {
            this.DeletePayCardLineItemAsync(pstrUserToken, pstrPaycardLineItemID, null);
        }
        
        public void DeletePayCardLineItemAsync(string pstrUserToken, string pstrPaycardLineItemID, object userState) {
            if ((this.DeletePayCardLineItemOperationCompleted == null)) {
                this.DeletePayCardLineItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePayCardLineItemOperationCompleted);
            }
            // Queues DeletePayCardLineItem; DeletePayCardLineItemCompleted reports the outcome.
            this.InvokeAsync("DeletePayCardLineItem", new object[] {
                        pstrUserToken,
                        pstrPaycardLineItemID}, this.DeletePayCardLineItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an urgent note ID string under the FlagUrgentNoteAsRead
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FlagUrgentNoteAsRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response FlagUrgentNoteAsRead(string pstrUserToken, string pstrUrgentNoteID) {
            // Two strings in parameter order; swapping them would send the note ID as the token.
            object[] results = this.Invoke("FlagUrgentNoteAsRead", new object[] {
                        pstrUserToken,
                        pstrUrgentNoteID});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for FlagUrgentNoteAsRead.
        /// </summary>
        public void FlagUrgentNoteAsReadAsync(string pstrUserToken, string pstrUrgentNoteID) {
            this.FlagUrgentNoteAsReadAsync(pstrUserToken, pstrUrgentNoteID, null);
        }
        
        public void FlagUrgentNoteAsReadAsync(string pstrUserToken, string pstrUrgentNoteID, object userState) {
            // The delegate is built on first use and kept for later FlagUrgentNoteAsRead calls.
            if ((this.FlagUrgentNoteAsReadOperationCompleted == null)) {
                this.FlagUrgentNoteAsReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFlagUrgentNoteAsReadOperationCompleted);
            }
            this.InvokeAsync("FlagUrgentNoteAsRead", new object[] {
                        pstrUserToken,
                        pstrUrgentNoteID}, this.FlagUrgentNoteAsReadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with three strings: token, assignment ID and paycard ID. It returns
        /// GetPaycards_Response, the same type Get_PaycardDetail returns, so one reader can handle
        /// both replies.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_AssignmentsPaycard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPaycards_Response Get_AssignmentsPaycard(string pstrUserToken, string pstrAssignmentID, string pstrPaycardID) {
            // Three entries in parameter order; the assignment ID sits at index 1 and the paycard
            // ID at index 2.
            object[] results = this.Invoke("Get_AssignmentsPaycard", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrPaycardID});
            // Casts element 0 to GetPaycards_Response; a reply without a result element yields
            // null here.
            return ((GetPaycards_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three strings and a null state.
        /// </summary>
        public void Get_AssignmentsPaycardAsync(string pstrUserToken, string pstrAssignmentID, string pstrPaycardID) {
            this.Get_AssignmentsPaycardAsync(pstrUserToken, pstrAssignmentID, pstrPaycardID, null);
        }
        
        public void Get_AssignmentsPaycardAsync(string pstrUserToken, string pstrAssignmentID, string pstrPaycardID, object userState) {
            if ((this.Get_AssignmentsPaycardOperationCompleted == null)) {
                this.Get_AssignmentsPaycardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AssignmentsPaycardOperationCompleted);
            }
            // Three-element array, packed in the same order as the blocking method.
            this.InvokeAsync("Get_AssignmentsPaycard", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrPaycardID}, this.Get_AssignmentsPaycardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that fetches an archived attachment by token, assignment ID and archive
        /// type ID, all passed as strings; the reply is deserialized as GetImage_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_Attachment_From_Archive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetImage_Response Get_Attachment_From_Archive(string pstrUserToken, string pstrAssignmentID, string pstrArchiveTypeID) {
            // Three strings in parameter order. The archive type travels here as a string, whereas
            // Save_Attachment_To_Archive takes it as an int.
            object[] results = this.Invoke("Get_Attachment_From_Archive", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrArchiveTypeID});
            // Returns element 0 cast to GetImage_Response.
            return ((GetImage_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_Attachment_From_Archive.
        /// </summary>
        public void Get_Attachment_From_ArchiveAsync(string pstrUserToken, string pstrAssignmentID, string pstrArchiveTypeID) {
            this.Get_Attachment_From_ArchiveAsync(pstrUserToken, pstrAssignmentID, pstrArchiveTypeID, null);
        }
        
        public void Get_Attachment_From_ArchiveAsync(string pstrUserToken, string pstrAssignmentID, string pstrArchiveTypeID, object userState) {
            if ((this.Get_Attachment_From_ArchiveOperationCompleted == null)) {
                this.Get_Attachment_From_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Attachment_From_ArchiveOperationCompleted);
            }
            // Queues the fetch; large replies are still deserialized in full before
            // Get_Attachment_From_ArchiveCompleted is raised.
            this.InvokeAsync("Get_Attachment_From_Archive", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrArchiveTypeID}, this.Get_Attachment_From_ArchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that takes only the token and returns a
        /// PersonalPropertyPickListResponseMessage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_CompanyPersonalPropertyPickList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonalPropertyPickListResponseMessage Get_CompanyPersonalPropertyPickList(string pstrUserToken) {
            // One-element array holding the token alone.
            object[] results = this.Invoke("Get_CompanyPersonalPropertyPickList", new object[] {
                        pstrUserToken});
            // Casts element 0 to PersonalPropertyPickListResponseMessage.
            return ((PersonalPropertyPickListResponseMessage)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_CompanyPersonalPropertyPickList.
        /// </summary>
        public void Get_CompanyPersonalPropertyPickListAsync(string pstrUserToken) {
            this.Get_CompanyPersonalPropertyPickListAsync(pstrUserToken, null);
        }
        
        public void Get_CompanyPersonalPropertyPickListAsync(string pstrUserToken, object userState) {
            if ((this.Get_CompanyPersonalPropertyPickListOperationCompleted == null)) {
                this.Get_CompanyPersonalPropertyPickListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CompanyPersonalPropertyPickListOperationCompleted);
            }
            // The single token entry matches the blocking call's array.
            this.InvokeAsync("Get_CompanyPersonalPropertyPickList", new object[] {
                        pstrUserToken}, this.Get_CompanyPersonalPropertyPickListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and the current lot status as an int; the status is sent as
        /// given, without checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_LotDispositionStatuses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_LotDispositionStatuses_Response Get_LotDispositionStatuses(string pstrUserToken, int pintCurrentLotStatus) {
            // Int boxed at index 1, token at index 0.
            object[] results = this.Invoke("Get_LotDispositionStatuses", new object[] {
                        pstrUserToken,
                        pintCurrentLotStatus});
            // Returns element 0 as Get_LotDispositionStatuses_Response.
            return ((Get_LotDispositionStatuses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_LotDispositionStatuses.
        /// </summary>
        public void Get_LotDispositionStatusesAsync(string pstrUserToken, int pintCurrentLotStatus) {
            this.Get_LotDispositionStatusesAsync(pstrUserToken, pintCurrentLotStatus, null);
        }
        
        public void Get_LotDispositionStatusesAsync(string pstrUserToken, int pintCurrentLotStatus, object userState) {
            // Lazy per-instance delegate for Get_LotDispositionStatuses.
            if ((this.Get_LotDispositionStatusesOperationCompleted == null)) {
                this.Get_LotDispositionStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_LotDispositionStatusesOperationCompleted);
            }
            this.InvokeAsync("Get_LotDispositionStatuses", new object[] {
                        pstrUserToken,
                        pintCurrentLotStatus}, this.Get_LotDispositionStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an int location ID; it returns
        /// Get_NotificationAgency_Response, whose name differs from the operation's plural name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_NotificationAgencies", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_NotificationAgency_Response Get_NotificationAgencies(string pstrUserToken, int pintLocationID) {
            // Token and int, in parameter order.
            object[] results = this.Invoke("Get_NotificationAgencies", new object[] {
                        pstrUserToken,
                        pintLocationID});
            // Casts element 0 to Get_NotificationAgency_Response.
            return ((Get_NotificationAgency_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_NotificationAgencies.
        /// </summary>
        public void Get_NotificationAgenciesAsync(string pstrUserToken, int pintLocationID) {
            this.Get_NotificationAgenciesAsync(pstrUserToken, pintLocationID, null);
        }
        
        public void Get_NotificationAgenciesAsync(string pstrUserToken, int pintLocationID, object userState) {
            if ((this.Get_NotificationAgenciesOperationCompleted == null)) {
                this.Get_NotificationAgenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_NotificationAgenciesOperationCompleted);
            }
            // Same two values as the blocking variant, sent without waiting.
            this.InvokeAsync("Get_NotificationAgencies", new object[] {
                        pstrUserToken,
                        pintLocationID}, this.Get_NotificationAgenciesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a paycard ID string; it returns GetPaycards_Response
        /// like Get_AssignmentsPaycard, but it takes no assignment ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaycardDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPaycards_Response Get_PaycardDetail(string pstrUserToken, string pstrPaycardID) {
            // Two strings: token, then paycard ID.
            object[] results = this.Invoke("Get_PaycardDetail", new object[] {
                        pstrUserToken,
                        pstrPaycardID});
            // Returns element 0 cast to GetPaycards_Response.
            return ((GetPaycards_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_PaycardDetail.
        /// </summary>
        public void Get_PaycardDetailAsync(string pstrUserToken, string pstrPaycardID) {
            this.Get_PaycardDetailAsync(pstrUserToken, pstrPaycardID, null);
        }
        
        public void Get_PaycardDetailAsync(string pstrUserToken, string pstrPaycardID, object userState) {
            if ((this.Get_PaycardDetailOperationCompleted == null)) {
                this.Get_PaycardDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_PaycardDetailOperationCompleted);
            }
            // Queues Get_PaycardDetail; the outcome arrives via Get_PaycardDetailCompleted.
            this.InvokeAsync("Get_PaycardDetail", new object[] {
                        pstrUserToken,
                        pstrPaycardID}, this.Get_PaycardDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a paycard ID; it returns GetPaycardLineItem_Response,
        /// singular in the type name, though the operation is plural.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PaycardLineItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPaycardLineItem_Response Get_PaycardLineItems(string pstrUserToken, string pstrPaycardID) {
            // Token and paycard ID, in parameter order.
            object[] results = this.Invoke("Get_PaycardLineItems", new object[] {
                        pstrUserToken,
                        pstrPaycardID});
            // Casts element 0 to GetPaycardLineItem_Response.
            return ((GetPaycardLineItem_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_PaycardLineItems.
        /// </summary>
        public void Get_PaycardLineItemsAsync(string pstrUserToken, string pstrPaycardID) {
            this.Get_PaycardLineItemsAsync(pstrUserToken, pstrPaycardID, null);
        }
        
        public void Get_PaycardLineItemsAsync(string pstrUserToken, string pstrPaycardID, object userState) {
            // Delegate for Get_PaycardLineItems completions is created on first async use.
            if ((this.Get_PaycardLineItemsOperationCompleted == null)) {
                this.Get_PaycardLineItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_PaycardLineItemsOperationCompleted);
            }
            this.InvokeAsync("Get_PaycardLineItems", new object[] {
                        pstrUserToken,
                        pstrPaycardID}, this.Get_PaycardLineItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that takes the assignment identity as an int, unlike Get_RunSheet, which
        /// takes it as a string. It returns Get_ExistingPropertyItem_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_PersonalProperty_Report", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_ExistingPropertyItem_Response Get_PersonalProperty_Report(string pstrUserToken, int pintAssignmentIdentity) {
            // Token at index 0, int identity at index 1.
            object[] results = this.Invoke("Get_PersonalProperty_Report", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity});
            // Returns element 0 as Get_ExistingPropertyItem_Response.
            return ((Get_ExistingPropertyItem_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_PersonalProperty_Report.
        /// </summary>
        public void Get_PersonalProperty_ReportAsync(string pstrUserToken, int pintAssignmentIdentity) {
            this.Get_PersonalProperty_ReportAsync(pstrUserToken, pintAssignmentIdentity, null);
        }
        
        public void Get_PersonalProperty_ReportAsync(string pstrUserToken, int pintAssignmentIdentity, object userState) {
            if ((this.Get_PersonalProperty_ReportOperationCompleted == null)) {
                this.Get_PersonalProperty_ReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_PersonalProperty_ReportOperationCompleted);
            }
            // Queues the report fetch with the same two values.
            this.InvokeAsync("Get_PersonalProperty_Report", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity}, this.Get_PersonalProperty_ReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an int named pintOLID, sent as decimal text and
        /// unvalidated here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_RecoveredNotInInventory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_RecoveredNotInInventory_Response Get_RecoveredNotInInventory(string pstrUserToken, int pintOLID) {
            // Two entries: token and the int, in parameter order.
            object[] results = this.Invoke("Get_RecoveredNotInInventory", new object[] {
                        pstrUserToken,
                        pintOLID});
            // Casts element 0 to Get_RecoveredNotInInventory_Response.
            return ((Get_RecoveredNotInInventory_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_RecoveredNotInInventory.
        /// </summary>
        public void Get_RecoveredNotInInventoryAsync(string pstrUserToken, int pintOLID) {
            this.Get_RecoveredNotInInventoryAsync(pstrUserToken, pintOLID, null);
        }
        
        public void Get_RecoveredNotInInventoryAsync(string pstrUserToken, int pintOLID, object userState) {
            // Lazy delegate for Get_RecoveredNotInInventory.
            if ((this.Get_RecoveredNotInInventoryOperationCompleted == null)) {
                this.Get_RecoveredNotInInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_RecoveredNotInInventoryOperationCompleted);
            }
            this.InvokeAsync("Get_RecoveredNotInInventory", new object[] {
                        pstrUserToken,
                        pintOLID}, this.Get_RecoveredNotInInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and the assignment identity as a string; the string passes
        /// through untouched, so any leading zeros or spaces reach the server as typed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_RunSheet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetRunSheet_Response Get_RunSheet(string pstrUserToken, string pstrAssignmentIdentity) {
            // Token and identity string, in parameter order.
            object[] results = this.Invoke("Get_RunSheet", new object[] {
                        pstrUserToken,
                        pstrAssignmentIdentity});
            // Returns element 0 cast to GetRunSheet_Response.
            return ((GetRunSheet_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_RunSheet.
        /// </summary>
        public void Get_RunSheetAsync(string pstrUserToken, string pstrAssignmentIdentity) {
            this.Get_RunSheetAsync(pstrUserToken, pstrAssignmentIdentity, null);
        }
        
        public void Get_RunSheetAsync(string pstrUserToken, string pstrAssignmentIdentity, object userState) {
            if ((this.Get_RunSheetOperationCompleted == null)) {
                this.Get_RunSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_RunSheetOperationCompleted);
            }
            // Sends the two strings without waiting; Get_RunSheetCompleted carries the reply.
            this.InvokeAsync("Get_RunSheet", new object[] {
                        pstrUserToken,
                        pstrAssignmentIdentity}, this.Get_RunSheetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a users ID string; it returns Get_ServiceFees_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ServiceFees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_ServiceFees_Response Get_ServiceFees(string pstrUserToken, string pstrUsersID) {
            // Two strings, token first.
            object[] results = this.Invoke("Get_ServiceFees", new object[] {
                        pstrUserToken,
                        pstrUsersID});
            // Casts element 0 to Get_ServiceFees_Response.
            return ((Get_ServiceFees_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_ServiceFees.
        /// </summary>
        public void Get_ServiceFeesAsync(string pstrUserToken, string pstrUsersID) {
            this.Get_ServiceFeesAsync(pstrUserToken, pstrUsersID, null);
        }
        
        public void Get_ServiceFeesAsync(string pstrUserToken, string pstrUsersID, object userState) {
            // Delegate for Get_ServiceFees completions is built once per instance.
            if ((this.Get_ServiceFeesOperationCompleted == null)) {
                this.Get_ServiceFeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ServiceFeesOperationCompleted);
            }
            this.InvokeAsync("Get_ServiceFees", new object[] {
                        pstrUserToken,
                        pstrUsersID}, this.Get_ServiceFeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that needs only the token and returns ValidAttachmentTypesResponseMessage.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ValidAttachmentTypeList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidAttachmentTypesResponseMessage Get_ValidAttachmentTypeList(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("Get_ValidAttachmentTypeList", new object[] {
                        pstrUserToken});
            // Returns element 0 as ValidAttachmentTypesResponseMessage.
            return ((ValidAttachmentTypesResponseMessage)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_ValidAttachmentTypeList.
        /// </summary>
        public void Get_ValidAttachmentTypeListAsync(string pstrUserToken) {
            this.Get_ValidAttachmentTypeListAsync(pstrUserToken, null);
        }
        
        public void Get_ValidAttachmentTypeListAsync(string pstrUserToken, object userState) {
            if ((this.Get_ValidAttachmentTypeListOperationCompleted == null)) {
                this.Get_ValidAttachmentTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ValidAttachmentTypeListOperationCompleted);
            }
            // The single token entry is sent as in the blocking call.
            this.InvokeAsync("Get_ValidAttachmentTypeList", new object[] {
                        pstrUserToken}, this.Get_ValidAttachmentTypeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidBodyType_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ValidBodyType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidBodyType_Response Get_ValidBodyType(string pstrUserToken) {
            // One-element array holding the token.
            object[] results = this.Invoke("Get_ValidBodyType", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetValidBodyType_Response.
            return ((GetValidBodyType_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_ValidBodyType.
        /// </summary>
        public void Get_ValidBodyTypeAsync(string pstrUserToken) {
            this.Get_ValidBodyTypeAsync(pstrUserToken, null);
        }
        
        public void Get_ValidBodyTypeAsync(string pstrUserToken, object userState) {
            // Delegate for Get_ValidBodyType is created on the first async call.
            if ((this.Get_ValidBodyTypeOperationCompleted == null)) {
                this.Get_ValidBodyTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ValidBodyTypeOperationCompleted);
            }
            this.InvokeAsync("Get_ValidBodyType", new object[] {
                        pstrUserToken}, this.Get_ValidBodyTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; the reply type is GetValidKeysStatus_Response,
        /// spelled differently from the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ValidKeyStatuses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidKeysStatus_Response Get_ValidKeyStatuses(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("Get_ValidKeyStatuses", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetValidKeysStatus_Response.
            return ((GetValidKeysStatus_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_ValidKeyStatuses.
        /// </summary>
        public void Get_ValidKeyStatusesAsync(string pstrUserToken) {
            this.Get_ValidKeyStatusesAsync(pstrUserToken, null);
        }
        
        public void Get_ValidKeyStatusesAsync(string pstrUserToken, object userState) {
            if ((this.Get_ValidKeyStatusesOperationCompleted == null)) {
                this.Get_ValidKeyStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ValidKeyStatusesOperationCompleted);
            }
            // Queues Get_ValidKeyStatuses with the token alone.
            this.InvokeAsync("Get_ValidKeyStatuses", new object[] {
                        pstrUserToken}, this.Get_ValidKeyStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidOdometerType_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Get_ValidOdometerType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidOdometerType_Response Get_ValidOdometerType(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("Get_ValidOdometerType", new object[] {
                        pstrUserToken});
            // Returns element 0 as GetValidOdometerType_Response.
            return ((GetValidOdometerType_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Get_ValidOdometerType.
        /// </summary>
        public void Get_ValidOdometerTypeAsync(string pstrUserToken) {
            this.Get_ValidOdometerTypeAsync(pstrUserToken, null);
        }
        
        public void Get_ValidOdometerTypeAsync(string pstrUserToken, object userState) {
            // Lazy delegate for Get_ValidOdometerType completions.
            if ((this.Get_ValidOdometerTypeOperationCompleted == null)) {
                this.Get_ValidOdometerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ValidOdometerTypeOperationCompleted);
            }
            this.InvokeAsync("Get_ValidOdometerType", new object[] {
                        pstrUserToken}, this.Get_ValidOdometerTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an AddressList_Request. It returns GetDebtorAddresses_Response,
        /// the type also returned by GetAssignmentAddresses and GetDebtorAddresses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAddressList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDebtorAddresses_Response GetAddressList(string pstrUserToken, AddressList_Request pobjAddressListRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("GetAddressList", new object[] {
                        pstrUserToken,
                        pobjAddressListRequest});
            // Casts element 0 to GetDebtorAddresses_Response.
            return ((GetDebtorAddresses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAddressList.
        /// </summary>
        public void GetAddressListAsync(string pstrUserToken, AddressList_Request pobjAddressListRequest) {
            this.GetAddressListAsync(pstrUserToken, pobjAddressListRequest, null);
        }
        
        public void GetAddressListAsync(string pstrUserToken, AddressList_Request pobjAddressListRequest, object userState) {
            if ((this.GetAddressListOperationCompleted == null)) {
                this.GetAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddressListOperationCompleted);
            }
            // Sends the same pair as the blocking call; GetAddressListCompleted reports the
            // result.
            this.InvokeAsync("GetAddressList", new object[] {
                        pstrUserToken,
                        pobjAddressListRequest}, this.GetAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an Asset_Request with the token and returns GetAsset_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAsset", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAsset_Response GetAsset(string pstrUserToken, Asset_Request pobjAssetRequest) {
            // Two entries, token first, as the parameter order requires.
            object[] results = this.Invoke("GetAsset", new object[] {
                        pstrUserToken,
                        pobjAssetRequest});
            // Returns element 0 cast to GetAsset_Response.
            return ((GetAsset_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAsset.
        /// </summary>
        public void GetAssetAsync(string pstrUserToken, Asset_Request pobjAssetRequest) {
            this.GetAssetAsync(pstrUserToken, pobjAssetRequest, null);
        }
        
        public void GetAssetAsync(string pstrUserToken, Asset_Request pobjAssetRequest, object userState) {
            // Delegate for GetAsset is built once and then reused.
            if ((this.GetAssetOperationCompleted == null)) {
                this.GetAssetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssetOperationCompleted);
            }
            this.InvokeAsync("GetAsset", new object[] {
                        pstrUserToken,
                        pobjAssetRequest}, this.GetAssetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an Assignment_Request and returns GetAssignment_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAssignment_Response GetAssignment(string pstrUserToken, Assignment_Request pobjAssignmentRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("GetAssignment", new object[] {
                        pstrUserToken,
                        pobjAssignmentRequest});
            // Casts element 0 to GetAssignment_Response.
            return ((GetAssignment_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAssignment.
        /// </summary>
        public void GetAssignmentAsync(string pstrUserToken, Assignment_Request pobjAssignmentRequest) {
            this.GetAssignmentAsync(pstrUserToken, pobjAssignmentRequest, null);
        }
        
        public void GetAssignmentAsync(string pstrUserToken, Assignment_Request pobjAssignmentRequest, object userState) {
            if ((this.GetAssignmentOperationCompleted == null)) {
                this.GetAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentOperationCompleted);
            }
            // Queues GetAssignment; GetAssignmentCompleted fires on the context captured at this
            // call.
            this.InvokeAsync("GetAssignment", new object[] {
                        pstrUserToken,
                        pobjAssignmentRequest}, this.GetAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a DebtorAddresses_Request, the same request type
        /// GetDebtorAddresses takes. Only the action and wrapper name differ, and both return
        /// GetDebtorAddresses_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignmentAddresses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDebtorAddresses_Response GetAssignmentAddresses(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("GetAssignmentAddresses", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressesRequest});
            // Returns element 0 as GetDebtorAddresses_Response.
            return ((GetDebtorAddresses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAssignmentAddresses.
        /// </summary>
        public void GetAssignmentAddressesAsync(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest) {
            this.GetAssignmentAddressesAsync(pstrUserToken, pobjDebtorAddressesRequest, null);
        }
        
        public void GetAssignmentAddressesAsync(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest, object userState) {
            // Lazy delegate for GetAssignmentAddresses.
            if ((this.GetAssignmentAddressesOperationCompleted == null)) {
                this.GetAssignmentAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentAddressesOperationCompleted);
            }
            this.InvokeAsync("GetAssignmentAddresses", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressesRequest}, this.GetAssignmentAddressesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an AssignmentAdjuster_Request and returns
        /// GetAssignmentAdjusters_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignmentAdjusters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAssignmentAdjusters_Response GetAssignmentAdjusters(string pstrUserToken, AssignmentAdjuster_Request pobjAssignmentAdjusterRequest) {
            // Two entries, token then request.
            object[] results = this.Invoke("GetAssignmentAdjusters", new object[] {
                        pstrUserToken,
                        pobjAssignmentAdjusterRequest});
            // Casts element 0 to GetAssignmentAdjusters_Response.
            return ((GetAssignmentAdjusters_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAssignmentAdjusters.
        /// </summary>
        public void GetAssignmentAdjustersAsync(string pstrUserToken, AssignmentAdjuster_Request pobjAssignmentAdjusterRequest) {
            this.GetAssignmentAdjustersAsync(pstrUserToken, pobjAssignmentAdjusterRequest, null);
        }
        
        public void GetAssignmentAdjustersAsync(string pstrUserToken, AssignmentAdjuster_Request pobjAssignmentAdjusterRequest, object userState) {
            if ((this.GetAssignmentAdjustersOperationCompleted == null)) {
                this.GetAssignmentAdjustersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentAdjustersOperationCompleted);
            }
            // Same two arguments as the blocking call, sent without waiting.
            this.InvokeAsync("GetAssignmentAdjusters", new object[] {
                        pstrUserToken,
                        pobjAssignmentAdjusterRequest}, this.GetAssignmentAdjustersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an AssignmentRepresentative_Request and returns
        /// GetAssignmentRepresentative_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignmentRepresentative", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAssignmentRepresentative_Response GetAssignmentRepresentative(string pstrUserToken, AssignmentRepresentative_Request pobjAssignmentRepresentativeRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("GetAssignmentRepresentative", new object[] {
                        pstrUserToken,
                        pobjAssignmentRepresentativeRequest});
            // Returns element 0 cast to GetAssignmentRepresentative_Response.
            return ((GetAssignmentRepresentative_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAssignmentRepresentative.
        /// </summary>
        public void GetAssignmentRepresentativeAsync(string pstrUserToken, AssignmentRepresentative_Request pobjAssignmentRepresentativeRequest) {
            this.GetAssignmentRepresentativeAsync(pstrUserToken, pobjAssignmentRepresentativeRequest, null);
        }
        
        public void GetAssignmentRepresentativeAsync(string pstrUserToken, AssignmentRepresentative_Request pobjAssignmentRepresentativeRequest, object userState) {
            // Delegate for GetAssignmentRepresentative is created on first async use.
            if ((this.GetAssignmentRepresentativeOperationCompleted == null)) {
                this.GetAssignmentRepresentativeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentRepresentativeOperationCompleted);
            }
            this.InvokeAsync("GetAssignmentRepresentative", new object[] {
                        pstrUserToken,
                        pobjAssignmentRepresentativeRequest}, this.GetAssignmentRepresentativeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an AssignmentUpdates_Request and returns
        /// GetAssignmentUpdates_Response; AddAssignmentUpdate takes a different type,
        /// AssignmentUpdateItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAssignmentUpdates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAssignmentUpdates_Response GetAssignmentUpdates(string pstrUserToken, AssignmentUpdates_Request pobjAssignmentUpdatesRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("GetAssignmentUpdates", new object[] {
                        pstrUserToken,
                        pobjAssignmentUpdatesRequest});
            // Casts element 0 to GetAssignmentUpdates_Response.
            return ((GetAssignmentUpdates_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetAssignmentUpdates.
        /// </summary>
        public void GetAssignmentUpdatesAsync(string pstrUserToken, AssignmentUpdates_Request pobjAssignmentUpdatesRequest) {
            this.GetAssignmentUpdatesAsync(pstrUserToken, pobjAssignmentUpdatesRequest, null);
        }
        
        public void GetAssignmentUpdatesAsync(string pstrUserToken, AssignmentUpdates_Request pobjAssignmentUpdatesRequest, object userState) {
            if ((this.GetAssignmentUpdatesOperationCompleted == null)) {
                this.GetAssignmentUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAssignmentUpdatesOperationCompleted);
            }
            // Queues GetAssignmentUpdates with the same two values.
            this.InvokeAsync("GetAssignmentUpdates", new object[] {
                        pstrUserToken,
                        pobjAssignmentUpdatesRequest}, this.GetAssignmentUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and four ints: branch location, max rows, page number and
        /// adjuster user ID. No int is clamped or checked here, so 0 or a negative count goes out
        /// unchanged. The reply type GetUserList_Response is shared with GetBranchUserList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBranchCSRList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserList_Response GetBranchCSRList(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum, int pintAdjusterUserID) {
            // Five entries in parameter order. A call with (token, 7, 25, 3, 0) sends branch 7,
            // max rows 25, page 3 and adjuster 0; swapping indexes 2 and 3 would ask for 3 rows of
            // page 25.
            object[] results = this.Invoke("GetBranchCSRList", new object[] {
                        pstrUserToken,
                        pintBranchLocationID,
                        pintMaxRows,
                        pintPageNum,
                        pintAdjusterUserID});
            // Returns element 0 as GetUserList_Response.
            return ((GetUserList_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four ints and a null state to the full overload.
        /// </summary>
        public void GetBranchCSRListAsync(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum, int pintAdjusterUserID) {
            this.GetBranchCSRListAsync(pstrUserToken, pintBranchLocationID, pintMaxRows, pintPageNum, pintAdjusterUserID, null);
        }
        
        public void GetBranchCSRListAsync(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum, int pintAdjusterUserID, object userState) {
            // Lazy delegate for GetBranchCSRList completions.
            if ((this.GetBranchCSRListOperationCompleted == null)) {
                this.GetBranchCSRListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchCSRListOperationCompleted);
            }
            // Packs the same five values in the same order as the blocking method.
            this.InvokeAsync("GetBranchCSRList", new object[] {
                        pstrUserToken,
                        pintBranchLocationID,
                        pintMaxRows,
                        pintPageNum,
                        pintAdjusterUserID}, this.GetBranchCSRListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetBranchLocations_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBranchLocations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBranchLocations_Response GetBranchLocations(string pstrUserToken) {
            // One-element array holding the token.
            object[] results = this.Invoke("GetBranchLocations", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetBranchLocations_Response.
            return ((GetBranchLocations_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetBranchLocations.
        /// </summary>
        public void GetBranchLocationsAsync(string pstrUserToken) {
            this.GetBranchLocationsAsync(pstrUserToken, null);
        }
        
        public void GetBranchLocationsAsync(string pstrUserToken, object userState) {
            if ((this.GetBranchLocationsOperationCompleted == null)) {
                this.GetBranchLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchLocationsOperationCompleted);
            }
            // Queues GetBranchLocations with the token alone.
            this.InvokeAsync("GetBranchLocations", new object[] {
                        pstrUserToken}, this.GetBranchLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a branch location ID, max rows and page number. It is the
        /// same as GetBranchCSRList without the adjuster user ID and returns the same
        /// GetUserList_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBranchUserList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserList_Response GetBranchUserList(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum) {
            // Four entries. Here the page number sits at index 3 and is the last value, so code
            // copied from GetBranchCSRList must drop the fifth entry, not the fourth.
            object[] results = this.Invoke("GetBranchUserList", new object[] {
                        pstrUserToken,
                        pintBranchLocationID,
                        pintMaxRows,
                        pintPageNum});
            // Casts element 0 to GetUserList_Response.
            return ((GetUserList_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three ints and a null state.
        /// </summary>
        public void GetBranchUserListAsync(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum) {
            this.GetBranchUserListAsync(pstrUserToken, pintBranchLocationID, pintMaxRows, pintPageNum, null);
        }
        
        public void GetBranchUserListAsync(string pstrUserToken, int pintBranchLocationID, int pintMaxRows, int pintPageNum, object userState) {
            // Delegate for GetBranchUserList is built once per instance.
            if ((this.GetBranchUserListOperationCompleted == null)) {
                this.GetBranchUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchUserListOperationCompleted);
            }
            // Four-element array in the same order as the blocking variant.
            this.InvokeAsync("GetBranchUserList", new object[] {
                        pstrUserToken,
                        pintBranchLocationID,
                        pintMaxRows,
                        pintPageNum}, this.GetBranchUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a Company_Request and returns GetCompany_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCompany_Response GetCompany(string pstrUserToken, Company_Request pobjCompanyRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("GetCompany", new object[] {
                        pstrUserToken,
                        pobjCompanyRequest});
            // Returns element 0 cast to GetCompany_Response.
            return ((GetCompany_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetCompany.
        /// </summary>
        public void GetCompanyAsync(string pstrUserToken, Company_Request pobjCompanyRequest) {
            this.GetCompanyAsync(pstrUserToken, pobjCompanyRequest, null);
        }
        
        public void GetCompanyAsync(string pstrUserToken, Company_Request pobjCompanyRequest, object userState) {
            if ((this.GetCompanyOperationCompleted == null)) {
                this.GetCompanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyOperationCompleted);
            }
            // Sends the pair without waiting; GetCompanyCompleted carries the outcome.
            this.InvokeAsync("GetCompany", new object[] {
                        pstrUserToken,
                        pobjCompanyRequest}, this.GetCompanyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token. It returns the same GetCompanyLocationInfo_Response
        /// type as GetCompanyLocationInfo, but it calls a separate operation with its own action
        /// URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyCompanyLocationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCompanyLocationInfo_Response GetCompanyCompanyLocationInfo(string pstrUserToken) {
            // One-element array holding the token.
            object[] results = this.Invoke("GetCompanyCompanyLocationInfo", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetCompanyLocationInfo_Response.
            return ((GetCompanyLocationInfo_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetCompanyCompanyLocationInfo.
        /// </summary>
        public void GetCompanyCompanyLocationInfoAsync(string pstrUserToken) {
            this.GetCompanyCompanyLocationInfoAsync(pstrUserToken, null);
        }
        
        public void GetCompanyCompanyLocationInfoAsync(string pstrUserToken, object userState) {
            // Lazy delegate for GetCompanyCompanyLocationInfo completions.
            if ((this.GetCompanyCompanyLocationInfoOperationCompleted == null)) {
                this.GetCompanyCompanyLocationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyCompanyLocationInfoOperationCompleted);
            }
            this.InvokeAsync("GetCompanyCompanyLocationInfo", new object[] {
                        pstrUserToken}, this.GetCompanyCompanyLocationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token, sharing its reply type with
        /// GetCompanyCompanyLocationInfo. The two are told apart on the wire only by the action and
        /// wrapper names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyLocationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCompanyLocationInfo_Response GetCompanyLocationInfo(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetCompanyLocationInfo", new object[] {
                        pstrUserToken});
            // Returns element 0 as GetCompanyLocationInfo_Response.
            return ((GetCompanyLocationInfo_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetCompanyLocationInfo.
        /// </summary>
        public void GetCompanyLocationInfoAsync(string pstrUserToken) {
            this.GetCompanyLocationInfoAsync(pstrUserToken, null);
        }
        
        public void GetCompanyLocationInfoAsync(string pstrUserToken, object userState) {
            if ((this.GetCompanyLocationInfoOperationCompleted == null)) {
                this.GetCompanyLocationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyLocationInfoOperationCompleted);
            }
            // Queues GetCompanyLocationInfo with the token.
            this.InvokeAsync("GetCompanyLocationInfo", new object[] {
                        pstrUserToken}, this.GetCompanyLocationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetCurrentBalance_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCurrentBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCurrentBalance_Response GetCurrentBalance(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetCurrentBalance", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetCurrentBalance_Response.
            return ((GetCurrentBalance_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetCurrentBalance.
        /// </summary>
        public void GetCurrentBalanceAsync(string pstrUserToken) {
            this.GetCurrentBalanceAsync(pstrUserToken, null);
        }
        
        public void GetCurrentBalanceAsync(string pstrUserToken, object userState) {
            // Delegate for GetCurrentBalance is created on first async use.
            if ((this.GetCurrentBalanceOperationCompleted == null)) {
                this.GetCurrentBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentBalanceOperationCompleted);
            }
            this.InvokeAsync("GetCurrentBalance", new object[] {
                        pstrUserToken}, this.GetCurrentBalanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a Debtor_Request and returns GetDebtor_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDebtor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDebtor_Response GetDebtor(string pstrUserToken, Debtor_Request pobjDebtorRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("GetDebtor", new object[] {
                        pstrUserToken,
                        pobjDebtorRequest});
            // Returns element 0 cast to GetDebtor_Response.
            return ((GetDebtor_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetDebtor.
        /// </summary>
        public void GetDebtorAsync(string pstrUserToken, Debtor_Request pobjDebtorRequest) {
            this.GetDebtorAsync(pstrUserToken, pobjDebtorRequest, null);
        }
        
        public void GetDebtorAsync(string pstrUserToken, Debtor_Request pobjDebtorRequest, object userState) {
            if ((this.GetDebtorOperationCompleted == null)) {
                this.GetDebtorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDebtorOperationCompleted);
            }
            // Queues GetDebtor; the reply arrives through GetDebtorCompleted.
            this.InvokeAsync("GetDebtor", new object[] {
                        pstrUserToken,
                        pobjDebtorRequest}, this.GetDebtorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a DebtorAddresses_Request, the same type GetAssignmentAddresses
        /// takes, under the GetDebtorAddresses action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDebtorAddresses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDebtorAddresses_Response GetDebtorAddresses(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("GetDebtorAddresses", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressesRequest});
            // Casts element 0 to GetDebtorAddresses_Response.
            return ((GetDebtorAddresses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetDebtorAddresses.
        /// </summary>
        public void GetDebtorAddressesAsync(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest) {
            this.GetDebtorAddressesAsync(pstrUserToken, pobjDebtorAddressesRequest, null);
        }
        
        public void GetDebtorAddressesAsync(string pstrUserToken, DebtorAddresses_Request pobjDebtorAddressesRequest, object userState) {
            // Lazy delegate for GetDebtorAddresses.
            if ((this.GetDebtorAddressesOperationCompleted == null)) {
                this.GetDebtorAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDebtorAddressesOperationCompleted);
            }
            this.InvokeAsync("GetDebtorAddresses", new object[] {
                        pstrUserToken,
                        pobjDebtorAddressesRequest}, this.GetDebtorAddressesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a DebtorPhoneNumber_Request and returns
        /// GetDebtorPhoneNumbers_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDebtorPhoneNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDebtorPhoneNumbers_Response GetDebtorPhoneNumbers(string pstrUserToken, DebtorPhoneNumber_Request pobjDebtorPhoneNumberRequest) {
            // Two entries, token then request.
            object[] results = this.Invoke("GetDebtorPhoneNumbers", new object[] {
                        pstrUserToken,
                        pobjDebtorPhoneNumberRequest});
            // Returns element 0 as GetDebtorPhoneNumbers_Response.
            return ((GetDebtorPhoneNumbers_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetDebtorPhoneNumbers.
        /// </summary>
        public void GetDebtorPhoneNumbersAsync(string pstrUserToken, DebtorPhoneNumber_Request pobjDebtorPhoneNumberRequest) {
            this.GetDebtorPhoneNumbersAsync(pstrUserToken, pobjDebtorPhoneNumberRequest, null);
        }
        
        public void GetDebtorPhoneNumbersAsync(string pstrUserToken, DebtorPhoneNumber_Request pobjDebtorPhoneNumberRequest, object userState) {
            if ((this.GetDebtorPhoneNumbersOperationCompleted == null)) {
                this.GetDebtorPhoneNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDebtorPhoneNumbersOperationCompleted);
            }
            // Same two values as the blocking call, queued without waiting.
            this.InvokeAsync("GetDebtorPhoneNumbers", new object[] {
                        pstrUserToken,
                        pobjDebtorPhoneNumberRequest}, this.GetDebtorPhoneNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an assignment ID string. Despite the Get name, it
        /// returns Action_Response, the type used by the action-style calls, so any data comes back
        /// in that type's members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDeliveryInstructions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response GetDeliveryInstructions(string pstrUserToken, string pstrAssignmentID) {
            // Token and assignment ID, in parameter order.
            object[] results = this.Invoke("GetDeliveryInstructions", new object[] {
                        pstrUserToken,
                        pstrAssignmentID});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetDeliveryInstructions.
        /// </summary>
        public void GetDeliveryInstructionsAsync(string pstrUserToken, string pstrAssignmentID) {
            this.GetDeliveryInstructionsAsync(pstrUserToken, pstrAssignmentID, null);
        }
        
        public void GetDeliveryInstructionsAsync(string pstrUserToken, string pstrAssignmentID, object userState) {
            // Delegate for GetDeliveryInstructions is built once per instance.
            if ((this.GetDeliveryInstructionsOperationCompleted == null)) {
                this.GetDeliveryInstructionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryInstructionsOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryInstructions", new object[] {
                        pstrUserToken,
                        pstrAssignmentID}, this.GetDeliveryInstructionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a FirstUpdateNotifications_Request and an int result cap.
        /// The cap is sent as given, and no limit is applied on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFirstUpdateNotificationsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFirstUpdateNotifications_Response GetFirstUpdateNotificationsList(string pstrUserToken, FirstUpdateNotifications_Request pobjFirstUpdateNotificationsRequest, int pintMaxNumberOfResults) {
            // Three entries; the cap is boxed at index 2 after the request object.
            object[] results = this.Invoke("GetFirstUpdateNotificationsList", new object[] {
                        pstrUserToken,
                        pobjFirstUpdateNotificationsRequest,
                        pintMaxNumberOfResults});
            // Returns element 0 cast to GetFirstUpdateNotifications_Response.
            return ((GetFirstUpdateNotifications_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the request, the cap and a null state.
        /// </summary>
        public void GetFirstUpdateNotificationsListAsync(string pstrUserToken, FirstUpdateNotifications_Request pobjFirstUpdateNotificationsRequest, int pintMaxNumberOfResults) {
            this.GetFirstUpdateNotificationsListAsync(pstrUserToken, pobjFirstUpdateNotificationsRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetFirstUpdateNotificationsListAsync(string pstrUserToken, FirstUpdateNotifications_Request pobjFirstUpdateNotificationsRequest, int pintMaxNumberOfResults, object userState) {
            if ((this.GetFirstUpdateNotificationsListOperationCompleted == null)) {
                this.GetFirstUpdateNotificationsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFirstUpdateNotificationsListOperationCompleted);
            }
            // Three-element array, the same order as the blocking method.
            this.InvokeAsync("GetFirstUpdateNotificationsList", new object[] {
                        pstrUserToken,
                        pobjFirstUpdateNotificationsRequest,
                        pintMaxNumberOfResults}, this.GetFirstUpdateNotificationsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a LotAddress_Request and returns GetLotAddresses_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLotAddresses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLotAddresses_Response GetLotAddresses(string pstrUserToken, LotAddress_Request pobjLotAddressRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("GetLotAddresses", new object[] {
                        pstrUserToken,
                        pobjLotAddressRequest});
            // Casts element 0 to GetLotAddresses_Response.
            return ((GetLotAddresses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetLotAddresses.
        /// </summary>
        public void GetLotAddressesAsync(string pstrUserToken, LotAddress_Request pobjLotAddressRequest) {
            this.GetLotAddressesAsync(pstrUserToken, pobjLotAddressRequest, null);
        }
        
        public void GetLotAddressesAsync(string pstrUserToken, LotAddress_Request pobjLotAddressRequest, object userState) {
            // Lazy delegate for GetLotAddresses completions.
            if ((this.GetLotAddressesOperationCompleted == null)) {
                this.GetLotAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLotAddressesOperationCompleted);
            }
            this.InvokeAsync("GetLotAddresses", new object[] {
                        pstrUserToken,
                        pobjLotAddressRequest}, this.GetLotAddressesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and the assignment identity as an int; it returns
        /// GetLotAssignmentDetailInfo_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLotAssignmentDetailInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLotAssignmentDetailInfo_Response GetLotAssignmentDetailInfo(string pstrUserToken, int pintAssignmentIdentity) {
            // Token at index 0, int at index 1.
            object[] results = this.Invoke("GetLotAssignmentDetailInfo", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity});
            // Returns element 0 as GetLotAssignmentDetailInfo_Response.
            return ((GetLotAssignmentDetailInfo_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetLotAssignmentDetailInfo.
        /// </summary>
        public void GetLotAssignmentDetailInfoAsync(string pstrUserToken, int pintAssignmentIdentity) {
            this.GetLotAssignmentDetailInfoAsync(pstrUserToken, pintAssignmentIdentity, null);
        }
        
        public void GetLotAssignmentDetailInfoAsync(string pstrUserToken, int pintAssignmentIdentity, object userState) {
            if ((this.GetLotAssignmentDetailInfoOperationCompleted == null)) {
                this.GetLotAssignmentDetailInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLotAssignmentDetailInfoOperationCompleted);
            }
            // Queues the detail fetch with the same two values.
            this.InvokeAsync("GetLotAssignmentDetailInfo", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity}, this.GetLotAssignmentDetailInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a LotOverviewInformation_Request. Method and action use the
        /// casing GetLotOverViewData, while the reply type is GetLotOverviewData_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLotOverViewData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLotOverviewData_Response GetLotOverViewData(string pstrUserToken, LotOverviewInformation_Request pobjLotOverviewInformationRequest) {
            // The name string must keep the method's exact casing GetLotOverViewData, since
            // Invoke's lookup must find this method under that name.
            object[] results = this.Invoke("GetLotOverViewData", new object[] {
                        pstrUserToken,
                        pobjLotOverviewInformationRequest});
            // Casts element 0 to GetLotOverviewData_Response.
            return ((GetLotOverviewData_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetLotOverViewData.
        /// </summary>
        public void GetLotOverViewDataAsync(string pstrUserToken, LotOverviewInformation_Request pobjLotOverviewInformationRequest) {
            this.GetLotOverViewDataAsync(pstrUserToken, pobjLotOverviewInformationRequest, null);
        }
        
        public void GetLotOverViewDataAsync(string pstrUserToken, LotOverviewInformation_Request pobjLotOverviewInformationRequest, object userState) {
            // Delegate for GetLotOverViewData is created on first async use.
            if ((this.GetLotOverViewDataOperationCompleted == null)) {
                this.GetLotOverViewDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLotOverViewDataOperationCompleted);
            }
            this.InvokeAsync("GetLotOverViewData", new object[] {
                        pstrUserToken,
                        pobjLotOverviewInformationRequest}, this.GetLotOverViewDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetMenuItems_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMenuItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMenuItems_Response GetMenuItems(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetMenuItems", new object[] {
                        pstrUserToken});
            // Returns element 0 cast to GetMenuItems_Response.
            return ((GetMenuItems_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetMenuItems.
        /// </summary>
        public void GetMenuItemsAsync(string pstrUserToken) {
            this.GetMenuItemsAsync(pstrUserToken, null);
        }
        
        public void GetMenuItemsAsync(string pstrUserToken, object userState) {
            if ((this.GetMenuItemsOperationCompleted == null)) {
                this.GetMenuItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMenuItemsOperationCompleted);
            }
            // Queues GetMenuItems with the token alone.
            this.InvokeAsync("GetMenuItems", new object[] {
                        pstrUserToken}, this.GetMenuItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a NewAssignmentNotifications_Request and an int result
        /// cap. The operation name is spelled GetNewAssignmentNotificaitonsList in the action, the
        /// method, the string and the event, and all four must keep that exact spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewAssignmentNotificaitonsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetNewAssignmentNotifications_Response GetNewAssignmentNotificaitonsList(string pstrUserToken, NewAssignmentNotifications_Request pobjNewAssignmentNotificationsRequest, int pintMaxNumberOfResults) {
            // Three entries; the cap goes at index 2, unvalidated.
            object[] results = this.Invoke("GetNewAssignmentNotificaitonsList", new object[] {
                        pstrUserToken,
                        pobjNewAssignmentNotificationsRequest,
                        pintMaxNumberOfResults});
            // Casts element 0 to GetNewAssignmentNotifications_Response.
            return ((GetNewAssignmentNotifications_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards request, cap and a null state.
        /// </summary>
        public void GetNewAssignmentNotificaitonsListAsync(string pstrUserToken, NewAssignmentNotifications_Request pobjNewAssignmentNotificationsRequest, int pintMaxNumberOfResults) {
            this.GetNewAssignmentNotificaitonsListAsync(pstrUserToken, pobjNewAssignmentNotificationsRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetNewAssignmentNotificaitonsListAsync(string pstrUserToken, NewAssignmentNotifications_Request pobjNewAssignmentNotificationsRequest, int pintMaxNumberOfResults, object userState) {
            // Lazy delegate for GetNewAssignmentNotificaitonsList completions.
            if ((this.GetNewAssignmentNotificaitonsListOperationCompleted == null)) {
                this.GetNewAssignmentNotificaitonsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewAssignmentNotificaitonsListOperationCompleted);
            }
            this.InvokeAsync("GetNewAssignmentNotificaitonsList", new object[] {
                        pstrUserToken,
                        pobjNewAssignmentNotificationsRequest,
                        pintMaxNumberOfResults}, this.GetNewAssignmentNotificaitonsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, an OverdueAssignmentsNotifications_Request and an int cap.
        /// It returns GetOverdueAssignmentNotificaitons_Response; the type keeps its own spelling,
        /// distinct from the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOverdueAssignmentNotificationsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetOverdueAssignmentNotificaitons_Response GetOverdueAssignmentNotificationsList(string pstrUserToken, OverdueAssignmentsNotifications_Request pobjOverdueAssignmentsNotificationsRequest, int pintMaxNumberOfResults) {
            // Three entries in parameter order, with the cap last.
            object[] results = this.Invoke("GetOverdueAssignmentNotificationsList", new object[] {
                        pstrUserToken,
                        pobjOverdueAssignmentsNotificationsRequest,
                        pintMaxNumberOfResults});
            // Returns element 0 as GetOverdueAssignmentNotificaitons_Response.
            return ((GetOverdueAssignmentNotificaitons_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three arguments and a null state.
        /// </summary>
        public void GetOverdueAssignmentNotificationsListAsync(string pstrUserToken, OverdueAssignmentsNotifications_Request pobjOverdueAssignmentsNotificationsRequest, int pintMaxNumberOfResults) {
            this.GetOverdueAssignmentNotificationsListAsync(pstrUserToken, pobjOverdueAssignmentsNotificationsRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetOverdueAssignmentNotificationsListAsync(string pstrUserToken, OverdueAssignmentsNotifications_Request pobjOverdueAssignmentsNotificationsRequest, int pintMaxNumberOfResults, object userState) {
            if ((this.GetOverdueAssignmentNotificationsListOperationCompleted == null)) {
                this.GetOverdueAssignmentNotificationsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOverdueAssignmentNotificationsListOperationCompleted);
            }
            // Same three values as the blocking call, sent without waiting.
            this.InvokeAsync("GetOverdueAssignmentNotificationsList", new object[] {
                        pstrUserToken,
                        pobjOverdueAssignmentsNotificationsRequest,
                        pintMaxNumberOfResults}, this.GetOverdueAssignmentNotificationsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a RequestedUpdatesNotifications_Request and an int cap; it
        /// returns GetRequestedUpdateNotifications_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRequestedUpdateNotificationsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetRequestedUpdateNotifications_Response GetRequestedUpdateNotificationsList(string pstrUserToken, RequestedUpdatesNotifications_Request pobjRequestedUpdatesNotificationsRequest, int pintMaxNumberOfResults) {
            // Three entries; the cap at index 2 is sent as decimal text, so 0 goes out as "0".
            object[] results = this.Invoke("GetRequestedUpdateNotificationsList", new object[] {
                        pstrUserToken,
                        pobjRequestedUpdatesNotificationsRequest,
                        pintMaxNumberOfResults});
            // Casts element 0 to GetRequestedUpdateNotifications_Response.
            return ((GetRequestedUpdateNotifications_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards request, cap and a null state.
        /// </summary>
        public void GetRequestedUpdateNotificationsListAsync(string pstrUserToken, RequestedUpdatesNotifications_Request pobjRequestedUpdatesNotificationsRequest, int pintMaxNumberOfResults) {
            this.GetRequestedUpdateNotificationsListAsync(pstrUserToken, pobjRequestedUpdatesNotificationsRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetRequestedUpdateNotificationsListAsync(string pstrUserToken, RequestedUpdatesNotifications_Request pobjRequestedUpdatesNotificationsRequest, int pintMaxNumberOfResults, object userState) {
            // Delegate for GetRequestedUpdateNotificationsList is built once per instance.
            if ((this.GetRequestedUpdateNotificationsListOperationCompleted == null)) {
                this.GetRequestedUpdateNotificationsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestedUpdateNotificationsListOperationCompleted);
            }
            this.InvokeAsync("GetRequestedUpdateNotificationsList", new object[] {
                        pstrUserToken,
                        pobjRequestedUpdatesNotificationsRequest,
                        pintMaxNumberOfResults}, this.GetRequestedUpdateNotificationsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a RunList_Request and an int cap. It uses the same request
        /// type as the run list edit calls but returns GetRunList_Response rather than
        /// Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRunList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetRunList_Response GetRunList(string pstrUserToken, RunList_Request pobjRunListRequest, int pintMaxNumberOfResults) {
            // Three entries: token, request, cap.
            object[] results = this.Invoke("GetRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest,
                        pintMaxNumberOfResults});
            // Returns element 0 cast to GetRunList_Response.
            return ((GetRunList_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards request, cap and a null state.
        /// </summary>
        public void GetRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, int pintMaxNumberOfResults) {
            this.GetRunListAsync(pstrUserToken, pobjRunListRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, int pintMaxNumberOfResults, object userState) {
            if ((this.GetRunListOperationCompleted == null)) {
                this.GetRunListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRunListOperationCompleted);
            }
            // Packs the same three values as the blocking method.
            this.InvokeAsync("GetRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest,
                        pintMaxNumberOfResults}, this.GetRunListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a SearchRequest and an int cap. The request type has no
        /// underscore, unlike the other request types in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSearchResults", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSearchResults_Response GetSearchResults(string pstrUserToken, SearchRequest pobjSearchRequest, int pintMaxNumberOfResults) {
            // Three entries in parameter order; the serializer pairs each value with its parameter
            // name by position.
            object[] results = this.Invoke("GetSearchResults", new object[] {
                        pstrUserToken,
                        pobjSearchRequest,
                        pintMaxNumberOfResults});
            // Casts element 0 to GetSearchResults_Response.
            return ((GetSearchResults_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the search request, the cap and a null state.
        /// </summary>
        public void GetSearchResultsAsync(string pstrUserToken, SearchRequest pobjSearchRequest, int pintMaxNumberOfResults) {
            this.GetSearchResultsAsync(pstrUserToken, pobjSearchRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetSearchResultsAsync(string pstrUserToken, SearchRequest pobjSearchRequest, int pintMaxNumberOfResults, object userState) {
            // Lazy delegate for GetSearchResults completions.
            if ((this.GetSearchResultsOperationCompleted == null)) {
                this.GetSearchResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchResultsOperationCompleted);
            }
            this.InvokeAsync("GetSearchResults", new object[] {
                        pstrUserToken,
                        pobjSearchRequest,
                        pintMaxNumberOfResults}, this.GetSearchResultsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetUpdateMacros_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpdateMacros", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUpdateMacros_Response GetUpdateMacros(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetUpdateMacros", new object[] {
                        pstrUserToken});
            // Returns element 0 as GetUpdateMacros_Response.
            return ((GetUpdateMacros_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetUpdateMacros.
        /// </summary>
        public void GetUpdateMacrosAsync(string pstrUserToken) {
            this.GetUpdateMacrosAsync(pstrUserToken, null);
        }
        
        public void GetUpdateMacrosAsync(string pstrUserToken, object userState) {
            if ((this.GetUpdateMacrosOperationCompleted == null)) {
                this.GetUpdateMacrosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateMacrosOperationCompleted);
            }
            // Queues GetUpdateMacros with the token.
            this.InvokeAsync("GetUpdateMacros", new object[] {
                        pstrUserToken}, this.GetUpdateMacrosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, an UrgentNoteNotifications_Request and an int cap; it
        /// returns GetUrgentNoteNotifications_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUrgentNoteNotificationsList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUrgentNoteNotifications_Response GetUrgentNoteNotificationsList(string pstrUserToken, UrgentNoteNotifications_Request pobjUrgentNoteNotificationsRequest, int pintMaxNumberOfResults) {
            // Three entries, with the cap last.
            object[] results = this.Invoke("GetUrgentNoteNotificationsList", new object[] {
                        pstrUserToken,
                        pobjUrgentNoteNotificationsRequest,
                        pintMaxNumberOfResults});
            // Casts element 0 to GetUrgentNoteNotifications_Response.
            return ((GetUrgentNoteNotifications_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the request, the cap and a null state.
        /// </summary>
        public void GetUrgentNoteNotificationsListAsync(string pstrUserToken, UrgentNoteNotifications_Request pobjUrgentNoteNotificationsRequest, int pintMaxNumberOfResults) {
            this.GetUrgentNoteNotificationsListAsync(pstrUserToken, pobjUrgentNoteNotificationsRequest, pintMaxNumberOfResults, null);
        }
        
        public void GetUrgentNoteNotificationsListAsync(string pstrUserToken, UrgentNoteNotifications_Request pobjUrgentNoteNotificationsRequest, int pintMaxNumberOfResults, object userState) {
            // Delegate for GetUrgentNoteNotificationsList is created on first async use.
            if ((this.GetUrgentNoteNotificationsListOperationCompleted == null)) {
                this.GetUrgentNoteNotificationsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrgentNoteNotificationsListOperationCompleted);
            }
            this.InvokeAsync("GetUrgentNoteNotificationsList", new object[] {
                        pstrUserToken,
                        pobjUrgentNoteNotificationsRequest,
                        pintMaxNumberOfResults}, this.GetUrgentNoteNotificationsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a users ID as an int; Get_ServiceFees takes a users ID
        /// as a string, so callers convert differently for each.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserPhoneNumbers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetUserPhoneNumbers_Response GetUserPhoneNumbers(string pstrUserToken, int pintUsersID) {
            // Token at index 0, int at index 1.
            object[] results = this.Invoke("GetUserPhoneNumbers", new object[] {
                        pstrUserToken,
                        pintUsersID});
            // Returns element 0 cast to GetUserPhoneNumbers_Response.
            return ((GetUserPhoneNumbers_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetUserPhoneNumbers.
        /// </summary>
        public void GetUserPhoneNumbersAsync(string pstrUserToken, int pintUsersID) {
            this.GetUserPhoneNumbersAsync(pstrUserToken, pintUsersID, null);
        }
        
        public void GetUserPhoneNumbersAsync(string pstrUserToken, int pintUsersID, object userState) {
            if ((this.GetUserPhoneNumbersOperationCompleted == null)) {
                this.GetUserPhoneNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneNumbersOperationCompleted);
            }
            // Queues the phone number fetch with the same two values.
            this.InvokeAsync("GetUserPhoneNumbers", new object[] {
                        pstrUserToken,
                        pintUsersID}, this.GetUserPhoneNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and an int users ID; it returns GetCustomRunLists_Response,
        /// whose name drops the Users prefix of the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUsersCustomRunLists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetCustomRunLists_Response GetUsersCustomRunLists(string pstrUserToken, int pintUsersID) {
            // Token and int, in parameter order.
            object[] results = this.Invoke("GetUsersCustomRunLists", new object[] {
                        pstrUserToken,
                        pintUsersID});
            // Casts element 0 to GetCustomRunLists_Response.
            return ((GetCustomRunLists_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetUsersCustomRunLists.
        /// </summary>
        public void GetUsersCustomRunListsAsync(string pstrUserToken, int pintUsersID) {
            this.GetUsersCustomRunListsAsync(pstrUserToken, pintUsersID, null);
        }
        
        public void GetUsersCustomRunListsAsync(string pstrUserToken, int pintUsersID, object userState) {
            // Lazy delegate for GetUsersCustomRunLists completions.
            if ((this.GetUsersCustomRunListsOperationCompleted == null)) {
                this.GetUsersCustomRunListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersCustomRunListsOperationCompleted);
            }
            this.InvokeAsync("GetUsersCustomRunLists", new object[] {
                        pstrUserToken,
                        pintUsersID}, this.GetUsersCustomRunListsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidAddressTypes_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidAddressTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidAddressTypes_Response GetValidAddressTypes(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetValidAddressTypes", new object[] {
                        pstrUserToken});
            // Returns element 0 as GetValidAddressTypes_Response.
            return ((GetValidAddressTypes_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetValidAddressTypes.
        /// </summary>
        public void GetValidAddressTypesAsync(string pstrUserToken) {
            this.GetValidAddressTypesAsync(pstrUserToken, null);
        }
        
        public void GetValidAddressTypesAsync(string pstrUserToken, object userState) {
            if ((this.GetValidAddressTypesOperationCompleted == null)) {
                this.GetValidAddressTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidAddressTypesOperationCompleted);
            }
            // Queues GetValidAddressTypes with the token.
            this.InvokeAsync("GetValidAddressTypes", new object[] {
                        pstrUserToken}, this.GetValidAddressTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidAssignmentStatuses_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidAssignmentStatuses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidAssignmentStatuses_Response GetValidAssignmentStatuses(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetValidAssignmentStatuses", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetValidAssignmentStatuses_Response.
            return ((GetValidAssignmentStatuses_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetValidAssignmentStatuses.
        /// </summary>
        public void GetValidAssignmentStatusesAsync(string pstrUserToken) {
            this.GetValidAssignmentStatusesAsync(pstrUserToken, null);
        }
        
        public void GetValidAssignmentStatusesAsync(string pstrUserToken, object userState) {
            // Delegate for GetValidAssignmentStatuses is built once per instance.
            if ((this.GetValidAssignmentStatusesOperationCompleted == null)) {
                this.GetValidAssignmentStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidAssignmentStatusesOperationCompleted);
            }
            this.InvokeAsync("GetValidAssignmentStatuses", new object[] {
                        pstrUserToken}, this.GetValidAssignmentStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidAssignmentTypes_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidAssignmentTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidAssignmentTypes_Response GetValidAssignmentTypes(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetValidAssignmentTypes", new object[] {
                        pstrUserToken});
            // Returns element 0 cast to GetValidAssignmentTypes_Response.
            return ((GetValidAssignmentTypes_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetValidAssignmentTypes.
        /// </summary>
        public void GetValidAssignmentTypesAsync(string pstrUserToken) {
            this.GetValidAssignmentTypesAsync(pstrUserToken, null);
        }
        
        public void GetValidAssignmentTypesAsync(string pstrUserToken, object userState) {
            if ((this.GetValidAssignmentTypesOperationCompleted == null)) {
                this.GetValidAssignmentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidAssignmentTypesOperationCompleted);
            }
            // Queues GetValidAssignmentTypes with the token alone.
            this.InvokeAsync("GetValidAssignmentTypes", new object[] {
                        pstrUserToken}, this.GetValidAssignmentTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a bool. The serializer writes the bool as the text true
        /// or false, so the element isRecovered always carries one of those two values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidPersonalPropertyStatuses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidPersonalPropertyStatuses_Response GetValidPersonalPropertyStatuses(string pstrUserToken, bool isRecovered) {
            // Token at index 0, the boxed bool at index 1.
            object[] results = this.Invoke("GetValidPersonalPropertyStatuses", new object[] {
                        pstrUserToken,
                        isRecovered});
            // Returns element 0 as GetValidPersonalPropertyStatuses_Response.
            return ((GetValidPersonalPropertyStatuses_Response)(results[0]));
        }
        
        public void GetValidPersonalPropertyStatusesAsync(string pstrUserToken, bool isRecovered) {
            this.GetValidPersonalPropertyStatusesAsync(pstrUserToken, isRecovered, null);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidStates_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidStates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidStates_Response GetValidStates(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetValidStates", new object[] {
                        pstrUserToken});
            // Casts element 0 to GetValidStates_Response.
            return ((GetValidStates_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetValidStates.
        /// </summary>
        public void GetValidStatesAsync(string pstrUserToken) {
            this.GetValidStatesAsync(pstrUserToken, null);
        }
        
        public void GetValidStatesAsync(string pstrUserToken, object userState) {
            // Lazy delegate for GetValidStates completions.
            if ((this.GetValidStatesOperationCompleted == null)) {
                this.GetValidStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidStatesOperationCompleted);
            }
            this.InvokeAsync("GetValidStates", new object[] {
                        pstrUserToken}, this.GetValidStatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with only the token; it returns GetValidUpdateTypes_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetValidUpdateTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetValidUpdateTypes_Response GetValidUpdateTypes(string pstrUserToken) {
            // One-element array with the token.
            object[] results = this.Invoke("GetValidUpdateTypes", new object[] {
                        pstrUserToken});
            // Returns element 0 as GetValidUpdateTypes_Response.
            return ((GetValidUpdateTypes_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetValidUpdateTypes.
        /// </summary>
        public void GetValidUpdateTypesAsync(string pstrUserToken) {
            this.GetValidUpdateTypesAsync(pstrUserToken, null);
        }
        
        public void GetValidUpdateTypesAsync(string pstrUserToken, object userState) {
            if ((this.GetValidUpdateTypesOperationCompleted == null)) {
                this.GetValidUpdateTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetValidUpdateTypesOperationCompleted);
            }
            // Queues GetValidUpdateTypes with the token.
            this.InvokeAsync("GetValidUpdateTypes", new object[] {
                        pstrUserToken}, this.GetValidUpdateTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends an AssetVoluntarySurrenderItem, the same type
        /// SaveVoluntarySurrenderForm takes. It returns Action_Response even though it is named as
        /// a count query, so the count comes back inside that type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVoluntarySurrenderFormCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response GetVoluntarySurrenderFormCount(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem) {
            // Token and surrender item, in parameter order.
            object[] results = this.Invoke("GetVoluntarySurrenderFormCount", new object[] {
                        pstrUserToken,
                        pobjVoluntarySurrenderItem});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for GetVoluntarySurrenderFormCount.
        /// </summary>
        public void GetVoluntarySurrenderFormCountAsync(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem) {
            this.GetVoluntarySurrenderFormCountAsync(pstrUserToken, pobjVoluntarySurrenderItem, null);
        }
        
        public void GetVoluntarySurrenderFormCountAsync(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem, object userState) {
            // Delegate for GetVoluntarySurrenderFormCount is created on first async use.
            if ((this.GetVoluntarySurrenderFormCountOperationCompleted == null)) {
                this.GetVoluntarySurrenderFormCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoluntarySurrenderFormCountOperationCompleted);
            }
            this.InvokeAsync("GetVoluntarySurrenderFormCount", new object[] {
                        pstrUserToken,
                        pobjVoluntarySurrenderItem}, this.GetVoluntarySurrenderFormCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a HoldAssignment_Request and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HoldAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response HoldAssignment(string pstrUserToken, HoldAssignment_Request pobjHoldAssignmentRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("HoldAssignment", new object[] {
                        pstrUserToken,
                        pobjHoldAssignmentRequest});
            // Returns element 0 cast to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for HoldAssignment.
        /// </summary>
        public void HoldAssignmentAsync(string pstrUserToken, HoldAssignment_Request pobjHoldAssignmentRequest) {
            this.HoldAssignmentAsync(pstrUserToken, pobjHoldAssignmentRequest, null);
        }
        
        public void HoldAssignmentAsync(string pstrUserToken, HoldAssignment_Request pobjHoldAssignmentRequest, object userState) {
            if ((this.HoldAssignmentOperationCompleted == null)) {
                this.HoldAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHoldAssignmentOperationCompleted);
            }
            // Queues HoldAssignment; HoldAssignmentCompleted reports the outcome.
            this.InvokeAsync("HoldAssignment", new object[] {
                        pstrUserToken,
                        pobjHoldAssignmentRequest}, this.HoldAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with four strings: token, address ID, assignment ID and a free-text note.
        /// The note is escaped as XML text by the serializer, so characters such as &lt; or &amp;
        /// survive the trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InvalidateAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response InvalidateAddress(string pstrUserToken, string pstrDebtorAddressID, string pstrAssignmentID, string pstrNote) {
            // Four entries in parameter order; the address ID precedes the assignment ID, the
            // reverse of a natural reading, so keep this order when editing.
            object[] results = this.Invoke("InvalidateAddress", new object[] {
                        pstrUserToken,
                        pstrDebtorAddressID,
                        pstrAssignmentID,
                        pstrNote});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four strings and a null state.
        /// </summary>
        public void InvalidateAddressAsync(string pstrUserToken, string pstrDebtorAddressID, string pstrAssignmentID, string pstrNote) {
            this.InvalidateAddressAsync(pstrUserToken, pstrDebtorAddressID, pstrAssignmentID, pstrNote, null);
        }
        
        public void InvalidateAddressAsync(string pstrUserToken, string pstrDebtorAddressID, string pstrAssignmentID, string pstrNote, object userState) {
            // Lazy delegate for InvalidateAddress completions.
            if ((this.InvalidateAddressOperationCompleted == null)) {
                this.InvalidateAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvalidateAddressOperationCompleted);
            }
            // Same four values as the blocking variant, in the same order.
            this.InvokeAsync("InvalidateAddress", new object[] {
                        pstrUserToken,
                        pstrDebtorAddressID,
                        pstrAssignmentID,
                        pstrNote}, this.InvalidateAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call whose first parameter is the password and second the token, the reverse of
        /// the token-first order used elsewhere in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PasswordReset", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response PasswordReset(string pstrPassword, string pstrUserToken) {
            // Password at index 0, token at index 1. A caller that passes the token first by habit
            // sends each string under the other's element name.
            object[] results = this.Invoke("PasswordReset", new object[] {
                        pstrPassword,
                        pstrUserToken});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload; it keeps the password-first order when forwarding.
        /// </summary>
        public void PasswordResetAsync(string pstrPassword, string pstrUserToken) {
            this.PasswordResetAsync(pstrPassword, pstrUserToken, null);
        }
        
        public void PasswordResetAsync(string pstrPassword, string pstrUserToken, object userState) {
            if ((this.PasswordResetOperationCompleted == null)) {
                this.PasswordResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPasswordResetOperationCompleted);
            }
            // Packs password then token, matching the blocking method.
            this.InvokeAsync("PasswordReset", new object[] {
                        pstrPassword,
                        pstrUserToken}, this.PasswordResetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a ReactivateAssignment_Request and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReactivateAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response ReactivateAssignment(string pstrUserToken, ReactivateAssignment_Request pobjReactivateAssignmentRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("ReactivateAssignment", new object[] {
                        pstrUserToken,
                        pobjReactivateAssignmentRequest});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for ReactivateAssignment.
        /// </summary>
        public void ReactivateAssignmentAsync(string pstrUserToken, ReactivateAssignment_Request pobjReactivateAssignmentRequest) {
            this.ReactivateAssignmentAsync(pstrUserToken, pobjReactivateAssignmentRequest, null);
        }
        
        public void ReactivateAssignmentAsync(string pstrUserToken, ReactivateAssignment_Request pobjReactivateAssignmentRequest, object userState) {
            // Delegate for ReactivateAssignment is built once per instance.
            if ((this.ReactivateAssignmentOperationCompleted == null)) {
                this.ReactivateAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReactivateAssignmentOperationCompleted);
            }
            this.InvokeAsync("ReactivateAssignment", new object[] {
                        pstrUserToken,
                        pobjReactivateAssignmentRequest}, this.ReactivateAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a PushNotificationRegistration_Request with the token and
        /// returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterForPushNotifications", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response RegisterForPushNotifications(string pstrUserToken, PushNotificationRegistration_Request pobjPushNotificationRegistrationRequest) {
            // Two entries, token then registration request.
            object[] results = this.Invoke("RegisterForPushNotifications", new object[] {
                        pstrUserToken,
                        pobjPushNotificationRegistrationRequest});
            // Returns element 0 cast to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for RegisterForPushNotifications.
        /// </summary>
        public void RegisterForPushNotificationsAsync(string pstrUserToken, PushNotificationRegistration_Request pobjPushNotificationRegistrationRequest) {
            this.RegisterForPushNotificationsAsync(pstrUserToken, pobjPushNotificationRegistrationRequest, null);
        }
        
        public void RegisterForPushNotificationsAsync(string pstrUserToken, PushNotificationRegistration_Request pobjPushNotificationRegistrationRequest, object userState) {
            if ((this.RegisterForPushNotificationsOperationCompleted == null)) {
                this.RegisterForPushNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterForPushNotificationsOperationCompleted);
            }
            // Queues the registration; RegisterForPushNotificationsCompleted carries the reply.
            this.InvokeAsync("RegisterForPushNotifications", new object[] {
                        pstrUserToken,
                        pobjPushNotificationRegistrationRequest}, this.RegisterForPushNotificationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a RejectAssignment_Request and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RejectAssignment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response RejectAssignment(string pstrUserToken, RejectAssignment_Request pobjRejectAssignmentRequest) {
            // Token at index 0, request at index 1.
            object[] results = this.Invoke("RejectAssignment", new object[] {
                        pstrUserToken,
                        pobjRejectAssignmentRequest});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for RejectAssignment.
        /// </summary>
        public void RejectAssignmentAsync(string pstrUserToken, RejectAssignment_Request pobjRejectAssignmentRequest) {
            this.RejectAssignmentAsync(pstrUserToken, pobjRejectAssignmentRequest, null);
        }
        
        public void RejectAssignmentAsync(string pstrUserToken, RejectAssignment_Request pobjRejectAssignmentRequest, object userState) {
            // Lazy delegate for RejectAssignment completions.
            if ((this.RejectAssignmentOperationCompleted == null)) {
                this.RejectAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRejectAssignmentOperationCompleted);
            }
            this.InvokeAsync("RejectAssignment", new object[] {
                        pstrUserToken,
                        pobjRejectAssignmentRequest}, this.RejectAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a RunList_Request under the RemoveAddressFromRunList action,
        /// the counterpart by name of AddAddressToRunList with the same request type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RemoveAddressFromRunList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response RemoveAddressFromRunList(string pstrUserToken, RunList_Request pobjRunListRequest) {
            // Token and request, in parameter order.
            object[] results = this.Invoke("RemoveAddressFromRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for RemoveAddressFromRunList.
        /// </summary>
        public void RemoveAddressFromRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest) {
            this.RemoveAddressFromRunListAsync(pstrUserToken, pobjRunListRequest, null);
        }
        
        public void RemoveAddressFromRunListAsync(string pstrUserToken, RunList_Request pobjRunListRequest, object userState) {
            if ((this.RemoveAddressFromRunListOperationCompleted == null)) {
                this.RemoveAddressFromRunListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAddressFromRunListOperationCompleted);
            }
            // Same pair as the blocking call, queued without waiting.
            this.InvokeAsync("RemoveAddressFromRunList", new object[] {
                        pstrUserToken,
                        pobjRunListRequest}, this.RemoveAddressFromRunListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking upload of raw bytes. The serializer encodes the byte array as base64 text, so
        /// every 3 bytes become 4 characters: a 1,500,000-byte file travels as 2,000,000
        /// characters. The whole encoded body is built before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Save_Attachment_To_Archive", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response Save_Attachment_To_Archive(string pstrUserToken, string pstrAssignmentID, string pstrFileName, byte[] pbytArchiveData, int pintArchiveTypeID) {
            // Five entries: token, assignment ID, file name, the byte array, then the archive type
            // as an int. The array is passed by reference, so it must not be changed until the
            // call returns.
            object[] results = this.Invoke("Save_Attachment_To_Archive", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrFileName,
                        pbytArchiveData,
                        pintArchiveTypeID});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments and a null state.
        /// </summary>
        public void Save_Attachment_To_ArchiveAsync(string pstrUserToken, string pstrAssignmentID, string pstrFileName, byte[] pbytArchiveData, int pintArchiveTypeID) {
            this.Save_Attachment_To_ArchiveAsync(pstrUserToken, pstrAssignmentID, pstrFileName, pbytArchiveData, pintArchiveTypeID, null);
        }
        
        public void Save_Attachment_To_ArchiveAsync(string pstrUserToken, string pstrAssignmentID, string pstrFileName, byte[] pbytArchiveData, int pintArchiveTypeID, object userState) {
            // Delegate for Save_Attachment_To_Archive is created on first async use.
            if ((this.Save_Attachment_To_ArchiveOperationCompleted == null)) {
                this.Save_Attachment_To_ArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_Attachment_To_ArchiveOperationCompleted);
            }
            // Async upload; the byte array is referenced, not copied, so the caller must leave it
            // untouched until Save_Attachment_To_ArchiveCompleted fires.
            this.InvokeAsync("Save_Attachment_To_Archive", new object[] {
                        pstrUserToken,
                        pstrAssignmentID,
                        pstrFileName,
                        pbytArchiveData,
                        pintArchiveTypeID}, this.Save_Attachment_To_ArchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a type name string; it returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Save_CompanyPersonalPropertyPickListItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response Save_CompanyPersonalPropertyPickListItem(string pstrUserToken, string pstrPersonalPropertyTypeName) {
            // Token at index 0, type name at index 1.
            object[] results = this.Invoke("Save_CompanyPersonalPropertyPickListItem", new object[] {
                        pstrUserToken,
                        pstrPersonalPropertyTypeName});
            // Returns element 0 cast to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for Save_CompanyPersonalPropertyPickListItem.
        /// </summary>
        public void Save_CompanyPersonalPropertyPickListItemAsync(string pstrUserToken, string pstrPersonalPropertyTypeName) {
            this.Save_CompanyPersonalPropertyPickListItemAsync(pstrUserToken, pstrPersonalPropertyTypeName, null);
        }
        
        public void Save_CompanyPersonalPropertyPickListItemAsync(string pstrUserToken, string pstrPersonalPropertyTypeName, object userState) {
            if ((this.Save_CompanyPersonalPropertyPickListItemOperationCompleted == null)) {
                this.Save_CompanyPersonalPropertyPickListItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_CompanyPersonalPropertyPickListItemOperationCompleted);
            }
            // Queues the save with the same two strings.
            this.InvokeAsync("Save_CompanyPersonalPropertyPickListItem", new object[] {
                        pstrUserToken,
                        pstrPersonalPropertyTypeName}, this.Save_CompanyPersonalPropertyPickListItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with 21 parameters. Dates travel as caller-formatted strings with no
        /// conversion, and the byte flag is written as an unsigned byte, so only 0 to 255 fit. The
        /// items array is serialized as one child element per item. The generic names pstrParam11
        /// to pstrParam20 and pintParam12 carry whatever the caller puts in them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Save_PersonalProperty_Report", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response Save_PersonalProperty_Report(string pstrUserToken, int pintAssignmentIdentity, byte pbytHasPersonalProperty, string pstrCompletedDate, int pintPPStatusID, string pstrStorageLocation, string pstrPPStorageDate, int pintLocationID, int pintPPContainers, string pstrPPNote, string pstrParam11, int pintParam12, string pstrParam13, string pstrParam14, string pstrParam15, string pstrParam16, string pstrParam17, string pstrParam18, string pstrParam19, string pstrParam20, PersonalPropertyItem[] pobjPersonalPropertyItems) {
            // Twenty-one entries in parameter order: the token at index 0, pstrParam11 at index
            // 10, pintParam12 at index 11, pstrParam20 at index 19 and the item array at index 20.
            // Inserting or dropping one entry shifts every later value into the wrong element.
            object[] results = this.Invoke("Save_PersonalProperty_Report", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity,
                        pbytHasPersonalProperty,
                        pstrCompletedDate,
                        pintPPStatusID,
                        pstrStorageLocation,
                        pstrPPStorageDate,
                        pintLocationID,
                        pintPPContainers,
                        pstrPPNote,
                        pstrParam11,
                        pintParam12,
                        pstrParam13,
                        pstrParam14,
                        pstrParam15,
                        pstrParam16,
                        pstrParam17,
                        pstrParam18,
                        pstrParam19,
                        pstrParam20,
                        pobjPersonalPropertyItems});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload; it must pass all 21 values in the same order before the null state.
        /// </summary>
        public void Save_PersonalProperty_ReportAsync(string pstrUserToken, int pintAssignmentIdentity, byte pbytHasPersonalProperty, string pstrCompletedDate, int pintPPStatusID, string pstrStorageLocation, string pstrPPStorageDate, int pintLocationID, int pintPPContainers, string pstrPPNote, string pstrParam11, int pintParam12, string pstrParam13, string pstrParam14, string pstrParam15, string pstrParam16, string pstrParam17, string pstrParam18, string pstrParam19, string pstrParam20, PersonalPropertyItem[] pobjPersonalPropertyItems) {
            // Forwards every argument unchanged and adds null as the 22nd, the state slot.
            this.Save_PersonalProperty_ReportAsync(pstrUserToken, pintAssignmentIdentity, pbytHasPersonalProperty, pstrCompletedDate, pintPPStatusID, pstrStorageLocation, pstrPPStorageDate, pintLocationID, pintPPContainers, pstrPPNote, pstrParam11, pintParam12, pstrParam13, pstrParam14, pstrParam15, pstrParam16, pstrParam17, pstrParam18, pstrParam19, pstrParam20, pobjPersonalPropertyItems, null);
        }
        
        public void Save_PersonalProperty_ReportAsync(string pstrUserToken, int pintAssignmentIdentity, byte pbytHasPersonalProperty, string pstrCompletedDate, int pintPPStatusID, string pstrStorageLocation, string pstrPPStorageDate, int pintLocationID, int pintPPContainers, string pstrPPNote, string pstrParam11, int pintParam12, string pstrParam13, string pstrParam14, string pstrParam15, string pstrParam16, string pstrParam17, string pstrParam18, string pstrParam19, string pstrParam20, PersonalPropertyItem[] pobjPersonalPropertyItems, object userState) {
            // Lazy delegate for Save_PersonalProperty_Report completions.
            if ((this.Save_PersonalProperty_ReportOperationCompleted == null)) {
                this.Save_PersonalProperty_ReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSave_PersonalProperty_ReportOperationCompleted);
            }
            // Same 21-entry array as the blocking method; keep both lists identical when either
            // changes.
            this.InvokeAsync("Save_PersonalProperty_Report", new object[] {
                        pstrUserToken,
                        pintAssignmentIdentity,
                        pbytHasPersonalProperty,
                        pstrCompletedDate,
                        pintPPStatusID,
                        pstrStorageLocation,
                        pstrPPStorageDate,
                        pintLocationID,
                        pintPPContainers,
                        pstrPPNote,
                        pstrParam11,
                        pintParam12,
                        pstrParam13,
                        pstrParam14,
                        pstrParam15,
                        pstrParam16,
                        pstrParam17,
                        pstrParam18,
                        pstrParam19,
                        pstrParam20,
                        pobjPersonalPropertyItems}, this.Save_PersonalProperty_ReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that saves an AssetVoluntarySurrenderItem, the type
        /// GetVoluntarySurrenderFormCount also sends, and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveVoluntarySurrenderForm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response SaveVoluntarySurrenderForm(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem) {
            // Token and surrender item, in parameter order.
            object[] results = this.Invoke("SaveVoluntarySurrenderForm", new object[] {
                        pstrUserToken,
                        pobjVoluntarySurrenderItem});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for SaveVoluntarySurrenderForm.
        /// </summary>
        public void SaveVoluntarySurrenderFormAsync(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem) {
            this.SaveVoluntarySurrenderFormAsync(pstrUserToken, pobjVoluntarySurrenderItem, null);
        }
        
        public void SaveVoluntarySurrenderFormAsync(string pstrUserToken, AssetVoluntarySurrenderItem pobjVoluntarySurrenderItem, object userState) {
            // Delegate for SaveVoluntarySurrenderForm is built once per instance.
            if ((this.SaveVoluntarySurrenderFormOperationCompleted == null)) {
                this.SaveVoluntarySurrenderFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveVoluntarySurrenderFormOperationCompleted);
            }
            this.InvokeAsync("SaveVoluntarySurrenderForm", new object[] {
                        pstrUserToken,
                        pobjVoluntarySurrenderItem}, this.SaveVoluntarySurrenderFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a PaycardItem under the SubmitPaycard action; AddPaycard takes
        /// the same type under its own action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubmitPaycard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response SubmitPaycard(string pstrUserToken, PaycardItem pobjPaycardItem) {
            // Token at index 0, paycard at index 1.
            object[] results = this.Invoke("SubmitPaycard", new object[] {
                        pstrUserToken,
                        pobjPaycardItem});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for SubmitPaycard.
        /// </summary>
        public void SubmitPaycardAsync(string pstrUserToken, PaycardItem pobjPaycardItem) {
            this.SubmitPaycardAsync(pstrUserToken, pobjPaycardItem, null);
        }
        
        public void SubmitPaycardAsync(string pstrUserToken, PaycardItem pobjPaycardItem, object userState) {
            if ((this.SubmitPaycardOperationCompleted == null)) {
                this.SubmitPaycardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitPaycardOperationCompleted);
            }
            // Queues SubmitPaycard; SubmitPaycardCompleted reports the reply.
            this.InvokeAsync("SubmitPaycard", new object[] {
                        pstrUserToken,
                        pobjPaycardItem}, this.SubmitPaycardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token, a new type name and the int ID of the entry to change.
        /// Save_CompanyPersonalPropertyPickListItem sends the name without an ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update_CompanyPersonalPropertyPickListItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response Update_CompanyPersonalPropertyPickListItem(string pstrUserToken, string pstrPersonalPropertyTypeName, int pintValidPersonalPropertyTypeID) {
            // Three entries: token, name, then the int ID.
            object[] results = this.Invoke("Update_CompanyPersonalPropertyPickListItem", new object[] {
                        pstrUserToken,
                        pstrPersonalPropertyTypeName,
                        pintValidPersonalPropertyTypeID});
            // Returns element 0 as Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards name, ID and a null state.
        /// </summary>
        public void Update_CompanyPersonalPropertyPickListItemAsync(string pstrUserToken, string pstrPersonalPropertyTypeName, int pintValidPersonalPropertyTypeID) {
            this.Update_CompanyPersonalPropertyPickListItemAsync(pstrUserToken, pstrPersonalPropertyTypeName, pintValidPersonalPropertyTypeID, null);
        }
        
        public void Update_CompanyPersonalPropertyPickListItemAsync(string pstrUserToken, string pstrPersonalPropertyTypeName, int pintValidPersonalPropertyTypeID, object userState) {
            // Lazy delegate for Update_CompanyPersonalPropertyPickListItem completions.
            if ((this.Update_CompanyPersonalPropertyPickListItemOperationCompleted == null)) {
                this.Update_CompanyPersonalPropertyPickListItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_CompanyPersonalPropertyPickListItemOperationCompleted);
            }
            // Same three values as the blocking method.
            this.InvokeAsync("Update_CompanyPersonalPropertyPickListItem", new object[] {
                        pstrUserToken,
                        pstrPersonalPropertyTypeName,
                        pintValidPersonalPropertyTypeID}, this.Update_CompanyPersonalPropertyPickListItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call that sends a UserLocationItem with the token and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUsersLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response UpdateUsersLocation(string pstrUserToken, UserLocationItem pobjUserLocationItem) {
            // Token and location item, in parameter order.
            object[] results = this.Invoke("UpdateUsersLocation", new object[] {
                        pstrUserToken,
                        pobjUserLocationItem});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for UpdateUsersLocation.
        /// </summary>
        public void UpdateUsersLocationAsync(string pstrUserToken, UserLocationItem pobjUserLocationItem) {
            this.UpdateUsersLocationAsync(pstrUserToken, pobjUserLocationItem, null);
        }
        
        public void UpdateUsersLocationAsync(string pstrUserToken, UserLocationItem pobjUserLocationItem, object userState) {
            if ((this.UpdateUsersLocationOperationCompleted == null)) {
                this.UpdateUsersLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUsersLocationOperationCompleted);
            }
            // Queues the location update; each pending call needs a distinct state, which the null
            // path provides.
            this.InvokeAsync("UpdateUsersLocation", new object[] {
                        pstrUserToken,
                        pobjUserLocationItem}, this.UpdateUsersLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking login with a login ID, password and bool flag and no user token. It returns
        /// LoginResponse, the type shared by UserLoginNew and UserLoginOKTA.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResponse UserLogin(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge) {
            // Three entries; the bool is written as true or false at index 2.
            object[] results = this.Invoke("UserLogin", new object[] {
                        pstrLoginID,
                        pstrPassword,
                        pblnAdminChallenge});
            // Returns element 0 cast to LoginResponse.
            return ((LoginResponse)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for UserLogin.
        /// </summary>
        public void UserLoginAsync(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge) {
            this.UserLoginAsync(pstrLoginID, pstrPassword, pblnAdminChallenge, null);
        }
        
        public void UserLoginAsync(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge, object userState) {
            // Delegate for UserLogin is created on first async use.
            if ((this.UserLoginOperationCompleted == null)) {
                this.UserLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLoginOperationCompleted);
            }
            // Same three values as the blocking call, sent without waiting.
            this.InvokeAsync("UserLogin", new object[] {
                        pstrLoginID,
                        pstrPassword,
                        pblnAdminChallenge}, this.UserLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking login that adds a device ID string and an int device make to the three
        /// UserLogin arguments, and returns the same LoginResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserLoginNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResponse UserLoginNew(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake) {
            // Five entries: login ID, password, flag, device ID, device make. The int device make
            // is sent as given, unvalidated.
            object[] results = this.Invoke("UserLoginNew", new object[] {
                        pstrLoginID,
                        pstrPassword,
                        pblnAdminChallenge,
                        pstrDeviceID,
                        pintDeviceMake});
            // Casts element 0 to LoginResponse.
            return ((LoginResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five arguments and a null state.
        /// </summary>
        public void UserLoginNewAsync(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake) {
            this.UserLoginNewAsync(pstrLoginID, pstrPassword, pblnAdminChallenge, pstrDeviceID, pintDeviceMake, null);
        }
        
        public void UserLoginNewAsync(string pstrLoginID, string pstrPassword, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake, object userState) {
            // Lazy delegate for UserLoginNew completions.
            if ((this.UserLoginNewOperationCompleted == null)) {
                this.UserLoginNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLoginNewOperationCompleted);
            }
            // Five-element array in the same order as the blocking method.
            this.InvokeAsync("UserLoginNew", new object[] {
                        pstrLoginID,
                        pstrPassword,
                        pblnAdminChallenge,
                        pstrDeviceID,
                        pintDeviceMake}, this.UserLoginNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking login that sends an external user ID and an identity token string in place of a
        /// login ID and password. The remaining three arguments match UserLoginNew, and it returns
        /// LoginResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserLoginOKTA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginResponse UserLoginOKTA(string pstrOktaUserID, string pstrIdentityToken, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake) {
            // Five entries; the identity token sits at index 1, where UserLoginNew puts the
            // password.
            object[] results = this.Invoke("UserLoginOKTA", new object[] {
                        pstrOktaUserID,
                        pstrIdentityToken,
                        pblnAdminChallenge,
                        pstrDeviceID,
                        pintDeviceMake});
            // Returns element 0 as LoginResponse.
            return ((LoginResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards the five arguments and a null state.
        /// </summary>
        public void UserLoginOKTAAsync(string pstrOktaUserID, string pstrIdentityToken, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake) {
            this.UserLoginOKTAAsync(pstrOktaUserID, pstrIdentityToken, pblnAdminChallenge, pstrDeviceID, pintDeviceMake, null);
        }
        
        public void UserLoginOKTAAsync(string pstrOktaUserID, string pstrIdentityToken, bool pblnAdminChallenge, string pstrDeviceID, int pintDeviceMake, object userState) {
            // Delegate for UserLoginOKTA is built once per instance.
            if ((this.UserLoginOKTAOperationCompleted == null)) {
                this.UserLoginOKTAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserLoginOKTAOperationCompleted);
            }
            // Same five values as the blocking variant.
            this.InvokeAsync("UserLoginOKTA", new object[] {
                        pstrOktaUserID,
                        pstrIdentityToken,
                        pblnAdminChallenge,
                        pstrDeviceID,
                        pintDeviceMake}, this.UserLoginOKTAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Blocking call with the token and a PIN string; it uses the same parameter shape as
        /// AddOrUpdateUserPin under a different action, and returns Action_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ValidateUserPin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Action_Response ValidateUserPin(string pstrUserToken, string pstrUserPin) {
            // Token at index 0, PIN at index 1.
            object[] results = this.Invoke("ValidateUserPin", new object[] {
                        pstrUserToken,
                        pstrUserPin});
            // Casts element 0 to Action_Response.
            return ((Action_Response)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for ValidateUserPin.
        /// </summary>
        public void ValidateUserPinAsync(string pstrUserToken, string pstrUserPin) {
            this.ValidateUserPinAsync(pstrUserToken, pstrUserPin, null);
        }
        
        public void ValidateUserPinAsync(string pstrUserToken, string pstrUserPin, object userState) {
            // Lazy delegate for ValidateUserPin completions.
            if ((this.ValidateUserPinOperationCompleted == null)) {
                this.ValidateUserPinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserPinOperationCompleted);
            }
            // Queues ValidateUserPin; ValidateUserPinCompleted carries the outcome.
            this.InvokeAsync("ValidateUserPin", new object[] {
                        pstrUserToken,
                        pstrUserPin}, this.ValidateUserPinOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback posted by the base class when an Accept_User_Agreement
        /// call ends, whether it succeeded, failed or was cancelled. The argument is typed object
        /// only because that delegate signature requires it.
        /// </summary>
        private void OnAccept_User_AgreementOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any Error, is dropped without a trace. A
            // handler added after this method has run sees nothing for that call.
            if ((this.Accept_User_AgreementCompleted != null)) {
                // The cast holds because the base class posts an InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results array, Error, Cancelled and UserState into
                // Accept_User_AgreementCompletedEventArgs and raises the event with the proxy as
                // sender. Every pending Accept_User_Agreement call shares this one event, so
                // handlers tell calls apart by UserState.
                this.Accept_User_AgreementCompleted(this, new Accept_User_AgreementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AcceptAssignment. It runs on the context captured when the call
        /// started and does nothing unless AcceptAssignmentCompleted has a handler.
        /// </summary>
        private void OnAcceptAssignmentOperationCompleted(object arg) {
            if ((this.AcceptAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array unconverted; typing it as Action_Response is left to
                // AcceptAssignmentCompletedEventArgs.
                this.AcceptAssignmentCompleted(this, new AcceptAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddAddressToRunList; a failed call still arrives here, with the
        /// exception in Error.
        /// </summary>
        private void OnAddAddressToRunListOperationCompleted(object arg) {
            if ((this.AddAddressToRunListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The UserState raised here is the caller's state, or the hidden object for calls
                // made without one.
                this.AddAddressToRunListCompleted(this, new AddAddressToRunListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddAssignmentUpdate, raising AddAssignmentUpdateCompleted only when
        /// it has a handler.
        /// </summary>
        private void OnAddAssignmentUpdateOperationCompleted(object arg) {
            if ((this.AddAssignmentUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAssignmentUpdateCompleted(this, new AddAssignmentUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddCustomRunList. Since AddAddressToRunList uses its own event,
        /// handlers of one never see the other's replies, even with the same request type.
        /// </summary>
        private void OnAddCustomRunListOperationCompleted(object arg) {
            if ((this.AddCustomRunListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCustomRunListCompleted(this, new AddCustomRunListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddDebtorAddress; the four InvokeCompletedEventArgs values are
        /// forwarded in the order the event args constructor takes them.
        /// </summary>
        private void OnAddDebtorAddressOperationCompleted(object arg) {
            if ((this.AddDebtorAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDebtorAddressCompleted(this, new AddDebtorAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddLatLongToDebtorAddress. All concurrent calls of this operation
        /// end here and raise the one shared event.
        /// </summary>
        private void OnAddLatLongToDebtorAddressOperationCompleted(object arg) {
            if ((this.AddLatLongToDebtorAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddLatLongToDebtorAddressCompleted(this, new AddLatLongToDebtorAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddLPRCloudSubmission, gated on AddLPRCloudSubmissionCompleted
        /// having a handler.
        /// </summary>
        private void OnAddLPRCloudSubmissionOperationCompleted(object arg) {
            if ((this.AddLPRCloudSubmissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddLPRCloudSubmissionCompleted(this, new AddLPRCloudSubmissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddOrUpdateUserPin; the sender handed to handlers is this proxy.
        /// </summary>
        private void OnAddOrUpdateUserPinOperationCompleted(object arg) {
            if ((this.AddOrUpdateUserPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOrUpdateUserPinCompleted(this, new AddOrUpdateUserPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddPaycard, kept apart from SubmitPaycard's relay though both send
        /// a PaycardItem.
        /// </summary>
        private void OnAddPaycardOperationCompleted(object arg) {
            if ((this.AddPaycardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPaycardCompleted(this, new AddPaycardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddPaycardLineItem; the Cancelled flag is passed through as the
        /// base class set it.
        /// </summary>
        private void OnAddPaycardLineItemOperationCompleted(object arg) {
            if ((this.AddPaycardLineItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPaycardLineItemCompleted(this, new AddPaycardLineItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for AddUrgentNote, raising AddUrgentNoteCompleted with the wrapped
        /// results.
        /// </summary>
        private void OnAddUrgentNoteOperationCompleted(object arg) {
            if ((this.AddUrgentNoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUrgentNoteCompleted(this, new AddUrgentNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for ChangeLotStatus; it runs once for each async ChangeLotStatus call
        /// that reaches completion.
        /// </summary>
        private void OnChangeLotStatusOperationCompleted(object arg) {
            if ((this.ChangeLotStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeLotStatusCompleted(this, new ChangeLotStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for CheckSessionStatus, the one session call here made without a user
        /// token.
        /// </summary>
        private void OnCheckSessionStatusOperationCompleted(object arg) {
            if ((this.CheckSessionStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSessionStatusCompleted(this, new CheckSessionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for CloseAssignment; the error, if any, travels in the event args, so
        /// the handler sees it rather than an exception.
        /// </summary>
        private void OnCloseAssignmentOperationCompleted(object arg) {
            if ((this.CloseAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseAssignmentCompleted(this, new CloseAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for CompleteLotCertification, gated on its event having a handler.
        /// </summary>
        private void OnCompleteLotCertificationOperationCompleted(object arg) {
            if ((this.CompleteLotCertificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteLotCertificationCompleted(this, new CompleteLotCertificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for DeleteCustomRunList, forwarding the base results unchanged.
        /// </summary>
        private void OnDeleteCustomRunListOperationCompleted(object arg) {
            if ((this.DeleteCustomRunListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomRunListCompleted(this, new DeleteCustomRunListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for DeletePayCardLineItem; the event keeps the same PayCard casing as
        /// the method.
        /// </summary>
        private void OnDeletePayCardLineItemOperationCompleted(object arg) {
            if ((this.DeletePayCardLineItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePayCardLineItemCompleted(this, new DeletePayCardLineItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for FlagUrgentNoteAsRead, raised with this proxy as sender.
        /// </summary>
        private void OnFlagUrgentNoteAsReadOperationCompleted(object arg) {
            if ((this.FlagUrgentNoteAsReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FlagUrgentNoteAsReadCompleted(this, new FlagUrgentNoteAsReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_AssignmentsPaycard; its event differs from Get_PaycardDetail's
        /// even though both replies are GetPaycards_Response.
        /// </summary>
        private void OnGet_AssignmentsPaycardOperationCompleted(object arg) {
            if ((this.Get_AssignmentsPaycardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AssignmentsPaycardCompleted(this, new Get_AssignmentsPaycardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_Attachment_From_Archive; the fully deserialized
        /// GetImage_Response is already inside the results array when this runs.
        /// </summary>
        private void OnGet_Attachment_From_ArchiveOperationCompleted(object arg) {
            if ((this.Get_Attachment_From_ArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Attachment_From_ArchiveCompleted(this, new Get_Attachment_From_ArchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_CompanyPersonalPropertyPickList, raising its Completed event
        /// with the wrapped results.
        /// </summary>
        private void OnGet_CompanyPersonalPropertyPickListOperationCompleted(object arg) {
            if ((this.Get_CompanyPersonalPropertyPickListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_CompanyPersonalPropertyPickListCompleted(this, new Get_CompanyPersonalPropertyPickListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_LotDispositionStatuses, gated on a subscriber.
        /// </summary>
        private void OnGet_LotDispositionStatusesOperationCompleted(object arg) {
            if ((this.Get_LotDispositionStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_LotDispositionStatusesCompleted(this, new Get_LotDispositionStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_NotificationAgencies; UserState lets handlers match replies to
        /// calls made with different location IDs.
        /// </summary>
        private void OnGet_NotificationAgenciesOperationCompleted(object arg) {
            if ((this.Get_NotificationAgenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_NotificationAgenciesCompleted(this, new Get_NotificationAgenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_PaycardDetail, raising Get_PaycardDetailCompleted.
        /// </summary>
        private void OnGet_PaycardDetailOperationCompleted(object arg) {
            if ((this.Get_PaycardDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_PaycardDetailCompleted(this, new Get_PaycardDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_PaycardLineItems; the results array holds one element, the
        /// reply.
        /// </summary>
        private void OnGet_PaycardLineItemsOperationCompleted(object arg) {
            if ((this.Get_PaycardLineItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_PaycardLineItemsCompleted(this, new Get_PaycardLineItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_PersonalProperty_Report, gated on its event.
        /// </summary>
        private void OnGet_PersonalProperty_ReportOperationCompleted(object arg) {
            if ((this.Get_PersonalProperty_ReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_PersonalProperty_ReportCompleted(this, new Get_PersonalProperty_ReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_RecoveredNotInInventory, forwarding Error, Cancelled and
        /// UserState unchanged.
        /// </summary>
        private void OnGet_RecoveredNotInInventoryOperationCompleted(object arg) {
            if ((this.Get_RecoveredNotInInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_RecoveredNotInInventoryCompleted(this, new Get_RecoveredNotInInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_RunSheet, raised on the context captured at the start of the
        /// call.
        /// </summary>
        private void OnGet_RunSheetOperationCompleted(object arg) {
            if ((this.Get_RunSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_RunSheetCompleted(this, new Get_RunSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_ServiceFees, raising Get_ServiceFeesCompleted with the wrapped
        /// results.
        /// </summary>
        private void OnGet_ServiceFeesOperationCompleted(object arg) {
            if ((this.Get_ServiceFeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ServiceFeesCompleted(this, new Get_ServiceFeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_ValidAttachmentTypeList; nothing happens when the event has no
        /// handler.
        /// </summary>
        private void OnGet_ValidAttachmentTypeListOperationCompleted(object arg) {
            if ((this.Get_ValidAttachmentTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ValidAttachmentTypeListCompleted(this, new Get_ValidAttachmentTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_ValidBodyType.
        /// </summary>
        private void OnGet_ValidBodyTypeOperationCompleted(object arg) {
            if ((this.Get_ValidBodyTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ValidBodyTypeCompleted(this, new Get_ValidBodyTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_ValidKeyStatuses, wrapping results for
        /// Get_ValidKeyStatusesCompletedEventArgs.
        /// </summary>
        private void OnGet_ValidKeyStatusesOperationCompleted(object arg) {
            if ((this.Get_ValidKeyStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ValidKeyStatusesCompleted(this, new Get_ValidKeyStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Get_ValidOdometerType.
        /// </summary>
        private void OnGet_ValidOdometerTypeOperationCompleted(object arg) {
            if ((this.Get_ValidOdometerTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ValidOdometerTypeCompleted(this, new Get_ValidOdometerTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAddressList; its event is separate from the two other operations
        /// that return GetDebtorAddresses_Response.
        /// </summary>
        private void OnGetAddressListOperationCompleted(object arg) {
            if ((this.GetAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAddressListCompleted(this, new GetAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAsset, raised with the proxy as sender.
        /// </summary>
        private void OnGetAssetOperationCompleted(object arg) {
            if ((this.GetAssetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssetCompleted(this, new GetAssetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAssignment; overlapping GetAssignment calls all raise this one
        /// event, told apart by UserState.
        /// </summary>
        private void OnGetAssignmentOperationCompleted(object arg) {
            if ((this.GetAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentCompleted(this, new GetAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAssignmentAddresses.
        /// </summary>
        private void OnGetAssignmentAddressesOperationCompleted(object arg) {
            if ((this.GetAssignmentAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentAddressesCompleted(this, new GetAssignmentAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAssignmentAdjusters, gated on a subscriber.
        /// </summary>
        private void OnGetAssignmentAdjustersOperationCompleted(object arg) {
            if ((this.GetAssignmentAdjustersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentAdjustersCompleted(this, new GetAssignmentAdjustersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAssignmentRepresentative.
        /// </summary>
        private void OnGetAssignmentRepresentativeOperationCompleted(object arg) {
            if ((this.GetAssignmentRepresentativeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentRepresentativeCompleted(this, new GetAssignmentRepresentativeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetAssignmentUpdates, forwarding the results array unconverted.
        /// </summary>
        private void OnGetAssignmentUpdatesOperationCompleted(object arg) {
            if ((this.GetAssignmentUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAssignmentUpdatesCompleted(this, new GetAssignmentUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetBranchCSRList; two page requests in flight at once raise this
        /// event twice, in whatever order they finish.
        /// </summary>
        private void OnGetBranchCSRListOperationCompleted(object arg) {
            if ((this.GetBranchCSRListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchCSRListCompleted(this, new GetBranchCSRListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetBranchLocations.
        /// </summary>
        private void OnGetBranchLocationsOperationCompleted(object arg) {
            if ((this.GetBranchLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchLocationsCompleted(this, new GetBranchLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetBranchUserList, separate from GetBranchCSRList's relay despite
        /// the shared reply type.
        /// </summary>
        private void OnGetBranchUserListOperationCompleted(object arg) {
            if ((this.GetBranchUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBranchUserListCompleted(this, new GetBranchUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetCompany.
        /// </summary>
        private void OnGetCompanyOperationCompleted(object arg) {
            if ((this.GetCompanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyCompleted(this, new GetCompanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetCompanyCompanyLocationInfo, raising its own event, not
        /// GetCompanyLocationInfoCompleted.
        /// </summary>
        private void OnGetCompanyCompanyLocationInfoOperationCompleted(object arg) {
            if ((this.GetCompanyCompanyLocationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyCompanyLocationInfoCompleted(this, new GetCompanyCompanyLocationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetCompanyLocationInfo.
        /// </summary>
        private void OnGetCompanyLocationInfoOperationCompleted(object arg) {
            if ((this.GetCompanyLocationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyLocationInfoCompleted(this, new GetCompanyLocationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetCurrentBalance, gated on its event.
        /// </summary>
        private void OnGetCurrentBalanceOperationCompleted(object arg) {
            if ((this.GetCurrentBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentBalanceCompleted(this, new GetCurrentBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetDebtor.
        /// </summary>
        private void OnGetDebtorOperationCompleted(object arg) {
            if ((this.GetDebtorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDebtorCompleted(this, new GetDebtorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetDebtorAddresses.
        /// </summary>
        private void OnGetDebtorAddressesOperationCompleted(object arg) {
            if ((this.GetDebtorAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDebtorAddressesCompleted(this, new GetDebtorAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetDebtorPhoneNumbers.
        /// </summary>
        private void OnGetDebtorPhoneNumbersOperationCompleted(object arg) {
            if ((this.GetDebtorPhoneNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDebtorPhoneNumbersCompleted(this, new GetDebtorPhoneNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetDeliveryInstructions; the results carry an Action_Response.
        /// </summary>
        private void OnGetDeliveryInstructionsOperationCompleted(object arg) {
            if ((this.GetDeliveryInstructionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryInstructionsCompleted(this, new GetDeliveryInstructionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetFirstUpdateNotificationsList.
        /// </summary>
        private void OnGetFirstUpdateNotificationsListOperationCompleted(object arg) {
            if ((this.GetFirstUpdateNotificationsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFirstUpdateNotificationsListCompleted(this, new GetFirstUpdateNotificationsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetLotAddresses.
        /// </summary>
        private void OnGetLotAddressesOperationCompleted(object arg) {
            if ((this.GetLotAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLotAddressesCompleted(this, new GetLotAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetLotAssignmentDetailInfo.
        /// </summary>
        private void OnGetLotAssignmentDetailInfoOperationCompleted(object arg) {
            if ((this.GetLotAssignmentDetailInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLotAssignmentDetailInfoCompleted(this, new GetLotAssignmentDetailInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetLotOverViewData; the event keeps the method's casing.
        /// </summary>
        private void OnGetLotOverViewDataOperationCompleted(object arg) {
            if ((this.GetLotOverViewDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLotOverViewDataCompleted(this, new GetLotOverViewDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetMenuItems.
        /// </summary>
        private void OnGetMenuItemsOperationCompleted(object arg) {
            if ((this.GetMenuItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMenuItemsCompleted(this, new GetMenuItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetNewAssignmentNotificaitonsList; the event name keeps the
        /// operation's spelling.
        /// </summary>
        private void OnGetNewAssignmentNotificaitonsListOperationCompleted(object arg) {
            if ((this.GetNewAssignmentNotificaitonsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewAssignmentNotificaitonsListCompleted(this, new GetNewAssignmentNotificaitonsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetOverdueAssignmentNotificationsList.
        /// </summary>
        private void OnGetOverdueAssignmentNotificationsListOperationCompleted(object arg) {
            if ((this.GetOverdueAssignmentNotificationsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOverdueAssignmentNotificationsListCompleted(this, new GetOverdueAssignmentNotificationsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetRequestedUpdateNotificationsList.
        /// </summary>
        private void OnGetRequestedUpdateNotificationsListOperationCompleted(object arg) {
            if ((this.GetRequestedUpdateNotificationsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestedUpdateNotificationsListCompleted(this, new GetRequestedUpdateNotificationsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetRunList, whose results carry GetRunList_Response rather than
        /// Action_Response.
        /// </summary>
        private void OnGetRunListOperationCompleted(object arg) {
            if ((this.GetRunListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRunListCompleted(this, new GetRunListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetSearchResults; a search started again before the first reply
        /// arrives raises this event once per finished call.
        /// </summary>
        private void OnGetSearchResultsOperationCompleted(object arg) {
            if ((this.GetSearchResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchResultsCompleted(this, new GetSearchResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetUpdateMacros.
        /// </summary>
        private void OnGetUpdateMacrosOperationCompleted(object arg) {
            if ((this.GetUpdateMacrosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdateMacrosCompleted(this, new GetUpdateMacrosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetUrgentNoteNotificationsList.
        /// </summary>
        private void OnGetUrgentNoteNotificationsListOperationCompleted(object arg) {
            if ((this.GetUrgentNoteNotificationsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrgentNoteNotificationsListCompleted(this, new GetUrgentNoteNotificationsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetUserPhoneNumbers.
        /// </summary>
        private void OnGetUserPhoneNumbersOperationCompleted(object arg) {
            if ((this.GetUserPhoneNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneNumbersCompleted(this, new GetUserPhoneNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetUsersCustomRunLists.
        /// </summary>
        private void OnGetUsersCustomRunListsOperationCompleted(object arg) {
            if ((this.GetUsersCustomRunListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersCustomRunListsCompleted(this, new GetUsersCustomRunListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetValidAddressTypes.
        /// </summary>
        private void OnGetValidAddressTypesOperationCompleted(object arg) {
            if ((this.GetValidAddressTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidAddressTypesCompleted(this, new GetValidAddressTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetValidAssignmentStatuses.
        /// </summary>
        private void OnGetValidAssignmentStatusesOperationCompleted(object arg) {
            if ((this.GetValidAssignmentStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidAssignmentStatusesCompleted(this, new GetValidAssignmentStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetValidAssignmentTypes.
        /// </summary>
        private void OnGetValidAssignmentTypesOperationCompleted(object arg) {
            if ((this.GetValidAssignmentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidAssignmentTypesCompleted(this, new GetValidAssignmentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetValidStates.
        /// </summary>
        private void OnGetValidStatesOperationCompleted(object arg) {
            if ((this.GetValidStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidStatesCompleted(this, new GetValidStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetValidUpdateTypes.
        /// </summary>
        private void OnGetValidUpdateTypesOperationCompleted(object arg) {
            if ((this.GetValidUpdateTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetValidUpdateTypesCompleted(this, new GetValidUpdateTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for GetVoluntarySurrenderFormCount; the count arrives inside an
        /// Action_Response.
        /// </summary>
        private void OnGetVoluntarySurrenderFormCountOperationCompleted(object arg) {
            if ((this.GetVoluntarySurrenderFormCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoluntarySurrenderFormCountCompleted(this, new GetVoluntarySurrenderFormCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for HoldAssignment.
        /// </summary>
        private void OnHoldAssignmentOperationCompleted(object arg) {
            if ((this.HoldAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HoldAssignmentCompleted(this, new HoldAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for InvalidateAddress.
        /// </summary>
        private void OnInvalidateAddressOperationCompleted(object arg) {
            if ((this.InvalidateAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvalidateAddressCompleted(this, new InvalidateAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for PasswordReset, raised on the starting context with Error set if the
        /// call failed.
        /// </summary>
        private void OnPasswordResetOperationCompleted(object arg) {
            if ((this.PasswordResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PasswordResetCompleted(this, new PasswordResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for ReactivateAssignment.
        /// </summary>
        private void OnReactivateAssignmentOperationCompleted(object arg) {
            if ((this.ReactivateAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReactivateAssignmentCompleted(this, new ReactivateAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for RegisterForPushNotifications.
        /// </summary>
        private void OnRegisterForPushNotificationsOperationCompleted(object arg) {
            if ((this.RegisterForPushNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterForPushNotificationsCompleted(this, new RegisterForPushNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for RejectAssignment.
        /// </summary>
        private void OnRejectAssignmentOperationCompleted(object arg) {
            if ((this.RejectAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RejectAssignmentCompleted(this, new RejectAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for RemoveAddressFromRunList.
        /// </summary>
        private void OnRemoveAddressFromRunListOperationCompleted(object arg) {
            if ((this.RemoveAddressFromRunListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveAddressFromRunListCompleted(this, new RemoveAddressFromRunListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Save_Attachment_To_Archive; it runs only after the whole encoded
        /// upload and the reply have finished.
        /// </summary>
        private void OnSave_Attachment_To_ArchiveOperationCompleted(object arg) {
            if ((this.Save_Attachment_To_ArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Save_Attachment_To_ArchiveCompleted(this, new Save_Attachment_To_ArchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Save_CompanyPersonalPropertyPickListItem.
        /// </summary>
        private void OnSave_CompanyPersonalPropertyPickListItemOperationCompleted(object arg) {
            if ((this.Save_CompanyPersonalPropertyPickListItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Save_CompanyPersonalPropertyPickListItemCompleted(this, new Save_CompanyPersonalPropertyPickListItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Save_PersonalProperty_Report.
        /// </summary>
        private void OnSave_PersonalProperty_ReportOperationCompleted(object arg) {
            if ((this.Save_PersonalProperty_ReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Save_PersonalProperty_ReportCompleted(this, new Save_PersonalProperty_ReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for SaveVoluntarySurrenderForm.
        /// </summary>
        private void OnSaveVoluntarySurrenderFormOperationCompleted(object arg) {
            if ((this.SaveVoluntarySurrenderFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveVoluntarySurrenderFormCompleted(this, new SaveVoluntarySurrenderFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for SubmitPaycard.
        /// </summary>
        private void OnSubmitPaycardOperationCompleted(object arg) {
            if ((this.SubmitPaycardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitPaycardCompleted(this, new SubmitPaycardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for Update_CompanyPersonalPropertyPickListItem.
        /// </summary>
        private void OnUpdate_CompanyPersonalPropertyPickListItemOperationCompleted(object arg) {
            if ((this.Update_CompanyPersonalPropertyPickListItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Update_CompanyPersonalPropertyPickListItemCompleted(this, new Update_CompanyPersonalPropertyPickListItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for UpdateUsersLocation; frequent location updates each raise this
        /// event on completion.
        /// </summary>
        private void OnUpdateUsersLocationOperationCompleted(object arg) {
            if ((this.UpdateUsersLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUsersLocationCompleted(this, new UpdateUsersLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for UserLogin; the LoginResponse sits in the results array handed to
        /// the event args.
        /// </summary>
        private void OnUserLoginOperationCompleted(object arg) {
            if ((this.UserLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLoginCompleted(this, new UserLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for UserLoginNew, separate from the UserLogin and UserLoginOKTA events
        /// though all three return LoginResponse.
        /// </summary>
        private void OnUserLoginNewOperationCompleted(object arg) {
            if ((this.UserLoginNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLoginNewCompleted(this, new UserLoginNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for UserLoginOKTA.
        /// </summary>
        private void OnUserLoginOKTAOperationCompleted(object arg) {
            if ((this.UserLoginOKTACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserLoginOKTACompleted(this, new UserLoginOKTACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for ValidateUserPin; with no handler attached, the validation outcome
        /// is discarded.
        /// </summary>
        private void OnValidateUserPinOperationCompleted(object arg) {
            if ((this.ValidateUserPinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserPinCompleted(this, new ValidateUserPinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnConditionReportCarTruckNewSaveOperationCompleted(object arg) {
            if ((this.ConditionReportCarTruckNewSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConditionReportCarTruckNewSaveCompleted(this, new ConditionReportCarTruckNewSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
