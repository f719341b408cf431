/*
 * Definitions behind a business entity. BizEntity holds an entity's settings: its kind (BizClass,
 * EntityClass), card and print options, owner-only edit and delete rules, calendar and chart
 * display settings, and an optional custom data source; GetBizClass and GetEntityClass turn its
 * two enums into display text. BizEntityCustom stores one named property value per entity and
 * user, BizEntityUI stores the position, size, colours and font of one control in an entity's
 * layout, and BERemark holds an icon name. None of these classes holds a reference to another;
 * they are linked only by the BizEntityID strings they carry.
 */
using System;

namespace Pelleren.DataAccess
{
    #region BizEntity(业务实体定义)

    [Serializable]
    public class BizEntity : Basic, ICloneable
    {
        private string _code;
        private bool _isBottom;
        /// <summary>
        /// BizClasses and EntityClasses are enums; GetBizClass and GetEntityClass read only these
        /// two fields to produce their text.
        /// </summary>
        private BizClasses _bizClass;
        private EntityClasses _entityClass;
        private bool _systemEntity;
        private bool _cardIsMax;
        private bool _directToPrinter;
        /// <summary>
        /// OnlyOwnerChange and OnlyOwnerDelete are plain flags; this class stores them but does not
        /// enforce them.
        /// </summary>
        private bool _onlyOwnerChange;
        private bool _onlyOwnerDelete;
        private bool _calendarView;
        /// <summary>
        /// Calendar settings are held as strings, not dates. Nothing here parses them, so their
        /// content is up to whoever fills and reads them.
        /// </summary>
        private string _calendarBeginDate;
        private string _calendarEndDate;
        private string _calendarItem;
        private string _calendarColor;
        private string _graphType;
        /// <summary>
        /// LengendPos and LengendFont keep that spelling in both the field and the property names,
        /// so any lookup by name must use it exactly as written.
        /// </summary>
        private string _lengendPos;
        private string _lengendFont;
        private string _classFont;
        private string _classColumns;
        private string _dataColumns;
        /// <summary>
        /// GraphRowCount and Copies are stored as given; zero or negative values are not rejected
        /// here.
        /// </summary>
        private int _graphRowCount;
        private int _copies;
        private string _remark;
        /// <summary>
        /// IgnoreSecurity is only stored; nothing in this class consults it.
        /// </summary>
        private bool _ignoreSecurity;
        private bool _listWithSubData;
        private bool _displayOnMobile;
        private string _customDataSource;

        /// <summary>
        /// 业务实体编码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 底层业务实体
        /// </summary>
        public bool IsBottom
        {
            get { return _isBottom; }
            set { _isBottom = value; }
        }

        /// <summary>
        /// 业务实体类型
        /// </summary>
        public BizClasses BizClass
        {
            get { return _bizClass; }
            set { _bizClass = value; }
        }

        /// <summary>
        /// 业务实体处理类型
        /// </summary>
        public EntityClasses EntityClass
        {
            get { return _entityClass; }
            set { _entityClass = value; }
        }

        /// <summary>
        /// 系统自带
        /// </summary>
        public bool SystemEntity
        {
            get { return _systemEntity; }
            set { _systemEntity = value; }
        }

        /// <summary>
        /// 卡片窗口初始显示最大化
        /// </summary>
        public bool CardIsMax
        {
            get { return _cardIsMax; }
            set { _cardIsMax = value; }
        }

        /// <summary>
        /// 业务卡片上的打印按钮直接到打印机
        /// </summary>
        public bool DirectToPrinter
        {
            get { return _directToPrinter; }
            set { _directToPrinter = value; }
        }

        /// <summary>
        /// 只有创建人才能修改
        /// </summary>
        public bool OnlyOwnerChange
        {
            get { return _onlyOwnerChange; }
            set { _onlyOwnerChange = value; }
        }

        /// <summary>
        /// 只有创建人才能删除
        /// </summary>
        public bool OnlyOwnerDelete
        {
            get { return _onlyOwnerDelete; }
            set { _onlyOwnerDelete = value; }
        }

        /// <summary>
        /// 以日历方式显示记录(日程管理)
        /// </summary>
        public bool CalendarView
        {
            get { return _calendarView; }
            set { _calendarView = value; }
        }

        /// <summary>
        /// 以日历方式显示记录的开始时间
        /// </summary>
        public string CalendarBeginDate
        {
            get { return _calendarBeginDate; }
            set { _calendarBeginDate = value; }
        }

        /// <summary>
        /// 以日历方式显示记录的结束时间
        /// </summary>
        public string CalendarEndDate
        {
            get { return _calendarEndDate; }
            set { _calendarEndDate = value; }
        }

        /// <summary>
        /// 以日历方式显示记录的名称
        /// </summary>
        public string CalendarItem
        {
            get { return _calendarItem; }
            set { _calendarItem = value; }
        }

        /// <summary>
        /// 以日历方式显示记录的标记颜色
        /// </summary>
        public string CalendarColor
        {
            get { return _calendarColor; }
            set { _calendarColor = value; }
        }

