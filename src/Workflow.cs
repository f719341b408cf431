/*
 * Holds one workflow definition as a serializable record. The id and name go to Basic, and the
 * rest (code, leaf flag, date range, business and data entity IDs, entity class, settings, XOML
 * text and message text) live in plain fields behind get/set properties. No value is validated or
 * parsed on the way in. Clone gives a shallow copy that can be edited without touching the
 * original.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 工作流
    /// </summary>
    [Serializable]
    public class Workflow : Basic, ICloneable
    {
        #region Model
        private string _code;
        private bool _isBottom;
        /// <summary>
        /// Both dates are kept as raw strings, so neither their format nor whether begin comes
        /// before end is checked.
        /// </summary>
        private string _beginDate;
        private string _endDate;
        private string _bizEntityID;
        private string _dataEntityID;
        private EntityClasses _entityClass;
        private string _description;
        /// <summary>
        /// The full constructor does not set this field, so it stays null until the Xoml property
        /// is assigned.
        /// </summary>
        private string _xoml;
        private string _messageDesc;
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// 叶子节点
        /// </summary>
        public bool IsBottom
        {
            set { _isBottom = value; }
            get { return _isBottom; }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate
        {
            set { _beginDate = value; }
            get { return _beginDate; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            set { _endDate = value; }
            get { return _endDate; }
        }
        /// <summary>
        /// 业务实体ID
        /// </summary>
        public string BizEntityID
        {
            set { _bizEntityID = value; }
            get { return _bizEntityID; }
        }
        /// <summary>
        /// 数据实体ID
        /// </summary>
        public string DataEntityID
        {
            set { _dataEntityID = value; }
            get { return _dataEntityID; }
        }
        /// <summary>
        /// 实体类型
        /// </summary>
        public EntityClasses EntityClass
        {
            set { _entityClass = value; }
            get { return _entityClass; }
        }
        /// <summary>
        /// 其他设定
        /// </summary>
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// XOML保存的变量
        /// </summary>
        public string Xoml
        {
            set { _xoml = value; }
            get { return _xoml; }
        }
        /// <summary>
        /// 消息描述
        /// </summary>
        public string MessageDesc
        {
            set { _messageDesc = value; }
            get { return _messageDesc; }
        }
        #endregion Model

        // <summary>
        // 构造函数
        // </summary>
        public Workflow(string id, string code, string name, bool isBottom, string beginDate, string endDate, string bizEntityID, string dataEntityID, EntityClasses entityClass, string description, string messageDesc)
            : base(id, name)
        {
            // Basic's constructor has already received id and name. These two lines set its _id
            // and _name fields again from the same arguments, so both end equal to what was
            // passed.
            this._id = id;
            this._code = code;
            this._name = name;
            this._isBottom = isBottom;
            this._beginDate = beginDate;
            this._endDate = endDate;
            this._bizEntityID = bizEntityID;
            this._dataEntityID = dataEntityID;
            this._entityClass = entityClass;
            this._description = description;
            this._messageDesc = messageDesc;

        }

        /// <summary>
        /// Leaves every field at its default: strings are null, IsBottom is false and EntityClass
        /// holds the enum's zero value. Callers fill it in through the properties.
        /// </summary>
        public Workflow() { }

        #region IClone 成员
        /// <summary>
        /// 复制一个对象
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field, inherited ones included, into a new object. The
            // fields declared here are strings, a bool and an enum, so setting a property on the
            // copy never changes the original. The result is typed object, so callers must cast it
            // back to Workflow.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
