/*
 * Records one participant's handling of a workflow step within an instance. It holds who acted and
 * under what name, the result and advice, the action and start dates, and the step definition it
 * refers to. It also holds delegation and hand-on details and whether the result is private.
 */
using System;

namespace Pelleren.DataAccess
{
    [Serializable]
    public class OfficeflowInstanceDetail : Basic
    {
        private string operatorID;
        private string operatorName;
        private string result;
        /// <summary>
        /// OperateDate and StartDate are strings, so no format or ordering is enforced by this
        /// class.
        /// </summary>
        private string operateDate;
        /// <summary>
        /// A new detail reads Processing here, because that member is the enum's zero value, until
        /// a state is assigned.
        /// </summary>
        private EnumOfficeflowActionState officeflowActionState;
        /// <summary>
        /// This field keeps a reference to the step definition, so changes made to that
        /// OfficeflowAction elsewhere are seen through this detail too.
        /// </summary>
        private OfficeflowAction officeflowAction;
        /// <summary>
        /// AccreditUser and AccreditUserName are set separately, and nothing here keeps them
        /// matching.
        /// </summary>
        private string _accreditUser;
        private string _accreditUserName;
        private string _deliverBy;
        private string _startDate;
        private string _officeflowID;
        private string _officeflowActionAdvice;
        /// <summary>
        /// Starts false, so a result is not private unless this is set.
        /// </summary>
        private bool _isPrivateResult;

        public OfficeflowInstanceDetail()
        {
        }
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }
        public string OperatorName
        {
            get { return operatorName; }
            set { operatorName = value; }
        }
        public string Result
        {
            get { return result; }
            set { result = value; }
        }
        public string OperateDate
        {
            get { return operateDate; }
            set { operateDate = value; }
        }
        public EnumOfficeflowActionState OfficeflowActionState
        {
            get { return officeflowActionState; }
            set { officeflowActionState = value; }
        }
        public OfficeflowAction OfficeflowAction
        {
            get { return officeflowAction; }
            set { officeflowAction = value; }
        }
        public string AccreditUser
        {
            get { return _accreditUser; }
            set { _accreditUser = value; }
        }
        public string AccreditUserName
        {
            get { return _accreditUserName; }
            set { _accreditUserName = value; }
        }       
        public string DeliverBy
        {
            get { return _deliverBy; }
            set { _deliverBy = value; }
        }
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }       
        public string OfficeflowID
        {
            get { return _officeflowID; }
            set { _officeflowID = value; }
        }
        public string OfficeflowActionAdvice
        {
            get { return _officeflowActionAdvice; }
            set { _officeflowActionAdvice = value; }
        }       
        public bool IsPrivateResult
        {
            get { return _isPrivateResult; }
            set { _isPrivateResult = value; }
        }
    }
}
