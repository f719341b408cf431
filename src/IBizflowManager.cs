/*
 * Declares management of bizflow definitions as tree nodes: it extends ITreeManager<Bizflow>, and
 * Insert takes a parentID and returns a string. Besides create, update, delete, copy and check
 * calls, it saves a bizflow's xoml text and variables and reads the first and last action
 * definitions and the business entities linked to a bizflow.
 */
using System.Collections.Generic;

using System.Data;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface IBizflowManager : ITreeManager<Bizflow>
	{
		string Insert(Bizflow Bizflow, string parentID);

		bool Update(Bizflow Bizflow);

		bool Delete(string id);

		/// <summary>
		/// Copy takes a source id and a destination id, both strings.
		/// </summary>
		bool Copy(string originalID, string distID);

		IList<Bizflow> GetAll();

		DataTable GetAllView();

		Bizflow Get(string id);

		Bizflow GetBizflowFromBizEntity(string bizEntityID);

        /// <summary>
        /// List form of GetBizflowFromBizEntity, for a business entity linked to more than one
        /// bizflow.
        /// </summary>
        List<Bizflow> GetBizflowsFromBizEntity(string bizEntityID);

		string CheckAdd(Bizflow Bizflow);

		string CheckUpdate(Bizflow Bizflow);

		string CheckDelete(string id);

		bool SaveXoml(string xoml, string id);

        bool SaveBizflowVar(string bizflowID, List<BizflowVar> vars);

		IList<BizEntity> GetAllBizEntity(string bizflowID);

		/// <summary>
		/// 取得流程定义中的第一个步骤定义
		/// </summary>
		/// <param name="bizflow"></param>
		/// <returns></returns>
		BizflowAction GetFirstAction(Bizflow bizflow);

		/// <summary>
		/// Counterpart to GetFirstAction that takes the same Bizflow argument.
		/// </summary>
		BizflowAction GetLastAction(Bizflow bizflow);

        /// <summary>
        /// 判断流程是否第一个步骤需要自动完成
        /// </summary>
        /// <param name="bizflow"></param>
        /// <param name="bizEntityID"></param>
        /// <returns></returns>
        bool FirstActionAutoComplete(Bizflow bizflow, string bizEntityID);

        /// <summary>
        /// Returns only the id string instead of the BizflowAction that GetFirstAction returns.
        /// </summary>
        string GetFirstActionID(Bizflow bizflow);

	}
}