        /// <summary>
        /// 图标展示的类型
        /// </summary>
        public string GraphType
        {
            get { return _graphType; }
            set { _graphType = value; }
        }

        /// <summary>
        /// 图例显示的位置 
        /// </summary>
        public string LengendPos { get => _lengendPos; set => _lengendPos = value; }

        /// <summary>
        /// 图例显示的字体 
        /// </summary>
        public string LengendFont { get => _lengendFont; set => _lengendFont = value; }

        /// <summary>
        /// 图例分类的显示字体 
        /// </summary>
        public string ClassFont { get => _classFont; set => _classFont = value; }

        /// <summary>
        /// 图表分类数据列 
        /// </summary>
        public string ClassColumns { get => _classColumns; set => _classColumns = value; }

        /// <summary>
        /// 图表数据列
        /// </summary>
        public string DataColumns { get => _dataColumns; set => _dataColumns = value; }

        /// <summary>
        /// 图表每行显示的记录数
        /// </summary>
        public int GraphRowCount { get => _graphRowCount; set => _graphRowCount = value; }

        /// <summary>
        /// 打印份数
        /// </summary>
        public int Copies { get => _copies; set => _copies = value; }

        /// <summary>
        /// 业务实体备注,很多时候用于分组目录
        /// </summary>
        public string Remark { get => _remark; set => _remark = value; }

        /// <summary>
        /// 忽略系统安全设置
        /// </summary>
        public bool IgnoreSecurity { get => _ignoreSecurity; set => _ignoreSecurity = value; }
        /// <summary>
        /// 列表时是分开的记录还是和子表一起的
        /// </summary>
        public bool ListWithSubData { get => _listWithSubData; set => _listWithSubData = value; }
        /// <summary>
        /// 可以在手机上显示
        /// </summary>
        public bool DisplayOnMobile { get => _displayOnMobile; set => _displayOnMobile = value; }
        /// <summary>
        /// 使用自定义SQL作为数据源,甚至可以不用保存数据
        /// </summary>
        public string CustomDataSource { get => _customDataSource; set => _customDataSource = value; }

        /// <summary>
        /// Copies each argument into its matching field, leaving each value exactly as passed. The
        /// parameters group identity and kind first, then card, owner, calendar, chart, print and
        /// data-source settings.
        /// </summary>
        public BizEntity(string id, string code, string name, bool isBottom, BizClasses bizClass, EntityClasses entityClass,
            bool systemEntity, bool cardIsMax, bool directToPrinter, BizEntity originalData, bool onlyOwnerChange, bool onlyOwnerDelete,
            bool calendarView, string calendarBeginDate, string calendarEndDate, string calendarItem, string calendarColor,
            string graphType, string lengendPos, string lengendFont, string classFont, string classColumns, string dataColumns,
            int graphRowCount, int copies, string remark, bool ignoreSecurity, bool listWithSubData, bool displayOnMobile, string customDataSource)
            : base(id, name)
        {
            _id = id;
            _code = code;
            _name = name;
            _isBottom = isBottom;
            _bizClass = bizClass;
            _entityClass = entityClass;
            _systemEntity = systemEntity;
            _cardIsMax = cardIsMax;
            _directToPrinter = directToPrinter;
            _onlyOwnerChange = onlyOwnerChange;
            _onlyOwnerDelete = onlyOwnerDelete;
            _calendarView = calendarView;
            _calendarBeginDate = calendarBeginDate;
            _calendarEndDate = calendarEndDate;
            _calendarItem = calendarItem;
            _calendarColor = calendarColor;
            _graphType = graphType;
            _lengendPos = lengendPos;
            _lengendFont = lengendFont;
            _classFont = classFont;
            _classColumns = classColumns;
            _dataColumns = dataColumns;
            _graphRowCount = graphRowCount;
            _copies = copies;
            _remark = remark;
            _ignoreSecurity = ignoreSecurity;
            _listWithSubData = listWithSubData;
            _displayOnMobile = displayOnMobile;
            _customDataSource = customDataSource;
        }

        /// <summary>
        /// Parameterless form: strings are null, flags false, counts zero, and both enums hold
        /// their default (zero) value.
        /// </summary>
        public BizEntity() { }

