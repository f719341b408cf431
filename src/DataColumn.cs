/*
 * Holds the full description of one column of a data entity: storage type and size limits, numeric
 * range, validation flags, automatic numbering, a reference to another entity's columns, display
 * and posting options, and current, alternate and previous values. An instance is filled either
 * through the long positional constructor, which hands id and name to Basic and copies the other
 * arguments into fields, or through the empty constructor followed by property setters, as
 * DataColumnDTO.ToDC does. Three Get methods turn stored enum values into Chinese display labels,
 * and the private setDataType maps such a label back. Clone makes a shallow copy, and ToDTO
 * projects a fixed subset of members into a DataColumnDTO.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 数据列
    /// </summary>
    [Serializable]
    public class DataColumn : Basic, ICloneable
    {
        /// <summary>
        /// 代码
        /// </summary>
        private string _code;

        /// <summary>
        /// 数据类型
        /// </summary>
        private DataTypes _dataType;

        /// <summary>
        /// 最大长度
        /// </summary>
        private int _maxLength;

        /// <summary>
        /// 默认值
        /// </summary>
        private string _defaultValue;

        /// <summary>
        /// 数据实体ID
        /// </summary>
        private string _dataEntityID;

        /// <summary>
        /// 小数位数(数值型)
        /// </summary>
        private int _decimalDigits;

        /// <summary>
        /// 最小值(数值型)
        /// </summary>
        private double _minValue;

        /// <summary>
        /// 最大值(数值型)
        /// </summary>
        private double _maxValue;

        /// <summary>
        /// 允许空值
        /// </summary>
        private bool _allowNull;

        /// <summary>
        /// 只允许数字(字符型)
        /// </summary>
        private bool _onlyDigit;

        /// <summary>
        /// 唯一性约束
        /// </summary>
        private bool _isUnique;

        /// <summary>
        /// 自动编号
        /// </summary>
        private bool _autoIncrease;

        /// <summary>
        /// 自动编号规则
        /// </summary>
        private IncreaseRules _increaseRule;

        /// <summary>
        /// 是否超级链接
        /// </summary>
        private bool _hyperLink;

        /// <summary>
        /// 发送邮件
        /// </summary>
        private bool _mail;

        /// <summary>
        /// 公式
        /// </summary>
        private string _formula;

        /// <summary>
        /// 引用数据实体
        /// </summary>
        private string _rsEntity;

        /// <summary>
        /// 引用多选(可多选)
        /// </summary>
        private bool _rsMultiSelect;

        /// <summary>
        /// 引用保存字段
        /// </summary>
        private string _rsColumn;

        /// <summary>
        /// 引用显示字段
        /// </summary>
        private string _rsDisplayColumn;

        /// <summary>
        /// 引用保存字段Code
        /// </summary>
        private string _rsColumnCode;

        /// <summary>
        /// 引用显示字段Code
        /// </summary>
        private string _rsDisplayColumnCode;

        /// <summary>
        /// 引用实体Code
        /// </summary>
        private string _rsEntityCode;

        /// <summary>
        /// 引用实体Name
        /// </summary>
        private string _rsEntityName;

        /// <summary>
        /// 引用显示方式
        /// </summary>
        private RSDisplayTypes _rsDisplayType;

        /// <summary>
        /// 引用业务实体Id
        /// </summary>
        private string _rsBizEntityID;

        /// <summary>
        /// 系统字段
        /// </summary>
        private bool _sysColumn;

        /// <summary>
        /// 日期格式
        /// </summary>
        private string _dateFormat;

        /// <summary>
        /// 可求和(数值型)
        /// </summary>
        private bool _isCanSum;

        /// <summary>
        /// 字段提示.
        /// </summary>
        private string _text;

        /// <summary>
        /// 字段提示.
        /// </summary>
        private string _text2;

        /// <summary>
        /// 图标提示
        /// </summary>
        private string _toolTip;

        /// <summary>
        /// 引用查询条件
        /// </summary>
        private string _rsFilter;

        /// <summary>
        /// 进行权限控制
        /// </summary>
        private bool _useRight;

        /// <summary>
        /// 正则验证
        /// </summary>
        private string _regexExp;

        /// <summary>
        /// 正则验证描述
        /// </summary>
        private string _regexDesc;

        /// <summary>
        /// 系统参考文件
        /// </summary>
        private bool _isRefFile;

        /// <summary>
        /// 显示序号
        /// </summary>
        private int _displayNo;

        /// <summary>
        /// 隔行变色
        /// </summary>
        private bool _colorTable;

        /// <summary>
        /// 快速查询
        /// </summary>
        private bool _isFastFind;

        /// <summary>
        /// 大字段
        /// </summary>
        private bool _isRichText;

        /// <summary>
        /// 过账公司
        /// </summary>
        private bool _postCorp;

        /// <summary>
        /// 过账单号
        /// </summary>
        private bool _postBillNo;

        /// <summary>
        /// 过账状态
        /// </summary>
        private bool _postBillStatus;

        /// <summary>
        /// 修改标记
        /// </summary>
        private bool _updateMark;

        /// <summary>
        /// 删除标记
        /// </summary>
        private bool _deleteMark;

        /// <summary>
        /// 是否HTML编辑器
        /// </summary>
        private bool _htmlEditor;

        /// <summary>
        /// 永不修改
        /// </summary>
        private bool _neverChange;

        /// <summary>
        /// 支持数据审核
        /// </summary>
        private bool _userValidate;

        /// <summary>
        /// 值
        /// </summary>
        private object _value;

        /// <summary>
        /// 值2，候用
        /// </summary>
        private object _value2;

        /// <summary>
        /// 旧值
        /// </summary>
        private object _oldValue;

        /// <summary>
        /// 列显示名称
        /// </summary>
        private string _displayName;

        /// <summary>
        /// 多行选择
        /// </summary>
        private bool _rsMultiRow;

        /// <summary>
        /// 只允许选择末级
        /// </summary>
        private bool _onlySelectLeaf;

        /// <summary>
        /// 是附件类型
        /// </summary>
        private bool _isAttach;

        /// <summary>
        /// 业务主键
        /// </summary>
        private bool _bizKey;

        /// <summary>
        /// 小数位数(数值型)
        /// </summary>
        public int DecimalDigits
        {
            // Stored exactly as given, with no range check and no link to DataType, so a CHAR
            // column can carry a nonzero value. The empty constructor leaves it at 0, and ToDTO
            // does not copy it.
            get
            {
                return _decimalDigits;
            }
            set
            {
                _decimalDigits = value;
            }
        }

        /// <summary>
        /// 最小值(数值型)
        /// </summary>
        public double MinValue
        {
            // MinValue and MaxValue are independent doubles and neither setter compares them, so
            // MinValue 200 with MaxValue 100 is accepted as is. With the empty constructor both
            // start at 0.
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        /// <summary>
        /// 最大值(数值型)
        /// </summary>
        public double MaxValue
        {
            // Like MinValue, this is not carried into DataColumnDTO, so range settings are lost on
            // a ToDTO and ToDC round trip.
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }

        /// <summary>
        /// 允许空值
        /// </summary>
        public bool AllowNull
        {
            // ToDTO does not copy this flag while DataColumnDTO.ToDC does. A column with AllowNull
            // true that goes through ToDTO and then ToDC therefore comes back with false, the
            // DTO's default.
            get
            {
                return _allowNull;
            }
            set
            {
                _allowNull = value;
            }
        }

        /// <summary>
        /// 只允许数字(字符型)
        /// </summary>
        public bool OnlyDigit
        {
            // Only a stored flag: nothing in this class checks Value against it.
            get
            {
                return _onlyDigit;
            }
            set
            {
                _onlyDigit = value;
            }
        }

        /// <summary>
        /// 唯一性约束
        /// </summary>
        public bool IsUnique
        {
            // Stored flag only; this class neither looks for duplicates nor reads it in any
            // method.
            get
            {
                return _isUnique;
            }
            set
            {
                _isUnique = value;
            }
        }

        /// <summary>
        /// 自动编号
        /// </summary>
        public bool AutoIncrease
        {
            // AutoIncrease and IncreaseRule are set separately. Turning AutoIncrease off keeps the
            // stored rule, and GetIncreateRule reports that rule whatever this flag holds.
            get
            {
                return _autoIncrease;
            }
            set
            {
                _autoIncrease = value;
            }
        }

        /// <summary>
        /// 自动编号规则
        /// </summary>
        public IncreaseRules IncreaseRule
        {
            // With the empty constructor this holds the enum's zero value. GetIncreateRule turns
            // it into a label and returns an empty string for any value outside the ten it names.
            get
            {
                return _increaseRule;
            }
            set
            {
                _increaseRule = value;
            }
        }

        /// <summary>
        /// 是否超级链接
        /// </summary>
        public bool HyperLink
        {
            get
            {
                return _hyperLink;
            }
            set
            {
                _hyperLink = value;
            }
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        public bool Mail
        {
            get
            {
                return _mail;
            }
            set
            {
                _mail = value;
            }
        }

        /// <summary>
        /// 公式
        /// </summary>
        public string Formula
        {
            // Kept as an uninterpreted string that nothing here evaluates; ToDTO and ToDC both
            // copy it.
            get
            {
                return _formula;
            }
            set
            {
                _formula = value;
            }
        }

        /// <summary>
        /// 引用数据实体
        /// </summary>
        public string RsEntity
        {
            // The reference settings come in related groups: RsEntity with RsEntityCode and
            // RsEntityName, RsColumn with RsColumnCode, and RsDisplayColumn with
            // RsDisplayColumnCode. Each member is set on its own, and no code here keeps a group
            // consistent.
            get
            {
                return _rsEntity;
            }
            set
            {
                _rsEntity = value;
            }
        }

        /// <summary>
        /// 引用多选(可多选)
        /// </summary>
        public bool RsMultiSelect
        {
            // Independent of RsMultiRow; both flags travel through ToDTO and ToDC.
            get
            {
                return _rsMultiSelect;
            }
            set
            {
                _rsMultiSelect = value;
            }
        }

        /// <summary>
        /// 引用保存字段
        /// </summary>
        public string RsColumn
        {
            // ToDTO copies RsColumnCode but not this member, so RsColumn is null after a round
            // trip through DataColumnDTO.
            get
            {
                return _rsColumn;
            }
            set
            {
                _rsColumn = value;
            }
        }

        /// <summary>
        /// 引用显示字段
        /// </summary>
        public string RsDisplayColumn
        {
            // As with RsColumn, only the matching Code member, RsDisplayColumnCode, is carried
            // into the DTO.
            get
            {
                return _rsDisplayColumn;
            }
            set
            {
                _rsDisplayColumn = value;
            }
        }

        /// <summary>
        /// 引用保存字段Code
        /// </summary>
        public string RsColumnCode
        {
            get
            {
                return _rsColumnCode;
            }
            set
            {
                _rsColumnCode = value;
            }
        }

        /// <summary>
        /// 引用显示字段Code
        /// </summary>
        public string RsDisplayColumnCode
        {
            get
            {
                return _rsDisplayColumnCode;
            }
            set
            {
                _rsDisplayColumnCode = value;
            }
        }

        /// <summary>
        /// 引用实体Code
        /// </summary>
        public string RsEntityCode
        {
            get
            {
                return _rsEntityCode;
            }
            set
            {
                _rsEntityCode = value;
            }
        }

        /// <summary>
        /// 引用实体Name
        /// </summary>
        public string RsEntityName
        {
            get
            {
                return _rsEntityName;
            }
            set
            {
                _rsEntityName = value;
            }
        }

        /// <summary>
        /// 引用显示方式
        /// </summary>
        public RSDisplayTypes RsDisplayType
        {
            // GetRSDisplayType reads the backing field to produce a label. Values other than Pop
            // and Combox give an empty string.
            get
            {
                return _rsDisplayType;
            }
            set
            {
                _rsDisplayType = value;
            }
        }

        /// <summary>
        /// 引用业务实体Id
        /// </summary>
        public string RsBizEntityID
        {
            // Not part of DataColumnDTO, so it does not survive ToDTO.
            get
            {
                return _rsBizEntityID;
            }
            set
            {
                _rsBizEntityID = value;
            }
        }

        /// <summary>
        /// 系统字段
        /// </summary>
        public bool SysColumn
        {
            get
            {
                return _sysColumn;
            }
            set
            {
                _sysColumn = value;
            }
        }

        /// <summary>
        /// 日期格式
        /// </summary>
        public string DateFormat
        {
            // Stored as text and never parsed here. DataColumnCodeRule has its own DateFormat for
            // code segments, separate from this one.
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
            }
        }

        /// <summary>
        /// 可求和(数值型)
        /// </summary>
        public bool IsCanSum
        {
            get
            {
                return _isCanSum;
            }
            set
            {
                _isCanSum = value;
            }
        }

        /// <summary>
        /// 字段提示.
        /// </summary>
        public string Text
        {
            // Neither constructor sets Text or Text2, so both stay null until assigned. ToDTO also
            // leaves the DTO's own Text member unfilled.
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// 字段提示.
        /// </summary>
        public string Text2
        {
            // Separate storage from Text, although both carry the same description; setting one
            // does not affect the other.
            get
            {
                return _text2;
            }
            set
            {
                _text2 = value;
            }
        }

        /// <summary>
        /// 图标提示
        /// </summary>
        public string ToolTip
        {
            get
            {
                return _toolTip;
            }
            set
            {
                _toolTip = value;
            }
        }

        /// <summary>
        /// 引用查询条件
        /// </summary>
        public string RSFilter
        {
            // Spelled RSFilter, with a capital S, unlike the Rs-prefixed members. It is stored as
            // text and not applied to any query in this class.
            get
            {
                return _rsFilter;
            }
            set
            {
                _rsFilter = value;
            }
        }

        /// <summary>
        /// 进行权限控制
        /// </summary>
        public bool UseRight
        {
            get
            {
                return _useRight;
            }
            set
            {
                _useRight = value;
            }
        }

        /// <summary>
        /// 正则验证
        /// </summary>
        public string RegexExp
        {
            // Stored but not compiled or matched here. ToDTO copies RegexExp, while RegexDesc
            // stays behind on the column.
            get
            {
                return _regexExp;
            }
            set
            {
                _regexExp = value;
            }
        }

        /// <summary>
        /// 正则验证描述
        /// </summary>
        public string RegexDesc
        {
            get
            {
                return _regexDesc;
            }
            set
            {
                _regexDesc = value;
            }
        }

        /// <summary>
        /// 系统参考文件:不能修改和删除
        /// </summary>
        public bool IsRefFile
        {
            // Plain flag; the setters in this class do not read it.
            get
            {
                return _isRefFile;
            }
            set
            {
                _isRefFile = value;
            }
        }

        /// <summary>
        /// 显示序号
        /// </summary>
        public int DisplayNo
        {
            // An int with no uniqueness or ordering rule applied here; nothing in this class sorts
            // columns by it.
            get
            {
                return _displayNo;
            }
            set
            {
                _displayNo = value;
            }
        }

        /// <summary>
        /// 隔行变色
        /// </summary>
        public bool ColorTable
        {
            get
            {
                return _colorTable;
            }
            set
            {
                _colorTable = value;
            }
        }

        /// <summary>
        /// 快速查询
        /// </summary>
        public bool IsFastFind
        {
            get
            {
                return _isFastFind;
            }
            set
            {
                _isFastFind = value;
            }
        }

        /// <summary>
        /// 大字段
        /// </summary>
        public bool IsRichText
        {
            get
            {
                return _isRichText;
            }
            set
            {
                _isRichText = value;
            }
        }

        /// <summary>
        /// 过账公司
        /// </summary>
        public bool PostCorp
        {
            // PostCorp, PostBillNo and PostBillStatus are three unrelated flags as far as this
            // class goes. No method here reads any of them, and none is copied into the DTO.
            get
            {
                return _postCorp;
            }
            set
            {
                _postCorp = value;
            }
        }

        /// <summary>
        /// 过账单号
        /// </summary>
        public bool PostBillNo
        {
            get
            {
                return _postBillNo;
            }
            set
            {
                _postBillNo = value;
            }
        }

        /// <summary>
        /// 过账状态
        /// </summary>
        public bool PostBillStatus
        {
            get
            {
                return _postBillStatus;
            }
            set
            {
                _postBillStatus = value;
            }
        }

        /// <summary>
        /// 修改标记
        /// </summary>
        public bool UpdateMark
        {
            // UpdateMark and DeleteMark are independent flags. Both are false after the empty
            // constructor, and neither is copied into the DTO.
            get
            {
                return _updateMark;
            }
            set
            {
                _updateMark = value;
            }
        }

        /// <summary>
        /// 删除标记
        /// </summary>
        public bool DeleteMark
        {
            get
            {
                return _deleteMark;
            }
            set
            {
                _deleteMark = value;
            }
        }

        /// <summary>
        /// 是否HTML编辑器
        /// </summary>
        public bool HtmlEditor
        {
            get
            {
                return _htmlEditor;
            }
            set
            {
                _htmlEditor = value;
            }
        }

        /// <summary>
        /// 永不修改
        /// </summary>
        public bool NeverChange
        {
            // Like IsRefFile, a stored flag that no setter here reads.
            get
            {
                return _neverChange;
            }
            set
            {
                _neverChange = value;
            }
        }

        /// <summary>
        /// 支持数据审核
        /// </summary>
        public bool UserValidate
        {
            get
            {
                return _userValidate;
            }
            set
            {
                _userValidate = value;
            }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="id">标识</param>
        /// <param name="name">名称</param>
        /// <param name="code">代码</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="maxLength">最大长度</param>
        /// <param name="defaultValue">默认值</param>
        /// <param name="dataEntityID">数据实体标识</param>
        /// <param name="decimalDigits">小数位数(数值型)</param>
        /// <param name="minValue">最小值(数值型)</param>
        /// <param name="maxValue">最大值(数值型)</param>
        /// <param name="allowNull">允许空值</param>
        /// <param name="onlyDigit">只允许数字(字符型)</param>
        /// <param name="isUnique">唯一性约束</param>
        /// <param name="autoIncrease">自动编号</param>
        /// <param name="increaseRule">自动编号规则</param>
        /// <param name="hyperLink">是否超级链接</param>
        /// <param name="mail">发送邮件</param>
        /// <param name="formula">公式</param>
        /// <param name="rsEntity">引用数据实体</param>
        /// <param name="rsColumn">引用保存字段</param>
        /// <param name="rsDisplayColumn">引用显示字段</param>
        /// <param name="rsDisplayType">引用显示方式</param>
        /// <param name="sysColumn">系统字段</param>
        /// <param name="dateFormat">日期格式</param>
        /// <param name="isCanSum">可求和(数值型)</param>
        /// <param name="toolTip">图标提示</param>
        /// <param name="rsFilter">引用查询条件</param>
        /// <param name="displayName">列显示名称，不为Name时，需要显示为此字段</param>
        /// <param name="useRight">进行权限控制</param>
        /// <param name="rsMultiSelect">引用多选(可多选)</param>
        /// <param name="regexExp">正则验证</param>
        /// <param name="regexDesc">正则验证描述</param>
        /// <param name="isRefFile">系统参考文件</param>
        /// <param name="displayNo">显示序号</param>
        /// <param name="rsMultiRow">多行选择</param>
        /// <param name="rsBizEntityID">引用业务实体ID</param>
        /// <param name="rsEntityCode">引用实体Code</param>
        /// <param name="rsEntityName">引用实体Name</param>
        /// <param name="rsColumnCode">引用保存字段Code</param>
        /// <param name="rsDisplayColumnCode">引用显示字段Code</param>
        /// <param name="onlySelectLeaf">只允许选择末级</param>
        /// <param name="colorTable">隔行变色</param>
        /// <param name="isFastFind">快速查询</param>
        /// <param name="isRichText">大字段</param>
        /// <param name="postCorp">过账公司</param>
        /// <param name="postBillNo">过账单号</param>
        /// <param name="postBillStatus">过账状态</param>
        /// <param name="updateMark">更新标记</param>
        /// <param name="deleteMark">删除标记</param>
        /// <param name="isAttach">是附件类型</param>
        /// <param name="htmlEditor">是否HTML编辑器</param>
        /// <param name="bizKey">业务主键</param>
        /// <param name="neverChange">永不修改</param>
        /// <param name="userValidate">支持数据审核</param>
        public DataColumn(string dataEntityID, string id, string name, string code, DataTypes dataType, int maxLength, string defaultValue, int decimalDigits, double minValue, double maxValue, bool allowNull, bool onlyDigit, bool isUnique, bool autoIncrease, IncreaseRules increaseRule, bool hyperLink, bool mail,
        string formula, string rsEntity, string rsColumn, string rsDisplayColumn, RSDisplayTypes rsDisplayType, bool sysColumn, string dateFormat, bool isCanSum, string toolTip, string rsFilter, string displayName, bool useRight, bool rsMultiSelect, string regexExp, string regexDesc, bool isRefFile, int displayNo, bool rsMultiRow, string rsBizEntityID, string rsEntityCode, string rsEntityName, string rsColumnCode, string rsDisplayColumnCode,
        bool onlySelectLeaf, bool colorTable, bool isFastFind, bool isRichText, bool postCorp, bool postBillNo, bool postBillStatus, bool updateMark, bool deleteMark, bool isAttach, bool htmlEditor, bool bizKey, bool neverChange, bool userValidate)
            : base(id, name)
        {
            // The parameter order matters: dataEntityID comes first, ahead of id and name,
            // although the parameter documentation starts with id. Many neighbouring parameters
            // share a type (string or bool), so a swapped argument compiles without error and
            // lands in the wrong field.
            this._dataEntityID = dataEntityID;
            // _id and _name are fields inherited from Basic. They receive the same values already
            // passed to base(id, name), so both paths agree.
            _id = id;
            _name = name;
            _code = code;
            _dataType = dataType;
            _maxLength = maxLength;
            _defaultValue = defaultValue;
            this._decimalDigits = decimalDigits;
            this._minValue = minValue;
            this._maxValue = maxValue;
            // From here the signature mixes bools and strings. Each assignment follows its
            // parameter name one to one, so each argument reaches the field of the same name.
            this._allowNull = allowNull;
            this._onlyDigit = onlyDigit;
            this._isUnique = isUnique;
            this._autoIncrease = autoIncrease;
            this._increaseRule = increaseRule;
            this._hyperLink = hyperLink;
            this._mail = mail;
            this._formula = formula;
            this._rsEntity = rsEntity;
            this._rsColumn = rsColumn;
            this._rsDisplayColumn = rsDisplayColumn;
            this._rsDisplayType = rsDisplayType;
            this._sysColumn = sysColumn;
            this._dateFormat = dateFormat;
            this._isCanSum = isCanSum;
            this._toolTip = toolTip;
            this._rsFilter = rsFilter;
            // displayName is stored without falling back to name, so a null argument leaves
            // DisplayName null.
            this._displayName = displayName;
            this._useRight = useRight;
            this._rsMultiSelect = rsMultiSelect;
            this._regexExp = regexExp;
            this._regexDesc = regexDesc;
            this._isRefFile = isRefFile;
            this._displayNo = displayNo;
            this._rsMultiRow = rsMultiRow;
            this._rsBizEntityID = rsBizEntityID;
            this._rsEntityCode = rsEntityCode;
            this._rsColumnCode = rsColumnCode;
            this._rsDisplayColumnCode = rsDisplayColumnCode;
            // rsEntityName sits before rsColumnCode in the signature but is assigned after it
            // here. Each line writes a different field, so the order of these assignments has no
            // effect.
            _rsEntityName = rsEntityName;
            this._onlySelectLeaf = onlySelectLeaf;
            this._colorTable = colorTable;
            this._isFastFind = isFastFind;
            this._isRichText = isRichText;
            this._postCorp = postCorp;
            this._postBillNo = postBillNo;
            this._postBillStatus = postBillStatus;
            this._updateMark = updateMark;
            this._deleteMark = deleteMark;
            this._isAttach = isAttach;
            this._htmlEditor = htmlEditor;
            this._bizKey = bizKey;
            this._neverChange = neverChange;
            // After the last assignment, _text, _text2, _value, _value2, _oldValue, RowIndex and
            // CodeRules still hold their defaults (null or 0), because this constructor has no
            // parameter for them.
            this._userValidate = userValidate;
        }

        /// <summary>
        /// 空构造器
        /// </summary>
        public DataColumn()
        {
        }

        /// <summary>
        /// 最大长度
        /// </summary>
        public int MaxLength
        {
            // Not checked against DataType or against the length of Value. It is 0 after the empty
            // constructor and is not carried into the DTO.
            get
            {
                return _maxLength;
            }
            set
            {
                _maxLength = value;
            }
        }

        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue
        {
            // Always a string regardless of DataType, so a NUM or DATE column keeps its default as
            // text, for example "0". This class does no conversion.
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DataTypes DataType
        {
            // Drives GetDataType, and is copied both ways between DataColumn and DataColumnDTO.
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
            }
        }

        /// <summary>
        /// 代码
        /// </summary>
        public string Code
        {
            // Code and DataEntityID are copied both ways with the DTO, together with ID and Name
            // from Basic.
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// 数据实体ID
        /// </summary>
        public string DataEntityID
        {
            get
            {
                return _dataEntityID;
            }
            set
            {
                _dataEntityID = value;
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        public object Value
        {
            // Holds an object of any type. Neither constructor sets it and ToDTO does not copy it,
            // while Clone shares the same reference between original and copy.
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// 值2，候用
        /// </summary>
        public object Value2
        {
            // Set only through this property; like Value, it is not part of the DTO.
            get
            {
                return _value2;
            }
            set
            {
                _value2 = value;
            }
        }

        /// <summary>
        /// 旧值
        /// </summary>
        public object OldValue
        {
            // Unlike Value, OldValue is copied by ToDTO and ToDC. The previous value therefore
            // survives a round trip through DataColumnDTO while the current one does not.
            get
            {
                return _oldValue;
            }
            set
            {
                _oldValue = value;
            }
        }

        /// <summary>
        /// 列显示名称，不为Name时，需要显示为此字段
        /// </summary>
        public string DisplayName
        {
            // Set by the positional constructor but not by the empty one, and not carried into the
            // DTO.
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// 多行选择
        /// </summary>
        public bool RsMultiRow
        {
            get
            {
                return _rsMultiRow;
            }
            set
            {
                _rsMultiRow = value;
            }
        }

        /// <summary>
        ///  只允许选择末级，只有在树形实体时有效
        /// </summary>
        public bool OnlySelectLeaf
        {
            // Stored only; nothing here checks whether the referenced entity is a tree.
            get
            {
                return _onlySelectLeaf;
            }
            set
            {
                _onlySelectLeaf = value;
            }
        }

        /// <summary>
        /// 是附件类型
        /// </summary>
        public bool IsAttach
        {
            // IsAttach and BizKey are set by the positional constructor and otherwise default to
            // false; neither is copied into the DTO.
            get
            {
                return _isAttach;
            }
            set
            {
                _isAttach = value;
            }
        }

        /// <summary>
        /// 业务主键
        /// </summary>
        public bool BizKey
        {
            get
            {
                return _bizKey;
            }
            set
            {
                _bizKey = value;
            }
        }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 获取数据类型
        /// </summary>
        /// <returns>数据类型名称</returns>
        public string GetDataType()
        {
            // Maps the stored type to its display label; for example, DataTypes.NUM gives "数字型".
            // setDataType does the reverse lookup on the same six labels.
            switch (_dataType)
            {
                case DataTypes.CHAR: return "字符型";
                case DataTypes.NUM: return "数字型";
                case DataTypes.BOOL: return "是或否";
                case DataTypes.DATE: return "日期型";
                case DataTypes.IMAGE: return "图片";
                case DataTypes.FILE: return "文件";
                // Any DataTypes value outside the six named cases yields an empty string rather
                // than an exception.
                default: return "";
            }
        }

        /// <summary>
        /// 获取自动编号规则
        /// </summary>
        /// <returns>自动编号规则名称</returns>
        public string GetIncreateRule()
        {
            // Uses the same pattern for the numbering rule; for example, IncreaseRules.YMDNo6
            // returns its label. The switch reads the field directly, whatever AutoIncrease holds.
            switch (_increaseRule)
            {
                case IncreaseRules.Int: return "数字顺序号";
                case IncreaseRules.Char4: return "字符顺序号（4位）";
                case IncreaseRules.Char6: return "字符顺序号（6位）";
                case IncreaseRules.YMDNo: return "年月日加顺序号";
                case IncreaseRules.YMDNo6: return "年月日加6位序号";
                case IncreaseRules.YMNo: return "年月加顺序号";
                case IncreaseRules.YNo: return "年加顺序号";
                case IncreaseRules.LineNo: return "单据行号";
                case IncreaseRules.Char2: return "字符顺序号（2位）";
                case IncreaseRules.Custom: return "自定义编号规则";
                // Values other than the ten listed rules return an empty string.
                default: return "";
            }
        }

        /// <summary>
        /// 获取引用显示方式
        /// </summary>
        /// <returns>引用显示方式名称</returns>
        public string GetRSDisplayType()
        {
            // Only Pop and Combox have labels. Any other value leaves the switch without a match
            // and reaches the empty-string return below.
            switch (_rsDisplayType)
            {
                case RSDisplayTypes.Pop: return "弹出菜单";
                case RSDisplayTypes.Combox: return "下拉框";
            }
            return "";
        }

        /// <summary>
        /// 数据类型名称经过此方法转为<see cref="DataTypes">DataTypes</see>类型
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <returns>数据类型</returns>
        private DataTypes setDataType(string dataType)
        {
            // A switch on a string matches exactly, so a label with an extra space or a different
            // character matches no case. A null string also goes to default.
            switch (dataType)
            {
                case "字符型": return DataTypes.CHAR;
                case "数字型": return DataTypes.NUM;
                case "是或否": return DataTypes.BOOL;
                case "日期型": return DataTypes.DATE;
                case "图片": return DataTypes.IMAGE;
                case "文件": return DataTypes.FILE;
                // Unknown, empty or null text falls back to CHAR. A type that GetDataType turns
                // into "" therefore comes back from this method as CHAR, not as the original
                // value.
                default: return DataTypes.CHAR;
            }
        }

        /// <summary>
        /// 代码编制规则
        /// </summary>
        public System.Collections.Generic.IList<DataColumnCodeRule> CodeRules
        {
            // Auto-property with no initializer, and neither constructor sets it, so it is null
            // until assigned. Callers must check for null before enumerating.
            get;
            set;
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>成功则返回克隆体。</returns>
        public object Clone()
        {
            // MemberwiseClone copies fields one level deep. Value-type fields are duplicated and
            // strings are shared but cannot change. Value, Value2, OldValue and CodeRules still
            // refer to the same objects, so adding a rule to the clone's list also changes the
            // original's.
            return MemberwiseClone();
        }

        /// <summary>
        /// 由数据列转换为DTO
        /// </summary>
        /// <returns></returns>
        public DataColumnDTO ToDTO()
        {
            // Copies fifteen members into a new DataColumnDTO. Value, Text and AllowNull on the
            // DTO stay at their defaults, and any setting not listed, such as MaxLength or
            // RsDisplayColumn, is dropped.
            return new DataColumnDTO
            {
                ID = ID,
                Name = Name,
                Code = Code,
                DataEntityID = DataEntityID,
                DataType = DataType,
                Formula = Formula,
                OldValue = OldValue,
                RsColumnCode = RsColumnCode,
                RsDisplayColumnCode = RsDisplayColumnCode,
                RsEntity = RsEntity,
                RsMultiSelect = RsMultiSelect,
                RegexExp = RegexExp,
                RsEntityCode = RsEntityCode,
                RsEntityName = RsEntityName,
                RsMultiRow = RsMultiRow
            };
        }
    }
}
