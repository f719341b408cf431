/*
 * Holds one column condition of a query join. It records a main column and a relation column, each
 * kept as ID and display name, and the relation text that compares them. It also records the
 * owning business entity and the data relation ID it belongs to. It is a serializable set of
 * string properties and does no checking of its own.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 查詢業務實體欄位條件。
    /// </summary>
    [Serializable]
    public class BizQueryColumnRelation
    {
        #region Fields
        private string _id;
        private string _bizQueryDataRelationID;
        private string _mainColumn;
        private string _mainColumnName;
        private string _relationColumnName;
        private string _relationColumn;
        /// <summary>
        /// Free text; the class does not restrict it to particular operators, and a null value is
        /// stored as is.
        /// </summary>
        private string _relation;
        private string _bizEntityID;
        #endregion
        #region Properties
        public string ID
        {
            set { this._id = value; }
            get { return _id; }
        }
        public string BizQueryDataRelationID
        {
            set { this._bizQueryDataRelationID = value; }
            get { return _bizQueryDataRelationID; }
        }
        public string MainColumn
        {
            set { this._mainColumn = value; }
            get { return _mainColumn; }
        }
        public string MainColumnName
        {
            set { this._mainColumnName = value; }
            get { return _mainColumnName; }
        }
        public string RelationColumnName
        {
            set { this._relationColumnName = value; }
            get { return _relationColumnName; }
        }
        public string RelationColumn
        {
            set { this._relationColumn = value; }
            get { return _relationColumn; }
        }
        public string Relation
        {
            set { this._relation = value; }
            get { return _relation; }
        }
        public string BizEntityID
        {
            set { this._bizEntityID = value; }
            get { return _bizEntityID; }
        }
        #endregion
    }
}
