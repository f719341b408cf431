/*
 * Plain data holders for messaging. MessageSend describes one outgoing message: type and code,
 * sender id and name, title, content, an attachment as raw bytes, a from address, planned, actual
 * and failed send dates, a system-alert flag, and a list of MessageSendDetail entries, each naming
 * one receiver and a key value. MessageServerPara gathers sending settings: a service name and
 * port, a mail account, an IM server and port, two sets of SMS account settings, a retry count and
 * an SMS signature. No class here contains logic; every member is a field behind a get/set pair.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 消息发送
    /// </summary>
    [System.Serializable]
    public class MessageSend
    {
        /// <summary>
        /// No class in this file defines a constructor, so every backing field starts at its type's
        /// default: null for strings, lists and arrays, false for bools and 0 for the retry count.
        /// </summary>
        private string _id;

        /// <summary>
        /// 主键
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// MessageType and MessageCode are separate enums, stored independently; no code here ties
        /// one to the other.
        /// </summary>
        private MessageType _messageType;

        /// <summary>
        /// 消息类型
        /// </summary>
        public MessageType MessageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }

        private string _sendBy;

        /// <summary>
        /// 发送人
        /// </summary>
        public string SendBy
        {
            get { return _sendBy; }
            set { _sendBy = value; }
        }

        private string _content;

        /// <summary>
        /// 消息内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// The setter stores the array reference without copying it. Changing the array after
        /// assignment therefore changes the message's attachment too.
        /// </summary>
        private byte[] _attach;

        /// <summary>
        /// 附件
        /// </summary>
        public byte[] Attach
        {
            get { return _attach; }
            set { _attach = value; }
        }

        private string _title;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _fromAddress;

        /// <summary>
        /// 发件人地址
        /// </summary>
        public string FromAddress
        {
            get { return _fromAddress; }
            set { _fromAddress = value; }
        }

        /// <summary>
        /// The three dates are strings with no parsing or format check. Comparing or ordering them
        /// depends on whatever format the caller writes.
        /// </summary>
        private string _planSendDate;

        /// <summary>
        /// 计划发送日期
        /// </summary>
        public string PlanSendDate
        {
            get { return _planSendDate; }
            set { _planSendDate = value; }
        }

        private string _realSendDate;

        /// <summary>
        /// 实际发送日期
        /// </summary>
        public string RealSendDate
        {
            get { return _realSendDate; }
            set { _realSendDate = value; }
        }

        private string _sendErrorDate;

        /// <summary>
        /// 发送不成功日期
        /// </summary>
        public string SendErrorDate
        {
            get { return _sendErrorDate; }
            set { _sendErrorDate = value; }
        }

        private string _userName;

        /// <summary>
        /// 发送人名称
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// Defaults to false; this class only stores it.
        /// </summary>
        private bool _systemMessage;

        /// <summary>
        /// 系统预警消息
        /// </summary>
        public bool SystemMessage
        {
            get { return _systemMessage; }
            set { _systemMessage = value; }
        }

        private MessageCode _messageCode;

        /// <summary>
        /// 消息代码
        /// </summary>
        public MessageCode MessageCode
        {
            get { return _messageCode; }
            set { _messageCode = value; }
        }

        /// <summary>
        /// Null until assigned. A list must be set before entries are added, or the first Add
        /// throws a NullReferenceException.
        /// </summary>
        private List<MessageSendDetail> _messageSendDetail;

        /// <summary>
        /// 消息发送明细
        /// </summary>
        public List<MessageSendDetail> MessageSendDetail
        {
            get { return _messageSendDetail; }
            set { _messageSendDetail = value; }
        }
    }

    /// <summary>
    /// 消息发送明细
    /// </summary>
    public class MessageSendDetail
    {
        /// <summary>
        /// A detail has its own ID, separate from the owning message's ID, and holds no reference
        /// back to the MessageSend.
        /// </summary>
        private string _id;

        /// <summary>
        /// 主键
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _receiveBy;

        /// <summary>
        /// 接收人
        /// </summary>
        public string ReceiveBy
        {
            get { return _receiveBy; }
            set { _receiveBy = value; }
        }

        /// <summary>
        /// Stored as a string, the same type as DataRow.KeyValue; this class does not interpret it.
        /// </summary>
        private string _keyValue;

        /// <summary>
        /// 主键值
        /// </summary>
        public string KeyValue
        {
            get { return _keyValue; }
            set { _keyValue = value; }
        }
    }

    /// <summary>
    /// 消息服务器参数
    /// </summary>
    [System.Serializable]
    public class MessageServerPara
    {
        /// <summary>
        /// ServicePort and ImPort are strings, so nothing here checks that they are numeric or
        /// within a port range.
        /// </summary>
        private string _serviceName;

        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }

        private string _servicePort;

        /// <summary>
        /// 服务端口
        /// </summary>
        public string ServicePort
        {
            get { return _servicePort; }
            set { _servicePort = value; }
        }

        private string _mailAddress;

        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string MailAddress
        {
            get { return _mailAddress; }
            set { _mailAddress = value; }
        }

        private string _mailPassword;

        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string MailPassword
        {
            get { return _mailPassword; }
            set { _mailPassword = value; }
        }

        private string _imServer;

        /// <summary>
        /// IM服务器
        /// </summary>
        public string ImServer
        {
            get { return _imServer; }
            set { _imServer = value; }
        }

        private string _imPort;

        /// <summary>
        /// IM端口
        /// </summary>
        public string ImPort
        {
            get { return _imPort; }
            set { _imPort = value; }
        }

        /// <summary>
        /// The SMS settings exist twice: once from SmsUserName to SmsReceiveAddress, and again with
        /// a 2 suffix. The two sets are independent, and nothing here chooses between them.
        /// </summary>
        private string _smsUserName;

        /// <summary>
        /// 短信帐号
        /// </summary>
        public string SmsUserName
        {
            get { return _smsUserName; }
            set { _smsUserName = value; }
        }

        private string _smsPassword;

        /// <summary>
        /// 短信密码
        /// </summary>
        public string SmsPassword
        {
            get { return _smsPassword; }
            set { _smsPassword = value; }
        }

        private string _smsNumber;

        /// <summary>
        /// 短信号码
        /// </summary>
        public string SmsNumber
        {
            get { return _smsNumber; }
            set { _smsNumber = value; }
        }

        private string _smsReceiveAddress;

        /// <summary>
        /// 短信接收地址
        /// </summary>
        public string SmsReceiveAddress
        {
            get { return _smsReceiveAddress; }
            set { _smsReceiveAddress = value; }
        }

        private string _smsUserName2;

        /// <summary>
        /// 短信2帐号
        /// </summary>
        public string SmsUserName2
        {
            get { return _smsUserName2; }
            set { _smsUserName2 = value; }
        }

        private string _smsPassword2;

        /// <summary>
        /// 短信2密码
        /// </summary>
        public string SmsPassword2
        {
            get { return _smsPassword2; }
            set { _smsPassword2 = value; }
        }

        private string _smsNumber2;

        /// <summary>
        /// 短信2号码
        /// </summary>
        public string SmsNumber2
        {
            get { return _smsNumber2; }
            set { _smsNumber2 = value; }
        }

        private string _smsReceiveAddress2;

        /// <summary>
        /// 短信2接收地址
        /// </summary>
        public string SmsReceiveAddress2
        {
            get { return _smsReceiveAddress2; }
            set { _smsReceiveAddress2 = value; }
        }

        /// <summary>
        /// An int with no lower or upper bound: 0 by default, and a negative value is accepted.
        /// </summary>
        private int _messageRetryTimes;

        /// <summary>
        /// 消息发送重试次数
        /// </summary>
        public int MessageRetryTimes
        {
            get { return _messageRetryTimes; }
            set { _messageRetryTimes = value; }
        }

        /// <summary>
        /// Spelled SMSSign, with backing field _sMSSign; stored as text only.
        /// </summary>
        private string _sMSSign;

        /// <summary>
        /// SMS签名
        /// </summary>
        public string SMSSign
        {
            get { return _sMSSign; }
            set { _sMSSign = value; }
        }
    }
}
