/*
 * Drives the connectivity-test wizard from start to end: the page order start, options, then
 * finish or failure, the rule that Next on the options page waits for a test run, the local and
 * external address fields, and the troubleshooting text built after a failed test. The static
 * external IP service URL is pointed at a local port before options are built, so an unused port
 * yields the Skipped text and a listening server supplies the address. Connection tests run
 * against a SQL server object started on a local port.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using RalbeTec.Tools.SqlConnectivityTest;
using RalbeTec.Tools.SqlConnectivityTest.ViewModels;
using Servers;
using Xunit;

namespace Tests.Wizard
{
    public class WizardTests
    {
        /// <summary>
        /// Text that ExternalIP holds when the service cannot be reached.
        /// </summary>
        const string Skipped = "Unable to retrieve - Skipped";

        /// <summary>
        /// Port 0 makes the OS pick a free port, and the listener is stopped at once so that the
        /// port is left with nothing listening on it.
        /// </summary>
        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static void PointExternalIPServiceAt(int port)
        {
            // The URL is static and read by every options view model created later, so each test
            // sets it before building one.
            OptionsPageViewModel.ExternalIPServiceUrl = "http://127.0.0.1:" + port + "/";
        }

        static string ConnectionString(int port, string password)
        {
            // Pooling=false makes every RunTest open a new connection, and the 5-second timeout
            // bounds each failed attempt.
            return "Data Source=127.0.0.1," + port + ";User ID=wizard;Password=" + password + ";Connect Timeout=5;Encrypt=False;Pooling=false";
        }

        /// <summary>
        /// Returns a wizard on the options page with the user fields filled in, which the failure
        /// page later includes in its troubleshooting data.
        /// </summary>
        static RalbeTec.Tools.SqlConnectivityTest.Wizard OnOptionsPage()
        {
            PointExternalIPServiceAt(FreePort());
            var wizard = new RalbeTec.Tools.SqlConnectivityTest.Wizard();
            wizard.Next();
            var options = (OptionsPageViewModel)wizard.Current;
            options.Name = "Ada";
            options.Email = "ada@example.org";
            options.Institution = "Institute";
            return wizard;
        }

        [Fact]
        public void PagesRunStartOptionsAndNextWaitsForTheTest()
        {
            PointExternalIPServiceAt(FreePort());
            var wizard = new RalbeTec.Tools.SqlConnectivityTest.Wizard();
            Assert.IsType<StartPageViewModel>(wizard.Current);
            Assert.False(wizard.CanGoBack);
            Assert.True(wizard.CanGoNext);

            wizard.Next();
            var options = Assert.IsType<OptionsPageViewModel>(wizard.Current);
            Assert.True(wizard.CanGoBack);
            // The options page blocks Next until a test has run, so calling Next stays on the same
            // instance.
            Assert.False(wizard.CanGoNext);
            wizard.Next();
            Assert.Same(options, wizard.Current);

            wizard.Back();
            Assert.IsType<StartPageViewModel>(wizard.Current);
            // Going back and forward again returns the same options instance.
            wizard.Next();
            Assert.Same(options, wizard.Current);
        }

        [Fact]
        public void OptionsShowsThisMachineAndSkipsAnUnreachableService()
        {
            PointExternalIPServiceAt(FreePort());
            var options = new OptionsPageViewModel();
            // The expected LocalIP is the first IPv4 address of this host.
            var firstIPv4 = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(ip => ip.AddressFamily == AddressFamily.InterNetwork);
            Assert.Equal(firstIPv4.ToString(), options.LocalIP);
            Assert.Equal(Environment.MachineName, options.MachineName);
            Assert.Equal(Skipped, options.ExternalIP);
        }

        [Fact]
        public void ExternalIPComesFromTheService()
        {
            // Constructed with port 0, and the port actually used is read back through Port after
            // Start.
            using (var service = new ExternalIpStandIn(0))
            {
                service.Start();
                PointExternalIPServiceAt(service.Port);
                Assert.Equal("127.0.0.1", new OptionsPageViewModel().ExternalIP);
            }
        }

        [Fact]
        public void PassedTestLeadsToFinish()
        {
            using (var server = new SqlServerStandIn(0, "wizard", "secret"))
            {
                server.Start();
                var wizard = OnOptionsPage();
                var options = (OptionsPageViewModel)wizard.Current;
                // The results are read as soon as RunTest returns.
                options.RunTest(ConnectionString(server.Port, "secret"));
                Assert.True(options.TestSuccessful, options.TestOutput.ToString());
                Assert.Contains("Connected", options.TestOutput.ToString());
                Assert.True(wizard.CanGoNext);

                wizard.Next();
                Assert.IsType<FinishPageViewModel>(wizard.Current);
                // After a passed test the wizard ends on the finish page, with both Next and Back
                // closed.
                Assert.True(wizard.IsLastPage);
                Assert.False(wizard.CanGoNext);
                Assert.False(wizard.CanGoBack);
            }
        }

        [Fact]
        public void FailedTestsLeadToFailureWithTroubleshootingData()
        {
            using (var server = new SqlServerStandIn(0, "wizard", "secret"))
            {
                server.Start();
                // A wrong password gives a login failure, while a port with no listener gives only
                // the general "Error: " prefix.
                foreach (var (connectionString, error) in new[] { (ConnectionString(server.Port, "wrong"), "Error: Login failed"), (ConnectionString(FreePort(), "secret"), "Error: ") })
                {
                    var wizard = OnOptionsPage();
                    var options = (OptionsPageViewModel)wizard.Current;
                    options.RunTest(connectionString);
                    Assert.False(options.TestSuccessful);
                    Assert.Contains(error, options.TestOutput.ToString());
                    Assert.True(wizard.CanGoNext);

                    wizard.Next();
                    var failure = Assert.IsType<FailurePageViewModel>(wizard.Current);
                    Assert.True(wizard.IsLastPage);
                    // The troubleshooting data holds the user fields, local IP, skipped external
                    // IP, machine name and the whole test output.
                    foreach (var value in new[] { "Ada", "ada@example.org", "Institute", options.LocalIP, Skipped, options.MachineName, options.TestOutput.ToString() })
                    {
                        Assert.Contains(value, failure.TroubleshootingData);
                    }
                }
            }
        }
    }
}
