/*
 * Holds the definition of one step in a workflow template: its action class, the roles that may
 * act on it, the transfer condition, the outputs it produces, who gets notices, its deadline and
 * warning limits, and which channels reminders and notices use. All state lives in private fields
 * behind plain get/set properties, so nothing is validated or derived here. Callers fill the
 * object either with the long constructor or property by property. Clone gives a shallow copy, so
 * the role, output and notice lists stay shared between the original and the copy.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 行为
    /// </summary>
    [Serializable]
    public class WorkflowAction : Basic,ICloneable
    {
        #region 私有字段

        /// <summary>
        /// Left at the default value of WorkflowActionClass when the parameterless constructor is
        /// used.
        /// </summary>
        private WorkflowActionClass _actionClassID;
        /// <summary>
        /// Role identifiers allowed to act on the step. It stays null until assigned, because no
        /// constructor creates an empty list, so check for null before enumerating.
        /// </summary>
        private List<string> _roleID;
        private string _workflowID;
        private string _description;
        /// <summary>
        /// Raw condition text, stored as given and never parsed here. The per-run value of this
        /// condition is what WorkflowInstanceDetail.Result holds.
        /// </summary>
        private string _transferCondition;
        private List<WorkflowOutput> _workflowOutput;
        /// <summary>
        /// People to notify, each entry naming a user, a role or a document variable. Neither
        /// constructor sets it, so it stays null unless assigned through the property.
        /// </summary>
        private List<WorkflowActionNotice> _workflowActionNotice;
        /// <summary>
        /// Both limits are counts of days per the property comments, and decimal lets half a day be
        /// stored as 0.5. The two are independent values, so any ordering between them is up to the
        /// caller.
        /// </summary>
        private decimal _actionTimeLimit;
        private decimal _alertTimeLimit;
        /// <summary>
        /// Four flags choose the channels for the time-limit reminder: mail, SMS, IM and Weixin.
        /// Any mix may be on, and all start false because no constructor sets them.
        /// </summary>
        private bool timeLimitSendMail;
        private bool timeLimitSendSMS;
        private bool timeLimitSendIM;
        private bool timeLimitSendWeixin;
        /// <summary>
        /// Notice channels are kept apart from the time-limit flags above, so a step can send
        /// notices by mail yet remind by SMS. These also start false.
        /// </summary>
        private bool noticeSendMail;
        private bool noticeSendSMS;
        private bool noticeSendIM;
        private bool noticeSendWeixin;
        private bool _orgSecurity;
        /// <summary>
        /// Filled from the constructor's operatorID argument, so the parameter and the field carry
        /// different names. It holds whatever text the caller passes.
        /// </summary>
        private string _operatorVar;
        private bool _requestOfficeflow;
        #endregion

        #region 公共属性

        /// <summary>
        /// 行为类型
        /// </summary>
        public WorkflowActionClass ActionClassID
        {
            get
            {
                return _actionClassID;
            }
            set
            {
                _actionClassID = value;
            }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public List<string> RoleID
        {
            get
            {
                return _roleID;
            }
            set
            {
                _roleID = value;
            }
        }
        /// <summary>
        /// 工作流模板ID
        /// </summary>
        public string WorkflowID
        {
            get
            {
                return _workflowID;
            }
            set
            {
                _workflowID = value;
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public string TransferCondition
        {
            get
            {
                return _transferCondition;
            }
            set
            {
                _transferCondition = value;
            }
        }
        public List<WorkflowOutput> WorkflowOutput
        {
            get
            {
                return _workflowOutput;
            }
            set
            {
                _workflowOutput = value;
            }
        }
        public List<WorkflowActionNotice> WorkflowActionNotice
        {
            get
            {
                return _workflowActionNotice;
            }
            set
            {
                _workflowActionNotice = value;
            }
        }
        /// <summary>
        /// 行为时限(天)
        /// </summary>
        public decimal ActionTimeLimit
        {
            get
            {
                return _actionTimeLimit;
            }
            set
            {
                _actionTimeLimit = value;
            }
        }
        /// <summary>
        /// 预警时限(天)
        /// </summary>
        public decimal AlertTimeLimit
        {
            get
            {
                return _alertTimeLimit;
            }
            set
            {
                _alertTimeLimit = value;
            }
        }
        public bool TimeLimitSendMail
        {
            get
            {
                return timeLimitSendMail;
            }
            set
            {
                timeLimitSendMail = value;
            }
        }
        public bool TimeLimitSendSMS
        {
            get
            {
                return timeLimitSendSMS;
            }
            set
            {
                timeLimitSendSMS = value;
            }
        }
        public bool TimeLimitSendIM
        {
            get
            {
                return timeLimitSendIM;
            }
            set
            {
                timeLimitSendIM = value;
            }
        }
        public bool TimeLimitSendWeixin
        {
            get
            {
                return timeLimitSendWeixin;
            }
            set
            {
                timeLimitSendWeixin = value;
            }
        }
        public bool NoticeSendMail
        {
            get
            {
                return noticeSendMail;
            }
            set
            {
                noticeSendMail = value;
            }
        }
        public bool NoticeSendSMS
        {
            get
            {
                return noticeSendSMS;
            }
            set
            {
                noticeSendSMS = value;
            }
        }
        public bool NoticeSendIM
        {
            get
            {
                return noticeSendIM;
            }
            set
            {
                noticeSendIM = value;
            }
        }
        public bool NoticeSendWeixin
        {
            get
            {
                return noticeSendWeixin;
            }
            set
            {
                noticeSendWeixin = value;
            }
        }
        public bool OrgSecurity
        {
            get
            {
                return _orgSecurity;
            }
            set
            {
                _orgSecurity = value;
            }
        }
        public string OperatorVar
        {
            get
            {
                return _operatorVar;
            }
            set
            {
                _operatorVar = value;
            }
        }

        public bool RequestOfficeflow
        {
            get
            {
                return _requestOfficeflow;
            }
            set
            {
                _requestOfficeflow = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves every field at its default (references null, flags false, limits 0), so the
        /// object can be filled through its properties.
        /// </summary>
        public WorkflowAction()
        {
        }

        /// <summary>
        /// Sets the core template data in one call. The notice list and the eight channel flags are
        /// not parameters, so they keep their defaults and must be set afterwards through the
        /// properties.
        /// </summary>
        public WorkflowAction(
            string id,
            string name,
            WorkflowActionClass actionClassID,
            List<string> roleID,
            string workflowID,
            string description,
            string transferCondition,
            List<WorkflowOutput> workflowOutput,           
            decimal actionTimeLimit,
            decimal alertTimeLimit,
            bool orgSecurity,
            string operatorID,
            bool requestOfficeflow
            ) :
            base(id, name)
        {
            _actionClassID = actionClassID;
            _roleID = roleID;           
            _description = description;
            _workflowID = workflowID;
            _id = id;
            _name = name;
            _transferCondition = transferCondition;
            _workflowOutput = workflowOutput;            
            _actionTimeLimit = actionTimeLimit;
            _alertTimeLimit = alertTimeLimit;
            _orgSecurity = orgSecurity;
            // The operatorID argument lands in _operatorVar, which is read back through
            // OperatorVar.
            _operatorVar = operatorID;
            _requestOfficeflow = requestOfficeflow;
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// MemberwiseClone copies field values only. Strings and flags end up independent, but
        /// RoleID, WorkflowOutput and WorkflowActionNotice point to the same list objects, so
        /// adding to one copy's list changes the other. Replace a list on the copy before editing
        /// it, and cast the returned object to WorkflowAction.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion
    }
}
