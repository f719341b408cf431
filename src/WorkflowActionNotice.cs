/*
 * Names one recipient of a step's notice by user ID, role ID or document variable. All three
 * strings start null, and nothing requires exactly one of them to be set.
 */
namespace Pelleren.DataAccess
{
    public class WorkflowActionNotice
    {
        private string _userID, _roleID, _fromDocVar;

        public string UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        public string RoleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

        public string FromDocVar
        {
            get { return _fromDocVar; }
            set { _fromDocVar = value; }
        }

        public WorkflowActionNotice()
        { }
    }
}
