using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 查询方案
    /// </summary>
    [Serializable]
    public class QuerySolution : Basic
    {
    }
}
