/*
 * Definition of one field in a business entity: its source (BizDataID, DataColumnID and the linked
 * DC object), its layout and ordering in card and list views, and its default value. Instances
 * come either from the full constructor or from the empty one followed by setters, as
 * BizColumnDTO.ToBC does. ToDTO copies the column into a BizColumnDTO for transfer. Clone returns
 * a shallow copy that shares the same DC object.
 */
using System;

namespace Pelleren.DataAccess
{
    #region 业务字段

    [Serializable]
    public class BizColumn : Basic, ICloneable
    {
        private string _bizDataID;
        private string _dataColumnID;
        /// <summary>
        /// Height and Width are decimal while ListWidth is int; this class keeps them separately
        /// and never converts one into the other.
        /// </summary>
        private decimal _height;
        private decimal _width;
        private int _orderNo;
        private bool _readOnly;
        private bool _visibleInList;
        private bool _visibleInCard;
        private string _code;
        private bool _orderColumn;
        private string _orderOption;
        private int _orderNumber;
        private int _listWidth;
        private string _pageGroup;
        private string _sumToColumn;
        private bool _navigateColumn;
        /// <summary>
        /// Reference to the linked DataColumn object; ToDTO dereferences it, so it must be set
        /// before that call.
        /// </summary>
        private DataColumn _dc;
        private int _orderNoInList;
        private bool _scanCodeInput;
        private string _bizDefaultValue;

        public string BizDataID
        {
            get { return _bizDataID; }
            set { _bizDataID = value; }
        }

        public string DataColumnID
        {
            get { return _dataColumnID; }
            set { _dataColumnID = value; }
        }

        public decimal Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public decimal Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        public bool VisibleInList
        {
            get { return _visibleInList; }
            set { _visibleInList = value; }
        }

        public bool VisibleInCard
        {
            get { return _visibleInCard; }
            set { _visibleInCard = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public bool OrderColumn
        {
            get { return _orderColumn; }
            set { _orderColumn = value; }
        }

        public string OrderOption
        {
            get { return _orderOption; }
            set { _orderOption = value; }
        }

        public int OrderNumber
        {
            get { return _orderNumber; }
            set { _orderNumber = value; }
        }

        public int ListWidth
        {
            get { return _listWidth; }
            set { _listWidth = value; }
        }

        public string PageGroup
        {
            get { return _pageGroup; }
            set { _pageGroup = value; }
        }

        public string SumToColumn
        {
            get { return _sumToColumn; }
            set { _sumToColumn = value; }
        }

        public bool NavigateColumn
        {
            get { return _navigateColumn; }
            set { _navigateColumn = value; }
        }

        public DataColumn DC
        {
            get { return _dc; }
            set { _dc = value; }
        }

        public int OrderNoInList
        {
            get { return _orderNoInList; }
            set { _orderNoInList = value; }
        }

        public bool ScanCodeInput { get => _scanCodeInput; set => _scanCodeInput = value; }
        /// <summary>
        /// 字段在业务实体内的默认值,可以使用参数Para,写法与步骤的参数相同,即 #共享参数名#,
        /// 但与步骤中的参数不同的是除了共享参数外,还可以使用用户自定义参数名称
        /// </summary>
        public string BizDefaultValue { get => _bizDefaultValue; set => _bizDefaultValue = value; }

        /// <summary>
        /// Copies each argument into its field one to one. The parameter order does not follow the
        /// field order (name comes after visibleInCard), so callers must follow the parameter list
        /// rather than the property list.
        /// </summary>
        public BizColumn(string id, string bizDataID, string dataColumnID, decimal height, decimal width, int orderNo, bool readOnly,
            bool visibleInList, bool visibleInCard, string name, string code, bool orderColumn, string orderOption, int orderNumber,
            int listWidth, string pageGroup, DataColumn dc, string sumToColumn, bool navigateColumn, int orderNoInList, string bizDefaultValue, bool scanCodeInput)
            : base(id, name)
        {
            _bizDataID = bizDataID;
            _dataColumnID = dataColumnID;
            _height = height;
            _width = width;
            _orderNo = orderNo;
            _readOnly = readOnly;
            _visibleInList = visibleInList;
            _visibleInCard = visibleInCard;
            _code = code;
            _orderColumn = orderColumn;
            _orderOption = orderOption;
            _orderNumber = orderNumber;
            _listWidth = listWidth;
            _pageGroup = pageGroup;
            _sumToColumn = sumToColumn;
            _navigateColumn = navigateColumn;
            _orderNoInList = orderNoInList;
            _bizDefaultValue = bizDefaultValue;
            _scanCodeInput = scanCodeInput;
            _dc = dc;
        }

        /// <summary>
        /// Leaves all strings and DC null, all flags false and all numbers zero; it is used when
        /// fields are filled by setters afterwards.
        /// </summary>
        public BizColumn() { }

        #region ICloneable 成员

        /// <summary>
        /// MemberwiseClone copies fields shallowly. Strings, numbers and flags are independent
        /// afterwards, but the clone and the original point at the same DataColumn in DC, so a
        /// change made through one's DC shows in the other.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
        #region DTO
        /// <summary>
        /// Copies each field into a new BizColumnDTO except BizDefaultValue, which the DTO has no
        /// place for. A round trip through ToDTO and BizColumnDTO.ToBC therefore returns a column
        /// whose BizDefaultValue is null.
        /// </summary>
        public BizColumnDTO ToDTO()
        {
            BizColumnDTO dto = new BizColumnDTO();
            dto.ID = ID;
            dto.Name = Name;
            dto.BizDataID = _bizDataID;
            dto.DataColumnID = _dataColumnID;
            dto.Height = _height;
            dto.Width = _width;
            dto.OrderNo = _orderNo;
            dto.ReadOnly = _readOnly;
            dto.VisibleInList = _visibleInList;
            dto.VisibleInCard = _visibleInCard;
            dto.Code = _code;
            dto.OrderColumn = _orderColumn;
            dto.OrderOption = _orderOption;
            dto.OrderNumber = _orderNumber;
            dto.ListWidth = _listWidth;
            dto.PageGroup = _pageGroup;
            dto.SumToColumn = _sumToColumn;
            dto.NavigateColumn = _navigateColumn;
            dto.OrderNoInList = _orderNoInList;
            dto.ScanCodeInput = _scanCodeInput;
            // Converts the linked column through its own ToDTO rather than sharing it. If _dc is
            // null this throws NullReferenceException, unlike the BizColumnDTO constructor, which
            // uses ?. and accepts a null column.
            dto.DC = _dc.ToDTO();

            return dto;
        }
        #endregion

    }
    #endregion
}
