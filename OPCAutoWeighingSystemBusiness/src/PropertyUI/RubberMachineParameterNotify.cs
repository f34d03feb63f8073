/*
 * Holds sheet-out line data for display: work order, formula and barcode strings, batch counters,
 * current section, scale weight and several laser and valve flags. A caller can write the whole
 * set every poll cycle, and only fields whose value actually moved reach the view. Dispose clears
 * the identifying strings and counters through those setters, so only fields that were not already
 * at their reset value raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    /// <summary>
    /// 出片机技术参数. Sheet-out machine data. Unlike the other holders in this folder, every setter
    /// compares first and notifies only on a real change, so polling the same value repeatedly
    /// raises nothing.
    /// </summary>
    public class RubberMachineParameterNotify : INotifyPropertyChanged, IDisposable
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
        /// <summary>
        /// 工单号
        /// </summary>
        private string _WorkOrderNo;
        /// <summary>
        /// 工单号
        /// </summary>        
        public string WorkOrderNo
        {
            get { return _WorkOrderNo; }
            set
            {
                // String != compares by value, so assigning an equal but separate string instance
                // does not notify. Null and "" count as different: on a fresh instance the field
                // is null, so Dispose writing "" raises WorkOrderNo.
                if (_WorkOrderNo != value)
                {
                    _WorkOrderNo = value;
                    OnPropertyChanged("WorkOrderNo");
                }
            }
        }
        /// <summary>
        /// 配方号
        /// </summary>
        private string _FormulaNo;
        /// <summary>
        /// 配方号
        /// </summary>
        public string FormulaNo
        {
            get { return _FormulaNo; }
            set
            {
                if (_FormulaNo != value)
                {
                    _FormulaNo = value;
                    OnPropertyChanged("FormulaNo");
                }
            }
        }
        /// <summary>
        /// 胶片条码
        /// </summary>
        private string _RubberBarcode;
        /// <summary>
        /// 胶片条码
        /// </summary>
        public string RubberBarcode
        {
            get { return _RubberBarcode; }
            set
            {
                if (_RubberBarcode != value)
                {
                    _RubberBarcode = value;
                    OnPropertyChanged("RubberBarcode");
                }
            }
        }
        /// <summary>
        /// 出胶窗开关 
        /// </summary>
        private  bool _RubberWindowOpen = false;
        /// <summary>
        /// 出胶窗开关
        /// </summary>
        public  bool RubberWindowOpen
        {
            get { return _RubberWindowOpen; }
            set
            {
                // Starts false, so assigning false to a fresh instance raises nothing; the first
                // true does.
                if (_RubberWindowOpen != value)
                {
                    _RubberWindowOpen = value;
                    OnPropertyChanged("RubberWindowOpen");
                }
            }
        }
        /// <summary>
        /// 批次
        /// </summary>
        private  int _Batch;
        /// <summary>
        /// 批次
        /// </summary>
        public  int Batch
        {
            get { return _Batch; }
            set
            {
                // Batch, FinishBatch and CurrentBatch are independent counters. Nothing here keeps
                // CurrentBatch within Batch or orders the three, so the writer decides how they
                // relate.
                if (_Batch != value)
                {
                    _Batch= value;
                    OnPropertyChanged("Batch");
                }
            }
        }
        /// <summary>
        /// 完成批次
        /// </summary>
        private int _FinishBatch;
        /// <summary>
        /// 完成批次
        /// </summary>
        public int FinishBatch
        {
            get { return _FinishBatch; }
            set
            {
                if (_FinishBatch != value)
                {
                    _FinishBatch = value;
                    OnPropertyChanged("FinishBatch");
                }
            }
        }
        /// <summary>
        /// 当前批次
        /// </summary>
        private int _CurrentBatch;
        /// <summary>
        /// 当前批次
        /// </summary>
        public int CurrentBatch
        {
            get { return _CurrentBatch; }
            set
            {
                if (_CurrentBatch != value)
                {
                    _CurrentBatch = value;
                    OnPropertyChanged("CurrentBatch");
                }
            }
        }
        /// <summary>
        /// 当前段次
        /// </summary>
        private int _CurrentSection;
        /// <summary>
        /// 当前段次
        /// </summary>
        public int CurrentSection
        {
            get { return _CurrentSection; }
            set
            {
                if (_CurrentSection != value)
                {
                    _CurrentSection = value;
                    OnPropertyChanged("CurrentSection");
                }
            }
        }
        /// <summary>
        /// 秤值
        /// </summary>
        private decimal _ScaleValue = 0;
        /// <summary>
        /// 秤值
        /// </summary>
        public decimal ScaleValue
        {
            get { return _ScaleValue; }
            set
            {
                // Decimal equality ignores trailing zeros. Writing 12.50 and then 12.5 raises
                // nothing, and the stored value keeps the first form, 12.50.
                if (_ScaleValue != value)
                {
                    _ScaleValue = value;
                    OnPropertyChanged("ScaleValue");
                }
            }
        }
        /// <summary>
        /// 出胶激光
        /// </summary>
        private  bool _RubberLaser = false;
        /// <summary>
        /// 出胶激光
        /// </summary>
        public  bool RubberLaser
        {
            get { return _RubberLaser; }
            set
            {
                // A handler sees one event per change of this signal. For example, writing false,
                // true, true, false in turn raises two events.
                if (_RubberLaser != value)
                {
                    _RubberLaser = value;
                    OnPropertyChanged("RubberLaser");
                }
            }
        }
        /// <summary>
        /// 压出机出胶激光
        /// </summary>
        private bool _DeliverRubberLaser = false;
        /// <summary>
        /// 压出机出胶激光
        /// </summary>
        public bool DeliverRubberLaser
        {
            get { return _DeliverRubberLaser; }
            set
            {
                if (_DeliverRubberLaser != value)
                {
                    _DeliverRubberLaser = value;
                    OnPropertyChanged("DeliverRubberLaser");
                }
            }
        }
        /// <summary>
        /// 中排活门投料
        /// </summary>
        private bool _isMiddleDischarge = false;
        /// <summary>
        /// 中排活门投料
        /// </summary>
        public bool isMiddleDischarge 
        {
            get { return _isMiddleDischarge; }
            set 
            {
                // The lower-case name is also the event string, so a binding must use
                // isMiddleDischarge exactly.
                if (_isMiddleDischarge != value)
                {
                    _isMiddleDischarge = value;
                    OnPropertyChanged("isMiddleDischarge");
                }
            }
        }

       /// <summary>
       ///析构函数
       /// </summary>
        public void Dispose()
        {
            // Only these seven are reset. FinishBatch, ScaleValue, RubberWindowOpen, RubberLaser
            // and DeliverRubberLaser keep their last values. Because the setters compare first, a
            // call on an already-cleared instance raises nothing, so a second Dispose in a row is
            // silent.
            this.WorkOrderNo = "";
            this.FormulaNo = "";
            this.RubberBarcode = "";
            Batch = 0;
            CurrentBatch = 0;
            CurrentSection = 0;
            this.isMiddleDischarge = false;
        }
    }
}
