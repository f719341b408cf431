namespace Pelleren.DataAccess
{
    /// <summary>
    /// 名称与值
    /// </summary>
    public class NameValue
    {
        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _value;
        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    /// <summary>
    /// 名称与值文本
    /// </summary>
    public class NameValueText
    {
        private string _name;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _value;
        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// 值的文本
        /// </summary>
        public string Text { get; set; }
    }
}
