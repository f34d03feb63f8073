/*
 * Carries one record of formula weighing data as plain get/set properties backed by private
 * fields, with no logic, validation or change notification of its own. Codes for line, work order,
 * formula, bucket and material are strings. Counters and positions are ints or longs. Weights,
 * tolerances and speeds are decimals. Barcode and metering progress use SystemEnum types. Nothing
 * ties one field to another, so any agreement between, say, SetValue and ActualValue is up to
 * whoever fills the object.
 */
using System;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
namespace OPC.AutoWeighingSystem.Business.CustomModel
{
  /// <summary>
  /// There is no constructor, so every field starts at its type default: strings are null, numbers
  /// are 0, StartTime is DateTime.MinValue and both enums hold their value 0.
  /// </summary>
  public  class FormulaDetailModel
    {
        /// <summary>
        /// This is a long, unlike the int counters below. It stays 0 until set, so an unassigned
        /// record reads the same as one ranked 0.
        /// </summary>
        private long _DenseRank;
        /// <summary>
        /// 配方明细序号
        /// </summary>
        public long DenseRank
        {
            get { return _DenseRank; }
            set { _DenseRank = value; }
        }

        /// <summary>
        /// String fields here start as null rather than empty, so callers that compare or
        /// concatenate them must allow for null.
        /// </summary>
        private string _BU_Code;
        /// <summary>
        /// 部门编码
        /// </summary>
        public string BU_Code
        {
            get { return _BU_Code; }
            set { _BU_Code = value; }
        }

        private string _LineNo;
        /// <summary>
        /// 线号
        /// </summary>
        public string LineNo
        {
            get { return _LineNo; }
            set { _LineNo = value; }
        }

        /// <summary>
        /// Like LineNo and FormulaNo, this is a plain string, and the class does not check that
        /// these codes belong together.
        /// </summary>
        private string _WorkOrderNo;
        public string WorkOrderNo
        {
            get { return _WorkOrderNo; }
            set { _WorkOrderNo = value; }
        }

        private string _FormulaNo;
        /// <summary>
        /// 配方编码
        /// </summary>
        public string FormulaNo
        {
            get { return _FormulaNo; }
            set { _FormulaNo = value; }
        }

        /// <summary>
        /// Batch, CurrentBatch and StartBatch are stored independently. Nothing here keeps
        /// CurrentBatch between StartBatch and Batch, or updates one when another changes.
        /// </summary>
        private int _Batch;
        /// <summary>
        /// 投入次数
        /// </summary>
        public int Batch
        {
            get { return _Batch; }
            set { _Batch = value; }
        }

        private int _CurrentBatch;
        /// <summary>
        /// 配方的当次
        /// </summary>
        public int CurrentBatch
        {
            get { return _CurrentBatch; }
            set { _CurrentBatch = value; }
        }

        private int _StartBatch;
        /// <summary>
        /// 配方开始次数
        /// </summary>
        public int StartBatch
        {
            get { return _StartBatch; }
            set { _StartBatch = value; }
        }

        private string _FormulaType;
        /// <summary>
        /// 配方类型
        /// </summary>
        public string FormulaType
        {
            get { return _FormulaType; }
            set { _FormulaType = value; }
        }

        private int _AreaNo;
        /// <summary>
        /// 区域
        /// </summary>
        public int AreaNo
        {
            get { return _AreaNo; }
            set { _AreaNo = value; }
        }

        private string _ConduitNo;
        public string ConduitNo
        {
            get { return _ConduitNo; }
            set { _ConduitNo = value; }
        }

        /// <summary>
        /// This int sort key sits beside the string ConduitNo. The two are set separately and
        /// nothing keeps them in step.
        /// </summary>
        private int _ConduitNoSort;
        /// <summary>
        /// 通道排序
        /// </summary>
        public int ConduitNoSort
        {
            get { return _ConduitNoSort; }
            set { _ConduitNoSort = value; }
        }

        /// <summary>
        /// BarrelNo is an int while BucketNo and BucketGroupNo are strings, and none of the three
        /// is checked against the others.
        /// </summary>
        private int _BarrelNo;
        /// <summary>
        /// 料桶序号
        /// </summary>
        public int BarrelNo
        {
            get { return _BarrelNo; }
            set { _BarrelNo = value; }
        }

        private string _BucketNo;
        /// <summary>
        ///料仓编号
        /// </summary>
        public string BucketNo
        {
            get { return _BucketNo; }
            set { _BucketNo = value; }
        }



        private string _BucketGroupNo;
        /// <summary>
        /// 料仓组编号
        /// </summary>
        public string BucketGroupNo
        {
            get { return _BucketGroupNo; }
            set { _BucketGroupNo = value; }
        }



        private int _Section;
        /// <summary>
        /// 段
        /// </summary>
        public int Section
        {
            get { return _Section; }
            set { _Section = value; }
        }

        private string _MaterialNo;
        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialNo
        {
            get { return _MaterialNo; }
            set { _MaterialNo = value; }
        }

