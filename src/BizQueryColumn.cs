/*
 * Defines one output column of a query business entity. It records which data entity and column it
 * reads by name, an optional function and sort option, and whether it is computed from an
 * expression. It also records how the column is displayed, sized, merged, subtotalled, grouped and
 * drilled into. It extends Basic and adds only plain properties, so it stores these settings and
 * evaluates none of them. The block above the fields lists the matching stored columns.
 */
using System;

namespace Pelleren.DataAccess
{
    public class BizQueryColumn : Basic
    {
        //BIZ_COLUMN\Where BizType = "Q"
        //BizColumnID PK string                  [15]   這份定義的將由Java Guid產生 
        //DataType Number
        //Func string [32]                       
        //OrderOption string [32]               
        //BizQueryEntityID string [128] R
        //DataEntityName string [128]
        //DataColumnName string [128]
        //OrderNo number
        //ComputeColumn boolean
        //ComputeExpression  string
        //DisplayType    string
        //AfterSave string
        //UseColorFilter boolean   
        //NumberFormat string
        //UseDrill boolean 
        //ShowOnInsertWindow boolean

        #region "宣告"
        private string _bizColumnID;
        /// <summary>
        /// Func and OrderOption accept any string or null; the class does not check them against a
        /// set of allowed values.
        /// </summary>
        private string _func;                   //函數
        private string _orderOption;            //排序選項
        private string _bizEntityID;
        private string _dataEntityName;         //資料實體名
        /// <summary>
        /// Columns are referenced here by entity and column name rather than by ID, unlike
        /// BizQueryPara, which keeps both.
        /// </summary>
        private string _dataColumnName;         //資料欄位名
        /// <summary>
        /// An int that defaults to 0, so columns never given an order number all share 0.
        /// </summary>
        private int _orderNo;                   //排序號碼
        /// <summary>
        /// Nothing links this flag to _computeExpression: setting it false leaves any expression in
        /// place, and an expression can be stored while the flag is false.
        /// </summary>
        private bool _computeColumn;            //表示計算欄位
        private string _computeExpression;      //計算表達式
        private string _displayType;            //顯示型態
        /// <summary>
        /// Independent of the drill settings below; turning it on does not require _listDrill or
        /// _drillBizEntityID to be set.
        /// </summary>
        private bool _useDrill;                 //是否使用
        /// <summary>
        /// No range check is made, so zero or negative widths are stored as given; a new instance
        /// starts at 0.
        /// </summary>
        private int _listWidth;                 //列表顯示寬度
        /// <summary>
        /// MergeRow, SubTotal and TreeDisplay are separate booleans, all false on a new instance,
        /// and any combination of them is allowed.
        /// </summary>
        private bool mergeRow;                  //列是否聚合
        private bool _subTotal;                 //是否顯示小计
        private bool _treeDisplay;              //是否分區顯示
        private ListDrillOption _listDrill;     //下钻的uiType
        /// <summary>
        /// Stored as a plain string; nothing here checks that the target exists or that UseDrill is
        /// on.
        /// </summary>
        private string _drillBizEntityID;       //下钻的查询ID
        /// <summary>
        /// 對應的業務欄位ID
        /// </summary>
        public string BizColumnID
        {
            get { return _bizColumnID; }
            set { _bizColumnID = value; }
        }
        /// <summary>
        /// 函數
        /// </summary>
        public string Func
        {
            get { return _func; }
            set { _func = value; }
        }
        /// <summary>
        /// 排序選項
        /// </summary>
        public string OrderOption
        {
            get { return _orderOption; }
            set { _orderOption = value; }
        }
        /// <summary>
        /// 業務實體
        /// </summary>
        public string BizEntityID
        {
            get { return _bizEntityID; }
            set { _bizEntityID = value; }
        }
        /// <summary>
        /// 業務欄位
        /// </summary>
        public string DataEntityName
        {
            get { return _dataEntityName; }
            set { _dataEntityName = value; }
        }
        /// <summary>
        ///資料欄位名稱
        /// </summary>
        public string DataColumnName
        {
            get { return _dataColumnName; }
            set { _dataColumnName = value; }
        }
        /// <summary>
        ///排序號碼
        /// </summary>
        public int OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        ///表示計算欄位
        /// </summary>
        public bool ComputeColumn
        {
            get { return _computeColumn; }
            set { _computeColumn = value; }
        }

        /// <summary>
        /// 計算表達式
        /// </summary>
        public string ComputeExpression
        {
            get { return _computeExpression; }
            set { _computeExpression = value; }
        }

        /// <summary>
        /// 顯示型態
        /// </summary>
        public string DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }

        ///<summary>
        ///是否使用
        ///</summary>
        public bool UseDrill
        {
            get { return _useDrill; }
            set { _useDrill = value; }
        }

        /// <summary>
        /// An auto-property with no backing field declared above, so it starts at the default value
        /// of DataTypes.
        /// </summary>
        public DataTypes DataType { get; set; }

        ///<summary>
        ///列表顯示寬度
        ///</summary>
        public int ListWidth
        {
            get { return _listWidth; }
            set { _listWidth = value; }
        }

        /// <summary>
        /// 列是否聚合
        /// </summary>
        public bool MergeRow
        {
            get { return mergeRow; }
            set { mergeRow = value; }
        }

        /// <summary>
        /// 是否顯示小計
        /// </summary>
        public bool SubTotal
        {
            get { return _subTotal; }
            set { _subTotal = value; }
        }

        /// <summary>
        /// 是否分區顯示
        /// </summary>
        public bool TreeDisplay
        {
            get { return _treeDisplay; }
            set { _treeDisplay = value; }
        }

        /// <summary>
        /// 下钻的uiType
        /// </summary>
        public ListDrillOption ListDrill
        {
            get { return _listDrill; }
            set { _listDrill = value;}
        }

        /// <summary>
        /// 下钻的查询ID
        /// </summary>
        public string DrillBizEntityID
        {
            get { return _drillBizEntityID; }
            set { _drillBizEntityID = value; }
        }
        #endregion    
    }
}
