using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 使用者
    /// </summary>
    [Serializable]
    public class User : Basic
    {
    }
}
