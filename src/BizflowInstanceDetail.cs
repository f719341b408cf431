/*
 * Records one step of a flow instance as settable values derived from Basic: who acted, with what
 * result and when, the action and its state, any delegate and forwarder, and the IDs of the
 * entity, row and instance the step belongs to. The back-links are plain strings, so nothing here
 * keeps them matching the BizflowInstance whose list holds this step.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 流程步骤实例
    /// </summary>
    public class BizflowInstanceDetail : Basic
    {
        #region 构造

        public BizflowInstanceDetail() { }

        #endregion

        #region 属性
        private string operatorID;

        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        private string operatorName;

        public string OperatorName
        {
            get { return operatorName; }
            set { operatorName = value; }
        }

        private string result;

        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// Dates are kept as strings with no parsing or format check, so any comparison of
        /// OperateDate or StartDate is a text comparison unless the caller parses them first.
        /// </summary>
        private string operateDate;

        public string OperateDate
        {
            get { return operateDate; }
            set { operateDate = value; }
        }

        /// <summary>
        /// Holds the enum's zero value until set, since the field has no initializer.
        /// </summary>
        private BizflowActionState bizflowActionState;

        public BizflowActionState BizflowActionState
        {
            get { return bizflowActionState; }
            set { bizflowActionState = value; }
        }

        private BizflowAction bizflowAction;

        public BizflowAction BizflowAction
        {
            get { return bizflowAction; }
            set { bizflowAction = value; }
        }

        /// <summary>
        /// The accredit fields pair an ID with a display name. Both are set separately and nothing
        /// keeps them consistent.
        /// </summary>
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

        private string _deliverBy;

        public string DeliverBy
        {
            get { return _deliverBy; }
            set { _deliverBy = value; }
        }

        private string _startDate;

        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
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

        private string bizflowInstanceID;

        public string BizflowInstanceID
        {
            get { return bizflowInstanceID; }
            set { bizflowInstanceID = value; }
        }
        #endregion
    }
}
