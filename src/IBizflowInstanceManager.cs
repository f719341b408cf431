/*
 * Declares the runtime side of bizflows: finding and reading instances for a business row,
 * committing rows into a flow, moving instances through actions, suspending, aborting and
 * completing them. It also covers hurry notices, instance messages, statistics and paged listings.
 * Instances are looked up either by their own id or by the triple of bizflow id, bizEntityID and
 * key value. SetContext hands the caller's CurrentContext to the implementation.
 */
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface IBizflowInstanceManager
	{
		void SetContext(CurrentContext Context);

		bool BizIsUseBizflow(string bizEntityID);

		/// <summary>
		/// Two overloads: one finds the instance by bizflow id, entity and row key, and the other
		/// by the instance id alone.
		/// </summary>
		BizflowInstance GetBizflowInstance(string bizflowID, string bizEntityID, string keyValue);

		BizflowInstance GetBizflowInstance(string bizflowInstanceID);

		BizflowActionState GetBizflowState(string bizflowID, string bizEntityID, string keyValue);

		/// <summary>
		/// Same lookup as the three-argument overload, with an extra out flag processBySelf that
		/// the implementation must assign before returning.
		/// </summary>
		BizflowActionState GetBizflowState(string bizflowID, string bizEntityID, string keyValue ,out bool processBySelf);

		/// <summary>
		/// Unlike the overloads above, this returns BizflowState rather than BizflowActionState and
		/// needs only the instance id.
		/// </summary>
		BizflowState GetBizflowState(string bizflowInstanceID);

        /// <summary>
        /// Takes several keys packed into a single keyValues string and returns a DataSet, so one
        /// call covers many rows.
        /// </summary>
        DataSet GetBizflowStates(string bizflowID, string bizEntityID, string keyValues);


		//处理处理中步骤处理
		IList<ProcessingBizflow> GetAllProcessingBizflow();

		/// <summary>
		/// Overloads of GetAllProcessingBizflow take no argument, an int count, or a string
		/// condition.
		/// </summary>
		IList<ProcessingBizflow> GetAllProcessingBizflow(int count);

		IList<ProcessingBizflow> GetAllProcessingBizflow(string condition);

		IList<ProcessingBizflowAction> GetAllProcessingBizflowAction();

		void CheckProcessingBizflow();

		string CheckCompleteCondition(string completeCondition, ProcessingBizflow pb);





		IList<ProcessingBizflow> GetAllProcessedBizflow();


		/// <summary>
		/// Paged listing: pageSize and currentPage select the page, and the C# out rule makes an
		/// implementation assign both totalRecord and realRecord before it returns.
		/// </summary>
		DataSet GetProccessed(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);



		bool RowHasCommitted(string bizEntityID, string keyValue);

		/// <summary>
		/// CommitRow has overloads with and without actionName. CommitRowToAction takes the same
		/// four arguments as the longer overload and differs only by name.
		/// </summary>
		bool CommitRow(string bizEntityID, string keyValue, Bizflow bizflow);

		bool CommitRow(string bizEntityID, string keyValue, Bizflow bizflow, string actionName);

		bool CommitRowToAction(string bizEntityID, string keyValue, Bizflow bizflow, string actionName);


		/// <summary>
		/// 处理业务流程,执行动作
		/// </summary>
		/// <param name="processingBizflow"></param>
		/// <param name="BizflowActionState"></param>
		/// <param name="result"></param>
		BizflowState ProcessAction(ProcessingBizflow processingBizflow, BizflowActionState BizflowActionState, string result, string bizEntityID, string rowID);


		/// <summary>
		/// 处理业务流程,执行动作
		/// </summary>
		/// <param name="processingBizflow"></param>
		/// <param name="BizflowActionState"></param>
		/// <param name="result"></param>
		BizflowState ProcessAction(ProcessingBizflow processingBizflow, BizflowActionState BizflowActionState, string result, string bizEntityID, string rowID, string returnToAction);





		void UpdateBizflowMessage(string bizflowID, string bizflowInstanceID, string bizEntityID, string rowID);



		bool SuspendBizflow(string bizflowInstanceID);

		bool UnSuspendBizflow(string bizflowInstanceID);

		BizflowInstanceDetail GetBizflowInstanceDetail(string id);

		/// <summary>
		/// Returns a string, while both ProcessAction overloads return BizflowState.
		/// </summary>
		string UnProcessAction(ProcessingBizflow processingBizflow, string bizEntityID, string rowID);

		/// <summary>
		///  由业务数据来启动流程
		///  返回结果：
		///  1：提交成功
		///  2:启动实例成功
		///  3:前置检验(处理人未定义)
		/// </summary>
		/// <param name="bizEntityID"></param>
		/// <param name="rowID"></param>
		/// <returns></returns>
		BizflowState processBizflow(string bizEntityID,string rowID, out string instanceID);



		/// <summary>
		/// 取得流程数据
		/// </summary>
		/// <param name="bizEntityID"></param>
		/// <param name="bizflowInstanceID"></param>
		/// <returns></returns>
		DataSet GetData(string bizEntityID, string bizflowInstanceID, string bizFilter);


		/// <summary>
		/// 根据实例ID得到条件
		/// </summary>
		/// <param name="bizEntityID"></param>
		/// <param name="bizflowInstanceID"></param>
		/// <returns></returns>
		string GetBizFilter(string bizEntityID, string bizflowInstanceID, string bizFilter);




		/// <summary>
		/// Returns object, so callers must cast to the type the column holds.
		/// </summary>
		object GetBizflowActionInputValue(string bizflowInstanceId, string bizEntityID, string dataColumnID);



		ProcessingBizflow GetProcessingBizflow(string id);

		bool BizflowHasInstance(string bizflowid);


		/// <summary>
		/// Method name is spelled AbortBizflowIntance and must be matched exactly by implementers
		/// and callers.
		/// </summary>
		void AbortBizflowIntance(string id);



		//发送消息
		void SendHurryInfo(BizflowHurryInfo bizflowHurryInfo);

		/// <summary>
		/// Overload that takes an explicit list of User recipients beside the hurry info.
		/// </summary>
		void SendHurryInfo(BizflowHurryInfo bizflowHurryInfo, List<User> users);



		List<BizflowHurryInfo> GetHurryInfo(string BizflowID);



		DataSet GetActionStatistics(string bizflowName);

		/// <summary>
		/// Same paging parameters and out counts as GetProccessed.
		/// </summary>
		DataSet GetBizflowInstance(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);


		bool InsertBizflowMessage(string bizflowInstanceID, string content, string userid);

		bool DeleteBizflowMessage(string id);

		DataSet GetBizflowMessage(string bizflowInstanceID);


		bool DeleteBizflowInstance(string id);

		void UpdateBizflowInstanceDetail(string id, string bizEntityID, string rowID);



		void SetBizflowComplete(string bizEntityID, string rowID);

		/// <summary>
		/// Overload that adds a bizflowid to the entity and row used by the two-argument form.
		/// </summary>
		void SetBizflowComplete(string bizEntityID, string rowID,string bizflowid);



		void UpdateBizflowOperator(string id, string operatorID);




		string GetBizflowResult(string bizflowInstanceID);

		string GetMessage(string bizflowInstanceID);


		string GetBizflowInstanceID(string bizflowID, string bizEntityID, string keyValue);



		/// <summary>
		/// These three calls, like UpdateBizflowOperator, take a single detail id.
		/// </summary>
		void SetProcessing(string detailID);


		void DeleteAction(string detailID);


		void SetProcessingStatus(string detailID,string status);
	}
}
