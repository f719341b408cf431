/*
 * Declares an operation log and a mark store: writing entries, reading them by date range and user
 * or as paged DataSets, deleting by a condition string, and reading recent entries, online checks
 * and active users and modules.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface ILogManager
	{

		void SetContext(CurrentContext Context);

		/// <summary>
		/// logDate is passed as a string, unlike the DateTime range that GetLog takes.
		/// </summary>
		void RegisterLog(string userName, string logDate, string moduleName, string OperateType, string remark,string ip);

		DataTable GetLog(DateTime beginDate, DateTime endDate, string userName);

		/// <summary>
		/// Paged overload. pageSize and currentPage select the page, and the out counts totalRecord
		/// and realRecord must be assigned by the implementation.
		/// </summary>
		DataSet GetLog(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);


        void DeleteLog(string condition);

        IList<BizEntity> GetRecentlyLogByCount(string userName);


        IList<BizEntity> GetLogByCount(string userName);

        IList<BizEntity> GetRecentlyLogByDate(string userName);

        /// <summary>
        /// beginDate is a string here, as in GetLogForOnline.
        /// </summary>
        bool IsOnline(string moduleName, string userName,string beginDate);

        DataSet GetLogForOnline(string moduleName, string beginDate, string endDate);


        DataSet GetActiveUser();

        DataSet GetActiveModule();



        //Mark

        DataTable GetMark(DateTime beginDate, DateTime endDate, string userName);

        /// <summary>
        /// Mark reads come in the same two shapes as GetLog: a DateTime range with user, or a paged
        /// DataSet.
        /// </summary>
        DataSet GetMark(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);


        void DeleteMark(string condition);


    }
}
