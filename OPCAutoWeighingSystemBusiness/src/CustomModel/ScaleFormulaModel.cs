/*
 * Holds one scale's formula: which scale it is for, its formula type, and the section formulas
 * that make it up, each with its own detail rows. It is plain data that callers fill and read
 * directly.
 */
using System.Collections.Generic;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;

namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    public class ScaleFormulaModel
    {
        public ScaleFormulaModel()
        { }

        /// <summary>
        /// A free string kept apart from ScaleFormulaType; nothing here keeps the two in step.
        /// </summary>
        public string FormulaType { get; set; }

        private SystemEnum.ScaleType _ScaleType;

        /// <summary>
        /// 秤斗类型
        /// </summary>
        public SystemEnum.ScaleType ScaleType
        {
            get { return _ScaleType; }
            set { _ScaleType = value; }
        }

        private SystemEnum.FormulaType _ScaleFormulaType;

        /// <summary>
        /// 配方类型
        /// </summary>
        public SystemEnum.FormulaType ScaleFormulaType
        {
            get { return _ScaleFormulaType; }
            set { _ScaleFormulaType = value; }
        }

        /// <summary>
        /// 段配方
        /// </summary>
        public List<SectionFormulaModel> listSectionFormulas = new List<SectionFormulaModel>();

    }
}
