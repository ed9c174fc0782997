/*
 * Delivers the outcome of asynchronous service calls to completion handlers: for each operation
 * there is a handler delegate and an event-arguments class. Each class keeps the raw object array
 * of reply values, while the base class keeps the error, the cancelled flag and the user state.
 * Each Result getter first asks the base class to throw if the call failed or was cancelled, and
 * only then casts the first array element to that operation's reply type. Most operations reply
 * with ProductInfo; the blended search replies with a ProductLine array, and the exchange,
 * marketplace, seller, cart and transaction operations each reply with their own type.
 */
namespace Welririx.AmazonWebService {
    
    
    /// <remarks/>
    public delegate void KeywordSearchRequestCompletedEventHandler(object sender, KeywordSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KeywordSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the reply values exactly as handed in; only the array reference is stored, so
        /// later writes to that array by its creator show through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build these arguments; exception, cancelled
        /// and userState go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal KeywordSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No null or length check happens here; a bad array only shows up when Result is read.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            // Reading Result may throw, so a handler that wants no exceptions should test Error
            // and Cancelled before reading it.
            get {
                // Throws InvalidOperationException for a cancelled call and
                // TargetInvocationException wrapping Error for a failed one, so a failed call
                // never reaches the cast below.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read. A one-element array holding a ProductInfo returns that
                // object, and a null element returns null. A zero-length array throws
                // IndexOutOfRangeException, and an element of another type throws
                // InvalidCastException.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void TextStreamSearchRequestCompletedEventHandler(object sender, TextStreamSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TextStreamSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stored by reference, like every results field in this file; nothing copies or checks it.
        /// </summary>
        private object[] results;
        
        internal TextStreamSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same path as the keyword search: the base-class check comes first, then element
                // 0 is cast to ProductInfo.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void PowerSearchRequestCompletedEventHandler(object sender, PowerSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PowerSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Cancellation and error travel through the base constructor; only the results array is
        /// kept in this class.
        /// </summary>
        internal PowerSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The reply type matches the keyword and text-stream searches, so code that reads
                // ProductInfo.Details can serve all three.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void BrowseNodeSearchRequestCompletedEventHandler(object sender, BrowseNodeSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BrowseNodeSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BrowseNodeSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // A null array is accepted here. After a successful call it fails with
            // NullReferenceException only when Result is read.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                // Runs before any access to results, so a failed or cancelled call throws even
                // when the array is null.
                this.RaiseExceptionIfNecessary();
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AsinSearchRequestCompletedEventHandler(object sender, AsinSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AsinSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Handlers receive these objects but cannot create them outside this assembly.
        /// </summary>
        internal AsinSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reads element 0 only; any further elements in the array are ignored.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void BlendedSearchRequestCompletedEventHandler(object sender, BlendedSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BlendedSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BlendedSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array's single reply element is itself an array here, not a single object.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductLine[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unlike most operations here, the reply is a ProductLine array, each line pairing
                // a Mode with its own ProductInfo. The first element must itself be a ProductLine
                // array; an object array that merely holds ProductLine items fails this cast with
                // InvalidCastException.
                return ((ProductLine[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void UpcSearchRequestCompletedEventHandler(object sender, UpcSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpcSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpcSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept as given, so replacing element 0 later changes what Result returns.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                // A cancelled call throws InvalidOperationException here even if a reply value was
                // stored.
                this.RaiseExceptionIfNecessary();
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SkuSearchRequestCompletedEventHandler(object sender, SkuSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SkuSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The array may hold a reply even when exception is set; the check in Result keeps it out
        /// of reach in that case.
        /// </summary>
        internal SkuSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ProductInfo, as for the other product searches.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AuthorSearchRequestCompletedEventHandler(object sender, AuthorSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuthorSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AuthorSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is stored unchecked, as in every constructor here.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A zero-length results array throws IndexOutOfRangeException here, since no count
                // is checked.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ArtistSearchRequestCompletedEventHandler(object sender, ArtistSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ArtistSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ArtistSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only the array reference is kept; the reply object is not touched until Result is
            // read.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            // Nothing is cached: each read repeats the base-class check and the cast, so the
            // result follows the current content of element 0.
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ActorSearchRequestCompletedEventHandler(object sender, ActorSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActorSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Same construction as the other product searches: the base class takes the status and
        /// this class takes the reply array.
        /// </summary>
        internal ActorSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first element comes back as a null ProductInfo rather than an exception.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ManufacturerSearchRequestCompletedEventHandler(object sender, ManufacturerSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ManufacturerSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Built only inside this assembly, like all the other argument classes.
        /// </summary>
        internal ManufacturerSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ProductInfo; the handler must still test Details for null or empty
                // before using it.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void DirectorSearchRequestCompletedEventHandler(object sender, DirectorSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectorSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DirectorSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without copying or validation.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The status check comes first, so a failure surfaces as TargetInvocationException
                // rather than as a cast error.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ListManiaSearchRequestCompletedEventHandler(object sender, ListManiaSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ListManiaSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListManiaSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the reply array for the list search; the base class keeps the status.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns ProductInfo, whose ListName field can name the list alongside its
                // Details.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void WishlistSearchRequestCompletedEventHandler(object sender, WishlistSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WishlistSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WishlistSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as given; nothing here checks it.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same check-then-cast path as the other product searches, returning ProductInfo.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ExchangeSearchRequestCompletedEventHandler(object sender, ExchangeSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExchangeSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The exchange search keeps its reply array the same way as the product searches.
        /// </summary>
        internal ExchangeSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ListingProductDetails Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The reply is a single ListingProductDetails, not an array, so one completed call
                // yields one listing.
                return ((ListingProductDetails)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void MarketplaceSearchRequestCompletedEventHandler(object sender, MarketplaceSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketplaceSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal MarketplaceSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference; the MarketplaceSearch object inside is not inspected until
            // Result is read.
            this.results = results;
        }
        
        /// <remarks/>
        public MarketplaceSearch Result {
            get {
                this.RaiseExceptionIfNecessary();
                // MarketplaceSearch wraps a MarketplaceSearchDetails array holding the matches;
                // that inner array is not checked here and may be null.
                return ((MarketplaceSearch)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SellerProfileSearchRequestCompletedEventHandler(object sender, SellerProfileSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SellerProfileSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SellerProfileSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept unchecked, like every results field in this file.
            this.results = results;
        }
        
        /// <remarks/>
        public SellerProfile Result {
            get {
                this.RaiseExceptionIfNecessary();
                // SellerProfile wraps a SellerProfileDetails array; the handler must test that
                // array itself before use.
                return ((SellerProfile)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SellerSearchRequestCompletedEventHandler(object sender, SellerSearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SellerSearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SellerSearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reply array is kept as is for the seller search.
            this.results = results;
        }
        
        /// <remarks/>
        public SellerSearch Result {
            get {
                this.RaiseExceptionIfNecessary();
                // SellerSearch wraps a SellerSearchDetails array, which is not checked here.
                return ((SellerSearch)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void SimilaritySearchRequestCompletedEventHandler(object sender, SimilaritySearchRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimilaritySearchRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SimilaritySearchRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference like the others.
            this.results = results;
        }
        
        /// <remarks/>
        public ProductInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reply type ProductInfo, the same as the product searches.
                return ((ProductInfo)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetShoppingCartRequestCompletedEventHandler(object sender, GetShoppingCartRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetShoppingCartRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetShoppingCartRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The cart operations follow the same pattern: the base class holds the status and
            // this field holds the reply.
            this.results = results;
        }
        
        /// <remarks/>
        public ShoppingCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The get, clear, add, remove and modify cart operations all reply with
                // ShoppingCart, so one routine can read CartId and Items for any of them.
                return ((ShoppingCart)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ClearShoppingCartRequestCompletedEventHandler(object sender, ClearShoppingCartRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClearShoppingCartRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearShoppingCartRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored unchecked.
            this.results = results;
        }
        
        /// <remarks/>
        public ShoppingCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ShoppingCart after the base-class status check.
                return ((ShoppingCart)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void AddShoppingCartItemsRequestCompletedEventHandler(object sender, AddShoppingCartItemsRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddShoppingCartItemsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddShoppingCartItemsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is not copied, so its creator can still change element 0.
            this.results = results;
        }
        
        /// <remarks/>
        public ShoppingCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns ShoppingCart; a cancelled add throws InvalidOperationException here
                // instead of returning a cart.
                return ((ShoppingCart)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void RemoveShoppingCartItemsRequestCompletedEventHandler(object sender, RemoveShoppingCartItemsRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RemoveShoppingCartItemsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RemoveShoppingCartItemsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference, as for the other cart operations.
            this.results = results;
        }
        
        /// <remarks/>
        public ShoppingCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns ShoppingCart after the status check; its Items array is not checked
                // here.
                return ((ShoppingCart)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void ModifyShoppingCartItemsRequestCompletedEventHandler(object sender, ModifyShoppingCartItemsRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ModifyShoppingCartItemsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ModifyShoppingCartItemsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept without checks, like every constructor in this file.
            this.results = results;
        }
        
        /// <remarks/>
        public ShoppingCart Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns ShoppingCart; a null first element yields null.
                return ((ShoppingCart)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetTransactionDetailsRequestCompletedEventHandler(object sender, GetTransactionDetailsRequestCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetTransactionDetailsRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTransactionDetailsRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Holds the reply array for the transaction query.
            this.results = results;
        }
        
        /// <remarks/>
        public GetTransactionDetailsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The status check runs first; then element 0 is cast to
                // GetTransactionDetailsResponse, whose ShortSummaries array carries one summary
                // per order and may be null.
                return ((GetTransactionDetailsResponse)(this.results[0]));
            }
        }
    }
}
