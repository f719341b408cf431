using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 打印模板
    /// </summary>
    [Serializable]
    public class PrintTemplate : Basic
    {
    }

    /// <summary>
    /// 个人查询条件
    /// </summary>
    [Serializable]
    public class PersonalFilter : Basic
    {
    }
}
