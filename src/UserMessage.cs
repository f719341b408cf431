using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 使用者消息
    /// </summary>
    [Serializable]
    public class UserMessageInstance : Basic
    {
    }

    /// <summary>
    /// 使用者消息设置
    /// </summary>
    [Serializable]
    public class UserMessageSet
    {
    }
}
