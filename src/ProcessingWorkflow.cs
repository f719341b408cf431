using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 待处理的工作流
    /// </summary>
    [Serializable]
    public class ProcessingWorkflow : Basic
    {
    }

    /// <summary>
    /// 待处理的业务流程动作
    /// </summary>
    [Serializable]
    public class ProcessingBizflowAction
    {
    }
}
