// Stands in for an SQL server: speaks just enough TDS (no TLS) for System.Data.SqlClient to log in
// with one user name and password; any later batch or RPC gets an empty DONE.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Servers
{
    public sealed class SqlServerStandIn : StandIn
    {
        // Options VERSION 13.0.4001, ENCRYPTION = not supported, INSTOPT, MARS off; then their data.
        private static readonly byte[] PreLogin =
        {
            0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
            13, 0, 0x0F, 0xA1, 0, 0, 2, 0, 0,
        };

        private readonly string _user;
        private readonly string _password;

        public SqlServerStandIn(int port, string user, string password)
            : base(port)
        {
            _user = user;
            _password = password;
        }

        protected override void Serve(TcpClient client, Stream stream)
        {
            byte type;
            byte[] message;
            // Any message that is neither the pre-login nor the login gets only an empty DONE, and
            // nothing in it is run, unlike SQL Server, which executes the batch or RPC and sends
            // its results.
            while ((message = Read(stream, out type)) != null)
            {
                if (type == 0x12)
                {
                    // The pre-login reply is the same fixed bytes whatever options the client
                    // sent, where SQL Server answers from its own settings and the client's
                    // request.
                    Send(stream, PreLogin);
                }
                else if (type == 0x10)
                {
                    var user = Field(message, 40, false);
                    // Only the user name and password fields are checked and every other LOGIN7
                    // field is ignored; SQL Server would also act on the requested database and
                    // other login settings.
                    var ok = user == _user && Field(message, 44, true) == _password;
                    Send(stream, ok ? LoginAck() : LoginFailed(user));
                    if (!ok)
                    {
                        return;
                    }
                }
                else
                {
                    // An attention (cancel) is acknowledged with the DONE_ATTN flag.
                    Send(stream, Tokens(w => Done(w, type == 6 ? 0x20 : 0)));
                }
            }
        }

        // Reads one message (all packets up to end-of-message); null when the client has gone.
        private static byte[] Read(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                type = 0;
                if (!Fill(stream, header))
                {
                    return null;
                }
                type = header[0];
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(stream, data))
                {
                    return null;
                }
                message.Write(data, 0, data.Length);
            }
            while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        private static bool Fill(Stream stream, byte[] buffer)
        {
            for (int done = 0, read; done < buffer.Length; done += read)
            {
                if ((read = stream.Read(buffer, done, buffer.Length - done)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        // Sends a tabular-result message as one packet.
        private static void Send(Stream stream, byte[] data)
        {
            var length = data.Length + 8;
            var packet = new byte[length];
            packet[0] = 4;
            packet[1] = 1;
            packet[2] = (byte)(length >> 8);
            packet[3] = (byte)length;
            packet[5] = 51;
            packet[6] = 1;
            data.CopyTo(packet, 8);
            stream.Write(packet, 0, length);
        }

        // A LOGIN7 string field: offset and length (in characters) at the given place; the password's
        // bytes are stored with their nibbles swapped and XORed with 0xA5.
        private static string Field(byte[] login, int at, bool scrambled)
        {
            var offset = login[at] | login[at + 1] << 8;
            var bytes = new byte[(login[at + 2] | login[at + 3] << 8) * 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                var b = login[offset + i] ^ (scrambled ? 0xA5 : 0);
                bytes[i] = (byte)(scrambled ? b << 4 | b >> 4 : b);
            }
            return Encoding.Unicode.GetString(bytes);
        }

        private static byte[] LoginAck()
        {
            return Tokens(w =>
            {
                Token(w, 0xE3, t =>
                {
                    t.Write((byte)1);
                    BVarChar(t, "master");
                    BVarChar(t, "master");
                });
                Token(w, 0xAD, t =>
                {
                    t.Write(new byte[] { 1, 0x74, 0, 0, 4 });
                    BVarChar(t, "SQL Server stand-in");
                    t.Write(new byte[] { 13, 0, 0x0F, 0xA1 });
                });
                Done(w, 0);
            });
        }

        private static byte[] LoginFailed(string user)
        {
            return Tokens(w =>
            {
                Token(w, 0xAA, t =>
                {
                    var text = "Login failed for user '" + user + "'.";
                    t.Write(18456);
                    t.Write(new byte[] { 1, 14 });
                    t.Write((ushort)text.Length);
                    t.Write(Encoding.Unicode.GetBytes(text));
                    BVarChar(t, "127.0.0.1");
                    BVarChar(t, "");
                    t.Write(0);
                });
                Done(w, 2);
            });
        }

        private static byte[] Tokens(Action<BinaryWriter> write)
        {
            var buffer = new MemoryStream();
            write(new BinaryWriter(buffer));
            return buffer.ToArray();
        }

        private static void Token(BinaryWriter writer, byte token, Action<BinaryWriter> write)
        {
            var data = Tokens(write);
            writer.Write(token);
            writer.Write((ushort)data.Length);
            writer.Write(data);
        }

        private static void Done(BinaryWriter writer, int status)
        {
            writer.Write((byte)0xFD);
            writer.Write((ushort)status);
            writer.Write((ushort)0);
            writer.Write(0L);
        }

        private static void BVarChar(BinaryWriter writer, string text)
        {
            writer.Write((byte)text.Length);
            writer.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
