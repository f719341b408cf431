/*
 * Holds one reminder record as plain settable values: the flow instance it concerns, the sender
 * and receiver, the send time and the reminder kind, plus four delivery-channel flags. No property
 * checks or converts its value, so whatever a caller stores is returned unchanged.
 */
namespace Pelleren.DataAccess
{
    public class BizflowHurryInfo
    {
        private string bizflowInstanceID;
        private string sendBy;
        private string receiveBy;
        private string sendOn;
        private string hurryType;
        /// <summary>
        /// The four channel flags are independent and all start false. Nothing requires at least
        /// one of them to be set, so a record with all four still false names no channel.
        /// </summary>
        private bool isMail;
        private bool isSMS;
        private bool isIM;
        private bool isWeixin;
        public string BizflowInstanceID
        {
            get { return bizflowInstanceID; }
            set { bizflowInstanceID = value; }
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
    }
}
