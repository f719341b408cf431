/*
 * Declares storage of query solutions per business entity: CRUD, public and per-user lists, and
 * marking, clearing and reading a default solution. The caller's CurrentContext is set through
 * SetContext.
 */
using System.Collections.Generic;

using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface IQuerySolutionManager
	{
		void SetContext(CurrentContext Context);

		string Insert(QuerySolution query);

		bool Update(QuerySolution query);

		bool Delete(string id);

		//取得公共查询方案
		IList<QuerySolution> GetPubQuerySolution(string bizEntityID);

		//取得个人查询方案
		IList<QuerySolution> GetPrivateQuerySolution(string bizEntityID,string userID);

		QuerySolution Get(string id);

		/// <summary>
		/// SetDefault and CancelDefault both take the entity id with the solution id.
		/// </summary>
		bool SetDefault(string bizEntityID, string id);

		bool CancelDefault(string bizEntityID, string id);

		//取默认的查询方案
		QuerySolution GetDefaultSolution(string bizEntityID);

	}
}
