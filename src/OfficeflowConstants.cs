using System.Collections.Generic;
namespace Pelleren.DataAccess
{
    public enum TemplateType
    {
        Card,
        List,
    }

    /// <summary>
    /// 行为分类
    /// </summary>
    public enum WorkflowActionClass
    {
        SingleSign,//单签
        CounterSign,//会签
        IfElse, //条件分支
        IfElseBranch //条件分支-分支
    }
    /// <summary>
    /// 行为状态
    /// </summary>
    public enum WorkflowActionState
    {
        Processing, //办理中
        Agree, //同意
        Refuse, //拒绝
        Deliver, //传阅
        Suspend //挂起
    }
    /// <summary>
    /// 流程状态
    /// </summary>
    public enum WorkflowState
    {
        Abort,
        Running,
        Finished,
        Suspend
    }
}
