/*
 * Tracks one work order through weighing: its line, order and formula codes, its batch counters,
 * and the formula and process data loaded for it. LineNo, WorkOrderNo, FormulaNo, CurrentBatch and
 * FinishBatch raise PropertyChanged on each set so that bound views refresh. The other properties
 * and the public list fields change silently. Dispose resets the object toward its starting values
 * instead of freeing resources.
 */
using System;
using System.Collections.Generic;

namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    public class WorkOrderModel:System.ComponentModel.INotifyPropertyChanged,IDisposable 
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached; with none, a
        /// set just stores the value.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public WorkOrderModel()
        { }

        private string _LineNo = "";

        /// <summary>
        /// 线体编码
        /// </summary>
        public string LineNo
        {
            get { return _LineNo; }
            // Fires on every assignment, even when the new value equals the old one.
            set
            {
                _LineNo = value;
                OnPropertyChanged("LineNo");//线体编码 
            }
        }

        private string _WorkOrderNo = "";

        /// <summary>
        /// 工单编码
        /// </summary>
        public string WorkOrderNo
        {
            get { return _WorkOrderNo; }
            set
            {
                _WorkOrderNo = value;
                OnPropertyChanged("WorkOrderNo");//工单编码 
            }
        }

        private string _FormulaNo = "";

        /// <summary>
        /// 配方编码
        /// </summary>
        public string FormulaNo
        {
            get { return _FormulaNo; }
            set
            {
                _FormulaNo = value;
                OnPropertyChanged("FormulaNo");
            }
        }

        /// <summary>
        /// Counters start at 0 and the codes start as empty strings, not null.
        /// </summary>
        private int _CurrentBatch = 0;

        /// <summary>
        /// 当前批次
        /// </summary>
        public int CurrentBatch
        {
            get { return _CurrentBatch; }
            set
            {
                _CurrentBatch = value;
                OnPropertyChanged("CurrentBatch");
            }
        }

        private int _FinishBatch = 0;

        /// <summary>
        /// 完成计数
        /// </summary>
        public int FinishBatch
        {
            get { return _FinishBatch; }
            set
            {
                _FinishBatch = value;
                OnPropertyChanged("FinishBatch");
            }
        }

        /// <summary>
        /// These auto-properties raise no change event, so a view bound to them will not refresh
        /// when they change.
        /// </summary>
        public string BU_Code
        {
            get;
            set;
        }
        /// <summary>
        /// 生产批次数
        /// </summary>
        public int Batch
        {
            get;
            set;
        }
        public int CurrentRubberBatch
        { get; set; }
        public int CurrentProcessBatch
        { get; set; }
        /// <summary>
        /// StartBatch sits with the other batch counters but has no link to Batch or FinishBatch in
        /// this class.
        /// </summary>
        public int StartBatch
        { get; set; }
        /// <summary>
        /// 配方数据
        /// </summary>
        public List<ScaleFormulaModel>
            listScaleFormulas = new List<ScaleFormulaModel>();

        /// <summary>
        /// 工艺段数据
        /// </summary>
        public List<ProcessConfigModel> listProcessConfigModels = new List<ProcessConfigModel>();

        /// <summary>
        /// 混炼段配方段数据
        /// </summary>
        public List<SectionFormulaModel> listRubberSectionFormulas = new List<SectionFormulaModel>();

        /// <summary>
        /// 当前称量工艺
        /// </summary>
        public ProcessConfigModel CurrentProcessConfig = new ProcessConfigModel();

        /// <summary>
        /// 工单是否完成
        /// </summary>
        public bool isComplete { get; set; }

        #region IDisposable Members

        /// <summary>
        /// Assigns through the properties, so the five notifying ones raise PropertyChanged and
        /// bound views show the cleared values.
        /// </summary>
        public void Dispose()
        {
            WorkOrderNo = "";
            Batch = 0;
            BU_Code = "";
            CurrentBatch = 0;
            CurrentProcessBatch = 0;
            CurrentRubberBatch = 0;
            FinishBatch = 0;
            FormulaNo = "";
            isComplete = false;
            LineNo = "";
            // The lists are replaced rather than cleared, so a caller still holding an old list
            // keeps its entries.
            listProcessConfigModels = new List<ProcessConfigModel>();
            listScaleFormulas = new List<ScaleFormulaModel>();
            listRubberSectionFormulas = new List<SectionFormulaModel>();

            // The current process config is disposed in place rather than replaced, so the same
            // object stays referenced.
            CurrentProcessConfig.Dispose();
            StartBatch = 0;
        } 
        #endregion
    }
}
