/*
 * Value of one business entity record: the entity ID and main-row key, the main-table fields as
 * NameValue pairs, and each sub-table as a SubEntityValue holding rows of NameValue pairs. It also
 * holds lists for workflow details, attachments and messages, plus the role right. No list is
 * created here, so every list stays null until a caller assigns one.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 业务实体的值类型
    /// </summary>
    public class BizEntityValue
    {
        private string _bizEntityID;
        private string _keyValue;
        /// <summary>
        /// NameValues, WorkflowDetails, Attachs and Messages share the NameValue type; only the
        /// property that holds a list tells its meaning apart.
        /// </summary>
        private List<NameValue> _nameValues;
        private List<SubEntityValue> _subEntityValues;
        private List<NameValue> _workflowDetails;
        private List<NameValue> _attachs;
        private List<NameValue> _messages;
        private RoleRight _right;

        /// <summary>
        /// 业务实体编码
        /// </summary>
        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        /// <summary>
        /// 数据主表ID值
        /// </summary>
        public string KeyValue
        {
            get { return _keyValue; }
            set { _keyValue = value; }
        }

        /// <summary>
        /// N,V键值对
        /// </summary>
        public List<NameValue> NameValues
        {
            get { return _nameValues; }
            set { _nameValues = value; }
        }

        /// <summary>
        /// N,V键值对
        /// </summary>
        public List<SubEntityValue> SubEntityValues
        {
            get { return _subEntityValues; }
            set { _subEntityValues = value; }
        }

        /// <summary>
        /// N,V键值对(审批流程评论)
        /// </summary>
        public List<NameValue> WorkflowDetails
        {
            get { return _workflowDetails; }
            set { _workflowDetails = value; }
        }

        /// <summary>
        /// N,V键值对(附件)
        /// </summary>
        public List<NameValue> Attachs
        {
            get { return _attachs; }
            set { _attachs = value; }
        }

        /// <summary>
        /// N,V键值对(系统通知)
        /// </summary>
        public List<NameValue> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        /// <summary>
        /// 角色权限
        /// </summary>
        public RoleRight Right
        {
            get { return _right; }
            set { _right = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
    }

    /// <summary>
    /// One sub-table: its name, its rows, and two flags with the same names as BizData.NotAllowAdd
    /// and NotAllowDelete; nothing here copies them from BizData.
    /// </summary>
    public class SubEntityValue
    {
        private string _subName;
        private List<SubEntityRow> _subRows;

        /// <summary>
        /// 子表Name
        /// </summary>
        public string SubName
        {
            get { return _subName; }
            set { _subName = value; }
        }

        /// <summary>
        /// 单行Row,N,V键值对
        /// </summary>
        public List<SubEntityRow> SubRows
        {
            get { return _subRows; }
            set { _subRows = value; }
        }
        public bool NotAllowAdd { get; set; }
        public bool NotAllowDelete { get; set; }

    }

    /// <summary>
    /// One sub-table row. Its NameValues list is null until set, so a row with no list assigned
    /// differs from a row with an empty list.
    /// </summary>
    public class SubEntityRow
    {
        private List<NameValue> _nameValues;

        public List<NameValue> NameValues
        {
            get { return _nameValues; }
            set { _nameValues = value; }
        }
    }
}
