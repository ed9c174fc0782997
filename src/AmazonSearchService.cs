/*
 * Wraps a remote SOAP service in a client proxy built on SoapHttpClientProtocol. Each remote
 * operation has a blocking method that hands its single request object to Invoke and casts element
 * 0 of the reply to the result type. Each also has two Async overloads that pass a lazily created
 * per-operation callback to InvokeAsync; that callback later raises the matching Completed event.
 * The endpoint URL is read from application settings in the constructor. The Url and
 * UseDefaultCredentials overrides share one flag, so default credentials turned on automatically
 * for a local endpoint are turned off if Url moves to another host, unless the caller set them.
 */
namespace Welririx.AmazonWebService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BrowseNode))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Package))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ShortSummary))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ItemQuantity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(AddItem))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Item))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SellerSearchDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Feedback))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SellerProfileDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MarketplaceSearchDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Variation))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(FeaturedProduct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CustomerReview))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Track))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ThirdPartyProductDetails))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(KeyPhrase))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Details))]
    [System.Web.Services.WebServiceBindingAttribute(Name="AmazonSearchBinding", Namespace="http://soap.amazon.com")]
    public class AmazonSearchService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // This and the 25 fields below each cache one completion delegate per operation. Each
        // starts null, is created on its operation's first async call, and is reused afterwards.
        // It points at the matching private On…OperationCompleted method, which InvokeAsync calls
        // back when the exchange ends.
        private System.Threading.SendOrPostCallback KeywordSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback TextStreamSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback PowerSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback BrowseNodeSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsinSearchRequestOperationCompleted;
        
        // The blended operation's callback carries an array result rather than a single object;
        // otherwise it follows the same lazy pattern as its neighbours.
        private System.Threading.SendOrPostCallback BlendedSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpcSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SkuSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthorSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ArtistSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActorSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ManufacturerSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback DirectorSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListManiaSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback WishlistSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback MarketplaceSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SellerProfileSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SellerSearchRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SimilaritySearchRequestOperationCompleted;
        
        // The five cart-related delegates from here through ModifyShoppingCartItems belong to
        // operations whose blocking forms all return ShoppingCart.
        private System.Threading.SendOrPostCallback GetShoppingCartRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearShoppingCartRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddShoppingCartItemsRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveShoppingCartItemsRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyShoppingCartItemsRequestOperationCompleted;
        
        // Last of the per-operation delegates; its operation is the only one whose return element
        // is named GetTransactionDetailsResponse.
        private System.Threading.SendOrPostCallback GetTransactionDetailsRequestOperationCompleted;
        
        // True when UseDefaultCredentials should be left alone on Url changes: the caller set it,
        // or the constructor saw a non-local endpoint. False only when the constructor switched
        // credentials on itself for a local endpoint. The Url setter reads it to decide whether to
        // undo that automatic choice.
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public AmazonSearchService() {
            // Goes through this class's Url setter, not the base one. At this point base.Url has
            // no value, so IsLocalFileSystemWebService returns false for it. The setter's
            // condition then short-circuits, and the setter only stores the settings value.
            this.Url = Welririx.Properties.Settings.Default.Welririx_AmazonWebService_AmazonSearchService;
            // Re-reads the stored value through the getter and classifies it. A localhost URL on
            // port 2000 counts as local. A localhost URL without a port uses the scheme's default
            // port (80 for http) and does not. A malformed non-empty setting makes the Uri parse
            // throw here, so construction fails.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Uses this class's UseDefaultCredentials setter, which also sets the flag to true
                // as a side effect.
                this.UseDefaultCredentials = true;
                // Must come after the assignment above, because it clears the explicit mark that
                // setter just made. False records that credentials were switched on automatically,
                // which lets a later move to a non-local Url switch them off again.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local endpoint the flag becomes true, so the Url setter never changes
                // credentials on this instance. That holds even if Url is later pointed at a local
                // address and then away again.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        // Hides the base Url so assignments through this type run the credential check below. A
        // caller holding the object as SoapHttpClientProtocol or a base type calls the base setter
        // directly and skips the check. Reads return base.Url unchanged.
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current URL is local, credentials were
                // switched on automatically, and the new URL is not local. The && chain stops
                // early, so the new value is only parsed when the first two hold. Example: built
                // with a localhost port-2000 setting and then pointed at another host, the
                // condition is true and credentials are cleared. Moving from that localhost URL to
                // localhost port 3000 leaves them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly so the flag stays false; going through
                    // this class's setter would mark the choice explicit. Nothing here turns
                    // credentials back on if Url later returns to a local address.
                    base.UseDefaultCredentials = false;
                }
                // Stored only after the check, because the check reads base.Url as the old URL.
                base.Url = value;
            }
        }
        
        // Hides the base property so any assignment through this type, true or false, counts as a
        // caller decision. The automatic reset in the Url setter then no longer applies.
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The value goes to the base class first; the flag update that follows is what
                // disables the Url setter's reset.
                base.UseDefaultCredentials = value;
                // Once true, the flag is never set back to false in this class, so an explicit
                // choice persists for the object's lifetime.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event KeywordSearchRequestCompletedEventHandler KeywordSearchRequestCompleted;
        
        /// <remarks/>
        public event TextStreamSearchRequestCompletedEventHandler TextStreamSearchRequestCompleted;
        
        /// <remarks/>
        public event PowerSearchRequestCompletedEventHandler PowerSearchRequestCompleted;
        
        /// <remarks/>
        public event BrowseNodeSearchRequestCompletedEventHandler BrowseNodeSearchRequestCompleted;
        
        /// <remarks/>
        public event AsinSearchRequestCompletedEventHandler AsinSearchRequestCompleted;
        
        /// <remarks/>
        public event BlendedSearchRequestCompletedEventHandler BlendedSearchRequestCompleted;
        
        /// <remarks/>
        public event UpcSearchRequestCompletedEventHandler UpcSearchRequestCompleted;
        
        /// <remarks/>
        public event SkuSearchRequestCompletedEventHandler SkuSearchRequestCompleted;
        
        /// <remarks/>
        public event AuthorSearchRequestCompletedEventHandler AuthorSearchRequestCompleted;
        
        /// <remarks/>
        public event ArtistSearchRequestCompletedEventHandler ArtistSearchRequestCompleted;
        
        /// <remarks/>
        public event ActorSearchRequestCompletedEventHandler ActorSearchRequestCompleted;
        
        /// <remarks/>
        public event ManufacturerSearchRequestCompletedEventHandler ManufacturerSearchRequestCompleted;
        
        /// <remarks/>
        public event DirectorSearchRequestCompletedEventHandler DirectorSearchRequestCompleted;
        
        /// <remarks/>
        public event ListManiaSearchRequestCompletedEventHandler ListManiaSearchRequestCompleted;
        
        /// <remarks/>
        public event WishlistSearchRequestCompletedEventHandler WishlistSearchRequestCompleted;
        
        /// <remarks/>
        public event ExchangeSearchRequestCompletedEventHandler ExchangeSearchRequestCompleted;
        
        /// <remarks/>
        public event MarketplaceSearchRequestCompletedEventHandler MarketplaceSearchRequestCompleted;
        
        /// <remarks/>
        public event SellerProfileSearchRequestCompletedEventHandler SellerProfileSearchRequestCompleted;
        
        /// <remarks/>
        public event SellerSearchRequestCompletedEventHandler SellerSearchRequestCompleted;
        
        /// <remarks/>
        public event SimilaritySearchRequestCompletedEventHandler SimilaritySearchRequestCompleted;
        
        /// <remarks/>
        public event GetShoppingCartRequestCompletedEventHandler GetShoppingCartRequestCompleted;
        
        /// <remarks/>
        public event ClearShoppingCartRequestCompletedEventHandler ClearShoppingCartRequestCompleted;
        
        /// <remarks/>
        public event AddShoppingCartItemsRequestCompletedEventHandler AddShoppingCartItemsRequestCompleted;
        
        /// <remarks/>
        public event RemoveShoppingCartItemsRequestCompletedEventHandler RemoveShoppingCartItemsRequestCompleted;
        
        /// <remarks/>
        public event ModifyShoppingCartItemsRequestCompletedEventHandler ModifyShoppingCartItemsRequestCompleted;
        
        /// <remarks/>
        public event GetTransactionDetailsRequestCompletedEventHandler GetTransactionDetailsRequestCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo KeywordSearchRequest([System.Xml.Serialization.SoapElementAttribute("KeywordSearchRequest")] KeywordRequest KeywordSearchRequest1) {
            // Invoke serializes the request as one RPC-style SOAP part named KeywordSearchRequest
            // in the method's namespace and posts it to Url over HTTP. It then blocks until the
            // reply is read. A SOAP fault or transport failure surfaces as an exception thrown
            // from this call, not as a return value.
            object[] results = this.Invoke("KeywordSearchRequest", new object[] {
                        KeywordSearchRequest1});
            // Element 0 is the decoded reply element named return. A nil result casts to null. A
            // value of another type would throw InvalidCastException.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KeywordSearchRequestAsync(KeywordRequest KeywordSearchRequest1) {
            // Delegates with a null userState, so the completion event reports null as its state.
            this.KeywordSearchRequestAsync(KeywordSearchRequest1, null);
        }
        
        /// <remarks/>
        public void KeywordSearchRequestAsync(KeywordRequest KeywordSearchRequest1, object userState) {
            // The delegate is created only on the first async keyword search and reused on later
            // ones, so repeated calls allocate no new delegate.
            if ((this.KeywordSearchRequestOperationCompleted == null)) {
                this.KeywordSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKeywordSearchRequestOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange finishes, the base class calls the
            // delegate with an InvokeCompletedEventArgs, posted through the synchronization
            // context captured at this call. A UI caller's handler therefore runs on the UI
            // thread. The userState is also what CancelAsync uses to find this call.
            this.InvokeAsync("KeywordSearchRequest", new object[] {
                        KeywordSearchRequest1}, this.KeywordSearchRequestOperationCompleted, userState);
        }
        
        // Runs on completion, success or failure. It repackages the base class's results for the
        // typed event.
        private void OnKeywordSearchRequestOperationCompleted(object arg) {
            // With no subscribers the outcome, including any error, is discarded silently.
            if ((this.KeywordSearchRequestCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs the base class built for
                // this operation, so the cast matches what InvokeAsync delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results array, error, cancel flag and userState to the typed
                // event args. This object is the sender.
                this.KeywordSearchRequestCompleted(this, new KeywordSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo TextStreamSearchRequest([System.Xml.Serialization.SoapElementAttribute("TextStreamSearchRequest")] TextStreamRequest TextStreamSearchRequest1) {
            // Same RPC exchange as the keyword search, but the single part is named
            // TextStreamSearchRequest and carries a TextStreamRequest.
            object[] results = this.Invoke("TextStreamSearchRequest", new object[] {
                        TextStreamSearchRequest1});
            // Casts the return element to ProductInfo, as most search operations here do; null
            // passes through.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void TextStreamSearchRequestAsync(TextStreamRequest TextStreamSearchRequest1) {
            // Null userState overload for the text-stream search.
            this.TextStreamSearchRequestAsync(TextStreamSearchRequest1, null);
        }
        
        /// <remarks/>
        public void TextStreamSearchRequestAsync(TextStreamRequest TextStreamSearchRequest1, object userState) {
            // First async text-stream call creates the callback; later calls reuse the cached one.
            if ((this.TextStreamSearchRequestOperationCompleted == null)) {
                this.TextStreamSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTextStreamSearchRequestOperationCompleted);
            }
            // Non-blocking; the outcome arrives through
            // OnTextStreamSearchRequestOperationCompleted.
            this.InvokeAsync("TextStreamSearchRequest", new object[] {
                        TextStreamSearchRequest1}, this.TextStreamSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for the text-stream search; it forwards the base results to
        // TextStreamSearchRequestCompleted.
        private void OnTextStreamSearchRequestOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.TextStreamSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation flag and user state for subscribers.
                this.TextStreamSearchRequestCompleted(this, new TextStreamSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo PowerSearchRequest([System.Xml.Serialization.SoapElementAttribute("PowerSearchRequest")] PowerRequest PowerSearchRequest1) {
            // Sends a PowerRequest as the part named PowerSearchRequest and blocks for the reply.
            object[] results = this.Invoke("PowerSearchRequest", new object[] {
                        PowerSearchRequest1});
            // Element 0 is cast to ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void PowerSearchRequestAsync(PowerRequest PowerSearchRequest1) {
            // Uses null as the state object for the power search.
            this.PowerSearchRequestAsync(PowerSearchRequest1, null);
        }
        
        /// <remarks/>
        public void PowerSearchRequestAsync(PowerRequest PowerSearchRequest1, object userState) {
            // Lazily creates the power-search callback once per instance.
            if ((this.PowerSearchRequestOperationCompleted == null)) {
                this.PowerSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPowerSearchRequestOperationCompleted);
            }
            // Starts the power search without blocking; the completion comes back through the
            // cached callback.
            this.InvokeAsync("PowerSearchRequest", new object[] {
                        PowerSearchRequest1}, this.PowerSearchRequestOperationCompleted, userState);
        }
        
        // Maps the base completion data onto PowerSearchRequestCompleted.
        private void OnPowerSearchRequestOperationCompleted(object arg) {
            if ((this.PowerSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed along uncast; the typed args are built from it
                // together with the error and cancel flag.
                this.PowerSearchRequestCompleted(this, new PowerSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo BrowseNodeSearchRequest([System.Xml.Serialization.SoapElementAttribute("BrowseNodeSearchRequest")] BrowseNodeRequest BrowseNodeSearchRequest1) {
            // Sends a BrowseNodeRequest as part BrowseNodeSearchRequest and blocks for the reply.
            object[] results = this.Invoke("BrowseNodeSearchRequest", new object[] {
                        BrowseNodeSearchRequest1});
            // Returns the decoded ProductInfo from element 0.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void BrowseNodeSearchRequestAsync(BrowseNodeRequest BrowseNodeSearchRequest1) {
            // Browse-node search with null user state.
            this.BrowseNodeSearchRequestAsync(BrowseNodeSearchRequest1, null);
        }
        
        /// <remarks/>
        public void BrowseNodeSearchRequestAsync(BrowseNodeRequest BrowseNodeSearchRequest1, object userState) {
            // Caches the browse-node callback on first use.
            if ((this.BrowseNodeSearchRequestOperationCompleted == null)) {
                this.BrowseNodeSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBrowseNodeSearchRequestOperationCompleted);
            }
            // Returns immediately; OnBrowseNodeSearchRequestOperationCompleted receives the
            // outcome.
            this.InvokeAsync("BrowseNodeSearchRequest", new object[] {
                        BrowseNodeSearchRequest1}, this.BrowseNodeSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for browse-node searches.
        private void OnBrowseNodeSearchRequestOperationCompleted(object arg) {
            if ((this.BrowseNodeSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds BrowseNodeSearchRequestCompletedEventArgs from the four base values.
                this.BrowseNodeSearchRequestCompleted(this, new BrowseNodeSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AsinSearchRequest([System.Xml.Serialization.SoapElementAttribute("AsinSearchRequest")] AsinRequest AsinSearchRequest1) {
            // Sends an AsinRequest as part AsinSearchRequest and blocks for the reply.
            object[] results = this.Invoke("AsinSearchRequest", new object[] {
                        AsinSearchRequest1});
            // The ASIN search also yields a ProductInfo from element 0.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void AsinSearchRequestAsync(AsinRequest AsinSearchRequest1) {
            // Null-state form of the async ASIN search.
            this.AsinSearchRequestAsync(AsinSearchRequest1, null);
        }
        
        /// <remarks/>
        public void AsinSearchRequestAsync(AsinRequest AsinSearchRequest1, object userState) {
            // Creates the ASIN callback on the first async call only.
            if ((this.AsinSearchRequestOperationCompleted == null)) {
                this.AsinSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsinSearchRequestOperationCompleted);
            }
            // Starts the ASIN search asynchronously with the caller's userState.
            this.InvokeAsync("AsinSearchRequest", new object[] {
                        AsinSearchRequest1}, this.AsinSearchRequestOperationCompleted, userState);
        }
        
        // Forwards the ASIN outcome to its event.
        private void OnAsinSearchRequestOperationCompleted(object arg) {
            if ((this.AsinSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancel flag from the base class travel unchanged into the typed
                // args.
                this.AsinSearchRequestCompleted(this, new AsinSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductLine[] BlendedSearchRequest([System.Xml.Serialization.SoapElementAttribute("BlendedSearchRequest")] BlendedRequest BlendedSearchRequest1) {
            // Sends a BlendedRequest as part BlendedSearchRequest; this operation's reply decodes
            // to an array.
            object[] results = this.Invoke("BlendedSearchRequest", new object[] {
                        BlendedSearchRequest1});
            // Unlike the single-object searches, element 0 is cast to ProductLine[]; a nil reply
            // gives a null array, not an empty one.
            return ((ProductLine[])(results[0]));
        }
        
        /// <remarks/>
        public void BlendedSearchRequestAsync(BlendedRequest BlendedSearchRequest1) {
            // Null-state overload of the blended search.
            this.BlendedSearchRequestAsync(BlendedSearchRequest1, null);
        }
        
        /// <remarks/>
        public void BlendedSearchRequestAsync(BlendedRequest BlendedSearchRequest1, object userState) {
            // Lazily creates the blended-search callback.
            if ((this.BlendedSearchRequestOperationCompleted == null)) {
                this.BlendedSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlendedSearchRequestOperationCompleted);
            }
            // The array result will reach subscribers through the completed event's args rather
            // than a return value.
            this.InvokeAsync("BlendedSearchRequest", new object[] {
                        BlendedSearchRequest1}, this.BlendedSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for the blended search.
        private void OnBlendedSearchRequestOperationCompleted(object arg) {
            if ((this.BlendedSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array still holds the ProductLine[] as its first element when passed
                // on.
                this.BlendedSearchRequestCompleted(this, new BlendedSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo UpcSearchRequest([System.Xml.Serialization.SoapElementAttribute("UpcSearchRequest")] UpcRequest UpcSearchRequest1) {
            // Sends a UpcRequest as part UpcSearchRequest and blocks for the reply.
            object[] results = this.Invoke("UpcSearchRequest", new object[] {
                        UpcSearchRequest1});
            // Casts element 0 to ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void UpcSearchRequestAsync(UpcRequest UpcSearchRequest1) {
            // UPC search with null state.
            this.UpcSearchRequestAsync(UpcSearchRequest1, null);
        }
        
        /// <remarks/>
        public void UpcSearchRequestAsync(UpcRequest UpcSearchRequest1, object userState) {
            // UPC callback created once, then reused.
            if ((this.UpcSearchRequestOperationCompleted == null)) {
                this.UpcSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpcSearchRequestOperationCompleted);
            }
            // Non-blocking UPC search.
            this.InvokeAsync("UpcSearchRequest", new object[] {
                        UpcSearchRequest1}, this.UpcSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for UPC searches.
        private void OnUpcSearchRequestOperationCompleted(object arg) {
            if ((this.UpcSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpcSearchRequestCompleted with the base completion values.
                this.UpcSearchRequestCompleted(this, new UpcSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SkuSearchRequest([System.Xml.Serialization.SoapElementAttribute("SkuSearchRequest")] SkuRequest SkuSearchRequest1) {
            // Sends a SkuRequest as part SkuSearchRequest and blocks for the reply.
            object[] results = this.Invoke("SkuSearchRequest", new object[] {
                        SkuSearchRequest1});
            // Element 0 becomes the ProductInfo result.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void SkuSearchRequestAsync(SkuRequest SkuSearchRequest1) {
            // SKU search with no state object.
            this.SkuSearchRequestAsync(SkuSearchRequest1, null);
        }
        
        /// <remarks/>
        public void SkuSearchRequestAsync(SkuRequest SkuSearchRequest1, object userState) {
            // Caches the SKU callback on first async use.
            if ((this.SkuSearchRequestOperationCompleted == null)) {
                this.SkuSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSkuSearchRequestOperationCompleted);
            }
            // Starts the SKU search; this call returns before the request completes.
            this.InvokeAsync("SkuSearchRequest", new object[] {
                        SkuSearchRequest1}, this.SkuSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for SKU searches.
        private void OnSkuSearchRequestOperationCompleted(object arg) {
            if ((this.SkuSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the SKU outcome to subscribers.
                this.SkuSearchRequestCompleted(this, new SkuSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo AuthorSearchRequest([System.Xml.Serialization.SoapElementAttribute("AuthorSearchRequest")] AuthorRequest AuthorSearchRequest1) {
            // Sends an AuthorRequest as part AuthorSearchRequest and blocks for the reply.
            object[] results = this.Invoke("AuthorSearchRequest", new object[] {
                        AuthorSearchRequest1});
            // Returns the author search result as ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void AuthorSearchRequestAsync(AuthorRequest AuthorSearchRequest1) {
            // Author search with a null userState.
            this.AuthorSearchRequestAsync(AuthorSearchRequest1, null);
        }
        
        /// <remarks/>
        public void AuthorSearchRequestAsync(AuthorRequest AuthorSearchRequest1, object userState) {
            // Creates the author callback lazily.
            if ((this.AuthorSearchRequestOperationCompleted == null)) {
                this.AuthorSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthorSearchRequestOperationCompleted);
            }
            // Queues the author search asynchronously.
            this.InvokeAsync("AuthorSearchRequest", new object[] {
                        AuthorSearchRequest1}, this.AuthorSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for author searches.
        private void OnAuthorSearchRequestOperationCompleted(object arg) {
            if ((this.AuthorSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data for AuthorSearchRequestCompleted.
                this.AuthorSearchRequestCompleted(this, new AuthorSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ArtistSearchRequest([System.Xml.Serialization.SoapElementAttribute("ArtistSearchRequest")] ArtistRequest ArtistSearchRequest1) {
            // Sends an ArtistRequest as part ArtistSearchRequest and blocks for the reply.
            object[] results = this.Invoke("ArtistSearchRequest", new object[] {
                        ArtistSearchRequest1});
            // Casts the artist search reply to ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ArtistSearchRequestAsync(ArtistRequest ArtistSearchRequest1) {
            // Artist search with null state.
            this.ArtistSearchRequestAsync(ArtistSearchRequest1, null);
        }
        
        /// <remarks/>
        public void ArtistSearchRequestAsync(ArtistRequest ArtistSearchRequest1, object userState) {
            // Artist callback built once per instance.
            if ((this.ArtistSearchRequestOperationCompleted == null)) {
                this.ArtistSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArtistSearchRequestOperationCompleted);
            }
            // Starts the artist search without waiting.
            this.InvokeAsync("ArtistSearchRequest", new object[] {
                        ArtistSearchRequest1}, this.ArtistSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for artist searches.
        private void OnArtistSearchRequestOperationCompleted(object arg) {
            if ((this.ArtistSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ArtistSearchRequestCompleted with results, error, cancel flag and state.
                this.ArtistSearchRequestCompleted(this, new ArtistSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ActorSearchRequest([System.Xml.Serialization.SoapElementAttribute("ActorSearchRequest")] ActorRequest ActorSearchRequest1) {
            // Sends an ActorRequest as part ActorSearchRequest and blocks for the reply.
            object[] results = this.Invoke("ActorSearchRequest", new object[] {
                        ActorSearchRequest1});
            // Element 0 is cast to ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ActorSearchRequestAsync(ActorRequest ActorSearchRequest1) {
            // Actor search with null state.
            this.ActorSearchRequestAsync(ActorSearchRequest1, null);
        }
        
        /// <remarks/>
        public void ActorSearchRequestAsync(ActorRequest ActorSearchRequest1, object userState) {
            // Lazily creates the actor callback.
            if ((this.ActorSearchRequestOperationCompleted == null)) {
                this.ActorSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActorSearchRequestOperationCompleted);
            }
            // Async actor search; the completion arrives via the cached delegate.
            this.InvokeAsync("ActorSearchRequest", new object[] {
                        ActorSearchRequest1}, this.ActorSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for actor searches.
        private void OnActorSearchRequestOperationCompleted(object arg) {
            if ((this.ActorSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the actor outcome to subscribers.
                this.ActorSearchRequestCompleted(this, new ActorSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ManufacturerSearchRequest([System.Xml.Serialization.SoapElementAttribute("ManufacturerSearchRequest")] ManufacturerRequest ManufacturerSearchRequest1) {
            // Sends a ManufacturerRequest as part ManufacturerSearchRequest and blocks for the
            // reply.
            object[] results = this.Invoke("ManufacturerSearchRequest", new object[] {
                        ManufacturerSearchRequest1});
            // Returns element 0 as ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ManufacturerSearchRequestAsync(ManufacturerRequest ManufacturerSearchRequest1) {
            // Manufacturer search with null state.
            this.ManufacturerSearchRequestAsync(ManufacturerSearchRequest1, null);
        }
        
        /// <remarks/>
        public void ManufacturerSearchRequestAsync(ManufacturerRequest ManufacturerSearchRequest1, object userState) {
            // First async manufacturer call creates the callback.
            if ((this.ManufacturerSearchRequestOperationCompleted == null)) {
                this.ManufacturerSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnManufacturerSearchRequestOperationCompleted);
            }
            // Starts the manufacturer search asynchronously.
            this.InvokeAsync("ManufacturerSearchRequest", new object[] {
                        ManufacturerSearchRequest1}, this.ManufacturerSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for manufacturer searches.
        private void OnManufacturerSearchRequestOperationCompleted(object arg) {
            if ((this.ManufacturerSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ManufacturerSearchRequestCompleted with the base values.
                this.ManufacturerSearchRequestCompleted(this, new ManufacturerSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo DirectorSearchRequest([System.Xml.Serialization.SoapElementAttribute("DirectorSearchRequest")] DirectorRequest DirectorSearchRequest1) {
            // Sends a DirectorRequest as part DirectorSearchRequest and blocks for the reply.
            object[] results = this.Invoke("DirectorSearchRequest", new object[] {
                        DirectorSearchRequest1});
            // Casts the director reply to ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void DirectorSearchRequestAsync(DirectorRequest DirectorSearchRequest1) {
            // Director search with null state.
            this.DirectorSearchRequestAsync(DirectorSearchRequest1, null);
        }
        
        /// <remarks/>
        public void DirectorSearchRequestAsync(DirectorRequest DirectorSearchRequest1, object userState) {
            // Director callback created on first use.
            if ((this.DirectorSearchRequestOperationCompleted == null)) {
                this.DirectorSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDirectorSearchRequestOperationCompleted);
            }
            // Starts the director search without blocking.
            this.InvokeAsync("DirectorSearchRequest", new object[] {
                        DirectorSearchRequest1}, this.DirectorSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for director searches.
        private void OnDirectorSearchRequestOperationCompleted(object arg) {
            if ((this.DirectorSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the director outcome to its event.
                this.DirectorSearchRequestCompleted(this, new DirectorSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo ListManiaSearchRequest([System.Xml.Serialization.SoapElementAttribute("ListManiaSearchRequest")] ListManiaRequest ListManiaSearchRequest1) {
            // Sends a ListManiaRequest as part ListManiaSearchRequest and blocks for the reply.
            object[] results = this.Invoke("ListManiaSearchRequest", new object[] {
                        ListManiaSearchRequest1});
            // Element 0 is returned as ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void ListManiaSearchRequestAsync(ListManiaRequest ListManiaSearchRequest1) {
            // ListMania search with null state.
            this.ListManiaSearchRequestAsync(ListManiaSearchRequest1, null);
        }
        
        /// <remarks/>
        public void ListManiaSearchRequestAsync(ListManiaRequest ListManiaSearchRequest1, object userState) {
            // Lazily creates the ListMania callback.
            if ((this.ListManiaSearchRequestOperationCompleted == null)) {
                this.ListManiaSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListManiaSearchRequestOperationCompleted);
            }
            // Async ListMania search.
            this.InvokeAsync("ListManiaSearchRequest", new object[] {
                        ListManiaSearchRequest1}, this.ListManiaSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for ListMania searches.
        private void OnListManiaSearchRequestOperationCompleted(object arg) {
            if ((this.ListManiaSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ListManiaSearchRequestCompleted.
                this.ListManiaSearchRequestCompleted(this, new ListManiaSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo WishlistSearchRequest([System.Xml.Serialization.SoapElementAttribute("WishlistSearchRequest")] WishlistRequest WishlistSearchRequest1) {
            // Sends a WishlistRequest as part WishlistSearchRequest and blocks for the reply.
            object[] results = this.Invoke("WishlistSearchRequest", new object[] {
                        WishlistSearchRequest1});
            // The wishlist reply is also decoded as ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void WishlistSearchRequestAsync(WishlistRequest WishlistSearchRequest1) {
            // Wishlist search with null state.
            this.WishlistSearchRequestAsync(WishlistSearchRequest1, null);
        }
        
        /// <remarks/>
        public void WishlistSearchRequestAsync(WishlistRequest WishlistSearchRequest1, object userState) {
            // Caches the wishlist callback.
            if ((this.WishlistSearchRequestOperationCompleted == null)) {
                this.WishlistSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWishlistSearchRequestOperationCompleted);
            }
            // Starts the wishlist search asynchronously.
            this.InvokeAsync("WishlistSearchRequest", new object[] {
                        WishlistSearchRequest1}, this.WishlistSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for wishlist searches.
        private void OnWishlistSearchRequestOperationCompleted(object arg) {
            if ((this.WishlistSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the wishlist outcome to subscribers.
                this.WishlistSearchRequestCompleted(this, new WishlistSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ListingProductDetails ExchangeSearchRequest([System.Xml.Serialization.SoapElementAttribute("ExchangeSearchRequest")] ExchangeRequest ExchangeSearchRequest1) {
            // Sends an ExchangeRequest as part ExchangeSearchRequest and blocks for the reply.
            object[] results = this.Invoke("ExchangeSearchRequest", new object[] {
                        ExchangeSearchRequest1});
            // Differs from the product searches: element 0 is cast to ListingProductDetails.
            return ((ListingProductDetails)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeSearchRequestAsync(ExchangeRequest ExchangeSearchRequest1) {
            // Exchange search with null state.
            this.ExchangeSearchRequestAsync(ExchangeSearchRequest1, null);
        }
        
        /// <remarks/>
        public void ExchangeSearchRequestAsync(ExchangeRequest ExchangeSearchRequest1, object userState) {
            // Lazily creates the exchange callback.
            if ((this.ExchangeSearchRequestOperationCompleted == null)) {
                this.ExchangeSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeSearchRequestOperationCompleted);
            }
            // Starts the exchange search; its ListingProductDetails result reaches the event args
            // through the results array.
            this.InvokeAsync("ExchangeSearchRequest", new object[] {
                        ExchangeSearchRequest1}, this.ExchangeSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for exchange searches.
        private void OnExchangeSearchRequestOperationCompleted(object arg) {
            if ((this.ExchangeSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ExchangeSearchRequestCompleted with the base values.
                this.ExchangeSearchRequestCompleted(this, new ExchangeSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MarketplaceSearch MarketplaceSearchRequest([System.Xml.Serialization.SoapElementAttribute("MarketplaceSearchRequest")] MarketplaceRequest MarketplaceSearchRequest1) {
            // Sends a MarketplaceRequest as part MarketplaceSearchRequest and blocks for the
            // reply.
            object[] results = this.Invoke("MarketplaceSearchRequest", new object[] {
                        MarketplaceSearchRequest1});
            // Element 0 is cast to MarketplaceSearch rather than ProductInfo.
            return ((MarketplaceSearch)(results[0]));
        }
        
        /// <remarks/>
        public void MarketplaceSearchRequestAsync(MarketplaceRequest MarketplaceSearchRequest1) {
            // Marketplace search with null state.
            this.MarketplaceSearchRequestAsync(MarketplaceSearchRequest1, null);
        }
        
        /// <remarks/>
        public void MarketplaceSearchRequestAsync(MarketplaceRequest MarketplaceSearchRequest1, object userState) {
            // Creates the marketplace callback on first use.
            if ((this.MarketplaceSearchRequestOperationCompleted == null)) {
                this.MarketplaceSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarketplaceSearchRequestOperationCompleted);
            }
            // Async marketplace search.
            this.InvokeAsync("MarketplaceSearchRequest", new object[] {
                        MarketplaceSearchRequest1}, this.MarketplaceSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for marketplace searches.
        private void OnMarketplaceSearchRequestOperationCompleted(object arg) {
            if ((this.MarketplaceSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the marketplace outcome to its event.
                this.MarketplaceSearchRequestCompleted(this, new MarketplaceSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerProfile SellerProfileSearchRequest([System.Xml.Serialization.SoapElementAttribute("SellerProfileSearchRequest")] SellerProfileRequest SellerProfileSearchRequest1) {
            // Sends a SellerProfileRequest as part SellerProfileSearchRequest and blocks for the
            // reply.
            object[] results = this.Invoke("SellerProfileSearchRequest", new object[] {
                        SellerProfileSearchRequest1});
            // Returns element 0 as SellerProfile.
            return ((SellerProfile)(results[0]));
        }
        
        /// <remarks/>
        public void SellerProfileSearchRequestAsync(SellerProfileRequest SellerProfileSearchRequest1) {
            // Seller-profile search with null state.
            this.SellerProfileSearchRequestAsync(SellerProfileSearchRequest1, null);
        }
        
        /// <remarks/>
        public void SellerProfileSearchRequestAsync(SellerProfileRequest SellerProfileSearchRequest1, object userState) {
            // Lazily creates the seller-profile callback.
            if ((this.SellerProfileSearchRequestOperationCompleted == null)) {
                this.SellerProfileSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSellerProfileSearchRequestOperationCompleted);
            }
            // Starts the seller-profile lookup asynchronously.
            this.InvokeAsync("SellerProfileSearchRequest", new object[] {
                        SellerProfileSearchRequest1}, this.SellerProfileSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for seller-profile lookups.
        private void OnSellerProfileSearchRequestOperationCompleted(object arg) {
            if ((this.SellerProfileSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SellerProfileSearchRequestCompleted.
                this.SellerProfileSearchRequestCompleted(this, new SellerProfileSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SellerSearch SellerSearchRequest([System.Xml.Serialization.SoapElementAttribute("SellerSearchRequest")] SellerRequest SellerSearchRequest1) {
            // Sends a SellerRequest as part SellerSearchRequest and blocks for the reply.
            object[] results = this.Invoke("SellerSearchRequest", new object[] {
                        SellerSearchRequest1});
            // Element 0 is cast to SellerSearch.
            return ((SellerSearch)(results[0]));
        }
        
        /// <remarks/>
        public void SellerSearchRequestAsync(SellerRequest SellerSearchRequest1) {
            // Seller search with null state.
            this.SellerSearchRequestAsync(SellerSearchRequest1, null);
        }
        
        /// <remarks/>
        public void SellerSearchRequestAsync(SellerRequest SellerSearchRequest1, object userState) {
            // Seller-search callback built once.
            if ((this.SellerSearchRequestOperationCompleted == null)) {
                this.SellerSearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSellerSearchRequestOperationCompleted);
            }
            // Async seller search.
            this.InvokeAsync("SellerSearchRequest", new object[] {
                        SellerSearchRequest1}, this.SellerSearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for seller searches.
        private void OnSellerSearchRequestOperationCompleted(object arg) {
            if ((this.SellerSearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the seller-search outcome to subscribers.
                this.SellerSearchRequestCompleted(this, new SellerSearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductInfo SimilaritySearchRequest([System.Xml.Serialization.SoapElementAttribute("SimilaritySearchRequest")] SimilarityRequest SimilaritySearchRequest1) {
            // Sends a SimilarityRequest as part SimilaritySearchRequest and blocks for the reply.
            object[] results = this.Invoke("SimilaritySearchRequest", new object[] {
                        SimilaritySearchRequest1});
            // Returns the similarity result as ProductInfo.
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void SimilaritySearchRequestAsync(SimilarityRequest SimilaritySearchRequest1) {
            // Similarity search with null state.
            this.SimilaritySearchRequestAsync(SimilaritySearchRequest1, null);
        }
        
        /// <remarks/>
        public void SimilaritySearchRequestAsync(SimilarityRequest SimilaritySearchRequest1, object userState) {
            // Lazily creates the similarity callback.
            if ((this.SimilaritySearchRequestOperationCompleted == null)) {
                this.SimilaritySearchRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSimilaritySearchRequestOperationCompleted);
            }
            // Starts the similarity search asynchronously.
            this.InvokeAsync("SimilaritySearchRequest", new object[] {
                        SimilaritySearchRequest1}, this.SimilaritySearchRequestOperationCompleted, userState);
        }
        
        // Completion handler for similarity searches.
        private void OnSimilaritySearchRequestOperationCompleted(object arg) {
            if ((this.SimilaritySearchRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises SimilaritySearchRequestCompleted.
                this.SimilaritySearchRequestCompleted(this, new SimilaritySearchRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart GetShoppingCartRequest([System.Xml.Serialization.SoapElementAttribute("GetShoppingCartRequest")] GetShoppingCartRequest GetShoppingCartRequest1) {
            // First of the cart operations. The reply's return element is named ShoppingCart
            // rather than return, as the return attribute above declares, so decoding looks for
            // that name.
            object[] results = this.Invoke("GetShoppingCartRequest", new object[] {
                        GetShoppingCartRequest1});
            // Element 0 is the decoded ShoppingCart.
            return ((ShoppingCart)(results[0]));
        }
        
        /// <remarks/>
        public void GetShoppingCartRequestAsync(GetShoppingCartRequest GetShoppingCartRequest1) {
            // Cart fetch with null state.
            this.GetShoppingCartRequestAsync(GetShoppingCartRequest1, null);
        }
        
        /// <remarks/>
        public void GetShoppingCartRequestAsync(GetShoppingCartRequest GetShoppingCartRequest1, object userState) {
            // Creates the cart-fetch callback on first async use.
            if ((this.GetShoppingCartRequestOperationCompleted == null)) {
                this.GetShoppingCartRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShoppingCartRequestOperationCompleted);
            }
            // Fetches the cart without blocking.
            this.InvokeAsync("GetShoppingCartRequest", new object[] {
                        GetShoppingCartRequest1}, this.GetShoppingCartRequestOperationCompleted, userState);
        }
        
        // Completion handler for cart fetches.
        private void OnGetShoppingCartRequestOperationCompleted(object arg) {
            if ((this.GetShoppingCartRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetShoppingCartRequestCompleted with the base values.
                this.GetShoppingCartRequestCompleted(this, new GetShoppingCartRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ClearShoppingCartRequest([System.Xml.Serialization.SoapElementAttribute("ClearShoppingCartRequest")] ClearShoppingCartRequest ClearShoppingCartRequest1) {
            // Sends a ClearShoppingCartRequest; the reply element is again named ShoppingCart.
            object[] results = this.Invoke("ClearShoppingCartRequest", new object[] {
                        ClearShoppingCartRequest1});
            // Returns the cart as decoded from the clear operation's reply.
            return ((ShoppingCart)(results[0]));
        }
        
        /// <remarks/>
        public void ClearShoppingCartRequestAsync(ClearShoppingCartRequest ClearShoppingCartRequest1) {
            // Cart clear with null state.
            this.ClearShoppingCartRequestAsync(ClearShoppingCartRequest1, null);
        }
        
        /// <remarks/>
        public void ClearShoppingCartRequestAsync(ClearShoppingCartRequest ClearShoppingCartRequest1, object userState) {
            // Lazily creates the clear-cart callback.
            if ((this.ClearShoppingCartRequestOperationCompleted == null)) {
                this.ClearShoppingCartRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearShoppingCartRequestOperationCompleted);
            }
            // Async cart clear.
            this.InvokeAsync("ClearShoppingCartRequest", new object[] {
                        ClearShoppingCartRequest1}, this.ClearShoppingCartRequestOperationCompleted, userState);
        }
        
        // Completion handler for cart clears.
        private void OnClearShoppingCartRequestOperationCompleted(object arg) {
            if ((this.ClearShoppingCartRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the clear-cart outcome to subscribers.
                this.ClearShoppingCartRequestCompleted(this, new ClearShoppingCartRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart AddShoppingCartItemsRequest([System.Xml.Serialization.SoapElementAttribute("AddShoppingCartItemsRequest")] AddShoppingCartItemsRequest AddShoppingCartItemsRequest1) {
            // Sends an AddShoppingCartItemsRequest and decodes a ShoppingCart reply element.
            object[] results = this.Invoke("AddShoppingCartItemsRequest", new object[] {
                        AddShoppingCartItemsRequest1});
            // Returns the decoded ShoppingCart from element 0.
            return ((ShoppingCart)(results[0]));
        }
        
        /// <remarks/>
        public void AddShoppingCartItemsRequestAsync(AddShoppingCartItemsRequest AddShoppingCartItemsRequest1) {
            // Add-items call with null state.
            this.AddShoppingCartItemsRequestAsync(AddShoppingCartItemsRequest1, null);
        }
        
        /// <remarks/>
        public void AddShoppingCartItemsRequestAsync(AddShoppingCartItemsRequest AddShoppingCartItemsRequest1, object userState) {
            // Add-items callback created once.
            if ((this.AddShoppingCartItemsRequestOperationCompleted == null)) {
                this.AddShoppingCartItemsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddShoppingCartItemsRequestOperationCompleted);
            }
            // Starts the add-items call asynchronously.
            this.InvokeAsync("AddShoppingCartItemsRequest", new object[] {
                        AddShoppingCartItemsRequest1}, this.AddShoppingCartItemsRequestOperationCompleted, userState);
        }
        
        // Completion handler for add-items calls.
        private void OnAddShoppingCartItemsRequestOperationCompleted(object arg) {
            if ((this.AddShoppingCartItemsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AddShoppingCartItemsRequestCompleted.
                this.AddShoppingCartItemsRequestCompleted(this, new AddShoppingCartItemsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart RemoveShoppingCartItemsRequest([System.Xml.Serialization.SoapElementAttribute("RemoveShoppingCartItemsRequest")] RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest1) {
            // Sends a RemoveShoppingCartItemsRequest and decodes a ShoppingCart reply element.
            object[] results = this.Invoke("RemoveShoppingCartItemsRequest", new object[] {
                        RemoveShoppingCartItemsRequest1});
            // Element 0 is cast to ShoppingCart.
            return ((ShoppingCart)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveShoppingCartItemsRequestAsync(RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest1) {
            // Remove-items call with null state.
            this.RemoveShoppingCartItemsRequestAsync(RemoveShoppingCartItemsRequest1, null);
        }
        
        /// <remarks/>
        public void RemoveShoppingCartItemsRequestAsync(RemoveShoppingCartItemsRequest RemoveShoppingCartItemsRequest1, object userState) {
            // Lazily creates the remove-items callback.
            if ((this.RemoveShoppingCartItemsRequestOperationCompleted == null)) {
                this.RemoveShoppingCartItemsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveShoppingCartItemsRequestOperationCompleted);
            }
            // Async remove-items call.
            this.InvokeAsync("RemoveShoppingCartItemsRequest", new object[] {
                        RemoveShoppingCartItemsRequest1}, this.RemoveShoppingCartItemsRequestOperationCompleted, userState);
        }
        
        // Completion handler for remove-items calls.
        private void OnRemoveShoppingCartItemsRequestOperationCompleted(object arg) {
            if ((this.RemoveShoppingCartItemsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the remove-items outcome to subscribers.
                this.RemoveShoppingCartItemsRequestCompleted(this, new RemoveShoppingCartItemsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("ShoppingCart")]
        public ShoppingCart ModifyShoppingCartItemsRequest([System.Xml.Serialization.SoapElementAttribute("ModifyShoppingCartItemsRequest")] ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest1) {
            // Sends a ModifyShoppingCartItemsRequest and decodes a ShoppingCart reply element.
            object[] results = this.Invoke("ModifyShoppingCartItemsRequest", new object[] {
                        ModifyShoppingCartItemsRequest1});
            // Returns the decoded ShoppingCart from element 0.
            return ((ShoppingCart)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyShoppingCartItemsRequestAsync(ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest1) {
            // Modify-items call with null state.
            this.ModifyShoppingCartItemsRequestAsync(ModifyShoppingCartItemsRequest1, null);
        }
        
        /// <remarks/>
        public void ModifyShoppingCartItemsRequestAsync(ModifyShoppingCartItemsRequest ModifyShoppingCartItemsRequest1, object userState) {
            // Modify-items callback created on first use.
            if ((this.ModifyShoppingCartItemsRequestOperationCompleted == null)) {
                this.ModifyShoppingCartItemsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyShoppingCartItemsRequestOperationCompleted);
            }
            // Starts the modify-items call asynchronously.
            this.InvokeAsync("ModifyShoppingCartItemsRequest", new object[] {
                        ModifyShoppingCartItemsRequest1}, this.ModifyShoppingCartItemsRequestOperationCompleted, userState);
        }
        
        // Completion handler for modify-items calls.
        private void OnModifyShoppingCartItemsRequestOperationCompleted(object arg) {
            if ((this.ModifyShoppingCartItemsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ModifyShoppingCartItemsRequestCompleted.
                this.ModifyShoppingCartItemsRequestCompleted(this, new ModifyShoppingCartItemsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://soap.amazon.com", RequestNamespace="http://soap.amazon.com", ResponseNamespace="http://soap.amazon.com")]
        [return: System.Xml.Serialization.SoapElementAttribute("GetTransactionDetailsResponse")]
        public GetTransactionDetailsResponse GetTransactionDetailsRequest([System.Xml.Serialization.SoapElementAttribute("GetTransactionDetailsRequest")] GetTransactionDetailsRequest GetTransactionDetailsRequest1) {
            // Sends a GetTransactionDetailsRequest; the reply element is named
            // GetTransactionDetailsResponse.
            object[] results = this.Invoke("GetTransactionDetailsRequest", new object[] {
                        GetTransactionDetailsRequest1});
            // Element 0 is cast to GetTransactionDetailsResponse.
            return ((GetTransactionDetailsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetTransactionDetailsRequestAsync(GetTransactionDetailsRequest GetTransactionDetailsRequest1) {
            // Transaction-details call with null state.
            this.GetTransactionDetailsRequestAsync(GetTransactionDetailsRequest1, null);
        }
        
        /// <remarks/>
        public void GetTransactionDetailsRequestAsync(GetTransactionDetailsRequest GetTransactionDetailsRequest1, object userState) {
            // Lazily creates the transaction-details callback.
            if ((this.GetTransactionDetailsRequestOperationCompleted == null)) {
                this.GetTransactionDetailsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransactionDetailsRequestOperationCompleted);
            }
            // Starts the transaction-details call without blocking.
            this.InvokeAsync("GetTransactionDetailsRequest", new object[] {
                        GetTransactionDetailsRequest1}, this.GetTransactionDetailsRequestOperationCompleted, userState);
        }
        
        // Completion handler for transaction-details calls.
        private void OnGetTransactionDetailsRequestOperationCompleted(object arg) {
            if ((this.GetTransactionDetailsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetTransactionDetailsRequestCompleted with the base values.
                this.GetTransactionDetailsRequestCompleted(this, new GetTransactionDetailsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Forwards to the base class, which cancels the pending async call started with this
            // userState. That call's Completed event then reports Cancelled. Calls started through
            // the null-state overloads all share null as their state.
            base.CancelAsync(userState);
        }
        
        // Returns true only for host localhost, compared case-insensitively, on a port from 1024
        // to 5000 inclusive. The Url setter and the constructor both call it.
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty count as not local. This covers the unset base.Url during
            // construction and avoids a Uri parse of an empty string.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // new Uri throws UriFormatException for a relative or malformed string. Wherever this
            // line is reached, a bad URL propagates as an exception from the Url setter or the
            // constructor.
            System.Uri wsUri = new System.Uri(url);
            if ((((wsUri.Port >= 1024) 
                        && (wsUri.Port <= 5000)) 
                        && (string.Compare(wsUri.Host, "localHost", true) == 0))) {
                return true;
            }
            // Any other host or port range falls through to false.
            return false;
        }
    }
}
