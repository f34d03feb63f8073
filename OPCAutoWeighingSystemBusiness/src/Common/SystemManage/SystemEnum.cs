namespace OPC.AutoWeighingSystem.Business.Common.SystemManage
{
    /// <summary>
    /// 系統枚舉, with the members that the models and view state name
    /// </summary>
    public class SystemEnum
    {
        /// <summary>
        /// 報警類型
        /// </summary>
        public enum AlarmEnum
        {
            None,
            TimeOut,
            Overload,
            MeasuringSurplus,
            OtherAlarm
        }

        /// <summary>
        /// 報警訊息
        /// </summary>
        public enum AlarmMessageEnum
        {
            OPCConnectionState
        }

        /// <summary>
        /// 工序類型
        /// </summary>
        public enum ProcessTypeEnum
        {
            Default
        }

        /// <summary>
        /// 工序執行
        /// </summary>
        public enum ProcessExecute
        {
            ProcessContinue
        }

        /// <summary>
        /// 工序步驟狀態
        /// </summary>
        public enum ProcessStepStateEnum
        {
            Default
        }

        /// <summary>
        /// 條碼掃描狀態
        /// </summary>
        public enum BarcodeScanEnum
        {
        }

        /// <summary>
        /// 計量狀態
        /// </summary>
        public enum MeteringEnum
        {
        }

        /// <summary>
        /// 秤類型
        /// </summary>
        public enum ScaleType
        {
        }

        /// <summary>
        /// 配方類型
        /// </summary>
        public enum FormulaType
        {
        }

        /// <summary>
        /// 分段配方狀態
        /// </summary>
        public enum SectionFormulaEnum
        {
        }
    }
}
