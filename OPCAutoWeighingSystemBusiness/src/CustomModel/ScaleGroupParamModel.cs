/*
 * Names the groups that one scale works through: a formula group, result groups for the hopper and
 * the conveyor, handshake groups for formulas and results, and start, flag, reset and restart
 * groups, plus a helix flag. Each property only stores and returns its backing field, with no
 * checks and no change events. The strings are null and IsHelix is false until they are set.
 */
using OPC.AutoWeighingSystem.Business.Common.SystemManage;

namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    public class ScaleGroupParamModel
    {

        public ScaleGroupParamModel()
        { }

        /// <summary>
        /// Identifies which scale these names belong to; it holds the enum's zero value until
        /// assigned.
        /// </summary>
        private SystemEnum.ScaleType _ScaleType;

        /// <summary>
        /// 秤斗类型
        /// </summary>
        public SystemEnum.ScaleType ScaleType
        {
            get { return _ScaleType; }
            set { _ScaleType = value; }

        }
        /// <summary>
        /// Like every name field here, this starts as null rather than an empty string, so read it
        /// only after it has been set.
        /// </summary>
        private string _FormulaGroupName;

        /// <summary>
        /// 配方组
        /// </summary>
        public string FormulaGroupName
        {
            get { return _FormulaGroupName; }
            set { _FormulaGroupName = value; }
        }

        private string _WeighingGroupName;

        /// <summary>
        /// 秤斗称量结果组
        /// </summary>
        public string WeighingGroupName
        {
            get { return _WeighingGroupName; }
            set { _WeighingGroupName = value; }
        }

        /// <summary>
        /// Kept apart from WeighingGroupName, so hopper results and conveyor results can carry
        /// different names on one instance.
        /// </summary>
        private string _ConduitWeighingGroupName;

        /// <summary>
        /// 传送带称量结果组
        /// </summary>
        public string ConduitWeighingGroupName
        {
            get { return _ConduitWeighingGroupName; }
            set { _ConduitWeighingGroupName = value; }
        }

        /// <summary>
        /// Paired with FormulaGroupName only by its summary; no code here links the two names.
        /// </summary>
        private string _FormulaHandShakeGroupName;

        /// <summary>
        /// 配方组配方握手
        /// </summary>
        public string FormulaHandShakeGroupName
        {
            get { return _FormulaHandShakeGroupName; }
            set { _FormulaHandShakeGroupName = value; }
        }

        /// <summary>
        /// Handshake counterpart for the weighing results; the class does not tie it to either
        /// result group name.
        /// </summary>
        private string _WeighingHandShakeGroupName;

        /// <summary>
        /// 称量结果握手组
        /// </summary>
        public string WeighingHandShakeGroupName
        {
            get { return _WeighingHandShakeGroupName; }
            set { _WeighingHandShakeGroupName = value; }
        }

        private string _MeasurementStartGroupName;

        /// <summary>
        /// 开始称量组 
        /// </summary>
        public string MeasurementStartGroupName
        {
            get { return _MeasurementStartGroupName; }
            set { _MeasurementStartGroupName = value; }
        }

        private string _DischargeStartGroupName;

        /// <summary>
        /// 开始卸料组
        /// </summary>
        public string DischargeStartGroupName
        {
            get { return _DischargeStartGroupName; }
            set { _DischargeStartGroupName = value; }
        }

        /// <summary>
        /// Middle discharge has a start group but no separate done-flag group in this class.
        /// </summary>
        private string _MiddleDischargeStartGroupName;

        /// <summary>
        /// 开始中段卸料组
        /// </summary>
        public string MiddleDischargeStartGroupName
        {
            get { return _MiddleDischargeStartGroupName; }
            set { _MiddleDischargeStartGroupName = value; }
        }

        /// <summary>
        /// Measuring and discharge each pair a start group with a separate done-flag group for the
        /// current step.
        /// </summary>
        private string _MeasurementFlagGroupName;

        /// <summary>
        /// 当前步计量完成标记组
        /// </summary>
        public string MeasurementFlagGroupName
        {
            get { return _MeasurementFlagGroupName; }
            set { _MeasurementFlagGroupName = value; }
        }

        private string _DischargeFlagGroupName;

        /// <summary>
        /// 当前步卸料完成标记组
        /// </summary>
        public string DischargeFlagGroupName
        {
            get { return _DischargeFlagGroupName; }
            set { _DischargeFlagGroupName = value; }
        }

        private string _CallFlagGroupName;

        /// <summary>
        /// 秤斗呼叫标志
        /// </summary>
        public string CallFlagGroupName
        {
            get { return _CallFlagGroupName; }
            set { _CallFlagGroupName = value; }
        }

        /// <summary>
        /// Scanning likewise splits into a flag group and a start group, which are set
        /// independently.
        /// </summary>
        private string _ScanBarcodeFlagGroupName;

        /// <summary>
        /// 扫描标志
        /// </summary>
        public string ScanBarcodeFlagGroupName
        {
            get { return _ScanBarcodeFlagGroupName; }
            set { _ScanBarcodeFlagGroupName = value; }
        }

        private string _ScanBarcodeStartGroupName;

        /// <summary>
        /// 扫描启动
        /// </summary>
        public string ScanBarcodeStartGroupName
        {
            get { return _ScanBarcodeStartGroupName; }
            set { _ScanBarcodeStartGroupName = value; }
        }

        /// <summary>
        /// Reset and restart are single names with no matching flag groups.
        /// </summary>
        private string _ControlResetGroupName;

        /// <summary>
        /// 料斗复位
        /// </summary>
        public string ControlResetGroupName
        {
            get { return _ControlResetGroupName; }
            set { _ControlResetGroupName = value; }
        }

        private string _RestartGroupName;

        /// <summary>
        /// 自动称量重新开始
        /// </summary>
        public string RestartGroupName
        {
            get { return _RestartGroupName; }
            set { _RestartGroupName = value; }
        }

        /// <summary>
        /// Besides ScaleType, this is the only setting that is not a string; it is false until set
        /// and independent of all the group names.
        /// </summary>
        private bool _IsHelix;

        /// <summary>
        /// 是否螺旋
        /// </summary>
        public bool IsHelix
        {
            get { return _IsHelix; }
            set { _IsHelix = value; }
        }
    }
}
