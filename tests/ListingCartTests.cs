/*
 * Makes synchronous proxy calls for marketplace listings, seller profiles and listings, a shopping
 * cart session and order details, and checks the fields against the fixed data served by the
 * process that StandIn starts. The cart test is one ordered sequence: every step reuses the CartId
 * returned by the first add and the ItemIds read after the second add, so its steps cannot be
 * split or reordered. An unknown cart ID is expected to come back as a SoapException.
 */
using System.Linq;
using Welririx.AmazonWebService;
using Xunit;

namespace Welririx.Tests {
    
    // Listings, sellers, the shopping cart and transaction details, through the
    // proxy against the stand-in.
    public class ListingCartTests {
        
        private readonly AmazonSearchService service = new AmazonSearchService();
        
        /// <summary>
        /// Turns each cart item into "Asin xQuantity", for example "0000000001 x1", so the whole
        /// cart is compared in order with one assertion; Select throws on a null Items array.
        /// </summary>
        private static string[] Lines(ShoppingCart cart) {
            return cart.Items.Select(i => i.Asin + " x" + i.Quantity).ToArray();
        }
        
        [Fact]
        public void ThirdPartyListings() {
            ListingProductDetails listing = this.service.ExchangeSearchRequest(new ExchangeRequest { exchange_id = "X3" });
            Assert.Equal(new[] { "X3", "B000000005", "The Walled Garden, sealed DVD", "$6.00", "S2" },
                new[] { listing.ExchangeId, listing.ExchangeAsin, listing.ExchangeTitle, listing.ExchangePrice, listing.ExchangeSellerId });
            MarketplaceSearch found = this.service.MarketplaceSearchRequest(new MarketplaceRequest { marketplace_search = "garden year" });
            // Single also asserts that the phrase matches exactly one listing.
            Assert.Equal("X2 The Garden Year, like new $11.00", found.MarketplaceSearchDetails.Select(d => d.ExchangeId + " " + d.ExchangeTitle + " " + d.ExchangePrice).Single());
        }
        
        [Fact]
        public void Sellers() {
            SellerProfileDetails profile = this.service.SellerProfileSearchRequest(new SellerProfileRequest { seller_id = "S1" }).SellerProfileDetails.Single();
            Assert.Equal(new[] { "greenthumb_books", "4.5", "2" }, new[] { profile.SellerNickname, profile.OverallFeedbackRating, profile.NumberOfFeedback });
            Assert.Equal("5 Fast and well packed", profile.Feedback[0].FeedbackRating + " " + profile.Feedback[0].FeedbackComments);
            SellerSearch listings = this.service.SellerSearchRequest(new SellerRequest { seller_id = "S1" });
            // The seller's listings are expected in this order, X1 before X2.
            Assert.Equal(new[] { "X1", "X2" }, listings.SellerSearchDetails.Select(d => d.ExchangeId));
        }
        
        [Fact]
        public void ShoppingCart() {
            // An empty CartId asks for a new cart; the CartId that comes back is kept for every
            // later step.
            ShoppingCart cart = this.service.AddShoppingCartItemsRequest(new AddShoppingCartItemsRequest { CartId = "", Items = new[] { new AddItem { Asin = "0000000001", Quantity = "1" }, new AddItem { Asin = "B000000004", Quantity = "2" } } });
            string cartId = cart.CartId;
            Assert.Equal(new[] { "0000000001 x1", "B000000004 x2" }, Lines(cart));
            Assert.Equal("The Garden Year $19.95", cart.Items[0].ProductName + " " + cart.Items[0].OurPrice);
            cart = this.service.AddShoppingCartItemsRequest(new AddShoppingCartItemsRequest { CartId = cartId, Items = new[] { new AddItem { Asin = "0000000001", Quantity = "2" }, new AddItem { Asin = "B000000005", Quantity = "1" } } });
            // Adding an ASIN already in the cart merges quantities, 1 + 2 giving x3, while the new
            // ASIN is appended at the end.
            Assert.Equal(new[] { "0000000001 x3", "B000000004 x2", "B000000005 x1" }, Lines(cart));
            // ItemIds in cart order: index 0 for 0000000001, 1 for B000000004, 2 for B000000005.
            string[] itemIds = cart.Items.Select(i => i.ItemId).ToArray();
            // A quantity of 5 replaces the old 3 rather than adding to it, and a quantity of 0
            // removes the item.
            cart = this.service.ModifyShoppingCartItemsRequest(new ModifyShoppingCartItemsRequest { CartId = cartId, Items = new[] { new ItemQuantity { ItemId = itemIds[0], Quantity = "5" }, new ItemQuantity { ItemId = itemIds[1], Quantity = "0" } } });
            Assert.Equal(new[] { "0000000001 x5", "B000000005 x1" }, Lines(cart));
            // itemIds[2] still works after the modify step removed another item, so ItemIds stay
            // valid across changes.
            cart = this.service.RemoveShoppingCartItemsRequest(new RemoveShoppingCartItemsRequest { CartId = cartId, Items = new[] { itemIds[2] } });
            Assert.Equal(new[] { "0000000001 x5" }, Lines(cart));
            cart = this.service.GetShoppingCartRequest(new GetShoppingCartRequest { CartId = cartId });
            Assert.Equal(new[] { "0000000001 x5" }, Lines(cart));
            cart = this.service.ClearShoppingCartRequest(new ClearShoppingCartRequest { CartId = cartId });
            Assert.Equal(cartId, cart.CartId);
            // A cleared cart may come back with Items null or empty; both pass.
            Assert.Empty(cart.Items ?? new Item[0]);
        }
        
        [Fact]
        public void AnUnknownCartIsASoapFault() {
            System.Web.Services.Protocols.SoapException fault = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => this.service.GetShoppingCartRequest(new GetShoppingCartRequest { CartId = "no-such-cart" }));
            // The fault message is expected to name the offending field.
            Assert.Contains("CartId", fault.Message);
        }
        
        [Fact]
        public void TransactionDetails() {
            // The unknown second order ID is dropped, so exactly one summary is expected.
            ShortSummary order = this.service.GetTransactionDetailsRequest(new GetTransactionDetailsRequest { OrderIds = new[] { "102-0000002", "102-9999999" } }).ShortSummaries.Single();
            Assert.Equal(new[] { "102-0000002", "S2", "$12.00" }, new[] { order.OrderId, order.SellerId, order.Total });
            Assert.Equal("B000000005 2 $6.00", order.OrderItems.Single().Asin + " " + order.OrderItems[0].Quantity + " " + order.OrderItems[0].Price);
            Assert.Equal("9400100000000000000002 USPS", order.Packages.Single().TrackingNumber + " " + order.Packages[0].CarrierName);
        }
    }
}
