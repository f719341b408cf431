/*
 * Abstract serializable base that gives derived types a shared ID and Name, with protected fields
 * so subclasses can set them directly.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// BizEntity、BizColumn和BizData的基类,保留ID和Name属性.
    /// </summary>
    [Serializable]
    public abstract class Basic
    {
        protected string _id;
        protected string _name;

        /// <summary>
        /// Stores both values exactly as given; null is accepted.
        /// </summary>
        public Basic(string id, string name)
        {
            _id = id;
            _name = name;
        }

        /// <summary>
        /// Leaves ID and Name null until they are set through the properties.
        /// </summary>
        public Basic()
        {
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
