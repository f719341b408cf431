/*
 * Holds the header of a business flow: its code, name, validity dates, the business and data
 * entities it works on, the entity class, a description, XOML markup and a report message.
 * Identity and name are passed to Basic through base(id, name). The full constructor sets every
 * field except the XOML text, which is assigned later through its property. Clone makes a
 * field-by-field copy.
 */
using System;

namespace Pelleren.DataAccess
{
    [Serializable]
    public class Bizflow : Basic, ICloneable
    {
        #region 字段
        /// <summary>
        /// manoo code auxiliary to human read;
        /// </summary>
        private string _code;
        /// <summary>
        /// identity whether a peer bizflow;
        /// </summary>
        private bool _isBottom;
        /// <summary>
        /// valid status
        /// </summary>
        private string _beginDate;
        private string _endDate;

        private string _bizEntityID;
        private string _dataEntityID;
        private EntityClasses _entityClass;
        private string _description;
        /// <summary>
        /// Flow definition as XOML markup text. Neither constructor sets it, and it is stored
        /// without parsing.
        /// </summary>
        private string _xoml;
        private string _messageDesc;
        #endregion
        #region 属性
        public string Code
        { get { return this._code; } set { this._code = value; } }

        public bool IsBottom
        { get { return this._isBottom; } set { this._isBottom = value; } }

        public string BeginDate
        { get { return this._beginDate; } set { this._beginDate = value; } }

        public string EndDate
        { get { return this._endDate; } set { this._endDate = value; } }

        public string BizEntityID
        { get { return this._bizEntityID; } set { this._bizEntityID = value; } }
        public string DataEntityID
        { get { return this._dataEntityID; } set { this._dataEntityID = value; } }

        public EntityClasses EntityClass
        { get { return this._entityClass; } set { this._entityClass = value; } }
        public string Description
        { get { return this._description; } set { this._description = value; } }
        public string Xoml
        { get { return this._xoml; } set { this._xoml = value; } }

        /// <summary>
        /// for reporting
        /// </summary>
        public string MessageDesc
        { get { return this._messageDesc; } set { this._messageDesc = value; } }
        #endregion
        /// <summary>
        /// Each argument is copied straight into its matching field; Xoml stays null.
        /// </summary>
        public Bizflow(
            string id,
            string code,
            string name,
            bool isBottom,
            string beginDate,
            string endDate,
            string bizEntityID,
            string dataEntityID,
            EntityClasses entityClass,
            string description,
            string messageDesc
         )
            : base(id, name)
        {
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

        public Bizflow() { }

        /// <summary>
        /// Shallow copy returned as object; cast it to Bizflow.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
