/*
 * Represents one running case of a workflow template. It holds the template ID, the business
 * entity and row the case is about, its current state and the list of its step records. Identity
 * and name are passed through to Basic. The properties store values exactly as given, so the state
 * and the detail list are only as current as the code that writes them.
 */
using System;
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    [Serializable]
   public class WorkflowInstance:Basic
    {
        #region 构造函数
        /// <summary>
        /// Leaves the detail list null, so callers must assign a list before adding step records.
        /// </summary>
        public WorkflowInstance()
        {

        }
        #endregion

        #region 公共属性
        private string bizEntityID;
        /// <summary>
        /// 业务实体
        /// </summary>
        public string BizEntityID
        {
            get
            {
                return bizEntityID;
            }
            set
            {
                bizEntityID = value;
            }
        }
        private string workflowID;
        /// <summary>
        /// 工作流模板ID
        /// </summary>
        public string WorkflowID
        {
            get
            {
                return workflowID;
            }
            set
            {
                workflowID = value;
            }
        }

        /// <summary>
        /// Together with BizEntityID, this points at one data record. Both are plain strings.
        /// </summary>
        private string rowID;
        /// <summary>
        /// 行的主键ID
        /// </summary>
        public string RowID
        {
            get
            {
                return rowID;
            }
            set
            {
                rowID = value;
            }
        }

       
        private WorkflowState workflowState;
        /// <summary>
        /// 工作流状态
        /// </summary>
        public WorkflowState WorkflowState
        {
            get
            {
                return workflowState;
            }
            set
            {
                workflowState = value;
            }
        }
        
        /// <summary>
        /// 描述
        /// </summary>
        private string description;
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Each WorkflowInstanceDetail in this list also carries its own WorkflowInstanceID.
        /// Nothing here fills that value, so set it to this instance's ID when adding a detail.
        /// </summary>
        private List<WorkflowInstanceDetail> workflowInstanceDetail;
        /// <summary>
        /// 工作流明细
        /// </summary>
        public List<WorkflowInstanceDetail> WorkflowInstanceDetail
        {
            get
            {
                return workflowInstanceDetail;
            }
            set
            {
                workflowInstanceDetail = value;
            }
        }
        #endregion


    }
}
