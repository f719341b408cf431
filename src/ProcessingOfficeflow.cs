/*
 * A flat record of one pending workflow task. It carries the instance title and content, the step
 * and instance detail it belongs to, and the delegated user. It also records the operator, who
 * passed it on, when it started, who created it and when, its grade and status, and whether a
 * time-limit notice has gone out.
 */
namespace Pelleren.DataAccess
{
    public class ProcessingOfficeflow : Basic
    {
        private string _title;
        private string _content;
        private string _officeflowID;
        private string _accreditUser;
        private string _accreditUserName;
        /// <summary>
        /// OfficeflowInstanceDetailID and OfficeflowActionID are plain string keys, not object
        /// references, so nothing here checks that they point to an existing detail or step.
        /// </summary>
        private string _officeflowInstanceDetailID;
        private string _officeflowActionID;
        /// <summary>
        /// The step name is stored apart from OfficeflowActionID and is not kept in step with it.
        /// </summary>
        private string _officeflowActionName;
        private string operatorID;
        private string deliverBy;
        /// <summary>
        /// StartDate, CreateOn and Grade are all strings, so no date or number format is enforced.
        /// </summary>
        private string startDate;
        /// <summary>
        /// Starts false, and nothing in this class ever sets it to true.
        /// </summary>
        private bool timeLimitMessageSent;
        private string _createBy;
        private string _createOn;
        private string _grade;
        public ProcessingOfficeflow()
        { }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        public string OfficeflowID
        {
            get { return _officeflowID; }
            set { _officeflowID = value; }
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
        public string OfficeflowInstanceDetailID
        {
            get { return _officeflowInstanceDetailID; }
            set { _officeflowInstanceDetailID = value; }
        }
        public string OfficeflowActionID
        {
            get { return _officeflowActionID; }
            set { _officeflowActionID = value; }
        }
        public string OfficeflowActionName
        {
            get { return _officeflowActionName; }
            set { _officeflowActionName = value; }
        }
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }
        public string DeliverBy
        {
            get { return deliverBy; }
            set { deliverBy = value; }
        }
        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }      

        public bool TimeLimitMessageSent
        {
            get { return timeLimitMessageSent; }
            set { timeLimitMessageSent = value; }
        }
        public string CreateBy
        {
            get { return _createBy; }
            set { _createBy = value; }
        }
        public string CreateOn
        {
            get { return _createOn; }
            set { _createOn = value; }
        }
        public string Grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// Status is an auto-property, unlike the members above with explicit backing fields, and
        /// it starts null.
        /// </summary>
        public string Status { get; set; }
    }
}
