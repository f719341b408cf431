/*
 * Describes one segment of a column's code-building rule as a mutable, serializable record with no
 * logic of its own. DataColumnID ties the segment to a column and SegNo numbers it; the remaining
 * members describe how the segment is formed and shown. DataColumn.CodeRules holds a list of
 * these, but nothing here sorts segments, checks lengths or links the two objects. Keeping
 * DataColumnID and the owning list consistent is up to whoever builds them.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 数据列编制规则
    /// </summary>
    [Serializable]
    public class DataColumnCodeRule
    {
        /// <summary>
        /// 列ID
        /// </summary>
        private string _dataColumnID;

        /// <summary>
        /// 段序号
        /// </summary>
        private int _segNo;

        /// <summary>
        /// 段类型
        /// </summary>
        private CodeSegType _segType;

        /// <summary>
        /// 段值
        /// </summary>
        private string _segValue;

        /// <summary>
        /// 段长度
        /// </summary>
        private int _segLength;

        /// <summary>
        /// 填充方式
        /// </summary>
        private CodeFillType _fillType;

        /// <summary>
        /// 填充字符
        /// </summary>
        private string _fillChar;

        /// <summary>
        /// 日期格式
        /// </summary>
        private string _dateFormat;

        /// <summary>
        /// 流水号依塬
        /// </summary>
        private bool _serialNoBy;

        /// <summary>
        /// 分隔符
        /// </summary>
        private string _separator;

        /// <summary>
        /// 是否显示
        /// </summary>
        private bool _isDisplay;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataColumnCodeRule()
        {
        }

        /// <summary>
        /// 列ID
        /// </summary>
        public string DataColumnID
        {
            // A plain string: placing a rule in a DataColumn's CodeRules list does not set it.
            get
            {
                return _dataColumnID;
            }
            set
            {
                _dataColumnID = value;
            }
        }

        /// <summary>
        /// 段序号
        /// </summary>
        public int SegNo
        {
            // Stored as given, so duplicate or gapped numbers are accepted. The order of the
            // CodeRules list is independent of this value.
            get
            {
                return _segNo;
            }
            set
            {
                _segNo = value;
            }
        }

        /// <summary>
        /// 段类型
        /// </summary>
        public CodeSegType SegType
        {
            get
            {
                return _segType;
            }
            set
            {
                _segType = value;
            }
        }

        /// <summary>
        /// 段值
        /// </summary>
        public string SegValue
        {
            get
            {
                return _segValue;
            }
            set
            {
                _segValue = value;
            }
        }

        /// <summary>
        /// 段长度
        /// </summary>
        public int SegLength
        {
            // Not checked against SegValue or FillChar, and 0 after the parameterless constructor.
            get
            {
                return _segLength;
            }
            set
            {
                _segLength = value;
            }
        }

        /// <summary>
        /// 填充方式
        /// </summary>
        public CodeFillType FillType
        {
            get
            {
                return _fillType;
            }
            set
            {
                _fillType = value;
            }
        }

        /// <summary>
        /// 填充字符
        /// </summary>
        public string FillChar
        {
            // A string rather than a char, so it can hold zero or several characters; no length
            // check is made here.
            get
            {
                return _fillChar;
            }
            set
            {
                _fillChar = value;
            }
        }

        /// <summary>
        /// 日期格式
        /// </summary>
        public string DateFormat
        {
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
            }
        }

        /// <summary>
        /// 流水号依塬
        /// </summary>
        public bool SerialNoBy
        {
            // False after the parameterless constructor; this class only stores it.
            get
            {
                return _serialNoBy;
            }
            set
            {
                _serialNoBy = value;
            }
        }

        /// <summary>
        /// 分隔符
        /// </summary>
        public string Separator
        {
            get
            {
                return _separator;
            }
            set
            {
                _separator = value;
            }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool IsDisplay
        {
            // Starts false with the parameterless constructor, so a new segment has this flag off
            // until it is set.
            get
            {
                return _isDisplay;
            }
            set
            {
                _isDisplay = value;
            }
        }
    }
}
