// Stand-in for the Mitsubishi Q PLC (a device is not rebuilt here): a console program that listens
// on a loopback address and port and answers MC protocol 3E binary frames from memory. It serves
// batch read 0x0401 (subcommand 0x0000 words, 0x0001 bits), batch write 0x1401 (words) and random
// write 0x1402 (subcommand 0x0001, bits); anything else gets a non-zero end code. Presets such as
// D100=1234 or M10=1 come from the arguments, and each write is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PlcStandIn
{
    /// <summary>
    /// PLC模擬: device memory served over MC 3E binary frames.
    /// </summary>
    public class PlcStandIn
    {
        #region 參數
        /// <summary>
        /// 軟元件代碼 by name, and whether the name's number is hex
        /// </summary>
        private static readonly Dictionary<string, byte> codes = new Dictionary<string, byte>
        {
            { "X", 0x9C }, { "Y", 0x9D }, { "M", 0x90 }, { "L", 0x92 }, { "F", 0x93 }, { "S", 0x98 }, { "B", 0xA0 },
            { "TS", 0xC1 }, { "TC", 0xC0 }, { "CS", 0xC4 }, { "CC", 0xC3 }, { "D", 0xA8 }, { "W", 0xB4 },
            { "R", 0xAF }, { "ZR", 0xB0 }, { "TN", 0xC2 }, { "CN", 0xC5 }
        };
        private static readonly string[] hexNames = { "X", "Y", "B", "W", "ZR" };

        private readonly Dictionary<byte, Dictionary<int, int>> memory = new Dictionary<byte, Dictionary<int, int>>();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly IPAddress address;
        private TcpListener listener;
        private int port;

        /// <summary>
        /// 監聽端口, the one taken when 0 was asked
        /// </summary>
        public int Port
        {
            get { return port; }
        }

        /// <summary>
        /// 寫入通知, one line per written point
        /// </summary>
        public event Action<string> Written;
        #endregion

        public PlcStandIn(IPAddress address, int port)
        {
            this.address = address;
            this.port = port;
        }

        #region 記憶體
        /// <summary>
        /// 讀取 a point, such as "D100" or "X1F"
        /// </summary>
        public int this[string name]
        {
            get { byte code; int number; Parse(name, out code, out number); return Get(code, number); }
            set { byte code; int number; Parse(name, out code, out number); Set(code, number, value); }
        }

        private static void Parse(string name, out byte code, out int number)
        {
            string type = codes.Keys.Where(key => name.StartsWith(key, StringComparison.OrdinalIgnoreCase)).OrderByDescending(key => key.Length).First();
            code = codes[type];
            number = Convert.ToInt32(name.Substring(type.Length), hexNames.Contains(type) ? 16 : 10);
        }

        private static string Name(byte code, int number)
        {
            string type = codes.First(pair => pair.Value == code).Key;
            return type + (hexNames.Contains(type) ? number.ToString("X") : number.ToString());
        }

        private int Get(byte code, int number)
        {
            lock (memory)
            {
                Dictionary<int, int> points;
                int value;
                return memory.TryGetValue(code, out points) && points.TryGetValue(number, out value) ? value : 0;
            }
        }

        private void Set(byte code, int number, int value)
        {
            lock (memory)
            {
                if (!memory.ContainsKey(code))
                {
                    memory[code] = new Dictionary<int, int>();
                }
                memory[code][number] = value;
            }
        }

        private void Write(byte code, int number, int value)
        {
            Set(code, number, value);
            if (Written != null)
            {
                Written(string.Format("write {0} = {1}", Name(code, number), value));
            }
        }
        #endregion

        #region 服務
        /// <summary>
        /// 開始監聽
        /// </summary>
        public void Start()
        {
            listener = new TcpListener(address, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpListener current = listener;
            new Thread(() => Accept(current)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 停止監聽 and drop every connection; the memory stays
        /// </summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                clients.ForEach(client => client.Close());
                clients.Clear();
            }
        }

        private void Accept(TcpListener current)
        {
            try
            {
                while (true)
                {
                    TcpClient client = current.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    // Subheader 50 00, network, PC, I/O (2), station, then the data length.
                    byte[] header = ReadExactly(stream, 9);
                    byte[] data = ReadExactly(stream, BitConverter.ToUInt16(header, 7));
                    byte[] reply = Answer(data);
                    stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception)
            {
                client.Close();
            }
        }

        private static byte[] ReadExactly(NetworkStream stream, int length)
        {
            byte[] buffer = new byte[length];
            for (int count = 0; count < length;)
            {
                int read = stream.Read(buffer, count, length - count);
                if (read == 0)
                {
                    throw new IOException("closed");
                }
                count += read;
            }
            return buffer;
        }

        /// <summary>
        /// 回應 one request: data is the monitoring timer, command, subcommand and what follows
        /// </summary>
        private byte[] Answer(byte[] data)
        {
            int command = data.Length >= 6 ? BitConverter.ToUInt16(data, 2) : 0;
            int subcommand = data.Length >= 6 ? BitConverter.ToUInt16(data, 4) : 0;
            List<byte> body = new List<byte>();
            try
            {
                if (command == 0x0401 && (subcommand == 0x0000 || subcommand == 0x0001))
                {
                    int number = data[6] | data[7] << 8 | data[8] << 16;
                    byte code = data[9];
                    int count = BitConverter.ToUInt16(data, 10);
                    for (int i = 0; i < count; i++)
                    {
                        if (subcommand == 0x0000)
                        {
                            body.AddRange(BitConverter.GetBytes((ushort)Get(code, number + i)));
                        }
                        else if (i % 2 == 0)
                        {
                            // Two points a byte, the first in the high nibble.
                            body.Add((byte)((Get(code, number + i) != 0 ? 0x10 : 0) | (i + 1 < count && Get(code, number + i + 1) != 0 ? 0x01 : 0)));
                        }
                    }
                    return Reply(0, body);
                }
                if (command == 0x1401 && subcommand == 0x0000)
                {
                    int number = data[6] | data[7] << 8 | data[8] << 16;
                    byte code = data[9];
                    int count = BitConverter.ToUInt16(data, 10);
                    for (int i = 0; i < count; i++)
                    {
                        Write(code, number + i, BitConverter.ToUInt16(data, 12 + i * 2));
                    }
                    return Reply(0, body);
                }
                if (command == 0x1402 && subcommand == 0x0001)
                {
                    int count = data[6];
                    for (int i = 0; i < count; i++)
                    {
                        int at = 7 + i * 5;
                        Write(data[at + 3], data[at] | data[at + 1] << 8 | data[at + 2] << 16, data[at + 4] != 0 ? 1 : 0);
                    }
                    return Reply(0, body);
                }
            }
            catch (IndexOutOfRangeException)
            {
                // A short frame falls through to the error reply.
            }
            catch (ArgumentException)
            {
            }
            // Error information: network, PC, I/O, station, command and subcommand.
            body.AddRange(new byte[] { 0x00, 0xFF, 0xFF, 0x03, 0x00 });
            body.AddRange(BitConverter.GetBytes((ushort)command));
            body.AddRange(BitConverter.GetBytes((ushort)subcommand));
            return Reply(0xC059, body);
        }

        private static byte[] Reply(int endCode, List<byte> body)
        {
            List<byte> reply = new List<byte> { 0xD0, 0x00, 0x00, 0xFF, 0xFF, 0x03, 0x00 };
            reply.AddRange(BitConverter.GetBytes((ushort)(body.Count + 2)));
            reply.AddRange(BitConverter.GetBytes((ushort)endCode));
            reply.AddRange(body);
            return reply.ToArray();
        }
        #endregion

        /// <summary>
        /// PlcStandIn ADDRESS PORT [POINT=VALUE ...], such as PlcStandIn 127.0.0.1 5010 D100=1234 M10=1
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: PlcStandIn ADDRESS PORT [POINT=VALUE ...]");
                return;
            }
            PlcStandIn plc = new PlcStandIn(IPAddress.Parse(args[0]), int.Parse(args[1]));
            foreach (string preset in args.Skip(2))
            {
                string[] parts = preset.Split('=');
                plc[parts[0]] = int.Parse(parts[1]);
            }
            plc.Written += Console.WriteLine;
            plc.Start();
            Console.WriteLine("PLC stand-in listening on {0}:{1}", args[0], plc.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
