/*
 * Defines one input parameter of a query business entity. It records which data entity and column
 * the parameter filters, a parameter class and display name, an order number and a default value.
 * It also holds the one or two values supplied at run time. Value and Value2 are typed object, so
 * any kind of value can be stored and readers must convert it themselves. The class holds data
 * only.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// With binary serialization, whatever objects sit in Value and Value2 must themselves be
    /// serializable, or serializing the parameter throws a SerializationException.
    /// </summary>
    [Serializable]
    public class BizQueryPara
    {
        // BIZQueryPara
        // ID  PK string 16 R                   Java GUID
        // BizEntityID string 16 R              業務必體ID
        // DataEntityID string 15 R             資料必體ID
        // DataEntityName string 128 R              
        // DataColumnID string 15 R             資料欄位ID
        // DataColumnName string 128 R
        // ParaClass string 64 R                (中斷點：where defaultValue<>'')
        // Value  
        // Value2 
        // ParaNo  int
        // ParaName string 128 R                欄位中文
        // DefaultValue string 128
        #region Fields
        private string _id;
        private string _bizEntityID;
        private string _dataEntityID;
        private string _dataEntityName;
        private string _dataColumnID;
        private string _dataColumnName;
        private string _paraClass;
        /// <summary>
        /// A value type assigned here is boxed, and reading it back needs a cast to that exact
        /// type; for example, a stored 5 is read as (int)para.Value.
        /// </summary>
        private object _value;
        private object _value2;
        /// <summary>
        /// Defaults to 0, so parameters without an explicit number all tie at 0.
        /// </summary>
        private int _paraNo;
        private string _paraName;
        private string defaultValue;
        #endregion
        #region Properties
        public string ID
        {
            set { this._id = value; }
            get { return _id; }
        }
        public string BizEntityID
        {
            set { this._bizEntityID = value; }
            get { return _bizEntityID; }
        }
        public string DataEntityID
        {
            set { this._dataEntityID = value; }
            get { return _dataEntityID; }
        }
        public string DataEntityName
        {
            set { this._dataEntityName = value; }
            get { return _dataEntityName; }
        }
        public string DataColumnID
        {
            set { this._dataColumnID = value; }
            get { return _dataColumnID; }
        }
        public string DataColumnName
        {
            set { this._dataColumnName = value; }
            get { return _dataColumnName; }
        }
        public string ParaClass
        {
            set { this._paraClass = value; }
            get { return _paraClass; }
        }
        public object Value
        {
            set { this._value = value; }
            get { return _value; }
        }
        public object Value2

        {
            set { this._value2 = value; }
            get { return _value2; }
        }
        public int ParaNo
        {
            set { this._paraNo = value; }
            get { return _paraNo; }
        }
        public string ParaName
        {
            set { this._paraName = value; }
            get { return _paraName; }
        }
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        #endregion
    }
}
