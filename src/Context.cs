/*
 * Holds the signed-in user's session and the shared definition caches as static members. The whole
 * application domain therefore sees exactly one copy, and every thread reads and writes the same
 * values. Values must be assigned before they are read: user, organisation, roles, rights and
 * system parameters on one side, and caches that map business-entity, filter and column keys to
 * definitions on the other. CurrentContext falls back to these values whenever its own fields are
 * null. ClearCache empties the definition caches and leaves the session data untouched.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    public class Context
    {
        /// <summary>
        /// A second assignment, for example a second sign-in in the same process, replaces the
        /// value for every reader because the field is static.
        /// </summary>
        private static string _userID;    // 登入使用者ID
        private static string _userName;  // 登入使用者姓名
        private static string _loginName;  // 登入使用者姓名
        /// <summary>
        /// Reads as DateTime.MinValue until assigned; CurrentContext treats that value as not set.
        /// </summary>
        private static DateTime _loginDate;    // 登入日期時間
        private static IList<Role> _roleList;   // 該使用者隸屬的所有角色
        private static string _orgID;     // 該使用者所隸屬的服登單位ID
        /// <summary>
        /// Unlike _orgID and _orgName, its getter does not turn null into an empty string.
        /// </summary>
        private static String _orgFullID; // 該服登單位的完整代碼
        private static String _orgName;   // 該服登單位的名稱
        private static IList<RoleSysRight> sysRight;        // 該使用者所隸屬角色的系統權限
        private static IList<RoleRight> right;              // 該使用者所隸屬角色的其它權限       
        private static IList<RoleDataRight> roleDataRight;  // 該使用者所隸屬角色的資料權限
        private static IList<Role> accreditRole;            // 該使用者受授權的角色清單
        private static IList<User> _accreditUser;           //可以受理代理人的使用者
        private static IList<User> _accreditFromUser;       //被授權的帳號ID        
        /// <summary>
        /// Values are typed object, so readers must cast each parameter to the type that was
        /// stored.
        /// </summary>
        private static Dictionary<string, object> sysPara;                               // 系統參數
        /// <summary>
        /// Holds List&lt;BizColumn&gt; values, while CurrentContext.Bcs holds
        /// IList&lt;BizColumn&gt; and never falls back to this one.
        /// </summary>
        private static Dictionary<string, List<BizColumn>> bcs;                          // (業務實體,Key:List(BizColumn))  
        private static Dictionary<string, IList<DataColumn>> dcs;                        // (查詢業務實體,Key:List(DataColumn))   
        /// <summary>
        /// Keyed by string; Dictionary throws on a duplicate Add, while the indexer silently
        /// overwrites the earlier column.
        /// </summary>
        private static Dictionary<string, DataColumn> allDataColumn;                     // 欄位cache        
        private static Dictionary<string, string> dcCode;                                // 查詢Code Generator
        private static Dictionary<string, string> deCode;                                //(資料實體,Code)
        private static Dictionary<string, BizEntity> bes;                                // (業務實體ID,BizEntity)
        private static Dictionary<string, IList<BizData>> bds;                           //(業務實體ID,IList<BizData>)
        private static Dictionary<string, IList<BizEntityUI>> beUIs;                     //(業務實體ID,IList<BizEntityUI>) 
        private static Dictionary<string, IList<DataColumn>> colsByFilter;               // FilterID, columns
        /// <summary>
        /// After ClearCache this is null, not an empty dictionary.
        /// </summary>
        private static Dictionary<string, string> bizDefaultValue;                       //上下文暫存資料

        /// <summary>
        /// Login UserID
        /// </summary>
        public static string UserID
        {
            get
            {
                // Null is reported as String.Empty, so before any sign-in UserID reads "" and
                // callers can compare or concatenate it without a null check.
                return _userID == null ? String.Empty : _userID;
            }
            set
            {
                _userID = value;
            }
        }
        /// <summary>
        /// Login UserName
        /// </summary>
        public static string UserName
        {
            get
            {
                return _userName == null ? String.Empty : _userName;
            }
            set
            {
                _userName = value;
            }
        }

        /// <summary>
        /// Login LoginName
        /// </summary>
        public static string LoginName
        {
            get
            {
                return _loginName == null ? String.Empty : _loginName;
            }
            set
            {
                _loginName = value;
            }
        }
        /// <summary>
        /// Login Date and Time
        /// </summary>
        public static DateTime LoginDate
        {
            get
            {
                return _loginDate;
            }
            set
            {
                _loginDate = value;
            }
        }
        /// <summary>
        /// 使用者的角色
        /// </summary>
        public static IList<Role> RoleList
        {
            get
            {
                // Returned as stored, with no empty-list substitution; it is null until assigned.
                return _roleList;
            }
            set
            {
                _roleList = value;
            }
        }
        /// <summary>
        /// 機關ID + 代理機關ID
        /// </summary>
        public static string ORGID
        {
            get
            {
                return _orgID == null ? String.Empty : _orgID;
            }
            set
            {
                _orgID = value;
            }
        }

        /// <summary>
        /// 機關的FullID
        /// </summary>
        public static String OrgFullID
        {
            get
            {
                // Returns null when unset, so callers must check for it themselves.
                return _orgFullID;
            }
            set
            {
                _orgFullID = value;
            }
        }
        /// <summary>
        /// 機關名稱
        /// </summary>
        public static String ORGName
        {
            get
            {
                return _orgName == null ? String.Empty : _orgName;
            }
            set
            {
                _orgName = value;
            }
        }
        /// <summary>
        /// 系統權限（RoleSysRight）
        /// </summary>
        public static IList<RoleSysRight> SysRight
        {
            set
            {
                sysRight = value;
            }
            get
            {
                // Returns the stored list itself, so a caller that changes it changes the rights
                // every reader sees.
                return sysRight;
            }
        }
        /// <summary>
        /// 功能權限（BizRight 和 Role_Right<適用角色的查詢權限>)
        /// </summary>
        public static IList<RoleRight> Right
        {
            set
            {
                right = value;
            }
            get
            {
                return right;
            }
        }
        /// <summary>
        /// 資料權限（白合併RoleDataRight）
        /// </summary>
        public static IList<RoleDataRight> RoleDataRight
        {
            get
            {
                return roleDataRight;
            }
            set
            {
                roleDataRight = value;
            }
        }
        /// <summary>
        /// 授權的角色
        /// </summary>
        public static IList<Role> AccreditRole
        {
            get
            {
                return accreditRole;
            }
            set
            {
                accreditRole = value;
            }
        }

        /// <summary>
        /// AccreditUser and AccreditFromUser are separate lists; setting one does not change the
        /// other.
        /// </summary>
        public static IList<User> AccreditUser
        {
            get
            {
                return _accreditUser;
            }
            set
            {
                _accreditUser = value;
            }
        }    

        public static IList<User> AccreditFromUser
        {
            get
            {
                return _accreditFromUser;
            }
            set
            {
                _accreditFromUser = value;
            }
        }

        /// <summary>
        /// 系統參數
        /// </summary>
        public static Dictionary<string, object> SysPara
        {
            set
            {
                sysPara = value;
            }
            get
            {
                // Returns the stored dictionary, null until assigned; ClearCache does not reset
                // it.
                return sysPara;
            }
        }

        /// <summary>
        /// 查詢條件欄位雙重下拉
        /// </summary>
        public static Dictionary<string, List<BizColumn>> Bcs
        {
            get
            {
                return bcs;
            }
            set
            {
                bcs = value;
            }
        }

        /// <summary>
        /// data entity/data column collection by bizEntityId
        /// </summary>
        public static Dictionary<string, IList<DataColumn>> Dcs
        {
            get { return dcs; }
            set { dcs = value; }
        }
        /// <summary>
        /// 欄位cache
        /// </summary>
        public static Dictionary<string, DataColumn> AllDataColumn
        {
            get { return allDataColumn; }
            set { allDataColumn = value; }
        }

        /// <summary>
        /// 快碼對照表
        /// </summary>
        public static Dictionary<string, string> DcCode
        {
            get
            {
                return dcCode;
            }
            set
            {
                dcCode = value;
            }
        }
        /// <summary>
        /// 快碼對照表
        /// </summary>
        public static Dictionary<string, string> DeCode
        {
            get { return deCode; }
            set { deCode = value; }
        }

        /// <summary>
        /// 應用單元雙重下拉
        /// </summary>
        public static Dictionary<string, BizEntity> Bes
        {
            get
            {
                return bes;
            }
            set
            {
                bes = value;
            }
        }

        /// <summary>
        /// 業務實體
        /// </summary>
        public static Dictionary<string, IList<BizData>> Bds
        {
            get
            {
                return bds;
            }
            set
            {
                bds = value;
            }
        }

        public static Dictionary<string, IList<BizEntityUI>> BeUIs
        {
            get
            {
                return beUIs;
            }
            set
            {
                beUIs = value;
            }
        }
        /// <summary>
        /// QueryDataRelationID -> Columns
        /// </summary>
        public static Dictionary<string, IList<DataColumn>> ColsByFilter
        {
            set
            {
                colsByFilter = value;
            }
            get
            {
                return colsByFilter;
            }
        }

        /// <summary>
        /// Gives each definition cache a new empty dictionary, so lookups after the call miss until
        /// the caches are filled again. User, organisation, roles, rights and SysPara keep their
        /// values. The dictionaries are replaced rather than cleared, so code still holding a
        /// reference to an old one keeps seeing its old entries. Dictionary allows concurrent reads
        /// only while nothing writes to it, so clearing or filling these shared caches while other
        /// threads read them needs locking outside this class.
        /// </summary>
        public static void ClearCache()
        {
            // After this method runs, every cache except BizDefaultValue is non-null and empty, so
            // TryGetValue can be called without a null check.
            Bcs = new Dictionary<string, List<BizColumn>>();
            Bds = new Dictionary<string, IList<BizData>>();
            Bes = new Dictionary<string, BizEntity>();
            BeUIs = new Dictionary<string, IList<BizEntityUI>>();
            DcCode = new Dictionary<string, string>();
            Dcs = new Dictionary<string, IList<DataColumn>>();
            DeCode = new Dictionary<string, string>();
            AllDataColumn = new Dictionary<string, DataColumn>();
            ColsByFilter = new Dictionary<string, IList<DataColumn>>();
            // Set to null rather than emptied, so readers must test it before use after clearing;
            // CurrentContext.BizDefaultValue then falls back to this null too unless its own value
            // is set.
            BizDefaultValue = null;
        }

        /// <summary>
        /// 上下文暫存資料
        /// </summary>
        public static Dictionary<string, string> BizDefaultValue
        {
            get { return bizDefaultValue; }
            // Assigning a dictionary here makes it visible through CurrentContext.BizDefaultValue
            // whenever that class's own static value is null.
            set { bizDefaultValue = value; }
        }
    }
}
