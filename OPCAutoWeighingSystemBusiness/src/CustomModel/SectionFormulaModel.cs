/*
 * Describes one section of a formula as it runs for a given work order and batch: identifying
 * codes, the section's number and discharge order, its state, the time between sections, and its
 * detail rows. Lists of these sit in ScaleFormulaModel and WorkOrderModel, and the class only
 * stores values.
 */
using System.Collections.Generic;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;

namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    public class SectionFormulaModel
    {
        public SectionFormulaModel()
        { }

        private string _WorkOrderNo;

        /// <summary>
        /// 工单编码
        /// </summary>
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
        /// Batch and section are plain ints that start at 0, and no range check stops negative
        /// values.
        /// </summary>
        private int _CurrentBatch;

        /// <summary>
        /// 当前批次
        /// </summary>
        public int CurrentBatch
        {
            get { return _CurrentBatch; }
            set { _CurrentBatch = value; }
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

        /// <summary>
        /// Discharge order is stored separately from Section, so two sections can share an index
        /// unless callers prevent it.
        /// </summary>
        private int _DischargeIndex;

        /// <summary>
        /// 卸料顺序
        /// </summary>
        public int DischargeIndex
        {
            get { return _DischargeIndex; }
            set { _DischargeIndex = value; }
        }

        private SystemEnum.SectionFormulaEnum _sectionFormulaState;
        /// <summary>
        /// 配方状态
        /// </summary>
        public SystemEnum.SectionFormulaEnum sectionFormulaState
        {
            get { return _sectionFormulaState; }
            set { _sectionFormulaState = value; }
        }

        /// <summary>
        /// The class gives Interval no unit; it starts at 0.
        /// </summary>
        private int _Interval;
        /// <summary>
        /// 段间时间
        /// </summary>
        public int Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        /// <summary>
        /// 段配方详细
        /// </summary>
        public List<FormulaDetailModel> listFormulaDetails = new List<FormulaDetailModel>();
    }
}
