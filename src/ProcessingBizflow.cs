/*
 * Flattens one flow step into a single serializable row derived from Basic. It carries the flow,
 * instance, step and action IDs side by side, together with the operator, role, delegate,
 * forwarder, dates, result and status of that step. Where BizflowInstanceDetail holds a
 * BizflowAction object, this class keeps only the action's ID and name as strings. Every property
 * is a plain field wrapper with no checks; strings start null and flags start false.
 */
using System;


namespace Pelleren.DataAccess
{
    [Serializable]
    public class ProcessingBizflow : Basic
    {
        public ProcessingBizflow() { }
        #region 属性
        /// <summary>
        /// A free-text message; nothing here builds it from the other properties.
        /// </summary>
        private string _messageDesc;
        /// <summary>
        /// 信息描述
        /// </summary>
        public string MessageDesc
        {
            get { return _messageDesc; }
            set { _messageDesc = value; }
        }

        private string _BizflowID;

        public string BizflowID
        {
            get { return _BizflowID; }
            set { _BizflowID = value; }
        }

        private string _accreditUser;

        public string AccreditUser
        {
            get { return _accreditUser; }
            set { _accreditUser = value; }
        }

        private string _accreditUserName;

        public string AccreditUserName
        {
            get { return _accreditUserName; }
            set { _accreditUserName = value; }
        }

        private string _bizEntityID;

        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        private string _rowID;

        public string RowID
        {
            get { return _rowID; }
            set { _rowID = value; }
        }

        private string _BizflowInstanceID;

        public string BizflowInstanceID
        {
            get { return _BizflowInstanceID; }
            set { _BizflowInstanceID = value; }
        }

        /// <summary>
        /// BizflowInstanceID and BizflowInstanceDetailID together locate the step. They are
        /// independent strings, so a caller that sets one must also set the other to keep both
        /// pointing at the same instance.
        /// </summary>
        private string _BizflowInstanceDetailID;

        public string BizflowInstanceDetailID
        {
            get { return _BizflowInstanceDetailID; }
            set { _BizflowInstanceDetailID = value; }
        }

        private string _BizflowActionID;

        public string BizflowActionID
        {
            get { return _BizflowActionID; }
            set { _BizflowActionID = value; }
        }

        private string _BizflowActionName;

        public string BizflowActionName
        {
            get { return _BizflowActionName; }
            set { _BizflowActionName = value; }
        }

        private string _roleID;

        public string RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        private bool orgSecurity;

        public bool OrgSecurity
        {
            get { return orgSecurity; }
            set { orgSecurity = value; }
        }

        private string operatorID;

        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        private string deliverBy;

        public string DeliverBy
        {
            get { return deliverBy; }
            set { deliverBy = value; }
        }

        private string startDate;

        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>
        /// Starts false, so a freshly built row reads as not having had its time-limit message sent
        /// until a caller sets it to true.
        /// </summary>
        private bool timeLimitMessageSent;

        public bool TimeLimitMessageSent
        {
            get { return timeLimitMessageSent; }
            set { timeLimitMessageSent = value; }
        }
        /// <summary>
        /// Status is a free string and ActionState is an enum. Both describe state, but neither is
        /// derived from the other, so updating one leaves the other unchanged.
        /// </summary>
        private string _status;

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Like StartDate, this date is stored as text with no format check.
        /// </summary>
        private string _operateDate;

        public string OperateDate
        {
            get { return _operateDate; }
            set { _operateDate = value; }
        }

        private string _result;

        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }


        private BizflowActionState _actionState;

        public BizflowActionState ActionState
        {
            get { return _actionState; }
            set { _actionState = value; }
        }
        #endregion
    }
}
