/*
 * Backs a page that collects contact details and machine facts, then runs a SQL Server connection
 * test. The constructor looks up the local IPv4 address, the external IP from a web service, and
 * the machine name. Each lookup has its own try, so a failure logs an error and stores "Unable to
 * retrieve - Skipped" without stopping the others. RunTest writes its progress into TestOutput and
 * sets TestSuccessful and IsComplete, so those properties are only meaningful after it has run.
 */
using log4net;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace RalbeTec.Tools.SqlConnectivityTest.ViewModels
{
    public class OptionsPageViewModel : IWizardPageViewModel
    {
        private static readonly log4net.ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stays null until TestOutput is first read.
        /// </summary>
        private StringBuilder _testOutput = null;

        /// <summary>
        /// Starts false; only RunTest sets it, to true whether the test passed or not.
        /// </summary>
        public bool IsComplete { get; set; } = false;
        public bool TestSuccessful { get; set; } = false;

        public StringBuilder TestOutput
        {
            get
            {
                // Every caller gets this one instance, so RunTest's Clear and appends change the
                // same text that readers see.
                if (_testOutput == null)
                {
                    _testOutput = new StringBuilder();
                }

                return _testOutput;
            }
        }

        public string Name { get; set; }
        public string Email { get; set; }
        public string Institution { get; set; }

        public string LocalIP { get; set; }
        public string ExternalIP { get; set; }
        public string MachineName { get; set; }

        /// <summary>
        /// Unlike the start, finish and failure pages, this page allows stepping back.
        /// </summary>
        public bool CanReturn => true;

        /// <summary>
        /// The external-IP service, from the ExternalIPServiceUrl setting.
        /// </summary>
        public static string ExternalIPServiceUrl { get; set; } = ConfigurationManager.AppSettings["ExternalIPServiceUrl"]
            ?? "https://connectivity-service.example/api/HttpTrigger1?code=YOUR_FUNCTION_KEY";

        public OptionsPageViewModel()
        {
            try
            {
                LocalIP = GetLocalIPAddress();
            }
            catch
            {
                log.Error("Failed to get Local IP Address");
                LocalIP = "Unable to retrieve - Skipped";
            }

            try
            {
                ExternalIP = GetExternalIPAddress();
            }
            catch
            {
                log.Error("Failed to get External IP Address");
                ExternalIP = "Unable to retrieve - Skipped";
            }

            try
            {
                MachineName = Environment.MachineName;
            }
            catch
            {
                log.Error("Failed to get Machine Name");
                MachineName = "Unable to retrieve - Skipped";
            }

        }

        public static string GetLocalIPAddress()
        {
            log.Info("Getting Local IP Address");

            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // Reached when the host has only IPv6 addresses or none; the constructor catches this.
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        public static string GetExternalIPAddress()
        {
            log.Info("Getting External IP Address");

            // Replaces the process-wide protocol setting, so later HTTPS calls in the process also
            // use TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var client = new WebClient();

            client.Headers.Add("User-Agent", "ConnectivityWizard/18.1.12.0");

            // The response body becomes ExternalIP as is, including any whitespace the service
            // sends.
            var externalIP = client.DownloadString(ExternalIPServiceUrl);
            return externalIP;
        }

        /// <summary>
        /// Opens a connection to the SQL server and writes each step and any error into the test
        /// output. The page is complete once the test has run, whatever its outcome.
        /// </summary>
        public void RunTest(string connectionString)
        {
            log.Info("Running the connectivity test");
            // Clearing and resetting here keeps a previous run's text or pass result from carrying
            // into this one.
            TestOutput.Clear();
            TestSuccessful = false;
            try
            {
                TestOutput.AppendLine("Reading the connection settings...");
                // A malformed connection string throws here and is reported below as a failed
                // test.
                var builder = new SqlConnectionStringBuilder(connectionString);
                TestOutput.AppendLine("Connecting to " + builder.DataSource + " as " + builder.UserID + "...");
                // The using block closes the connection before "Connection closed" is written;
                // ServerVersion is read while it is open.
                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    TestOutput.AppendLine("Connected. Server version: " + connection.ServerVersion);
                }
                TestOutput.AppendLine("Connection closed. The test passed.");
                // Reached only when the connection opened and closed without throwing.
                TestSuccessful = true;
            }
            catch (Exception ex)
            {
                log.Error("Connectivity test failed", ex);
                // Only the message goes into the output; the log gets the full exception.
                TestOutput.AppendLine("Error: " + ex.Message);
                TestOutput.AppendLine("The test failed.");
            }
            // Outside the try, so it runs on both the pass and the fail path.
            IsComplete = true;
        }
    }
}
