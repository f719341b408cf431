/*
 * Holds the settings of one step in a workflow: who may act on it, its description, the condition
 * for handing on, two time limits, and which channels a time-limit notice uses. The flags also
 * record parallel branching, organisation security and whether the step may be aborted. The full
 * constructor fills most settings in one call and points OriginalData at the instance itself. The
 * empty constructor leaves every field at its default, with OriginalData null.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    public class OfficeflowAction : Basic
    {
        private WorkflowActionClass _actionClassID;
        /// <summary>
        /// Both the setter and the constructor store the caller's list reference, so this step and
        /// the caller share one list, and an id added through either shows in both.
        /// </summary>
        private List<string> _userID;
        private string _officeflowID;
        private string _description;
        private string _transferCondition;
        /// <summary>
        /// ActionTimeLimit and AlertTimeLimit are decimals with no range check, so zero or negative
        /// values are stored as given.
        /// </summary>
        private decimal _actionTimeLimit;
        private decimal _alertTimeLimit;
        /// <summary>
        /// The four TimeLimitSend flags are independent and start false. The full constructor takes
        /// none of them, so they can only be set through their properties.
        /// </summary>
        private bool timeLimitSendMail;
        private bool timeLimitSendSMS;
        private bool timeLimitSendIM;
        private bool timeLimitSendWeixin;
        private bool _paraBranch;
        private OfficeflowAction _originalData;
        private bool _orgSecurity;
        private bool _allowAbort;

        public WorkflowActionClass ActionClassID
        {
            get { return _actionClassID; }
            set { _actionClassID = value; }
        }
        public List<string> UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }
        public string OfficeflowID
        {
            get { return _officeflowID; }
            set { _officeflowID = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string TransferCondition
        {
            get { return _transferCondition; }
            set { _transferCondition = value; }
        }
        public decimal ActionTimeLimit
        {
            get { return _actionTimeLimit; }
            set { _actionTimeLimit = value; }
        }
        public decimal AlertTimeLimit
        {
            get { return _alertTimeLimit; }
            set { _alertTimeLimit = value; }
        }
        public bool TimeLimitSendMail
        {
            get { return timeLimitSendMail; }
            set { timeLimitSendMail = value; }
        }
        public bool TimeLimitSendSMS
        {
            get { return timeLimitSendSMS; }
            set { timeLimitSendSMS = value; }
        }
        public bool TimeLimitSendIM
        {
            get { return timeLimitSendIM; }
            set { timeLimitSendIM = value; }
        }
        public bool TimeLimitSendWeixin
        {
            get { return timeLimitSendWeixin; }
            set { timeLimitSendWeixin = value; }
        }

        public bool ParaBranch
        {
            get { return _paraBranch; }
            set { _paraBranch = value; }
        }

        public OfficeflowAction OriginalData
        {
            get { return _originalData; }
            set { _originalData = value; }
        }
        public bool OrgSecurity
        {
            get { return _orgSecurity; }
            set { _orgSecurity = value; }
        }

        public bool AllowAbort
        {
            get { return _allowAbort; }
            set { _allowAbort = value; }
        }

        public OfficeflowAction()
        { }

        /// <summary>
        /// orgSecurity, paraBranch and allowAbort are consecutive bools. Swapping two of them at a
        /// call site still compiles and silently sets the wrong flags.
        /// </summary>
        public OfficeflowAction(string id, string name, WorkflowActionClass actionClassID, List<string> userID, string workflowID,
            string description, string transferCondition, decimal actionTimeLimit, decimal alertTimeLimit, bool orgSecurity,bool paraBranch,bool allowAbort)
            : base(id, name)
        {
            _actionClassID = actionClassID;
            _userID = userID;
            _description = description;
            _officeflowID = workflowID;
            _id = id;
            _name = name;
            _transferCondition = transferCondition;
            _actionTimeLimit = actionTimeLimit;
            _alertTimeLimit = alertTimeLimit;
            _orgSecurity = orgSecurity;
            _paraBranch = paraBranch;
            _allowAbort = allowAbort;
            // OriginalData becomes this very object, not a copy. Later edits through the
            // properties also show through OriginalData, so comparing the two finds no change
            // unless OriginalData is first given a separate instance.
            _originalData = this;
        }
    }
}
