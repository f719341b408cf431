/*
 * Transfer form of BizColumn: it has the same layout and ordering fields, but holds the linked
 * column as a DataColumnDTO and has no BizDefaultValue. It can be built from a column's parts with
 * the full constructor, filled by BizColumn.ToDTO, and turned back with ToBC, which converts DC
 * back through ToDC. Clone is a shallow copy, so clones share one DataColumnDTO.
 */
using System;

namespace Pelleren.DataAccess
{
    #region 业务字段DTO

    [Serializable]
    public class BizColumnDTO : Basic, ICloneable
    {
        private string _bizDataID;
        private string _dataColumnID;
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
        /// Holds the converted column, not the DataColumn itself; it is null when the constructor
        /// received a null column.
        /// </summary>
        private DataColumnDTO _dc;
        private int _orderNoInList;
        private bool _scanCodeInput;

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

        public DataColumnDTO DC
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
        /// Takes a DataColumn rather than a DataColumnDTO and converts it on the way in. There is
        /// no bizDefaultValue parameter because this type does not store one.
        /// </summary>
        public BizColumnDTO(string id, string bizDataID, string dataColumnID, decimal height, decimal width, int orderNo, bool readOnly,
            bool visibleInList, bool visibleInCard, string name, string code, bool orderColumn, string orderOption, int orderNumber,
            int listWidth, string pageGroup, DataColumn dc, string sumToColumn, bool navigateColumn, int orderNoInList, bool scanCodeInput)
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
            // The null-conditional call stores null when dc is null instead of throwing, so a DTO
            // can exist without a linked column.
            _dc = dc?.ToDTO();
            _orderNoInList = orderNoInList;
            _scanCodeInput = scanCodeInput;
        }

        /// <summary>
        /// Used by BizColumn.ToDTO, which then fills every field through the setters; until then
        /// fields are null, zero or false.
        /// </summary>
        public BizColumnDTO() { }


        #region ICloneable 成员

        /// <summary>
        /// Shallow copy: value fields and strings are independent, but the clone shares the same
        /// DataColumnDTO in DC with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// Rebuilds a BizColumn by copying every field through its setters. BizDefaultValue stays
        /// null on the result because this DTO has no value to give it.
        /// </summary>
        public BizColumn ToBC()
        {
            BizColumn bc = new BizColumn();
            bc.ID = ID;
            bc.Name = Name;

            bc.BizDataID = _bizDataID;
            bc.DataColumnID = _dataColumnID;
            bc.Height = _height;
            bc.Width = _width;
            bc.OrderNo = _orderNo;
            bc.ReadOnly = _readOnly;
            bc.VisibleInList = _visibleInList;
            bc.VisibleInCard = _visibleInCard;
            bc.Code = _code;
            bc.OrderColumn = _orderColumn;
            bc.OrderOption = _orderOption;
            bc.OrderNumber = _orderNumber;
            bc.ListWidth = _listWidth;
            bc.PageGroup = _pageGroup;
            bc.SumToColumn = _sumToColumn;
            bc.NavigateColumn = _navigateColumn;
            bc.OrderNoInList = _orderNoInList;
            bc.ScanCodeInput = _scanCodeInput;
            // Converts the column back with ToDC. Unlike the constructor's ?. call, this
            // dereferences _dc directly, so a DTO whose DC is null throws NullReferenceException
            // here.
            bc.DC = _dc.ToDC();

            return bc;
        }
        #endregion
    }

    #endregion
}
