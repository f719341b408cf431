/*
 * Announcement value object. Its only constructor takes ID, name, content, send date and author,
 * so there is no parameterless form and every instance starts with all five values.
 */
namespace Pelleren.DataAccess
{
    public class Announce : Basic
    {
        private string _content;
        private string _sendDate;
        private string _author;

        public Announce(string id, string name, string content, string sendDate, string author)
            : base(id, name)
        {
            _id = id;
            _name = name;
            _content = content;
            _sendDate = sendDate;
            _author = author;
        }
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// SendDate is a plain string, so no date parsing or checking happens here, and the caller
        /// chooses its format.
        /// </summary>
        public string SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }

        /// <summary>
        /// 作者
        /// </summary>
        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }
    }
}
