/*
 * Declares management of a data entity's columns: CRUD with check calls, and lookups by id, name
 * or code. It also covers queries for columns tied to formulas, code rules or filters, code-rule
 * storage, unused columns, the column joining a main and a sub entity, and column events. Lookups
 * mix keys: some take dataEntityID and others dataEntityName.
 */
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	//列管理
	public interface IDataColumnManager
	{
		bool Insert(DataColumn dataColumn);

		/// <summary>
		/// Takes both the edited column and its original, and CheckUpdate takes the same pair.
		/// </summary>
		bool Update(DataColumn dataColumn, DataColumn dcOriginal);

		bool Delete(string id);

		IList<DataColumn> GetAll(string dataEntityID);

        DataSet GetAllColumn(string dataEntityID);

		DataColumn Get(string id);

		DataColumn GetByName(string dataEntityName, string columnName);

        /// <summary>
        /// Looks up by dataEntityID, while GetColumnIDByCode below takes dataEntityName.
        /// </summary>
        DataColumn GetByCode(string dataEntityID, string code);

		string CheckAdd(DataColumn dataColumn);

		string CheckUpdate(DataColumn dataColumn, DataColumn dcOriginal);

		string CheckDelete(string id);

		string GetColumnCodeByName(string dataEntityName,string columnName);

		string GetColumnIDByName(string dataEntityName,string columnName);

        string GetColumnIDByCode(string dataEntityName, string columnCode);


        /// <summary>
        /// Builds a DataColumn from one DataRow.
        /// </summary>
        DataColumn createDataColumn(DataRow dr);


        IList<DataColumn> GetAllForImport(string code);

        IList<DataColumn> GetByFormula(string dataEntityName, DataColumn dc);

        /// <summary>
        /// Returns bool, where the similarly named GetByFormula returns a list of columns.
        /// </summary>
        bool GetBySubFormula(string dataEntityName, DataColumn dataColumn);


        IList<DataColumn> GetByCodeRule(string dataEntityName, string columnName);

        IList<DataColumn> GetByFormulaRef(string dataEntityName, string refDataEntityName);

        IList<DataColumn> GetByFilter(string dataEntityName, string columnName);


        IList<DataColumnCodeRule> GetCodeRule(string id);

        DataSet GetAllCodeRule(string dataEntityID);

        bool InsertCodeRule(DataColumnCodeRule codeRule);

        /// <summary>
        /// Deletes by dataColumnID, while GetCodeRule reads by id and GetAllCodeRule by
        /// dataEntityID.
        /// </summary>
        bool DeleteCodeRule(string dataColumnID);

        string GetColumnInfo(string id);

        IList<DataColumn> GetUnUse(string dataEntityID);

        /// <summary>
        /// Takes the main entity id first and the sub entity id second.
        /// </summary>
        DataColumn GetForMainSubJoin(string MainDataEntityID, string SubDataEntityID);

        bool UsedByFormula(DataColumn dc);

        IList<ColumnEvent> GetColumnEvent(string beid);

	}
}
