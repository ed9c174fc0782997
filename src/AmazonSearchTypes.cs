namespace Welririx.AmazonWebService {
    
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class KeywordRequest {
        
        /// <remarks/>
        public string keyword;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class TextStreamRequest {
        
        /// <remarks/>
        public string textStream;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class PowerRequest {
        
        /// <remarks/>
        public string power;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BrowseNodeRequest {
        
        /// <remarks/>
        public string browse_node;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AsinRequest {
        
        /// <remarks/>
        public string asin;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class UpcRequest {
        
        /// <remarks/>
        public string upc;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SkuRequest {
        
        /// <remarks/>
        public string sku;
        
        /// <remarks/>
        public string merchant_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AuthorRequest {
        
        /// <remarks/>
        public string author;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ArtistRequest {
        
        /// <remarks/>
        public string artist;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ActorRequest {
        
        /// <remarks/>
        public string actor;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class DirectorRequest {
        
        /// <remarks/>
        public string director;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ManufacturerRequest {
        
        /// <remarks/>
        public string manufacturer;
        
        /// <remarks/>
        public string mode;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BlendedRequest {
        
        /// <remarks/>
        public string blended;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ListManiaRequest {
        
        /// <remarks/>
        public string lm_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class WishlistRequest {
        
        /// <remarks/>
        public string wishlist_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SimilarityRequest {
        
        /// <remarks/>
        public string asin;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ExchangeRequest {
        
        /// <remarks/>
        public string exchange_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceRequest {
        
        /// <remarks/>
        public string marketplace_search;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfileRequest {
        
        /// <remarks/>
        public string seller_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerRequest {
        
        /// <remarks/>
        public string seller_id;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetShoppingCartRequest {
        
        /// <remarks/>
        public string CartId;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ClearShoppingCartRequest {
        
        /// <remarks/>
        public string CartId;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AddShoppingCartItemsRequest {
        
        /// <remarks/>
        public string CartId;
        
        /// <remarks/>
        public AddItem[] Items;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ModifyShoppingCartItemsRequest {
        
        /// <remarks/>
        public string CartId;
        
        /// <remarks/>
        public ItemQuantity[] Items;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class RemoveShoppingCartItemsRequest {
        
        /// <remarks/>
        public string CartId;
        
        /// <remarks/>
        public string[] Items;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetTransactionDetailsRequest {
        
        /// <remarks/>
        public string[] OrderIds;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ProductInfo {
        
        /// <remarks/>
        public string TotalResults;
        
        /// <remarks/>
        public string ListName;
        
        /// <remarks/>
        public Details[] Details;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Details {
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string ProductName;
        
        /// <remarks/>
        public string Catalog;
        
        /// <remarks/>
        public string OurPrice;
        
        /// <remarks/>
        public string Manufacturer;
        
        /// <remarks/>
        public string[] Authors;
        
        /// <remarks/>
        public string[] Artists;
        
        /// <remarks/>
        public string[] Starring;
        
        /// <remarks/>
        public string[] Directors;
        
        /// <remarks/>
        public BrowseNode[] BrowseList;
        
        /// <remarks/>
        public KeyPhrase[] KeyPhrases;
        
        /// <remarks/>
        public Track[] Tracks;
        
        /// <remarks/>
        public CustomerReview[] Reviews;
        
        /// <remarks/>
        public Variation[] Variations;
        
        /// <remarks/>
        public FeaturedProduct[] FeaturedProducts;
        
        /// <remarks/>
        public ThirdPartyProductDetails[] ThirdPartyProductInfo;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class BrowseNode {
        
        /// <remarks/>
        public string BrowseId;
        
        /// <remarks/>
        public string BrowseName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class KeyPhrase {
        
        /// <remarks/>
        public string Phrase;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Track {
        
        /// <remarks/>
        public string TrackName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class CustomerReview {
        
        /// <remarks/>
        public string Rating;
        
        /// <remarks/>
        public string Summary;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Variation {
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string ProductName;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class FeaturedProduct {
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string Comment;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ThirdPartyProductDetails {
        
        /// <remarks/>
        public string ExchangeId;
        
        /// <remarks/>
        public string SellerId;
        
        /// <remarks/>
        public string OfferingPrice;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ProductLine {
        
        /// <remarks/>
        public string Mode;
        
        /// <remarks/>
        public ProductInfo ProductInfo;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ListingProductDetails {
        
        /// <remarks/>
        public string ExchangeId;
        
        /// <remarks/>
        public string ExchangeAsin;
        
        /// <remarks/>
        public string ExchangeTitle;
        
        /// <remarks/>
        public string ExchangePrice;
        
        /// <remarks/>
        public string ExchangeSellerId;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceSearch {
        
        /// <remarks/>
        public MarketplaceSearchDetails[] MarketplaceSearchDetails;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class MarketplaceSearchDetails {
        
        /// <remarks/>
        public string ExchangeId;
        
        /// <remarks/>
        public string ExchangeTitle;
        
        /// <remarks/>
        public string ExchangePrice;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerSearch {
        
        /// <remarks/>
        public SellerSearchDetails[] SellerSearchDetails;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerSearchDetails {
        
        /// <remarks/>
        public string ExchangeId;
        
        /// <remarks/>
        public string ExchangeTitle;
        
        /// <remarks/>
        public string ExchangePrice;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfile {
        
        /// <remarks/>
        public SellerProfileDetails[] SellerProfileDetails;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class SellerProfileDetails {
        
        /// <remarks/>
        public string SellerNickname;
        
        /// <remarks/>
        public string OverallFeedbackRating;
        
        /// <remarks/>
        public string NumberOfFeedback;
        
        /// <remarks/>
        public Feedback[] Feedback;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Feedback {
        
        /// <remarks/>
        public string FeedbackRating;
        
        /// <remarks/>
        public string FeedbackComments;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ShoppingCart {
        
        /// <remarks/>
        public string CartId;
        
        /// <remarks/>
        public Item[] Items;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Item {
        
        /// <remarks/>
        public string ItemId;
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string ProductName;
        
        /// <remarks/>
        public string Quantity;
        
        /// <remarks/>
        public string OurPrice;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class AddItem {
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string Quantity;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ItemQuantity {
        
        /// <remarks/>
        public string ItemId;
        
        /// <remarks/>
        public string Quantity;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class GetTransactionDetailsResponse {
        
        /// <remarks/>
        public ShortSummary[] ShortSummaries;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class ShortSummary {
        
        /// <remarks/>
        public string OrderId;
        
        /// <remarks/>
        public string SellerId;
        
        /// <remarks/>
        public string Total;
        
        /// <remarks/>
        public OrderItem[] OrderItems;
        
        /// <remarks/>
        public Package[] Packages;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class OrderItem {
        
        /// <remarks/>
        public string Asin;
        
        /// <remarks/>
        public string Quantity;
        
        /// <remarks/>
        public string Price;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://soap.amazon.com")]
    public class Package {
        
        /// <remarks/>
        public string TrackingNumber;
        
        /// <remarks/>
        public string CarrierName;
    }
}
