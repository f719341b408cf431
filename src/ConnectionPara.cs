/*
 * Holds the settings for one database connection: database type and name, server, account,
 * password and port. It only stores them; nothing here builds a connection string or checks the
 * values.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 連線參數
    /// </summary>
    public class ConnectionPara
    {
        /// <summary>
        /// A free string; no list of supported types is enforced here.
        /// </summary>
        private string _databaseType;     // 資料庫類型
        private string _databaseName;     // 資料庫名稱
        private string _serverName;       // 伺服器名稱
        private string _userName;         // 帳號
        private string _password;         // 密碼
        /// <summary>
        /// An Int32 that defaults to 0 when unset; no check keeps it within the 0 to 65535 port
        /// range.
        /// </summary>
        private Int32 _port;              // 開啟通訊埠        

        /// <summary>
        /// 資料庫類型
        /// </summary>
        public string DatabaseType
        {
            get { return _databaseType; }
            set { _databaseType = value; }
        }
        /// <summary>
        /// 資料庫名稱
        /// </summary>
        public string DatabaseName
        {
            get { return _databaseName; }
            set { _databaseName = value; }
        }
        /// <summary>
        /// 伺服器名稱
        /// </summary>
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        /// <summary>
        /// 帳號
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// 密碼
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// 開啟通訊埠
        /// </summary>
        public Int32 Port
        {
            get { return _port; }
            set { _port = value; }
        }
    }
}
