// Stand-in for SQL Server: a loopback TCP listener that speaks the part of TDS 7.4 that Mono's
// SqlClient uses to run the stored procedure Int_DocAth_Get_Config_SP (PRELOGIN, LOGIN7, RPC),
// answering it from the configuration table. One thread per connection; no encryption, no
// authentication, and no other statement.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DocAth.Backend
{
    public class TdsListener : IDisposable
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly ConfigTable table;
        private readonly TcpListener listener;

        public TdsListener(ConfigTable table, int port)
        {
            this.table = table;
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            new Thread(this.Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            this.listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = this.listener.AcceptTcpClient();
                    new Thread(() => this.Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        if (type == 0x12)
                            Send(stream, PreLoginReply());
                        else if (type == 0x10)
                            Send(stream, LoginReply());
                        else if (type == 0x03)
                            Send(stream, this.RpcReply(message));
                        else
                            throw new NotSupportedException("TDS message type " + type);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("TDS connection closed: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the packets of one message; null at the end of the stream.
        /// </summary>
        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!ReadExactly(stream, header))
                    return null;
                type = header[0];
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
            }
            while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a tabular result message in packets of at most 4096 bytes.
        /// </summary>
        private static void Send(Stream stream, byte[] message)
        {
            const int size = 4096 - 8;
            byte packetId = 1;
            for (int offset = 0; offset == 0 || offset < message.Length; offset += size, packetId++)
            {
                int length = Math.Min(size, message.Length - offset);
                bool last = offset + length >= message.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId, 0 };
                stream.Write(header, 0, 8);
                stream.Write(message, offset, length);
            }
            stream.Flush();
        }

        private static byte[] PreLoginReply()
        {
            // Option table: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS.
            return new byte[]
            {
                0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
                15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00
            };
        }

        /// <summary>
        /// Every LOGIN7 gets this same fixed reply, because the message is never read: the
        /// database, login and password it names make no difference. SQL Server checks the login
        /// and the requested database before it acknowledges, and reports an error when either
        /// check fails.
        /// </summary>
        private static byte[] LoginReply()
        {
            MemoryStream buffer = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(buffer);
            writer.Write((byte)0xE3);
            writer.Write((ushort)8);
            writer.Write((byte)7);
            writer.Write((byte)5);
            writer.Write(Collation);
            writer.Write((byte)0);
            const string program = "DocAth back-end stand-in";
            writer.Write((byte)0xAD);
            writer.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            writer.Write((byte)1);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarchar(writer, program);
            writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            WriteDone(writer, 0xFD, 0, 0);
            return buffer.ToArray();
        }

        /// <summary>
        /// Answers Int_DocAth_Get_Config_SP with the rows of @ctxt_ouinstance and
        /// @ctxt_docath_component, then @M_ErrorID = 0.
        /// </summary>
        private byte[] RpcReply(byte[] message)
        {
            int pos = BitConverter.ToInt32(message, 0);
            int nameLength = BitConverter.ToUInt16(message, pos);
            string procedure = Encoding.Unicode.GetString(message, pos + 2, nameLength * 2);
            pos += 2 + nameLength * 2 + 2;
            if (!procedure.Equals("Int_DocAth_Get_Config_SP", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Stored procedure " + procedure);

            Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<string> names = new List<string>();
            while (pos < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
                pos += 1 + message[pos] * 2 + 1;
                byte type = message[pos++];
                int length;
                // Only the two parameter types handled here are read. Any other type throws, and
                // Serve then closes the connection. SQL Server accepts procedure parameters of any
                // type.
                if (type == 0xE7)
                {
                    length = BitConverter.ToUInt16(message, pos + 7);
                    pos += 9;
                    parameters[name] = length == 0xFFFF ? null : Encoding.Unicode.GetString(message, pos, length);
                }
                else if (type == 0x26)
                {
                    length = message[pos + 1];
                    pos += 2;
                    parameters[name] = length == 0 ? null : BitConverter.ToInt32(message, pos).ToString();
                }
                else
                {
                    throw new NotSupportedException("TDS parameter type " + type);
                }
                pos += length == 0xFFFF ? 0 : length;
                names.Add(name);
            }

            List<Dictionary<string, string>> rows = this.table.Find(parameters["@ctxt_ouinstance"], parameters["@ctxt_docath_component"]);
            MemoryStream buffer = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(buffer);
            writer.Write((byte)0x81);
            writer.Write((ushort)ConfigTable.Columns.Length);
            foreach (string column in ConfigTable.Columns)
            {
                writer.Write(0u);
                writer.Write((ushort)0x0001);
                writer.Write((byte)0xE7);
                writer.Write((ushort)8000);
                writer.Write(Collation);
                WriteBVarchar(writer, column);
            }
            foreach (Dictionary<string, string> row in rows)
            {
                writer.Write((byte)0xD1);
                foreach (string column in ConfigTable.Columns)
                {
                    byte[] value = Encoding.Unicode.GetBytes(row.ContainsKey(column) ? row[column] : string.Empty);
                    writer.Write((ushort)value.Length);
                    writer.Write(value);
                }
            }
            WriteDone(writer, 0xFF, 0x0010, rows.Count);
            writer.Write((byte)0x79);
            writer.Write(0);
            writer.Write((byte)0xAC);
            writer.Write((ushort)names.IndexOf("@M_ErrorID"));
            WriteBVarchar(writer, "@M_ErrorID");
            writer.Write((byte)0x01);
            writer.Write(0u);
            writer.Write((ushort)0);
            writer.Write(new byte[] { 0x26, 4, 4 });
            writer.Write(0);
            WriteDone(writer, 0xFE, 0, 0);
            return buffer.ToArray();
        }

        private static void WriteBVarchar(BinaryWriter writer, string value)
        {
            writer.Write((byte)value.Length);
            writer.Write(Encoding.Unicode.GetBytes(value));
        }

        private static void WriteDone(BinaryWriter writer, byte token, ushort status, long rowCount)
        {
            writer.Write(token);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(rowCount);
        }
    }
}
