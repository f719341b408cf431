/*
 * Carries a column's new and old values side by side, plus an optional map from column ID to value
 * text.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 資料物件欄位的值(OldValue/NewValue)
    /// </summary>
    public class ColumnValue
    {
        private object _value;                                // 新值
        private object _oldValue;                             // 舊值
        private Dictionary<string, string> columnValues;      // 欄位ID:欄位值

        public object Value
        {
            set { _value = value; }
            get { return _value; }
        }
        public object OldValue
        {
            set { _oldValue = value; }
            get { return _oldValue; }
        }
        /// <summary>
        /// The only constructor, so both values must be supplied; either one may be null.
        /// </summary>
        public ColumnValue(object value, object oldValue)
        {
            _value = value;
            _oldValue = oldValue;
        }

        /// <summary>
        /// The constructor does not set this map, so it is null until assigned.
        /// </summary>
        public Dictionary<string, string> ColumnValues
        {
            get
            {
                return this.columnValues;
            }
            set
            {
                this.columnValues = value;
            }
        }
    }
}
