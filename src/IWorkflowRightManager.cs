/*
 * Declares operations for storing, checking and looking up WorkflowRight records by id or workflow
 * ID, plus owner and viewer tests.
 */
using System.Collections.Generic;
using System.Data.Common;
namespace Pelleren.DataAccess
{
    public interface IWorkflowRightManager
    {
        void SetContext(CurrentContext Context);
        bool Insert(WorkflowRight workflowRight);
        bool Update(WorkflowRight workflowRight);
        bool Delete(string id);
        IList<WorkflowRight> GetAll(string workflowID);
        WorkflowRight Get(string id);
        /// <summary>
        /// Unlike Insert, Update and Delete, the checks return a string rather than a bool.
        /// </summary>
        string CheckAdd(WorkflowRight workflowRight);
        string CheckUpdate(WorkflowRight workflowRight);
        string CheckDelete(string id);
        bool IsOwner(string id);
        bool IsViewer(string id);
    }
}
