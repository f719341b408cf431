/*
 * Declares the storage contract for business-entity queries: query columns, data relations, the
 * column relations under each data relation, and query parameters. It also declares calls that
 * turn a list of DataColumn into a condition string and run a query into a DataSet. Most
 * collections are read and bulk-deleted by bizEntityID, and single items by their own id. Column
 * relations are listed by their parent data relation's id. The caller's CurrentContext reaches the
 * implementation through SetContext rather than through each call.
 */
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface IBizQueryManager
	{
		void SetContext(CurrentContext Context);

		/// <summary>
		/// Returns a string where UpdateBizQueryColumn returns bool, so callers get text back from
		/// an insert rather than a success flag.
		/// </summary>
		string InsertBizQueryColumn(BizQueryColumn bizQueryColumn);

		bool UpdateBizQueryColumn(BizQueryColumn bizQueryColumn);

		IList<BizQueryColumn> GetAllBizQueryColumn(string bizEntityID);

		BizQueryColumn GetBizQueryColumn(string id);

		bool DeleteBizQueryColumn(string id);

		bool DeleteAllBizQueryColumn(string bizEntityID);

		bool hasDefineBizColumn(string bizColumnID);

        string GetParaClass(string bizEntityID, string dataColumnID);


        string GetColumnCodesByNames(string bizEntityID, string condition);

		string InsertDataRelation(BizQueryDataRelation bizQueryDataRelation);

        /// <summary>
        /// Takes the same object as InsertDataRelation and returns a string, so one relation can be
        /// checked and then inserted without rebuilding it.
        /// </summary>
        string CheckDataRelation(BizQueryDataRelation bizQueryDataRelation);

        IList<BizQueryDataRelation> GetAllBizQueryDataRelation(string bizEntityID);

		BizQueryDataRelation GetBizQueryDataRelation(string id);

		bool DeleteBizDataRelation(string id);

		bool DeleteAllBizDataRelation(string bizEntityID);

		string UpdateDataRelation(BizQueryDataRelation bizQueryDataRelation);

		string InsertColumnRelation(BizQueryColumnRelation bizQueryColumnRelation);

        string CheckColumnRelation(BizQueryColumnRelation bizQueryColumnRelation);

        /// <summary>
        /// Column relations are listed by their parent data relation id, while
        /// DeleteAllBizColumnRelation below removes them by bizEntityID.
        /// </summary>
        IList<BizQueryColumnRelation> GetAllBizQueryColumnRelation(string bizQueryDataRelationID);

		bool DeleteBizColumnRelation(string id);

		bool DeleteAllBizColumnRelation(string bizEntityID);

		string InsertPara(BizQueryPara bizQueryPara);

		string CheckPara(BizQueryPara bizQueryPara);

		IList<BizQueryPara> GetAllPara(string bizEntityID);

		bool DeletePara(string id);

		bool DeleteAllPara(string bizEntityID);

		BizQueryPara GetPara(string id);

		//取得查询的数据
		DataSet GetQueryData(string bizEntity,string condition, IList<DataColumn> dataColumns);

		/// <summary>
		/// The condition built here and in GetDrillCondition is a plain string, the same type
		/// GetQueryData takes as its condition argument.
		/// </summary>
		string GetCondition(string bizEntityID,IList<DataColumn> dataColumns);

		string GetDrillCondition(string bizEntityID, string dataEntityName,string condition,IList<DataColumn> dataColumns);


	}
}
