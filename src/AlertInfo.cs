/*
 * Serializable alert record that adds a message, a business entity ID and a main-table key value
 * to the ID and Name inherited from Basic. It has no constructor of its own, so every field starts
 * null until a setter fills it.
 */
using System;

namespace Pelleren.DataAccess
{
    #region 警报信息AlertInfo

    [Serializable]
    public class AlertInfo : Basic
    {
        private string _message;
        private string _bizEntityID;
        private string _keyValue;

        /// <summary>
        /// 提示消息
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// BizEntityID
        /// </summary>
        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        /// <summary>
        /// 主表记录ID
        /// </summary>
        public string KeyValue
        {
            get { return _keyValue; }
            set { _keyValue = value; }
        }
    }

    #endregion
}
