using Welririx.AmazonWebService;

namespace Example {
    
    // A host program of the library: searches the service, at the endpoint in App.config, for
    // the words on the command line and prints what it finds.
    public class Program {
        
        public static void Main(string[] args) {
            AmazonSearchService service = new AmazonSearchService();
            KeywordRequest request = new KeywordRequest();
            request.keyword = string.Join(" ", args);
            try {
                ProductInfo found = service.KeywordSearchRequest(request);
                if ((found.Details == null) || (found.Details.Length == 0)) {
                    System.Console.WriteLine("No products found for \"{0}\".", request.keyword);
                }
                else {
                    foreach (Details product in found.Details) {
                        System.Console.WriteLine("{0}  {1}  {2}", product.Asin, product.ProductName, product.OurPrice);
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException fault) {
                System.Console.WriteLine("The service refused the search: {0}", fault.Message);
            }
        }
    }
}
