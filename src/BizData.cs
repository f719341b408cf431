/*
 * Link between a business entity and one of the data entities (tables) it uses. It records which
 * entity and table are linked, whether this table is the primary one, how it relates to the main
 * table's column, and per-table rules such as read-only, paging, row filter and whether rows may
 * be added or deleted. Instances come from the full constructor or the empty one plus setters, and
 * Clone copies them.
 */
using System;

namespace Pelleren.DataAccess
{
    #region 业务实体数据(一个业务实体可以使用多个数据实体/表)

    [Serializable]
    public class BizData : Basic, ICloneable
    {
        private string _bizEntityID;
        private string _dataEntityID;
        private string _dataEntityCode;
        /// <summary>
        /// Nothing here keeps IsPrimary unique among the BizData entries of one entity; the flag is
        /// stored as given.
        /// </summary>
        private bool _isPrimary;
        private bool _isApproveControl;
        /// <summary>
        /// RelatedColumnID and RelatedMainColumnID are stored as plain IDs. Nothing in this class
        /// checks that they name existing columns or that both are filled together.
        /// </summary>
        private string _relatedColumnID;
        private string _relatedMainColumnID;
        private bool _readOnly;
        private bool _notNeedSecurity;
        private int _orderNo;
        private bool _cardInput;
        private bool _batchUpdate;
        /// <summary>
        /// Plain int with no range check; zero and negative values are stored as given.
        /// </summary>
        private int _pageSize;
        private string _refBizEntityID;
        private bool _notAllowNull;
        private bool _displayInList;
        private bool _notCascadeDelete;
        /// <summary>
        /// Kept as raw SQL-style text and not parsed or checked here, so whatever reads it must
        /// handle null and empty values.
        /// </summary>
        private string _rowFilter;
        private bool _notAllowAdd;
        private bool _notAllowDelete;

        /// <summary>
        /// Copies each argument into its field one to one. The parameter order does not follow the
        /// field order (name is the eighth argument), so callers must match the parameter list.
        /// </summary>
        public BizData(string id, string bizEntityID, string dataEntityID, bool isPrimary, bool isApproveControl,
           string relatedColumnID, string relatedMainColumnID, string name, bool readOnly, string dataEntityCode,
           bool notNeedSecurity, int orderNo, bool cardInput, bool batchUpdate, int pageSize, string refBizEntityID, bool notAllowNull
            , bool displayInList, bool notCascadeDelete, string rowFilter, bool notAllowAdd, bool notAllowDelete)
            : base(id, name)
        {
            _id = id;
            _name = name;
            _bizEntityID = bizEntityID;
            _dataEntityID = dataEntityID;
            _isPrimary = isPrimary;
            _isApproveControl = isApproveControl;
            _relatedColumnID = relatedColumnID;
            _relatedMainColumnID = relatedMainColumnID;
            _readOnly = readOnly;
            _dataEntityCode = dataEntityCode;
            _notNeedSecurity = notNeedSecurity;
            _orderNo = orderNo;
            _cardInput = cardInput;
            _batchUpdate = batchUpdate;
            _pageSize = pageSize;
            _refBizEntityID = refBizEntityID;
            _notAllowNull = notAllowNull;
            _displayInList = displayInList;
            _notCascadeDelete = notCascadeDelete;
            _rowFilter = rowFilter;
            _notAllowAdd = notAllowAdd;
            _notAllowDelete = notAllowDelete;
        }


        /// <summary>
        /// Leaves all strings null, all flags false, and OrderNo and PageSize at zero.
        /// </summary>
        public BizData() { }

        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        public string DataEntityID
        {
            get { return _dataEntityID; }
            set { _dataEntityID = value; }
        }

        public string DataEntityCode
        {
            get { return _dataEntityCode; }
            set { _dataEntityCode = value; }
        }

        public bool IsPrimary
        {
            get { return _isPrimary; }
            set { _isPrimary = value; }
        }

        public bool IsApproveControl
        {
            get { return _isApproveControl; }
            set { _isApproveControl = value; }
        }

        public string RelatedColumnID
        {
            get { return _relatedColumnID; }
            set { _relatedColumnID = value; }
        }

        public string RelatedMainColumnID
        {
            get { return _relatedMainColumnID; }
            set { _relatedMainColumnID = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public bool NotNeedSecurity
        {
            get { return _notNeedSecurity; }
            set { _notNeedSecurity = value; }
        }

        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public bool CardInput { get => _cardInput; set => _cardInput = value; }
        public bool BatchUpdate { get => _batchUpdate; set => _batchUpdate = value; }
        public int PageSize { get => _pageSize; set => _pageSize = value; }
        /// <summary>
        /// 子表指向的业务实体
        /// </summary>
        public string RefBizEntityID { get => _refBizEntityID; set => _refBizEntityID = value; }
        public bool NotAllowNull { get => _notAllowNull; set => _notAllowNull = value; }
        /// <summary>
        /// 是否详细页面以列表的形式显示(子)记录
        /// </summary>
        public bool DisplayInList { get => _displayInList; set => _displayInList = value; }
        /// <summary>
        /// 删除时不级联删除记录,比如B表中含有A表的关联,当删除A表时,会把下级的B删除,如果不希望删除B,则设置为是
        /// </summary>
        public bool NotCascadeDelete { get => _notCascadeDelete; set => _notCascadeDelete = value; }
        /// <summary>
        /// 数据SQL过滤表达式 如[年龄]>=18 and 区县='江干区',在查询和保存的时候验证
        /// </summary>
        public string RowFilter { get => _rowFilter; set => _rowFilter = value; }
        /// <summary>
        /// 不能添加新记录,注意,如果是操作步骤,仍然可以执行添加
        /// </summary>
        public bool NotAllowAdd { get => _notAllowAdd; set => _notAllowAdd = value; }
        /// <summary>
        /// 不能删除记录
        /// </summary>
        public bool NotAllowDelete { get => _notAllowDelete; set => _notAllowDelete = value; }

        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone gives an independent copy here because every field is a string, bool or
        /// int, and strings cannot be changed in place. Editing the clone never affects the
        /// original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }

    #endregion
}
