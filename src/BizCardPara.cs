/*
 * Parameter passed to a card: a type tag, a name and an untyped value, with no behaviour of its
 * own.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 传递给卡片的参数类
    /// </summary>
    public class BizCardPara
    {
        private string _paraType;
        private string _paraName;
        private object _paraValue;

        /// <summary>
        /// ConstLine|ConstValue|DataColumn
        /// </summary>
        public string ParaType
        {
            get { return _paraType; }
            set { _paraType = value; }
        }
        public string ParaName
        {
            get { return _paraName; }
            set { _paraName = value; }
        }
        /// <summary>
        /// Declared as object so any value can be carried, which means readers must cast it
        /// according to ParaType.
        /// </summary>
        public object ParaValue
        {
            get { return _paraValue; }
            set { _paraValue = value; }
        }
    }
}
