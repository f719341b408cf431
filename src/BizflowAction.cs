/*
 * Defines one step of a business flow. It covers the step's class, the roles that may act, where
 * the acting user is taken from in business data, time limits and reminder channels, inputs and
 * rights, and whether the step can start the flow, run as a parallel branch, be aborted or return.
 * Like WorkflowAction it is only data: plain fields behind get/set properties, with no validation
 * and no derived values. The long constructor covers the main template settings, and everything
 * else is set through properties. Clone gives a shallow copy, so every list stays shared.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 行为
    /// </summary>
    [Serializable]
    public class BizflowAction : Basic,ICloneable
    {
        #region 私有字段

        private BizflowActionClass _actionClassID;
        /// <summary>
        /// Role identifiers allowed to act, null until assigned. No constructor creates an empty
        /// list, so check for null before enumerating.
        /// </summary>
        private List<string> _roleID;
        private string _BizflowID;
        private string _description;
        private string _transferCondition;
        /// <summary>
        /// Outputs the step produces. BizflowOutput adds a business entity ID and name to the
        /// fields WorkflowOutput has.
        /// </summary>
        private List<BizflowOutput> _BizflowOutput;
      
        /// <summary>
        /// Counts of days per the property comments, so 1.5 means a day and a half. The two limits
        /// are independent values.
        /// </summary>
        private decimal _actionTimeLimit;
        private decimal _alertTimeLimit;
        /// <summary>
        /// Reminder channels for the time limit. Unlike WorkflowAction there are no notice flags,
        /// and no constructor sets these, so they start false.
        /// </summary>
        private bool timeLimitSendMail;
        private bool timeLimitSendSMS;
        private bool timeLimitSendIM;
        private bool timeLimitSendWeixin;
        /// <summary>
        /// The business and data entities the step works on, as ID strings. Each output carries its
        /// own BizEntityID, and nothing here ties the two together.
        /// </summary>
        private string _bizEntityID;
        private string _dataEntityID;
        private ProcessTypes _processType;
        /// <summary>
        /// Filter text for the business data, stored as given and not parsed here.
        /// </summary>
        private string _bizFilter;
        /// <summary>
        /// The auto-completion switch and its condition text are set only through properties.
        /// </summary>
        private bool _autoComplete;
        private string _completeCondition;
        /// <summary>
        /// Sources for the acting user's ID, each naming a business entity and a column (the nested
        /// OperatorIDFrom type below).
        /// </summary>
        private List<OperatorIDFrom> _operatorIDFroms;
        /// <summary>
        /// These two are declared as IList, unlike the List fields, so any IList implementation can
        /// be assigned. If an array is assigned, reads and element writes work, but Add throws
        /// NotSupportedException.
        /// </summary>
        private IList<BizflowActionInput> _bizflowActoinInputs;
        private IList<BizflowActionRight> _bizflowActionRights;
        /// <summary>
        /// Flow-control flags, all false by default. The constructor sets paraBranch, allowAbort
        /// and canStart, but not allowReturn, which stays false unless set through its property.
        /// </summary>
        private bool _paraBranch;
        private bool _allowAbort;
        private bool _allowReturn;
        private bool _canStart;
        /// <summary>
        /// Where the actor is preferably taken from: an entity, a column and a condition text, per
        /// the property comments. The constructor sets none of them.
        /// </summary>
        private string _roleFromBizEntity;
        private string _roleFromColumn;
        private string _roleFromCondition;
        private bool _roleFormIsUser;
        /// <summary>
        /// Filled from the constructor's allowReturns argument. The AllowReturn flag is a separate
        /// field and is not derived from this list, so a non-empty list with AllowReturn false can
        /// occur.
        /// </summary>
        private List<string> _allowReturns;
        #endregion
 
        #region 公共属性

        /// <summary>
        /// 行为类型
        /// </summary>
        public BizflowActionClass ActionClassID
        {
            get
            {
                return _actionClassID;
            }
            set
            {
                _actionClassID = value;
            }
        }
        /// <summary>
        /// 角色
        /// </summary>
        public List<string> RoleID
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
        /// 工作流模板ID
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
        /// 描述
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public string TransferCondition
        {
            get
            {
                return _transferCondition;
            }
            set
            {
                _transferCondition = value;
            }
        }
        public List<BizflowOutput> BizflowOutput
        {
            get
            {
                return _BizflowOutput;
            }
            set
            {
                _BizflowOutput = value;
            }
        }
       
        /// <summary>
        /// 行为时限(天)
        /// </summary>
        public decimal ActionTimeLimit
        {
            get
            {
                return _actionTimeLimit;
            }
            set
            {
                _actionTimeLimit = value;
            }
        }
        /// <summary>
        /// 预警时限(天)
        /// </summary>
        public decimal AlertTimeLimit
        {
            get
            {
                return _alertTimeLimit;
            }
            set
            {
                _alertTimeLimit = value;
            }
        }
        public bool TimeLimitSendMail
        {
            get
            {
                return timeLimitSendMail;
            }
            set
            {
                timeLimitSendMail = value;
            }
        }
        public bool TimeLimitSendSMS
        {
            get
            {
                return timeLimitSendSMS;
            }
            set
            {
                timeLimitSendSMS = value;
            }
        }
        public bool TimeLimitSendIM
        {
            get
            {
                return timeLimitSendIM;
            }
            set
            {
                timeLimitSendIM = value;
            }
        }
        public bool TimeLimitSendWeixin
        {
            get
            {
                return timeLimitSendWeixin;
            }
            set
            {
                timeLimitSendWeixin = value;
            }
        }
      
        public string BizEntityID
        {
            get
            {
                return _bizEntityID;
            }
            set
            {
                _bizEntityID = value;
            }
        }
        public string DataEntityID
        {
            get
            {
                return _dataEntityID;
            }
            set
            {
                _dataEntityID = value;
            }
        }
         public ProcessTypes ProcessType
        {
            get
            {
                return _processType;
            }
            set
            {
                _processType = value;
            }
        }
      
       public string BizFilter
        {
            get
            {
                return _bizFilter;
            }
            set
            {
                _bizFilter = value;
            }
        }
       public bool AutoComplete
       {
           get { return _autoComplete; }
           set { _autoComplete = value; }
       }
      public string CompleteCondition
      {
           get { return _completeCondition; }
           set { _completeCondition = value; }
      }

     public List<OperatorIDFrom> OperatorIDFroms
       {
           get { return _operatorIDFroms; }
           set { _operatorIDFroms = value; }
       }

        /// <summary>
        /// 输入参数，含象接收用户的指定
        /// </summary>
        public IList<BizflowActionInput> BizflowActoinInputs
        {
            // The getter returns the stored reference itself, so a caller can change the step's
            // inputs without ever calling the setter.
            get { return _bizflowActoinInputs; }
            set { _bizflowActoinInputs = value; }
        }
        public IList<BizflowActionRight> BizflowActionRights
        {
            get { return _bizflowActionRights; }
            set { _bizflowActionRights = value; }
        }


        /// <summary>
        /// 是否并行分枝对象;
        /// </summary>
        public bool ParaBranch
        {
            get{ return _paraBranch;}
            set { _paraBranch = value; }
        }
        /// <summary>
        /// 是否允许废除（终止）
        /// </summary>
        public bool AllowAbort
        {
            get { return _allowAbort; }
            set { _allowAbort = value; }
        }
        public bool AllowReturn
        {
            get { return _allowReturn; }
            set { _allowReturn = value; }
        }
        public bool CanStart
        {
            get { return _canStart; }
            set { _canStart = value; }
        }

        /// <summary>
        /// 优先选择行动者的来源
        /// </summary>
        public string RoleFromBizEntity
        {
            get { return _roleFromBizEntity; }
            set { _roleFromBizEntity = value; }
        }

        /// <summary>
        /// 优先选择行动者的来源
        /// </summary>
        public string RoleFromColumn
        {
            get { return _roleFromColumn; }
            set { _roleFromColumn = value; }
        }


        /// <summary>
        /// 优先选择行动者的来源判断条件
        /// </summary>
        public string RoleFromCondition
        {
            get { return _roleFromCondition; }
            set { _roleFromCondition = value; }
        }

        /// <summary>
        /// 角色直接为用户
        /// </summary>
        public bool RoleFormIsUser
        {
            get { return _roleFormIsUser; }
            set { _roleFormIsUser = value; }
        }
 
        public List<string> AllowReturns
        {
            get { return _allowReturns; }
            set { _allowReturns = value; }
        }

        #endregion
       
        #region 构造函数
        /// <summary>
        /// Leaves lists null, flags false and limits 0, for setup through properties.
        /// </summary>
        public BizflowAction()
        {
        }

        /// <summary>
        /// Sets the main template settings in one call. AutoComplete, CompleteCondition,
        /// OperatorIDFroms, the inputs, the rights, AllowReturn, the role-source fields and the
        /// four reminder flags are not parameters and keep their defaults.
        /// </summary>
        public BizflowAction(
            string id,
            string name,
            BizflowActionClass actionClassID,
            List<string> roleID,
            string BizflowID,
            string description,
            string transferCondition,
            List<BizflowOutput> BizflowOutput,
            
            decimal actionTimeLimit,
            decimal alertTimeLimit,
            string bizEntityID,
            string dataEntityID,
            ProcessTypes processType,
            string bizFilter,
            bool paraBranch,
            bool allowAbort,
            bool canStart,
            List<string> allowReturns 
             ) :
            base(id, name)
        {
            _actionClassID = actionClassID;
            _roleID = roleID;
            _description = description;
            _BizflowID = BizflowID;
            _id = id;
            _name = name;
            _transferCondition = transferCondition;
            // The list reference is stored, not copied, so later changes to the caller's list show
            // up in this step.
            _BizflowOutput = BizflowOutput;
           
            _actionTimeLimit = actionTimeLimit;
            _alertTimeLimit = alertTimeLimit;
            _bizEntityID = bizEntityID;
            _dataEntityID = dataEntityID;
            _processType = processType;
            _bizFilter = bizFilter;
            _paraBranch = paraBranch;
            _allowAbort = allowAbort;
            _canStart = canStart;
            _allowReturns = allowReturns;
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// MemberwiseClone copies strings, flags and limits by value. RoleID, BizflowOutput,
        /// OperatorIDFroms, BizflowActoinInputs, BizflowActionRights and AllowReturns stay the same
        /// objects in both copies, so replace a list on the copy before editing it.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }



        #endregion
        /// <summary>
        /// 请求人Id来源，以及角色来源, 连接permissionType所需之参数值
        /// </summary>
        [Serializable]
        public class OperatorIDFrom
        {
            /// <summary>
            /// Pairs a business entity ID with a data column ID, naming where an operator ID is
            /// read from. Both strings start null and are not checked against each other.
            /// </summary>
            private string _bizEntityID;
            private string _dataColumnID;

            /// <summary>
            /// 优先选择行动者的来源
            /// </summary>
            public string BizEntityID
            {
                get { return _bizEntityID; }
                set { _bizEntityID = value; }
            }


            /// <summary>
            /// 优先选择行动者的来源
            /// </summary>
            public string DataColumnID
            {
                get { return _dataColumnID; }
                set { _dataColumnID = value; }
            }

        }
    }
}
