/*
 * Describes one output of a business flow step: the data column it maps to, a display name, a
 * value, a context value, and a business entity ID and name. It has the same fields as
 * WorkflowOutput plus the two entity fields, but does not inherit from it. Code handling both must
 * therefore treat them as separate types.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 行为输出
    /// </summary>
    [Serializable]
    public class BizflowOutput
    {
        #region  私有字段
        private string _dataColumnID;
        private string _name;
        /// <summary>
        /// Typed object, so a stored 5 becomes a boxed Int32 that must be cast back to int.
        /// ContextValue is a separate string and is not derived from it.
        /// </summary>
        private object _value;
        private string _contextValue;
        private string _bizEntityID;
        /// <summary>
        /// The entity name is kept beside the ID as a separate copy, and nothing here updates one
        /// when the other changes.
        /// </summary>
        private string _bizEntityName;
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

        public string BizEntityID
        {
            get
            {
                return _bizEntityID;
            }
            set
            {
                _bizEntityID = value;
            }
        } 
        public string BizEntityName
        {
            get
            {
                return _bizEntityName;
            }
            set
            {
                _bizEntityName = value;
            }
        }
        #endregion

        #region 构造函数
        public BizflowOutput()
        {
        }
        #endregion
    }
}
