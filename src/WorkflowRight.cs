/*
 * Grants a role access to one workflow template, as owner, viewer, both or neither. The role name
 * is stored as a separate copy beside the role ID, and nothing here keeps the two in step. Clone
 * returns a shallow copy, but every field is a string or a bool, so the copy can be changed
 * without affecting the original.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 权限
    /// </summary>
    [Serializable]
   public class WorkflowRight : ICloneable
    {
        #region 私有字段
        private string _id;
        private string _workflowID;
        private string _roleID;
        private string _roleName;
        /// <summary>
        /// Owner and Viewer are independent flags. Leaving both false, their default, means the
        /// record grants neither.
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
        public string WorkflowID
        {
            get
            {
                return _workflowID;
            }
            set
            {
                _workflowID = value;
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
        /// Returns object, so callers cast the result back to WorkflowRight.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
