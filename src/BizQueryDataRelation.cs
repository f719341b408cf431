/*
 * Describes one join in a query business entity: the main and related data entities, each kept as
 * ID and name, the join kind as text, and the owning business entity. All members are serializable
 * string properties without checks. BizQueryColumnRelation carries a BizQueryDataRelationID
 * property that links column conditions to an entry like this.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 資料實體
    /// </summary>
    [Serializable]
    public class BizQueryDataRelation
    {
        #region Fields
        private string _id;
        private string _mainData;
        private string _mainDataName;
        private string _relationData;
        private string _relationDataName;
        /// <summary>
        /// Any string is accepted; no join kinds are enforced here.
        /// </summary>
        private string _joinRelation;
        private string _bizEntityID;
        #endregion

        #region Properties
        public string ID
        {
            set { this._id = value; }
            get { return _id; }
        }       
        public string MainData
        {
            set { this._mainData = value; }
            get { return _mainData; }
        }
        public string MainDataName
        {
            set { this._mainDataName = value; }
            get { return _mainDataName; }
        }
        public string RelationData
        {
            set { this._relationData = value; }
            get { return _relationData; }
        }
        public string RelationDataName
        {
            set { this._relationDataName = value; }
            get { return _relationDataName; }
        }
        public string JoinRelation
        {
            set { this._joinRelation = value; }
            get { return _joinRelation; }
        }
        public string BizEntityID
        {
            set { this._bizEntityID = value; }
            get { return _bizEntityID; }
        }
        #endregion
    }
}
