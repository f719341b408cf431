/*
 * Carries one hurry notice about a workflow: who sent it, who receives it, when, its kind, which
 * delivery channels were chosen, and the message text.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// Every field is a string or a bool, so serialization carries the whole notice.
    /// </summary>
    [Serializable]
    public class OfficeflowHurryInfo
    {
        private string officeflowID;
        private string sendBy;
        private string receiveBy;
        /// <summary>
        /// SendOn is a string, so no date format is enforced here. Parsing and ordering are left to
        /// whoever reads it.
        /// </summary>
        private string sendOn;
        private string hurryType;
        private bool isMail;
        /// <summary>
        /// The four channel flags are independent and start false. Any combination, including none,
        /// can be set.
        /// </summary>
        private bool isSMS;
        private bool isIM;
        private bool isWeixin;
        private string hurryInfo;

        public OfficeflowHurryInfo()
        {
        }
        public string OfficeflowID
        {
            get { return officeflowID; }
            set { officeflowID = value; }
        }
        public string SendBy
        {
            get { return sendBy; }
            set { sendBy = value; }
        }
        public string ReceiveBy
        {
            get { return receiveBy; }
            set { receiveBy = value; }
        }
        public string SendOn
        {
            get { return sendOn; }
            set { sendOn = value; }
        }
        public string HurryType
        {
            get { return hurryType; }
            set { hurryType = value; }
        }
        public bool IsMail
        {
            get { return isMail; }
            set { isMail = value; }
        }
        public bool IsSMS
        {
            get { return isSMS; }
            set { isSMS = value; }
        }
        public bool IsIM
        {
            get { return isIM; }
            set { isIM = value; }
        }
        public bool IsWeixin
        {
            get { return isWeixin; }
            set { isWeixin = value; }
        }
        public string HurryInfo
        {
            get { return hurryInfo; }
            set { hurryInfo = value; }
        }
    }
}
