/*
 * Holds one mixer recipe step: work order, step identifiers, set points for time, temperature,
 * speed and pressure, control parameters and status enums. Only WorkOrderNo, SN, MixingTime,
 * Temperature, Speed, Pressure and ProcessMassage raise PropertyChanged when set; the rest are
 * plain auto-properties whose changes a view will not see. Dispose returns every property except
 * Batch, Current and Power to zero, empty or an enum start value, raising notifications for the
 * notifying ones.
 */
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    public class ProcessConfigNotify : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// 属性变更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性变更处理
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region 基础参数
        /// <summary>
        /// 工单号
        /// </summary>
        public string WorkOrderNo { get { return _WorkOrderNo; } set { _WorkOrderNo = value; OnPropertyChanged("WorkOrderNo"); } }
        /// <summary>
        /// Starts as an empty string rather than null, which matches what Dispose writes back, so a
        /// new step and a cleared step read alike.
        /// </summary>
        private string _WorkOrderNo = "";
        /// <summary>
        /// 工单批次
        /// </summary>
        public int Batch { get; set; }
        /// <summary>
        /// 段次编码
        /// </summary>
        public int SN { get { return _SN; } set { _SN = value; OnPropertyChanged("SN"); } }
        /// <summary>
        /// SN starts at 0, the same value Dispose restores. 0 is therefore what both an unset and a
        /// cleared step show.
        /// </summary>
        private int _SN = 0;
        /// <summary>
        /// 密炼机配方步序号
        /// </summary>
        public int StepNo { get; set; }
        /// <summary>
        /// 工艺代码
        /// </summary>
        public string ConfigCode { get; set; }
        /// <summary>
        /// 配方类型（枚举变量）
        /// </summary>
        public SystemEnum.ProcessTypeEnum ProcessType { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 加工时间
        /// </summary>
        public decimal MixingTime
        {
            get { return _MixingTime; }
            set
            {
                _MixingTime = value;
                // Notifies on every set, so a controller that rewrites the same mixing time each
                // cycle raises an event each cycle.
                OnPropertyChanged("MixingTime");
            }
        }
        private decimal _MixingTime = 0;
        /// <summary>
        /// 温度
        /// </summary>
        public decimal Temperature
        {
            get { return _Temperature; }
            set
            {
                _Temperature = value;
                OnPropertyChanged("Temperature");
            }
        }
        private decimal _Temperature = 0;
        /// <summary>
        /// 转速
        /// </summary>
        public decimal Speed
        {
            get { return _Speed; }
            set
            {
                _Speed = value;
                OnPropertyChanged("Speed");
            }
        }
         public decimal _Speed= 0;
        /// <summary>
        /// 气压
        /// </summary>
        public decimal Pressure
        {
            get { return _Pressure; }
            set
            {
                _Pressure = value;
                OnPropertyChanged("Pressure");
            }
        }
        private decimal _Pressure = 0;
        /// <summary>
        /// 条件
        /// </summary>
        public int Condition { get; set; }
        /// <summary>
        /// 翻斗时间(秒)
        /// </summary>
        public int TippingBucketTime { get; set; }
        /// <summary>
        /// 压砣下降时间(秒)
        /// </summary>
        public decimal DownTime { get; set; }
        /// <summary>
        /// 压砣上升时间(秒)
        /// </summary>
        public decimal UpTime { get; set; }
        /// <summary>
        /// 翻斗或炸胶时密炼电机电流
        /// </summary>
        public decimal Current { get; set; }
        /// <summary>
        /// P, I, D, MinRotatingSpeed and MaxRotatingSpeed are plain auto-properties. Assigning them
        /// raises nothing, and Dispose returns each to 0.
        /// </summary>
        public decimal P { get; set; }
        public decimal I { get; set; }
        public decimal D { get; set; }
        public decimal MinRotatingSpeed { get; set; }
        public decimal MaxRotatingSpeed { get; set; }
        /// <summary>
        /// 密炼机功率
        /// </summary>
        public decimal Power { get; set; }
        /// <summary>
        /// 密炼当前状态
        /// </summary>
        public string ProcessMassage
        {
            get { return _ProcessMassage; }
            set
            {
                _ProcessMassage = value;
                // Holds the status text for the current mixing state. Because it notifies
                // unconditionally, repeating an identical message still raises an event.
                OnPropertyChanged("ProcessMassage");
            }
        }
        private string _ProcessMassage = "";
        /// <summary>
        /// 工艺代码
        /// </summary>
        public string WordCode { get; set; }
        /// <summary>
        /// 配方执行
        /// </summary>
        public SystemEnum.ProcessExecute ProcessExecute { get; set; }
        /// <summary>
        /// 配方步骤状态
        /// </summary>
        public SystemEnum.ProcessStepStateEnum ProcessStepState { get; set; }
        #endregion
 
        /// <summary>
        /// 析构函数
        /// </summary>
        public void Dispose()
        {
            // MixerRealTimeValueNotify.Dispose also reaches this method. Afterwards the instance
            // keeps its subscribers and can be filled with the next step.
            Condition = 0;
            ConfigCode = "";
            DownTime = 0;
            MixingTime = 0;
            Pressure = 0;
            // ProcessExecute is reset to ProcessContinue, whereas ProcessStepState and ProcessType
            // go back to their Default members.
            ProcessExecute = SystemEnum.ProcessExecute.ProcessContinue;
            ProcessMassage = "";
            ProcessStepState = SystemEnum.ProcessStepStateEnum.Default;
            ProcessType = SystemEnum.ProcessTypeEnum.Default;
            SN = 0;
            Speed = 0;
            StepNo = 0;
            Temperature = 0;
            TippingBucketTime = 0;
            Type = 0;
            UpTime = 0;
            WordCode = "";
            WorkOrderNo = "";
            P = 0;
            I = 0;
            D = 0;
            MinRotatingSpeed = 0;
            MaxRotatingSpeed = 0;
        }
    }
}
