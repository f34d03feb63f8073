/*
 * Holds one configured process step as mutable properties and lets a bound view follow three of
 * them through PropertyChanged. Only WorkOrderNo, SN and ProcessMassage raise the event, each from
 * its setter through OnPropertyChanged. Every other property is a plain field wrapper whose
 * changes go unannounced. Dispose frees nothing: it resets a chosen set of properties to empty or
 * default values and leaves the instance usable. While doing so it fires PropertyChanged for the
 * three notifying properties.
 */
using System;
using System.ComponentModel;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    /// <summary>
    /// 工序配置
    /// </summary>
    public class ProcessConfigModel : INotifyPropertyChanged,IDisposable//配置工序类
    {

        /// <summary>
        /// These three notifying fields start as "" and 0, while the other string fields start as
        /// null.
        /// </summary>
        private string _WorkOrderNo = "";
        
        private int _SN=0;

        private string _ProcessMassage = "";

        /// <summary>
        /// Handlers attached here stay attached after Dispose, because Dispose never clears this
        /// event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region 属性绑定
        /// <summary>
        /// 同步属性
        /// </summary>
        /// <param name="propertyName"></param>
        private void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first, so a subscriber that removes itself on
            // another thread between the null check and the call cannot cause a
            // NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        public string WorkOrderNo
        {
            get
            {
                return _WorkOrderNo;
            }
            set
            {
                _WorkOrderNo = value;
                // The string passed must match the property name exactly. If the property is
                // renamed without updating this literal, bound views will listen for a name that
                // no longer exists.
                OnPropertyChanged("WorkOrderNo");
            }
        }

        private int _Batch;
        /// <summary>
        /// Batch, StepNo, ConfigCode and the other plain properties raise no event, so a view bound
        /// to them will not refresh when they change.
        /// </summary>
        public int Batch
        {
            get { return _Batch; }
            set { _Batch = value; }
        }
        public int SN
        {
            get
            {
                return _SN;
            }
            set
            {
                // The event is raised on every set, even when the value is unchanged.
                _SN = value;
                OnPropertyChanged("SN");
            }
        }
        private int _StepNo;
        public int StepNo
        {
            get { return _StepNo; }
            set { _StepNo = value; }
        }

        private string _ConfigCode;//工序代号
        public string ConfigCode
        {
            get { return _ConfigCode; }
            set { _ConfigCode = value; }
        }

        private SystemEnum.ProcessTypeEnum _ProcessType;//工序类型
        public SystemEnum.ProcessTypeEnum ProcessType
        {
            get { return _ProcessType; }
            set { _ProcessType = value; }
        }
        /// <summary>
        /// Type is an int kept beside the ProcessType enum. They are set separately and nothing
        /// converts one into the other.
        /// </summary>
        private int _Type;
        /// <summary>
        /// 工序类型
        /// </summary>
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private decimal _MixingTime;//搅拌时间
        public decimal MixingTime
        {
            get { return _MixingTime; }
            set { _MixingTime = value; }
        }
        private decimal _Temperature;//温度值
        public decimal Temperature
        {
            get { return _Temperature; }
            set { _Temperature = value; }
        }
        private decimal _Speed;//速度
        public decimal Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        private decimal _Pressure;
        /// <summary>
        /// 气压
        /// </summary>
        public decimal Pressure
        {
            get { return _Pressure; }
            set { _Pressure = value; }
        }

        /// <summary>
        /// Condition is a bare int, and the class attaches no meaning to its values.
        /// </summary>
        private int _Condition;
        /// <summary>
        /// 达标类型
        /// </summary>
        public int Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        private int _TippingBucketTime;
        /// <summary>
        /// 抽真空
        /// </summary>
        public int TippingBucketTime
        {
            get { return _TippingBucketTime; }
            set { _TippingBucketTime = value; }
        }

        private decimal _DownTime;
        /// <summary>
        /// 下固化时间
        /// </summary>
        public decimal DownTime
        {
            get { return _DownTime; }
            set { _DownTime = value; }
        }


        private decimal _UpTime;
        /// <summary>
        /// 上固化时间
        /// </summary>
        public decimal UpTime
        {
            get { return _UpTime; }
            set { _UpTime = value; }
        }
        private decimal _Current;
        /// <summary>
        /// 电流
        /// </summary>
        public decimal Current
        {
            get { return _Current; }
            set { _Current = value; }
        }
        private decimal _Power;
        /// <summary>
        /// 功率
        /// </summary>
        public decimal Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
        private decimal _P;
        /// <summary>
        /// 实际水量
        /// </summary>
        public decimal P
        {
            get { return _P; }
            set { _P = value; }
        }
        private decimal _I;
        /// <summary>
        /// 目标水量
        /// </summary>
        public decimal I
        {
            get { return _I; }
            set { _I = value; }
        }
        private decimal _D;
        /// <summary>
        /// 误差
        /// </summary>
        public decimal D
        {
            get { return _D; }
            set { _D = value; }
        }
        /// <summary>
        /// The class does not check that MinRotatingSpeed stays at or below MaxRotatingSpeed.
        /// </summary>
        private decimal _MinRotatingSpeed;
        /// <summary>
        /// 低转速
        /// </summary>
        public decimal MinRotatingSpeed
        {
            get { return _MinRotatingSpeed; }
            set { _MinRotatingSpeed = value; }
        }
        private decimal _MaxRotatingSpeed;
        /// <summary>
        /// 高转速
        /// </summary>
        public decimal MaxRotatingSpeed
        {
            get { return _MaxRotatingSpeed; }
            set { _MaxRotatingSpeed = value; }
        }

        public string ProcessMassage
        {
            get
            {
                return _ProcessMassage;
            }
            set
            {
                _ProcessMassage = value;
                OnPropertyChanged("ProcessMassage");
            }
        }

        private string _WordCode;
        /// <summary>
        /// 文字编码
        /// </summary>
        public string WordCode
        {
            get { return _WordCode; }
            set { _WordCode = value; }
        }
        

        private string _DischargeScale;
        /// <summary>
        /// 出料秤
        /// </summary>
        public string DischargeScale
        {
            get { return _DischargeScale; }
            set { _DischargeScale = value; }
        }

        /// <summary>
        /// This holds the array reference the caller assigns, so later changes to that array show
        /// through here. It is not rebuilt from DischargeScale when that string is set.
        /// </summary>
        private char[] _ArrDischargeScale;
        /// <summary>
        /// 出料秤数组
        /// </summary>
        public char[] ArrDischargeScale
        {
            get { return _ArrDischargeScale; }
            set { _ArrDischargeScale = value; }
        }

        private SystemEnum.ProcessExecute _ProcessExecute;
        /// <summary>
        /// 控制执行指令
        /// </summary>
        public SystemEnum.ProcessExecute ProcessExecute
        {
            get { return _ProcessExecute; }
            set { _ProcessExecute = value; }
        }

        private SystemEnum.ProcessStepStateEnum _ProcessStepState;
        /// <summary>
        /// 工序步骤状态
        /// </summary>
        public SystemEnum.ProcessStepStateEnum ProcessStepState
        {
            get { return _ProcessStepState; }
            set { _ProcessStepState = value; }
        }

        /// <summary>
        /// Dispose clears values rather than releasing resources, so the object stays usable
        /// afterwards. Batch, Current, Power, P, I, D, both rotating speeds, DischargeScale and
        /// ArrDischargeScale are not reset and keep their last values.
        /// </summary>
        public void Dispose()
        {
            Condition = 0;
            ConfigCode = "";  
           DownTime=0;
           MixingTime=0;
           Pressure=0;
           // ProcessExecute is reset to ProcessContinue, not to a Default member like the two
           // enums below.
           ProcessExecute = OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemEnum.ProcessExecute.ProcessContinue;
           // This assignment and the SN and WorkOrderNo assignments go through notifying setters,
           // so Dispose raises three PropertyChanged events.
           ProcessMassage = "";
           ProcessStepState=OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemEnum.ProcessStepStateEnum.Default;
           ProcessType=OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemEnum.ProcessTypeEnum.Default;
           SN = 0;
           Speed=0;
           StepNo=0;
           Temperature=0;
           TippingBucketTime=0;
           Type = 0;
           UpTime=0;
           WordCode = "";
           WorkOrderNo = "";
        }

    }
}
