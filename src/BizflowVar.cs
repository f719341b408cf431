/*
 * Describes a variable of a business process: the process and business entity it belongs to, the
 * data entity and column it actually operates on, and a single-value flag, added on top of the
 * members inherited from Basic. Every property is a plain field wrapper with no validation.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 業務流程變數
    /// </summary>
    public class BizflowVar : Basic
    {
        // BizflowVar
        // ID 
        // BizEntityID string [16] R            業務實體ID
        // DataEntityID string [15]             實際操作之主要資料實體ID
        // DataColumnID string [15]             實際操作之主要資料欄位ID
        // Name string [128] R
        // SingleValue Boolean
        #region "宣告"
        string bizflowID;
        /// <summary>
        /// These IDs are plain strings; nothing here checks that they name existing entities or
        /// columns.
        /// </summary>
        string bizEntityID;
        string dataEntityID;
        string dataColumnID;
        /// <summary>
        /// A bool, so a new instance reads false until it is set.
        /// </summary>
        bool singleValue;

        /// <summary>
        /// 業務流程ID
        /// </summary>
        public string BizflowID
        {
            get { return bizflowID; }
            set { bizflowID = value; }
        }
        /// <summary>
        /// 業務實體
        /// </summary>
        public string BizEntityID
        {
            get { return bizEntityID; }
            set { bizEntityID = value; }
        }

        /// <summary>
        /// 業務欄位
        /// </summary>
        public string DataEntityID
        {
            get { return dataEntityID; }
            set { dataEntityID = value; }
        }

        public string DataColumnID
        {
            get { return dataColumnID; }
            set { dataColumnID = value; }
        }
        /// <summary>
        /// 單一使用者可使用
        /// </summary>
        public bool SingleValue
        {
            get { return singleValue; }
            set { singleValue = value; }
        }

        #endregion
    }
}
