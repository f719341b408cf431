using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 参照单据
    /// </summary>
    [Serializable]
    public class RefDoc
    {
    }

    /// <summary>
    /// 参照单据的数据
    /// </summary>
    [Serializable]
    public class RefDocData
    {
    }

    /// <summary>
    /// 参照单据的查询结果
    /// </summary>
    [Serializable]
    public class RefDocQueryResult
    {
    }
}
