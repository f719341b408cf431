/*
 * Data carriers for a workflow topic and its attachments. Officeflow extends Basic with xoml text,
 * a title, a grade, content as text and as a file, and the creator and creation time. It also
 * holds approvers as an id list plus a separate names string, routing flags, a type, an abort
 * flag, action and alert time limits, four notification-channel flags, a state, the approval steps
 * and business objects. OfficeflowAttach also extends Basic and links an attachment by id to a
 * topic and to one of its detail steps. Neither class has methods beyond property accessors.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 工作流主题
    /// </summary>
    [Serializable]
    public class Officeflow : Basic
    {
        /// <summary>
        /// Kept as a string; nothing here parses or validates it.
        /// </summary>
        private string _xoml;

        /// <summary>
        /// xoml代码
        /// </summary>
        public string Xoml
        {
            get { return _xoml; }
            set { _xoml = value; }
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

        private string _grade;

        /// <summary>
        /// 紧急程度
        /// </summary>
        public string Grade
        {
            get { return _grade; }
            set { _grade = value; }
        }

        private string _content;

        /// <summary>
        /// 正文
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Content and ContentFile are independent: setting one does not clear or fill the other.
        /// The byte array is kept by reference.
        /// </summary>
        private byte[] _contentFile;

        /// <summary>
        /// 正文文件
        /// </summary>
        public byte[] ContentFile
        {
            get { return _contentFile; }
            set { _contentFile = value; }
        }

        private string _createBy;

        /// <summary>
        /// 发起人
        /// </summary>
        public string CreateBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }

        /// <summary>
        /// A string rather than a DateTime, so its format is whatever the caller supplies.
        /// </summary>
        private string _createOn;

        /// <summary>
        /// 发起时间
        /// </summary>
        public string CreateOn
        {
            get { return _createOn; }
            set { _createOn = value; }
        }

        /// <summary>
        /// Users and UserNames are stored separately. Changing the list does not update the names
        /// string, so the two can differ unless both are set together.
        /// </summary>
        private List<string> _users;

        /// <summary>
        /// 审批人
        /// </summary>
        public List<string> Users
        {
            get { return _users; }
            set { _users = value; }
        }

        /// <summary>
        /// 审批人名称
        /// </summary>
        public string UserNames { get; set; }

        /// <summary>
        /// Serial and Mix are two independent flags that can both be true at once; no code here
        /// decides which one applies.
        /// </summary>
        private bool _serial;

        /// <summary>
        /// 串行
        /// </summary>
        public bool Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }

        private bool _mix;

        /// <summary>
        /// 串并行混串
        /// </summary>
        public bool Mix
        {
            get { return _mix; }
            set { _mix = value; }
        }

        private OfficeflowType _officeflowType;

        /// <summary>
        /// 主题类型
        /// </summary>
        public OfficeflowType OfficeflowType
        {
            get { return _officeflowType; }
            set { _officeflowType = value; }
        }

        private bool _allowAbort;

        /// <summary>
        /// 允许中止
        /// </summary>
        public bool AllowAbort
        {
            get { return _allowAbort; }
            set { _allowAbort = value; }
        }

        /// <summary>
        /// Decimals with no unit fixed in this class and no check that AlertTimeLimit stays below
        /// ActionTimeLimit; both default to 0.
        /// </summary>
        private decimal _actionTimeLimit;

        /// <summary>
        /// 办理时限
        /// </summary>
        public decimal ActionTimeLimit
        {
            get { return _actionTimeLimit; }
            set { _actionTimeLimit = value; }
        }

        private decimal _alertTimeLimit;

        /// <summary>
        /// 预警时限
        /// </summary>
        public decimal AlertTimeLimit
        {
            get { return _alertTimeLimit; }
            set { _alertTimeLimit = value; }
        }
        /// <summary>
        /// The four TimeLimitSend flags can be combined freely. Each defaults to false, so no
        /// channel is selected until one is set.
        /// </summary>
        private bool timeLimitSendMail;
        /// <summary>
        /// 邮件
        /// </summary>
        public bool TimeLimitSendMail
        {
            get { return timeLimitSendMail; }
            set { timeLimitSendMail = value; }
        }
        private bool timeLimitSendSMS;
        /// <summary>
        /// 短信
        /// </summary>
        public bool TimeLimitSendSMS
        {
            get { return timeLimitSendSMS; }
            set { timeLimitSendSMS = value; }
        }
        private bool timeLimitSendIM;
        /// <summary>
        /// 即时消息
        /// </summary>
        public bool TimeLimitSendIM
        {
            get { return timeLimitSendIM; }
            set { timeLimitSendIM = value; }
        }
        private bool timeLimitSendWeixin;
        /// <summary>
        /// 微信
        /// </summary>
        public bool TimeLimitSendWeixin
        {
            get { return timeLimitSendWeixin; }
            set { timeLimitSendWeixin = value; }
        }
        /// <summary>
        /// Holds the enum's zero value for a new instance until assigned.
        /// </summary>
        private EnumOfficeflowState _officeflowState;

        /// <summary>
        /// 状态
        /// </summary>
        public EnumOfficeflowState OfficeflowState
        {
            get { return _officeflowState; }
            set { _officeflowState = value; }
        }

        /// <summary>
        /// InstanceDetail and BizInfo both start null, so a list must be assigned before entries
        /// are added.
        /// </summary>
        private List<OfficeflowInstanceDetail> _instanceDetail;

        /// <summary>
        /// 审批过程
        /// </summary>
        public List<OfficeflowInstanceDetail> InstanceDetail
        {
            get { return _instanceDetail; }
            set { _instanceDetail = value; }
        }

        private List<BizInfo> _bizInfo;

        /// <summary>
        /// 业务类型对象
        /// </summary>
        public List<BizInfo> BizInfo
        {
            get { return _bizInfo; }
            set { _bizInfo = value; }
        }
    }
    /// <summary>
    /// 工作流附件
    /// </summary>
    [Serializable]
    public class OfficeflowAttach:Basic
    {
        /// <summary>
        /// OfficeflowID and OfficeflowDetailID are plain ids; nothing here checks that the detail
        /// belongs to the topic.
        /// </summary>
        private string _officeflowID;
        /// <summary>
        /// 内在主键
        /// </summary>
        public string OfficeflowID
        {
            get { return _officeflowID; }
            set { _officeflowID = value; }
        }

        private string _officeflowDetailID;
        /// <summary>
        /// 工作任务明细内在主键
        /// </summary>
        public string OfficeflowDetailID
        {
            get { return _officeflowDetailID; }
            set { _officeflowDetailID = value; }
        }

        private string _attachName;
        /// <summary>
        /// 附件文件名
        /// </summary>
        public string AttachName
        {
            get { return _attachName; }
            set { _attachName = value; }
        }

        /// <summary>
        /// AttachName and FileName are stored separately, so the displayed attachment name and the
        /// real file name can differ.
        /// </summary>
        private string _fileName;
        /// <summary>
        /// 附件文件真实名称
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        private string _createBy;
        /// <summary>
        /// 创建者
        /// </summary>
        public string CreateBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }

        private string _createOn;
        /// <summary>
        /// 上传时间
        /// </summary>
        public string CreateOn
        {
            get { return _createOn; }
            set { _createOn = value; }
        }

        /// <summary>
        /// A stored flag only; this class performs no access check.
        /// </summary>
        private bool _isPrivate;
        /// <summary>
        /// 是否为私有附件，私有附件不允许查阅
        /// </summary>
        public bool IsPrivate
        {
            get { return _isPrivate; }
            set { _isPrivate = value; }
        }
    }
}