        private string _MaterialType;
        /// <summary>
        /// 物料类型
        /// </summary>
        public string MaterialType
        {
            get { return _MaterialType; }
            set { _MaterialType = value; }
        }

        /// <summary>
        /// Weights are decimals, so they avoid binary rounding and an equality test between
        /// SetValue and ActualValue is exact to the stored digits.
        /// </summary>
        private decimal _SetValue;
        /// <summary>
        /// 设定值
        /// </summary>
        public decimal SetValue
        {
            get { return _SetValue; }
            set { _SetValue = value; }
        }

        /// <summary>
        /// OriginalWeight is kept apart from SetValue and ActualValue, and the class derives none
        /// of these from the others.
        /// </summary>
        private decimal _OriginalWeight;
        /// <summary>
        /// 取药值
        /// </summary>
        public decimal OriginalWeight
        {
            get { return _OriginalWeight; }
            set { _OriginalWeight = value; }
        }

        private decimal _Speed;
        /// <summary>
        /// 速度
        /// </summary>
        public decimal Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        private decimal _Drop;
        /// <summary>
        /// 落差
        /// </summary>
        public decimal Drop
        {
            get { return _Drop; }
            set { _Drop = value; }
        }

        private decimal _StopValue;
        /// <summary>
        /// 暂停值
        /// </summary>
        public decimal StopValue
        {
            get { return _StopValue; }
            set { _StopValue = value; }
        }

        /// <summary>
        /// OverproofUp and OverproofDown are stored as given. The class neither enforces their sign
        /// nor turns them into weight limits around SetValue.
        /// </summary>
        private decimal _OverproofUp;
        /// <summary>
        /// 误差%上
        /// </summary>
        public decimal OverproofUp
        {
            get { return _OverproofUp; }
            set { _OverproofUp = value; }
        }

        private decimal _OverproofDown;
        /// <summary>
        /// 误差%下
        /// </summary>
        public decimal OverproofDown
        {
            get { return _OverproofDown; }
            set { _OverproofDown = value; }
        }

        private decimal _Inch;
        /// <summary>
        /// 寸动
        /// </summary>
        public decimal Inch
        {
            get { return _Inch; }
            set { _Inch = value; }
        }

        /// <summary>
        /// Interval, HighSpeedTime and LowSpeedTime are bare ints. The class fixes no unit and
        /// accepts zero or negative values.
        /// </summary>
        private int _Interval;
        /// <summary>
        ///完成查询时间
        /// </summary>
        public int Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        private string _WeighingSequenceNo;
        /// <summary>
        /// 称量单号
        /// </summary>
        public string WeighingSequenceNo
        {
            get { return _WeighingSequenceNo; }
            set { _WeighingSequenceNo = value; }
        }

        /// <summary>
        /// Sequence is a long like DenseRank but a separate value, so setting one never changes the
        /// other.
        /// </summary>
        private long _Sequence;
        /// <summary>
        /// 目标顺序
        /// </summary>
        public long Sequence
        {
            get { return _Sequence; }
            set { _Sequence = value; }
        }

        private decimal _ActualValue;
        /// <summary>
        /// 实际值
        /// </summary>
        public decimal ActualValue
        {
            get { return _ActualValue; }
            set { _ActualValue = value; }
        }

        /// <summary>
        /// This defaults to DateTime.MinValue until assigned, and the stored value keeps whatever
        /// DateTime.Kind the caller supplied.
        /// </summary>
        private DateTime _StartTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private int _HighSpeedTime;
        /// <summary>
        /// 高速定时器
        /// </summary>
        public int HighSpeedTime
        {
            get { return _HighSpeedTime; }
            set { _HighSpeedTime = value; }
        }

        private int _LowSpeedTime;
        /// <summary>
        /// 低速定时器
        /// </summary>
        public int LowSpeedTime
        {
            get { return _LowSpeedTime; }
            set { _LowSpeedTime = value; }
        }

        private string _Barcode;
        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode
        {
            get { return _Barcode; }
            set { _Barcode = value; }
        }


        /// <summary>
        /// This defaults to the BarcodeScanEnum value 0 until set. Barcode and BarcodeState are
        /// independent, so assigning a barcode does not change its state.
        /// </summary>
        private SystemEnum.BarcodeScanEnum _BarcodeState;
        /// <summary>
        /// 扫码状态
        /// </summary>
        public SystemEnum.BarcodeScanEnum BarcodeState
        {
            get { return _BarcodeState; }
            set { _BarcodeState = value; }
        }


        /// <summary>
        /// The public name is lower-case, unlike the rest, so any binding or reflection code must
        /// use it exactly as written. It defaults to the MeteringEnum value 0.
        /// </summary>
        private SystemEnum.MeteringEnum _materialMeteringState;
        /// <summary>
        /// 物料称量状态
        /// </summary>
        public SystemEnum.MeteringEnum materialMeteringState
        {
            get { return _materialMeteringState; }
            set { _materialMeteringState = value; }
        }
    }
}
