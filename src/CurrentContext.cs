/*
 * Gives one caller a session view whose values can be overridden without touching the shared
 * static Context. Each getter returns the instance's own field when it has been set and otherwise
 * the matching Context value. An untouched instance therefore mirrors Context, and a set field
 * masks it. Null marks a reference field as unset, and DateTime.MinValue does the same for the
 * login date. Two fields and the BizDefaultValue property are static and shared by all instances,
 * and Bcs has no fallback at all.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// Serialization copies only instance fields, so the static _accreditUser and bizDefaultValue
    /// are not carried. A deserialized instance with null fields falls back to whatever Context
    /// holds in the receiving process.
    /// </summary>
    [Serializable]
    public class CurrentContext
    {
        /// <summary>
        /// Assigning null restores the fallback to Context; assigning any non-null value, even an
        /// empty string, overrides it.
        /// </summary>
        private string _userID;     // 登入使用者ID
        private string _userName;   // 登入使用者姓名
        private string _loginName;   // 登入使用者姓名
        /// <summary>
        /// A DateTime cannot be null, so its default DateTime.MinValue means unset; an instance
        /// therefore cannot override the login date with MinValue itself.
        /// </summary>
        private DateTime _loginDate;     // 登入日期時間
        private IList<Role> _roleList;    // 該使用者隸屬的所有角色
        private string _orgID;      // 該使用者所隸屬的服登單位ID
        private String _orgFullID;  // 該服登單位的完整代碼
        private String _orgName;    // 該服登單位的名稱
        private IList<RoleSysRight> sysRight;           // 該使用者所隸屬角色的系統權限
        private IList<RoleRight> right;                 // 該使用者所隸屬角色的其它權限       
        private IList<RoleDataRight> roleDataRight;     // 該使用者所隸屬角色的資料權限
        private IList<Role> accreditRole;               // 該使用者受授權的角色清單
        /// <summary>
        /// Static, so setting AccreditUser on any instance changes it for every CurrentContext and
        /// stops all of them from falling back to Context.AccreditUser.
        /// </summary>
        private static IList<User> _accreditUser;              //可以受理代理人的使用者
        private IList<User> _accreditFromUser;          //被授權的帳號ID        
        private Dictionary<string, object> sysPara;      // 系統參數
        /// <summary>
        /// Typed IList&lt;BizColumn&gt; per value, unlike Context.Bcs, and read without fallback.
        /// </summary>
        private Dictionary<string, IList<BizColumn>> bcs; //(BizEntityID_操作類型,Key:List(BizColumn))     
        /// <summary>
        /// Static and shared by every instance, like _accreditUser.
        /// </summary>
        private static Dictionary<string, string> bizDefaultValue; //上下文暫存資料

        /// <summary>
        /// Login UserID
        /// </summary>
        public string UserID
        {
            get
            {
                // Example: with _userID null and Context.UserID unset, Context returns "", so this
                // returns "" and never null; with _userID set to "", it returns "" even after
                // Context.UserID becomes "u1".
                return _userID == null ? Context.UserID : _userID;
            }
            set
            {
                _userID = value;
            }
        }
        /// <summary>
        /// Login UserName
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName == null ? Context.UserName : _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// Login LoginName
        /// </summary>
        public string LoginName
        {
            get
            {
                return _loginName == null ? Context.LoginName : _loginName;
            }
            set
            {
                _loginName = value;
            }
        }
        /// <summary>
        /// Login Date and Time
        /// </summary>
        public DateTime LoginDate
        {
            get
            {
                // Example: a new instance has _loginDate equal to DateTime.MinValue, so it returns
                // Context.LoginDate, which is itself MinValue if Context was never set.
                return _loginDate == DateTime.MinValue ? Context.LoginDate : _loginDate;
            }
            set
            {
                _loginDate = value;
            }
        }
        /// <summary>
        /// 使用者的角色
        /// </summary>
        public IList<Role> RoleList
        {
            get
            {
                return _roleList == null ? Context.RoleList : _roleList;
            }
            set
            {
                _roleList = value;
            }
        }
        /// <summary>
        /// 機關ID + 代理機關ID
        /// </summary>
        public string ORGID
        {
            get
            {
                return _orgID == null ? Context.ORGID : _orgID;
            }
            set
            {
                _orgID = value;
            }
        }

        /// <summary>
        /// 機關的FullID
        /// </summary>
        public String OrgFullID
        {
            get
            {
                // Can return null, because Context.OrgFullID returns null when unset.
                return _orgFullID == null ? Context.OrgFullID : _orgFullID;
            }
            set
            {
                _orgFullID = value;
            }
        }
        /// <summary>
        /// 機關名稱
        /// </summary>
        public String ORGName
        {
            get
            {
                return _orgName == null ? Context.ORGName : _orgName;
            }
            set
            {
                _orgName = value;
            }
        }
        /// <summary>
        /// 系統權限（RoleSysRight）
        /// </summary>
        public IList<RoleSysRight> SysRight
        {
            set
            {
                sysRight = value;
            }
            get
            {
                // The fallback hands back Context's own list object, so changes made through it
                // are seen by every other reader of Context.SysRight.
                return sysRight == null ? Context.SysRight : sysRight;
            }
        }
        /// <summary>
        /// 功能權限（BizRight 和 Role_Right<適用角色的查詢權限>)
        /// </summary>
        public IList<RoleRight> Right
        {
            set
            {
                right = value;
            }
            get
            {
                return right == null ? Context.Right : right;
            }
        }
        /// <summary>
        /// 資料權限（白合併RoleDataRight）
        /// </summary>
        public IList<RoleDataRight> RoleDataRight
        {
            get
            {
                return roleDataRight == null ? Context.RoleDataRight : roleDataRight;
            }
            set
            {
                roleDataRight = value;
            }
        }
        /// <summary>
        /// 授權的角色
        /// </summary>
        public IList<Role> AccreditRole
        {
            get
            {
                return accreditRole == null ? Context.AccreditRole : accreditRole;
            }
            set
            {
                accreditRole = value;
            }
        }

        public IList<User> AccreditUser
        {
            get
            {
                return _accreditUser == null ? Context.AccreditUser : _accreditUser;
            }
            set
            {
                _accreditUser = value;
            }
        }

        public IList<User> AccreditFromUser
        {
            get
            {
                return _accreditFromUser == null ? Context.AccreditFromUser : _accreditFromUser;
            }
            set
            {
                _accreditFromUser = value;
            }
        }

        /// <summary>
        /// 系統參數
        /// </summary>
        public Dictionary<string, object> SysPara
        {
            set
            {
                sysPara = value;
            }
            get
            {
                return sysPara == null ? Context.SysPara : sysPara;
            }
        }
        /// <summary>
        /// (BizEntityID_操作類型,Key:List(BizColumn))  
        /// </summary>
        public Dictionary<string, IList<BizColumn>> Bcs
        {
            get
            {
                // Returns only this instance's dictionary, so it is null until set here even when
                // Context.Bcs is filled.
                return bcs;
            }
            set
            {
                bcs = value;
            }
        }

        /// <summary>
        /// 上下文暫存資料
        /// </summary>
        public static Dictionary<string, string> BizDefaultValue
        {
            // Static, so it is read through the type; it falls back to Context.BizDefaultValue,
            // which ClearCache sets to null.
            get { return bizDefaultValue == null ? Context.BizDefaultValue : bizDefaultValue; }
            set { bizDefaultValue = value; }
        }
    }
}
