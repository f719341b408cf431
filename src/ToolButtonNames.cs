namespace Pelleren.DataAccess
{
    /// <summary>
    /// 工具栏按钮状态
    /// </summary>
    public enum ToolButtonNames
    {
        Add,//添加
        Edit,//编辑
        Delete,//删除
        Refresh,//刷新
        Approve,//审核
        CancelApprove,//取消审核
        Find, //查询
        Export, //导出
        Exit //退出
    }


}
