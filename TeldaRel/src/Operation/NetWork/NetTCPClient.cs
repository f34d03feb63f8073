using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common;

namespace Operation.NetWork
{
    /// <summary>
    /// TCP通信: sends a request to the PLC, connecting on demand, and reads its reply off the
    /// caller's thread. A failed or silent connection is closed and raises nothing, so the
    /// driver's timeout takes over and the next Send reconnects.
    /// </summary>
    public class NetTCPClient
    {
        #region 參數
        /// <summary>
        /// 連接與讀取的等待毫秒, shorter than the driver's timeout
        /// </summary>
        private const int WaitMilliseconds = 2000;
        private TcpClient tcpClient;
        private readonly object lockClient = new object();

        /// <summary>
        /// 通信完成事件: sender, the request's callback and the reply
        /// </summary>
        public event Action<object, NetCallback, byte[]> NetComplete;
        #endregion

        #region 發送
        /// <summary>
        /// 發送請求
        /// </summary>
        /// <param name="netServer">通信端點</param>
        /// <param name="callback">回調參數, whose Length is the reply's length</param>
        /// <param name="buffer">請求</param>
        public void Send(NetServer netServer, NetCallback callback, byte[] buffer)
        {
            TcpClient client = null;
            try
            {
                lock (lockClient)
                {
                    if (tcpClient == null || !tcpClient.Connected)
                    {
                        Close(tcpClient);
                        tcpClient = string.IsNullOrEmpty(netServer.LocalIP) && netServer.LocalPort == 0 ? new TcpClient()
                            : new TcpClient(new IPEndPoint(string.IsNullOrEmpty(netServer.LocalIP) ? IPAddress.Any : IPAddress.Parse(netServer.LocalIP), netServer.LocalPort));
                        tcpClient.ReceiveTimeout = WaitMilliseconds;
                        if (!tcpClient.ConnectAsync(netServer.RemoteIP, netServer.RemotePort).Wait(WaitMilliseconds))
                        {
                            throw new TimeoutException(string.Format("{0}:{1} did not answer", netServer.RemoteIP, netServer.RemotePort));
                        }
                    }
                    client = tcpClient;
                }
                NetworkStream stream = client.GetStream();
                stream.Write(buffer, 0, buffer.Length);
                ThreadPool.QueueUserWorkItem(state => Receive(client, stream, callback));
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.TaskClient);
                Close(client ?? tcpClient);
            }
        }

        /// <summary>
        /// 讀取回應 until callback.Length bytes have come, then raises NetComplete
        /// </summary>
        private void Receive(TcpClient client, NetworkStream stream, NetCallback callback)
        {
            try
            {
                byte[] data = new byte[callback.Length];
                int count = 0;
                while (count < data.Length)
                {
                    int read = stream.Read(data, count, data.Length - count);
                    if (read == 0)
                    {
                        throw new IOException("The PLC closed the connection");
                    }
                    count += read;
                }
                if (NetComplete != null)
                {
                    NetComplete(this, callback, data);
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.TaskClient);
                Close(client);
            }
        }

        /// <summary>
        /// 關閉連接, so that the next Send reconnects
        /// </summary>
        private void Close(TcpClient client)
        {
            lock (lockClient)
            {
                if (client != null)
                {
                    client.Close();
                }
                if (client == tcpClient)
                {
                    tcpClient = null;
                }
            }
        }
        #endregion
    }
}
