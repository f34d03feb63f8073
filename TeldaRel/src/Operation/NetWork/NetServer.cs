namespace Operation.NetWork
{
    /// <summary>
    /// 通信端點: the local end to bind, when set, and the PLC to connect to.
    /// </summary>
    public class NetServer
    {
        /// <summary>
        /// 本地IP
        /// </summary>
        public string LocalIP
        {
            get;
            set;
        }

        /// <summary>
        /// 本地Port, 0 for any
        /// </summary>
        public int LocalPort
        {
            get;
            set;
        }

        /// <summary>
        /// 遠端IP
        /// </summary>
        public string RemoteIP
        {
            get;
            set;
        }

        /// <summary>
        /// 遠端Port
        /// </summary>
        public int RemotePort
        {
            get;
            set;
        }
    }
}
