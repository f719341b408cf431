namespace Pelleren.DataAccess
{
    #region increaseRules 
    public enum IncreaseRules
    {
        Int,//自增整数
        Char4,//自增文字1
        YMDNo,//自增文字2
        YMNo,//自增文字3
        YNo,//自增文字4
        LineNo,//自增文字5
        Char2,//自增文字6 
        Custom,//自定义的，用于自动生成编码的编码分隔符
        Char6,
        YMDNo6
    }
    #endregion

    #region 报表类型列表的显示类型(不选，钻取条件，钻取) 类型对应编码表RSDISPLAY
    public enum ListDrillOption
    {
        Non,//不选
        DrillCondition,//钻取条件
        Drill//钻取
    }
    #endregion
    #region 显示类型分别 弹出列表cManForm,下拉列表combox,单选列表radio
    public enum RSDisplayTypes
    {
        Pop, //弹出列表cManForm,	
        Combox, //下拉列表combox,		
        Radio//单选列表radio
    }
    #endregion
    #region 处理类型 
    public enum ProcessTypes
    {
        AddOneRecord,//添加单条记录	
        EditOneRecord, //修改单条记录		
        AddMultiRecord,//添加多条记录		
        EditMultiRrecord,//修改多条记录		
        QueryOneRecord//查询单条记录(用于审批流，从一个表中保存值)				
    }
    #endregion

}
