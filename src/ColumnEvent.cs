/*
 * Describes an event rule on one data column of a business entity: event class, condition text,
 * affected column, and show, edit and in-use flags.
 */
namespace Pelleren.DataAccess
{
    /// <summary>
    /// 欄位事件
    /// </summary>
    public class ColumnEvent
    {
        public string BizEntityID { get; set; }
        public string DataColumnID { get; set; }
        public string EventClass { get; set; }
        public string Condition { get; set; }
        public string AffectedColumn { get; set; }
        public bool IsShow { get; set; }
        public bool IsEdit { get; set; }
        public bool InUse { get; set; }  
    }
}
