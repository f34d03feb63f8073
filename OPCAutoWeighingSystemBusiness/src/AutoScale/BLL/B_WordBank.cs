using System;
using System.Data;
using System.IO;

namespace AutoScale.BLL
{
    /// <summary>
    /// 詞庫: the texts of each form's controls, read from the data file beside the program.
    /// </summary>
    public class B_WordBank
    {
        /// <summary>
        /// 資料檔, a DataSet XML with the tables WordBank, DefaultParameter and MenuLevel
        /// </summary>
        internal const string DataFile = "AutoScaleData.xml";

        /// <summary>
        /// 取得表單的多語言文字
        /// </summary>
        /// <param name="formName">表單名</param>
        /// <returns>ControlName, ControlText rows of that form</returns>
        public DataTable GetMultiLanguageWords(string formName)
        {
            DataTable words = ReadTable("WordBank");
            DataTable result = words.Clone();
            foreach (DataRow row in words.Rows)
            {
                if (row["FormName"].ToString() == formName)
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        /// <summary>
        /// 讀取資料表 of that name from the data file
        /// </summary>
        internal static DataTable ReadTable(string tableName)
        {
            DataSet data = new DataSet();
            data.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DataFile));
            return data.Tables[tableName];
        }
    }
}
