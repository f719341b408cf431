using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 角色
    /// </summary>
    [Serializable]
    public class Role : Basic
    {
    }

    /// <summary>
    /// 角色的功能权限
    /// </summary>
    [Serializable]
    public class RoleRight
    {
    }

    /// <summary>
    /// 角色的系统权限
    /// </summary>
    [Serializable]
    public class RoleSysRight
    {
    }

    /// <summary>
    /// 角色的资料权限
    /// </summary>
    [Serializable]
    public class RoleDataRight
    {
    }

    /// <summary>
    /// 角色授权
    /// </summary>
    [Serializable]
    public class RoleAccredit
    {
    }

    /// <summary>
    /// 系统功能
    /// </summary>
    [Serializable]
    public class SysFunction
    {
    }
}
