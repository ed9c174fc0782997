/*
 * An xunit assembly fixture, built once before any test and disposed after all of them. It takes
 * host and port from the proxy's configured Url, finds the script by walking up the folders,
 * starts it with python3, and waits until the port accepts a TCP connection.
 */
using Welririx.AmazonWebService;

[assembly: Xunit.AssemblyFixture(typeof(Welririx.Tests.StandIn))]

namespace Welririx.Tests {
    
    // Starts the search service's stand-in (stubs/search_service.py) on the port of the endpoint
    // in this program's App.config before the tests, and stops it after them.
    public class StandIn : System.IDisposable {
        
        private System.Diagnostics.Process process;
        
        public StandIn() {
            System.Uri endpoint = new System.Uri(new AmazonSearchService().Url);
            string folder = System.AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd drops a trailing slash so GetDirectoryName moves to the parent folder
            // instead of returning the same folder.
            while (!System.IO.File.Exists(System.IO.Path.Combine(folder, "stubs/search_service.py"))) {
                folder = System.IO.Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("python3", "\"" + System.IO.Path.Combine(folder, "stubs/search_service.py") + "\" " + endpoint.Port);
            start.UseShellExecute = false;
            this.process = System.Diagnostics.Process.Start(start);
            // Polls up to 101 times, 100 ms apart, about ten seconds; the last socket error is
            // rethrown when attempts run out or the process has already exited.
            for (int attempt = 0; ; attempt++) {
                try {
                    new System.Net.Sockets.TcpClient(endpoint.Host, endpoint.Port).Close();
                    return;
                }
                catch (System.Net.Sockets.SocketException) {
                    if (attempt == 100 || this.process.HasExited) {
                        throw;
                    }
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
        
        public void Dispose() {
            this.process.Kill();
            // Waiting makes sure the process has ended before the test run finishes.
            this.process.WaitForExit();
        }
    }
}
