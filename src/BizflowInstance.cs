/*
 * Describes one running flow as a value holder that derives from Basic and is marked serializable.
 * It names the business entity, flow definition and row it belongs to, carries a state and a free
 * description, and holds its step records as a list of BizflowInstanceDetail.
 */
using System;
using System.Collections.Generic;


namespace Pelleren.DataAccess
{
    /// <summary>
    /// 流程实例
    /// </summary>
    [Serializable]
    public class BizflowInstance : Basic
    {
        #region 构造

        public BizflowInstance() { }

        #endregion

        #region 属性
        private string bizEntityID;

        public string BizEntityID
        {
            get { return bizEntityID; }
            set { bizEntityID = value; }
        }

        private string bizflowID;

        public string BizflowID
        {
            get { return bizflowID; }
            set { bizflowID = value; }
        }

        private string rowID;

        public string RowID
        {
            get { return rowID; }
            set { rowID = value; }
        }

        private BizflowState bizflowState;

        public BizflowState BizflowState
        {
            get { return bizflowState; }
            set { bizflowState = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Starts as null, not as an empty list, so callers must assign a list before adding steps
        /// or reading Count.
        /// </summary>
        private List<BizflowInstanceDetail> bizflowInstanceDetail;

        public List<BizflowInstanceDetail> BizflowInstanceDetail
        {
            get { return bizflowInstanceDetail; }
            set { bizflowInstanceDetail = value; }
        }

        #endregion
    }
}
