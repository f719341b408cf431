using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 数据行 联系某数据实体的某一数据行
    /// </summary>
    [Serializable]
    public class DataRow
    {
        /// <summary>
        /// 数据实体标识
        /// </summary>
        private string dataEntityID;

        /// <summary>
        /// 数据实体标识
        /// </summary>
        public string DataEntityID
        {
            get { return this.dataEntityID; }
            set { this.dataEntityID = value; }
        }

        /// <summary>
        /// 主键值
        /// </summary>
        private string keyValue;

        /// <summary>
        /// 主键值
        /// </summary>
        public string KeyValue
        {
            get { return this.keyValue; }
            set { this.keyValue = value; }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="dataEntityID">数据实体标识</param>
        /// <param name="keyValue">主键值</param>
        public DataRow(string dataEntityID, string keyValue)
        {
            this.dataEntityID = dataEntityID;
            this.keyValue = keyValue;
        }
    }
}
