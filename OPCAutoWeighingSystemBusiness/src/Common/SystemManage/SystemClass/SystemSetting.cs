namespace OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass
{
    /// <summary>
    /// 系統參數 of one machine
    /// </summary>
    public class SystemSetting
    {
        private int machineID;
        private string machineType;
        private string scaleType;
        private string blankingWay;
        private bool rubberScaleExist;
        private bool useAutomaticControl;

        /// <summary>
        /// 機台號, the LineNo of its channel
        /// </summary>
        public int MachineID
        {
            get { return machineID; }
            set { machineID = value; }
        }

        /// <summary>
        /// 機型
        /// </summary>
        public string MachineType
        {
            get { return machineType; }
            set { machineType = value; }
        }

        /// <summary>
        /// 秤模式, one character per weighing scale (L液磅, U粉磅, else料磅)
        /// </summary>
        public string ScaleType
        {
            get { return scaleType; }
            set { scaleType = value; }
        }

        /// <summary>
        /// 消皮重方式, one character per weighing scale (Y消皮重)
        /// </summary>
        public string BlankingWay
        {
            get { return blankingWay; }
            set { blankingWay = value; }
        }

        /// <summary>
        /// 是否有膠料秤
        /// </summary>
        public bool RubberScaleExist
        {
            get { return rubberScaleExist; }
            set { rubberScaleExist = value; }
        }

        /// <summary>
        /// 是否啟用密煉機信號
        /// </summary>
        public bool UseAutomaticControl
        {
            get { return useAutomaticControl; }
            set { useAutomaticControl = value; }
        }
    }
}
