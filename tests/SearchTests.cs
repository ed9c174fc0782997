/*
 * Calls each product search of the proxy synchronously and compares the returned ASINs, in order,
 * with what the catalogue served by the StandIn process should give. Every ASIN list goes through
 * the Asins helper, which also checks TotalResults, so each of those searches checks its count as
 * well. One lookup reads many nested fields of a single product, the blended search checks
 * per-catalogue counts, and an empty keyword must raise a SoapException.
 */
using System.Linq;
using Welririx.AmazonWebService;
using Xunit;

namespace Welririx.Tests {
    
    // The product searches, through the proxy against the stand-in's catalogue.
    public class SearchTests {
        
        private readonly AmazonSearchService service = new AmazonSearchService();
        
        /// <summary>
        /// TotalResults is a string, so it is compared with the detail count rendered as text: two
        /// details need "2". A null Details array throws here.
        /// </summary>
        private static string[] Asins(ProductInfo info) {
            Assert.Equal(info.Details.Length.ToString(), info.TotalResults);
            return info.Details.Select(d => d.Asin).ToArray();
        }
        
        [Fact]
        public void SearchByWords() {
            // Upper-case GARDEN still matches, so keyword matching is expected to ignore case;
            // mode limits the results to books.
            Assert.Equal(new[] { "0000000001", "0000000002" }, Asins(this.service.KeywordSearchRequest(new KeywordRequest { keyword = "GARDEN", mode = "books" })));
            Assert.Equal(new[] { "B000000003" }, Asins(this.service.TextStreamSearchRequest(new TextStreamRequest { textStream = "an album of folk ballads" })));
            // Both clauses of the power query must hold, which narrows fielding's two books to
            // one.
            Assert.Equal(new[] { "0000000002" }, Asins(this.service.PowerSearchRequest(new PowerRequest { power = "author: fielding and keywords: design" })));
        }
        
        [Fact]
        public void LookUpByCode() {
            // Results follow the order of the comma-separated ASINs, not catalogue order.
            Assert.Equal(new[] { "B000000005", "0000000001" }, Asins(this.service.AsinSearchRequest(new AsinRequest { asin = "B000000005,0000000001" })));
            // The SKU lookup is given together with a merchant_id.
            Assert.Equal(new[] { "0000000001" }, Asins(this.service.SkuSearchRequest(new SkuRequest { sku = "GY-01", merchant_id = "M100" })));
            Details song = this.service.UpcSearchRequest(new UpcRequest { upc = "724384960650" }).Details.Single();
            // The fields are packed into one array so a single assertion covers them all.
            Assert.Equal(new object[] { "B000000003", "Songs from the Garden", "music", "$14.99", "Meadow Records", "The Hedgerows" },
                new object[] { song.Asin, song.ProductName, song.Catalog, song.OurPrice, song.Manufacturer, song.Artists.Single() });
            // Tracks[1] is the second track; the other values come from the first entry of each
            // nested list.
            Assert.Equal(new object[] { "2000", "Folk", "folk ballads", "Under the Apple Tree", "4", "Warm and gentle", "B000000013", "For the garden lover", "X1", "S1", "$7.50" },
                new object[] { song.BrowseList[0].BrowseId, song.BrowseList[0].BrowseName, song.KeyPhrases[0].Phrase, song.Tracks[1].TrackName, song.Reviews[0].Rating, song.Reviews[0].Summary,
                    song.Variations[0].Asin, song.FeaturedProducts[0].Comment, song.ThirdPartyProductInfo[0].ExchangeId, song.ThirdPartyProductInfo[0].SellerId, song.ThirdPartyProductInfo[0].OfferingPrice });
        }
        
        [Fact]
        public void SearchByPersonOrMaker() {
            Assert.Equal(new[] { "0000000001", "0000000002" }, Asins(this.service.AuthorSearchRequest(new AuthorRequest { author = "fielding" })));
            Assert.Equal(new[] { "B000000003" }, Asins(this.service.ArtistSearchRequest(new ArtistRequest { artist = "hedgerows" })));
            Assert.Equal(new[] { "B000000005", "B000000006" }, Asins(this.service.ActorSearchRequest(new ActorRequest { actor = "Joel Hart", mode = "dvd" })));
            // Directors is a string array, checked on the single matching product.
            Assert.Equal(new[] { "Ines Vogel" }, this.service.DirectorSearchRequest(new DirectorRequest { director = "vogel" }).Details.Single().Directors);
            Assert.Equal(new[] { "B000000005", "B000000006" }, Asins(this.service.ManufacturerSearchRequest(new ManufacturerRequest { manufacturer = "northlight" })));
        }
        
        [Fact]
        public void BrowseACategory() {
            Assert.Equal(new[] { "0000000002" }, Asins(this.service.BrowseNodeSearchRequest(new BrowseNodeRequest { browse_node = "1001" })));
        }
        
        [Fact]
        public void ShowAList() {
            ProductInfo list = this.service.ListManiaSearchRequest(new ListManiaRequest { lm_id = "LM1" });
            Assert.Equal("Best gardening books", list.ListName);
            Assert.Equal(new[] { "0000000001", "0000000002" }, Asins(list));
            ProductInfo wishlist = this.service.WishlistSearchRequest(new WishlistRequest { wishlist_id = "WL1" });
            Assert.Equal("Ann's wishlist", wishlist.ListName);
            Assert.Equal(new[] { "B000000003", "B000000005" }, Asins(wishlist));
        }
        
        [Fact]
        public void SimilarProducts() {
            Assert.Equal(new[] { "0000000001", "B000000003" }, Asins(this.service.SimilaritySearchRequest(new SimilarityRequest { asin = "0000000002" })));
        }
        
        [Fact]
        public void OneSearchAcrossAllCatalogues() {
            ProductLine[] lines = this.service.BlendedSearchRequest(new BlendedRequest { blended = "garden" });
            // One ProductLine per catalogue is expected, in the order books, music, dvd;
            // Assert.Equal enumerates the lazy Select, so Asins also checks each line's
            // TotalResults.
            Assert.Equal(new[] { "books:2", "music:1", "dvd:1" }, lines.Select(l => l.Mode + ":" + Asins(l.ProductInfo).Length));
        }
        
        [Fact]
        public void AnEmptyKeywordIsASoapFault() {
            System.Web.Services.Protocols.SoapException fault = Assert.Throws<System.Web.Services.Protocols.SoapException>(() => this.service.KeywordSearchRequest(new KeywordRequest { keyword = "" }));
            // The fault message is expected to name the keyword field.
            Assert.Contains("keyword", fault.Message);
        }
    }
}
