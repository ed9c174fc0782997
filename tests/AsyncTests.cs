/*
 * Exercises the event-based asynchronous form of the keyword search. The Search helper turns one
 * KeywordSearchRequestAsync call and its Completed event into an awaitable task, and each test
 * awaits that task to inspect the event arguments. Because xunit builds a new class instance for
 * each test, every test gets its own proxy, so handlers and Url changes don't carry over.
 */
using Welririx.AmazonWebService;
using Xunit;

namespace Welririx.Tests {
    
    // The async form of one operation, its Completed event and CancelAsync.
    public class AsyncTests {
        
        private readonly AmazonSearchService service = new AmazonSearchService();
        
        private System.Threading.Tasks.Task<KeywordSearchRequestCompletedEventArgs> Search(string keyword, object userState) {
            System.Threading.Tasks.TaskCompletionSource<KeywordSearchRequestCompletedEventArgs> done = new System.Threading.Tasks.TaskCompletionSource<KeywordSearchRequestCompletedEventArgs>();
            // The handler is attached before the call starts so the completion cannot be missed;
            // TrySetResult ignores any later raise instead of throwing.
            this.service.KeywordSearchRequestCompleted += (sender, e) => done.TrySetResult(e);
            this.service.KeywordSearchRequestAsync(new KeywordRequest { keyword = keyword }, userState);
            return done.Task;
        }
        
        [Fact]
        public async System.Threading.Tasks.Task CompletedCarriesTheResult() {
            KeywordSearchRequestCompletedEventArgs e = await this.Search("night", "state");
            Assert.Null(e.Error);
            Assert.Equal("state", e.UserState);
            Assert.Equal("B000000004", e.Result.Details[0].Asin);
        }
        
        [Fact]
        public async System.Threading.Tasks.Task AFailedCallSetsErrorAndResultThrows() {
            // An empty keyword makes the call fail, and the async form reports that failure
            // through Error instead of throwing.
            KeywordSearchRequestCompletedEventArgs e = await this.Search("", null);
            Assert.IsType<System.Web.Services.Protocols.SoapException>(e.Error);
            // Reading Result of a failed completion rethrows Error wrapped in
            // TargetInvocationException, as AsyncCompletedEventArgs does.
            Assert.Throws<System.Reflection.TargetInvocationException>(() => e.Result);
        }
        
        [Fact]
        public async System.Threading.Tasks.Task CancelAsyncEndsAPendingCall() {
            // A listener that never answers keeps the call pending.
            System.Net.Sockets.TcpListener silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system choose a free port, which is read back below.
            silent.Start();
            try {
                // The request connects to the silent listener and then waits for a reply that
                // never comes, so the call is still pending when it is cancelled.
                this.service.Url = "http://localhost:" + ((System.Net.IPEndPoint)(silent.LocalEndpoint)).Port + "/onca/soap3";
                object userState = new object();
                System.Threading.Tasks.Task<KeywordSearchRequestCompletedEventArgs> call = this.Search("garden", userState);
                // Cancellation is matched by userState, so the same object reference passed to
                // Search must be used here.
                this.service.CancelAsync(userState);
                KeywordSearchRequestCompletedEventArgs e = await call;
                Assert.True(e.Cancelled);
                Assert.Same(userState, e.UserState);
            }
            finally {
                // Stopping the listener in finally frees the port even when an assertion fails.
                silent.Stop();
            }
        }
    }
}
