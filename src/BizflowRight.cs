/*
 * Grants a role access to one business flow, as owner, viewer, both or neither, with the same
 * shape as WorkflowRight but with BizflowID in place of WorkflowID. The role name is stored as a
 * separate copy beside the role ID, and nothing here keeps the two in step. Clone returns a
 * field-by-field copy.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 权限
    /// </summary>
    public class BizflowRight : ICloneable
    {
        #region 私有字段
        private string _id;
        private string _BizflowID;
        private string _roleID;
        private string _roleName;
        /// <summary>
        /// Independent flags; leaving both false, their default, grants neither.
        /// </summary>
        private bool _owner;
        private bool _viewer;
        #endregion

        #region 公共属性
        public string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        /// <summary>
        /// 工作流ID
        /// </summary>
        public string BizflowID
        {
            get
            {
                return _BizflowID;
            }
            set
            {
                _BizflowID = value;
            }
        }
        /// <summary>
        /// 角色ID
        /// </summary>
        public string RoleID
        {
            get
            {
                return _roleID;
            }
            set
            {
                _roleID = value;
            }
        }
        /// <summary>
        /// 角色名
        /// </summary>
        public string RoleName
        {
            get
            {
                return _roleName;
            }
            set
            {
                _roleName = value;
            }
        }
        /// <summary>
        /// 所有者
        /// </summary>
        public bool Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }
        /// <summary>
        /// 可见者
        /// </summary>
        public bool Viewer
        {
            get
            {
                return _viewer;
            }
            set
            {
                _viewer = value;
            }
        }
        #endregion

        /// <summary>
        /// Shallow copy, but with only strings and bools, changing the copy leaves the original
        /// untouched. Cast the returned object to BizflowRight.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
