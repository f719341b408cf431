/*
 * Holds one column-level permission entry for a business-process action. It records the action,
 * the data entity and column the entry applies to (each kept as both ID and name), whether the
 * setting is inherited from the business entity, and the read and write flags. All members are
 * plain get/set properties with no checks. The class is marked Serializable so instances can
 * travel with a serialized object graph.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 業務流程動作的欄位權限
    /// </summary>
    [Serializable]
    public class BizflowActionRight
    {
        private string _bizflowActionID;            //業務流程動作ID
        private string _dataEntityID;               //資料實體ID
        private string _dataEntityName;             //資料實體名稱
        private string _dataColumnID;               //資料欄位ID
        private string _dataColumnName;             //資料欄位名稱
        /// <summary>
        /// Kept separate from AllowRead and AllowWrite; setting this flag does not change either of
        /// them.
        /// </summary>
        private bool _inheritanceFromBE;            //繼承自BE
        private bool _allowRead;                    //可瀏覽
        /// <summary>
        /// No rule ties AllowWrite to AllowRead, so a write-without-read pair is stored exactly as
        /// given.
        /// </summary>
        private bool _allowWrite;                   //可編輯

        public string BizflowActionID
        {
            get { return _bizflowActionID; }
            set { _bizflowActionID = value; }
        }
        public string DataEntityID
        {
            get { return _dataEntityID; }
            set { _dataEntityID = value; }
        }
        public string DataEntityName
        {
            get { return _dataEntityName; }
            set { _dataEntityName = value; }
        }
        public string DataColumnID
        {
            get { return _dataColumnID; }
            set { _dataColumnID = value; }
        }
        public string DataColumnName
        {
            get { return _dataColumnName; }
            set { _dataColumnName = value; }
        }
        public bool InheritanceFromBE
        {
            get { return _inheritanceFromBE; }
            set { _inheritanceFromBE = value; }
        }
        public bool AllowRead
        {
            get { return _allowRead; }
            set { _allowRead = value; }
        }
        public bool AllowWrite
        {
            get { return _allowWrite; }
            set { _allowWrite = value; }
        }
    }
}
