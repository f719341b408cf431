using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 触发器
    /// </summary>
    [Serializable]
    public class Trigger : Basic
    {
    }
}
