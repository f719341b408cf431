/*
 * Records one reminder sent about a running workflow instance: who sent it, who received it, when,
 * what kind, and on which channels. The fields are independent plain values with no validation.
 * The four channel flags can be combined freely, and the time is kept as text in whatever format
 * the caller writes.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// WorkflowHurryInfo 的摘要说明。
    /// </summary>	
    [Serializable]
    public class WorkflowHurryInfo
    {
        #region 公共属性
        /// <summary>
        /// Links the reminder to a WorkflowInstance only by its ID string. No object reference is
        /// held, so the instance must be looked up separately.
        /// </summary>
        private string workFlowInstanceID;
        /// <summary>
        /// 工作流实例ID
        /// </summary>
        public string WorkFlowInstanceID
        {
            get
            {
                return workFlowInstanceID;
            }
            set
            {
                workFlowInstanceID = value;
            }
        }

        private string sendBy;
        /// <summary>
        /// 发件人
        /// </summary>
        public string SendBy
        {
            get
            {
                return sendBy;
            }
            set
            {
                sendBy = value;
            }
        }

        private string receiveBy;
        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiveBy
        {
            get
            {
                return receiveBy;
            }
            set
            {
                receiveBy = value;
            }
        }
        /// <summary>
        /// The send time is a string, not a DateTime. Sorting or comparing these values gives time
        /// order only if every writer uses the same fixed format.
        /// </summary>
        private string sendOn;
        /// <summary>
        /// 发送时间
        /// </summary>
        public string SendOn
        {
            get
            {
                return sendOn;
            }
            set
            {
                sendOn = value;
            }
        }

        /// <summary>
        /// Free text; no set of allowed values is enforced here.
        /// </summary>
        private string hurryType;
        /// <summary>
        /// 催办类型
        /// </summary>
        public string HurryType
        {
            get
            {
                return hurryType;
            }
            set
            {
                hurryType = value;
            }
        }

        /// <summary>
        /// Four channel flags, all false on construction. Setting several, for example IsMail and
        /// IsSMS together, records both channels on the same reminder.
        /// </summary>
        private bool isMail;
        /// <summary>
        /// 邮件提醒
        /// </summary>
        public bool IsMail
        {
            get
            {
                return isMail;
            }
            set
            {
                isMail = value;
            }
        }

        private bool isSMS;
        /// <summary>
        /// 短信提醒
        /// </summary>
        public bool IsSMS
        {
            get
            {
                return isSMS;
            }
            set
            {
                isSMS = value;
            }
        }
        private bool isIM;
        /// <summary>
        /// IM提醒
        /// </summary>
        public bool IsIM
        {
            get
            {
                return isIM;
            }
            set
            {
                isIM = value;
            }
        }
        private bool isWeixin;
        /// <summary>
        /// 微信提醒
        /// </summary>
        public bool IsWeixin
        {
            get
            {
                return isWeixin;
            }
            set
            {
                isWeixin = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Creates an empty record with null strings and false flags, to be filled through the
        /// properties.
        /// </summary>
        public WorkflowHurryInfo()
        {}

        #endregion
    }
}
