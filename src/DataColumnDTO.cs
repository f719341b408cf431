using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 数据列转换对象
    /// </summary>
    [Serializable]
    public class DataColumnDTO : Basic
    {
        /// <summary>
        /// 引用显示列标识Code
        /// </summary>
        public string RsDisplayColumnCode { get; set; }

        /// <summary>
        /// 引用实体
        /// </summary>
        public string RsEntity { get; set; }

        /// <summary>
        /// 引用多选
        /// </summary>
        public bool RsMultiSelect { get; set; }

        /// <summary>
        /// 引用实体Code
        /// </summary>
        public string RsEntityCode { get; set; }

        /// <summary>
        /// 引用字段Code
        /// </summary>
        public string RsColumnCode { get; set; }

        /// <summary>
        /// 引用实体Name
        /// </summary>
        public string RsEntityName { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        public DataTypes DataType { get; set; }

        /// <summary>
        /// 公式
        /// </summary>
        public string Formula { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// 旧值
        /// </summary>
        public object OldValue { get; set; }

        /// <summary>
        /// 文本值
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 数据实体ID
        /// </summary>
        public string DataEntityID { get; set; }

        /// <summary>
        /// 正则验证
        /// </summary>
        public string RegexExp { get; set; }

        /// <summary>
        /// 多行表
        /// </summary>
        public bool RsMultiRow { get; set; }

        /// <summary>
        /// 允许空
        /// </summary>
        public bool AllowNull { get; set; }

        /// <summary>
        /// 转为DataColumn对象
        /// </summary>
        /// <returns></returns>
        public DataColumn ToDC()
        {
            return new DataColumn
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
                RsMultiRow = RsMultiRow,
                AllowNull = AllowNull
            };
        }
    }
}
