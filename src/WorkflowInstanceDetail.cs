/*
 * Records one step of a running workflow instance: who acted, the authorization data, who handed
 * the step over, when it arrived and was handled, the transfer value and the step's state. It
 * holds the WorkflowAction definition by reference but the owning instance only by ID string. A
 * detail can therefore be read on its own, though it does not point back to a WorkflowInstance
 * object. All times are kept as strings.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 工作流实例明细
    /// </summary>
    [Serializable]
    public class WorkflowInstanceDetail : Basic
    {
        #region 构造函数
        public WorkflowInstanceDetail()
        {

        }
        #endregion

        #region 公共属性
        /// <summary>
        /// The operator ID and name are stored separately and neither is derived from the other, so
        /// set both together.
        /// </summary>
        private string operatorID;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string OperatorID
        {
            get
            {
                return operatorID;
            }
            set
            {
                operatorID = value;
            }
        }
        private string operatorName;
        /// <summary>
        /// 操作人名
        /// </summary>
        public string OperatorName
        {
            get
            {
                return operatorName;
            }
            set
            {
                operatorName = value;
            }
        }

        /// <summary>
        /// Text value for the step's transfer condition. It sits alongside the condition text held
        /// in WorkflowAction.TransferCondition.
        /// </summary>
        private string result;
        /// <summary>
        /// 转移条件值
        /// </summary>
        public string Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        /// <summary>
        /// The handling time is a string. A step's duration, from its StartDate arrival time, can
        /// only be computed after parsing both values.
        /// </summary>
        private string operateDate;
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperateDate
        {
            get
            {
                return operateDate;
            }
            set
            {
                operateDate = value;
            }
        }
        private WorkflowActionState workflowActionState;
        /// <summary>
        /// 行为状态
        /// </summary>
        public WorkflowActionState WorkflowActionState
        {
            get
            {
                return workflowActionState;
            }
            set
            {
                workflowActionState = value;
            }
        }

        /// <summary>
        /// If the same WorkflowAction object is also held elsewhere, changes made through this
        /// property show up there too. Assign a Clone when the detail must keep its own copy.
        /// </summary>
        private WorkflowAction workflowAction;
        /// <summary>
        /// 工作流行为
        /// </summary>
        public WorkflowAction WorkflowAction
        {
            get
            {
                return workflowAction;
            }
            set
            {
                workflowAction = value;
            }
        }

        /// <summary>
        /// The authorized user's ID and display name are stored apart, so set them together.
        /// </summary>
        private string _accreditUser;
        private string _accreditUserName;
        /// <summary>
        /// 当前操作人被授权
        /// </summary>
        public string AccreditUser
        {
            get { return _accreditUser; }
            set { _accreditUser = value; }
        }

        /// <summary>
        /// 当前操作人被授权
        /// </summary>
        public string AccreditUserName
        {
            get { return _accreditUserName; }
            set { _accreditUserName = value; }
        }
        private string _deliverBy;
        /// <summary>
        /// 分发人
        /// </summary>
        public string DeliverBy
        {
            get { return _deliverBy; }
            set { _deliverBy = value; }
        }

        /// <summary>
        /// 到达时间
        /// </summary>
        private string _startDate;
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// 流程实例ID
        /// </summary>
        private string _workflowInstanceID;
        /// <summary>
        /// The link back to the owning instance is a string rather than an object, so no reference
        /// cycle forms when an instance and its details are serialized together.
        /// </summary>
        public string WorkflowInstanceID
        {
            get { return _workflowInstanceID; }
            set { _workflowInstanceID = value; }
        }

        
        #endregion
    }
}
