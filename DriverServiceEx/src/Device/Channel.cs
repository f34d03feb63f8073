/*
 * Holds a named list of items of type T, tagged with a line number that is stored as text.
 */
using System;
using System.Collections.Generic;


namespace DriverServiceEx.Device
{
    public class Channel<T> : IDisposable

    {
        /// <summary>
        /// 群組名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 該群組的設備線號
        /// </summary>
        public string LineNo
        {
            get;
            set;
        }
        /// <summary>
        /// 變數集
        /// </summary>
        public List<T> ListItems
        {
            get;
            set;
        }
        /// <summary>
        /// Dispose only sets Name and LineNo to null; ListItems and its elements are left as they
        /// are, so the caller still owns them.
        /// </summary>
        public void Dispose()
        {
            this.Name = null;
            this.LineNo = null;
        }


    }
}