        /// <summary>
        /// 取业务实体类型(多表或单表)
        /// </summary>
        /// <returns></returns>
        public string GetBizClass()
        {
            // Maps each of the four named BizClasses values to a Chinese label: Table to single
            // table, MultiTable to multi-table, CustomComponent to custom component, and Query to
            // query and statistics. Any other value, such as a number cast to the enum, returns an
            // empty string.
            switch (_bizClass)
            {
                case BizClasses.Table:
                    return "单表";
                case BizClasses.MultiTable:
                    return "多表";
                case BizClasses.CustomComponent:
                    return "自定义组件";
                case BizClasses.Query:
                    return "查询统计";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the label for Path (directory) or Entity (entity). Any other value falls out of
        /// the switch and returns an empty string, the same result GetBizClass gives for an
        /// unmatched value.
        /// </summary>
        public string GetEntityClass()
        {
            switch (_entityClass)
            {
                case EntityClasses.Path:
                    return "目录";
                case EntityClasses.Entity:
                    return "实体";
            }
            return "";
        }
        #region ICloneable 成员

        /// <summary>
        /// Shallow copy; because every field is a string, bool, int or enum, the clone can be
        /// edited without affecting the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
    /// <summary>
    /// 实体相关的备注
    /// </summary>
    public class BERemark
    {
        /// <summary>
        /// 图标的图片名称,存放于Service的MobileSetting里,例如: Integration.png和Wifi.png
        /// </summary>
        public string icon { get; set; }
    }

    #endregion

    #region BizEntityCustom(自定义业务实体属性数据)

    /// <summary>
    /// Serializable record of one custom property setting for a business entity and a user; each
    /// instance holds a single name and value pair.
    /// </summary>
    [Serializable]
    public class BizEntityCustom : ICloneable
    {
        /// <summary>
        /// The class enforces no uniqueness across BizEntityID, UserID and PropertyName, so
        /// duplicates are possible unless whoever stores them prevents it.
        /// </summary>
        private string _bizEntityID;

        /// <summary>
        /// 业务实体ID
        /// </summary>
        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        private string _userID;

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _propertyName;

        /// <summary>
        /// 自定义属性名称
        /// </summary>
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }

        /// <summary>
        /// PropertyValue is a string, so any typed value must be converted to and from text by the
        /// caller.
        /// </summary>
        private string _propertyValue;

        /// <summary>
        /// 自定义属性值
        /// </summary>
        public string PropertyValue
        {
            get { return _propertyValue; }
            set { _propertyValue = value; }
        }

        #region ICloneable 成员

        /// <summary>
        /// Shallow copy of four strings, which yields a fully independent object.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }

    #endregion

    #region BizEntityUI(业务实体界面布局)

    /// <summary>
    /// Serializable layout record for one control on a business entity's form. It holds position
    /// and size as decimals, nullable colours, a font, the control type, raw format bytes,
    /// ParentControl text, and BizEntityID and BizDataID tying it to the entity and its data.
    /// </summary>
    [Serializable]
    public class BizEntityUI : Basic
    {
        private string _controlID;
        private decimal _controlLeft;
        private decimal _controlTop;
        private decimal _controlHeight;
        private decimal _controlWidth;
        private string _bizEntityID;
        private bool _fromDataEntity;
        private string _controlType;
        /// <summary>
        /// Colours are nullable ints, so an unset colour (null) stays distinct from the value 0.
        /// </summary>
        private int? _backColor;
        private int? _foreColor;
        private string _bizDataID;
        /// <summary>
        /// Raw bytes are kept as given; this class does not read or interpret them.
        /// </summary>
        private byte[] _controlFormat;
        private string _parentControl;
        private string _fontFamily;
        /// <summary>
        /// FontSize is a float while position and size are decimals. FontFamily and FontStyle are
        /// plain strings and are not checked against any font list.
        /// </summary>
        private float _fontSize;
        private string _fontStyle;

        public string ControlID
        {
            get { return _controlID; }
            set { _controlID = value; }
        }

        /// <summary>
        /// Left, Top, Height and Width have no range checks, so negative or zero sizes are stored
        /// as given.
        /// </summary>
        public decimal ControlLeft
        {
            get { return _controlLeft; }
            set { _controlLeft = value; }
        }

        public decimal ControlTop
        {
            get { return _controlTop; }
            set { _controlTop = value; }
        }

        public decimal ControlHeight
        {
            get { return _controlHeight; }
            set { _controlHeight = value; }
        }

        public decimal ControlWidth
        {
            get { return _controlWidth; }
            set { _controlWidth = value; }
        }

        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }

        public bool FromDataEntity
        {
            get { return _fromDataEntity; }
            set { _fromDataEntity = value; }
        }

        public string ControlType
        {
            get { return _controlType; }
            set { _controlType = value; }
        }

        public int? BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }

        public int? ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }

        public string BizDataID
        {
            get { return _bizDataID; }
            set { _bizDataID = value; }
        }

        public byte[] ControlFormat
        {
            get { return _controlFormat; }
            set { _controlFormat = value; }
        }
        /// <summary>
        /// SplitContainer平台控件属性: [顶部Panel控件ID],[底部Panel控件ID],[分割方向],[距离],[距离百分比],[固定位置的Panel控件]
        /// TableLayoutPanel平台控件属性: [列宽(多个使用逗号隔开)],[行高(多个使用逗号隔开)]
        /// </summary>
        public string ParentControl
        {
            get { return _parentControl; }
            set { _parentControl = value; }
        }

        public string FontFamily
        {
            get { return _fontFamily; }
            set { _fontFamily = value; }
        }

        public float FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        public string FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }
    }

    #endregion
}
