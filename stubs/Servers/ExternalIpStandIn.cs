// Stands in for the web service that tells a caller its external IP address: any HTTP request gets
// 200 text/plain with the caller's address as the body.
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Servers
{
    public sealed class ExternalIpStandIn : StandIn
    {
        public ExternalIpStandIn(int port)
            : base(port)
        {
        }

        protected override void Serve(TcpClient client, Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.ASCII);
            while (!string.IsNullOrEmpty(reader.ReadLine()))
            {
            }

            var body = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
            var response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: "
                + body.Length + "\r\nConnection: close\r\n\r\n" + body);
            stream.Write(response, 0, response.Length);
        }
    }
}
