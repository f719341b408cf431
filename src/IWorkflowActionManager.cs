/*
 * Declares create, update, delete, read and check calls for workflow actions, found by id or by
 * workflow id and action name.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
	public interface IWorkflowActionManager
	{
		//添加
		bool Insert(WorkflowAction workflowAction);

		//修改
		bool Update(WorkflowAction workflowAction);




		//删除
		bool Delete(string id);

		/// <summary>
		/// Overload that finds the action by its workflow and name instead of its id.
		/// </summary>
		bool Delete(string workflowID, string actionName);




		//页面显示用的列表
		IList<WorkflowAction> GetAll(string workflowID);

		//得到一个具体的
		WorkflowAction Get(string id);

		/// <summary>
		/// Overload of Get keyed by workflow id and action name.
		/// </summary>
		WorkflowAction Get(string workflowID, string actionName);


		//一些判断
		string CheckAdd(WorkflowAction workflowAction);

		/// <summary>
		/// Takes originalName beside the edited action.
		/// </summary>
		string CheckUpdate(WorkflowAction workflowAction, string originalName);

		string CheckDelete(string id);

		/// <summary>
		/// Overload of CheckDelete keyed the same way as the two-argument Delete.
		/// </summary>
		string CheckDelete(string workflowID, string actionName);

	}
}
