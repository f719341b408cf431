/*
 * Describes one output of a workflow step: the data column it maps to, a display name, a value and
 * a context value. Value is typed object, so any boxed value or reference can be stored, and
 * readers must cast it. ContextValue is a separate string and is not derived from Value.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 行为输出
    /// </summary>
    public class WorkflowOutput
    {
        #region  私有字段
        private string _dataColumnID;
        private string _name;
        /// <summary>
        /// Boxed storage: assigning the int 5 stores a boxed Int32, which must be read back as
        /// (int)Value, not as a string.
        /// </summary>
        private object _value;
        private string _contextValue;
        #endregion

        #region 公共属性
        /// <summary>
        /// 数据字段ID
        /// </summary>
        public string DataColumnID
        {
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
        /// 输出名称
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
          /// <summary>
        /// 输出值
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        /// <summary>
        /// 输出上下文值
        /// </summary>
        public string ContextValue
        {
            get { return _contextValue; }
            set { _contextValue = value; }
        }
        #endregion

        #region 构造函数
        public WorkflowOutput()
        {
        }
        #endregion
    }
}
