using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 系统参数
    /// </summary>
    [Serializable]
    public class SysPara
    {
    }

    /// <summary>
    /// 注册信息
    /// </summary>
    [Serializable]
    public class Register
    {
    }
}
