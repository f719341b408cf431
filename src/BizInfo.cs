/*
 * Identifies one business record by its business entity ID and key value, and carries the entity's
 * display name alongside.
 */
namespace Pelleren.DataAccess
{
    public class BizInfo
    {
        private string _bizEntityID;                    // 業務實體ID
        private string _keyValue;                       // 主鍵值
        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }
        public string KeyValue
        {
            get { return _keyValue; }
            set { _keyValue = value; }
        }

        public string BizEntityName { get; set; }      // 業務實體中文名
    }
}
