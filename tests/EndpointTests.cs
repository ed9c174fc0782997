/*
 * Builds the proxy with no arguments and checks Url and UseDefaultCredentials, first as
 * constructed and then after Url moves to a remote host, with and without the credentials flag set
 * explicitly.
 */
using Welririx.AmazonWebService;
using Xunit;

namespace Welririx.Tests {
    
    // The endpoint comes from this program's App.config, and the default credentials
    // follow Url only until they are set by hand.
    public class EndpointTests {
        
        [Fact]
        public void ConstructorTakesTheConfiguredLocalUrlWithDefaultCredentials() {
            AmazonSearchService service = new AmazonSearchService();
            // The expected address differs from the default in Settings, so this shows the config
            // override is read.
            Assert.Equal("http://localhost:4321/onca/soap3", service.Url);
            Assert.True(service.UseDefaultCredentials);
        }
        
        [Fact]
        public void MovingToARemoteUrlTurnsTheDefaultCredentialsOff() {
            AmazonSearchService service = new AmazonSearchService();
            service.Url = "http://soap.example.com/onca/soap3";
            Assert.False(service.UseDefaultCredentials);
        }
        
        [Fact]
        public void CredentialsSetByHandStayWhenUrlChanges() {
            AmazonSearchService service = new AmazonSearchService();
            // Setting the flag explicitly, even to true, is what keeps the later Url change from
            // clearing it.
            service.UseDefaultCredentials = true;
            service.Url = "http://soap.example.com/onca/soap3";
            Assert.True(service.UseDefaultCredentials);
        }
    }
}
