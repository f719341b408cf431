/*
 * Declares database-level operations: backup and restore, creating a database, testing a server
 * connection, running raw SQL, loading a file into a field, clearing a temp path and context, and
 * reading the database name and current time.
 */
using System;


namespace Pelleren.DataAccess
{
	//数据库管理
	public interface IDatabaseManager
	{
		/// <summary>
		/// Overloads exist with and without server details. The restore form with a server also
		/// takes a user and password.
		/// </summary>
		bool BackupDatabase(string fileName, string ServerName);

		bool RestoreDatabase(string fileName, string serverName, string user, string password);

		bool BackupDatabase(string fileName);

		bool RestoreDatabase(string fileName);

		void FileToField(string sql, string fileName, string fieldPara);

		bool CreateNewDatabase(string strServerName, string strUserID, string strPassword, string databaseName, string fileName);

		/// <summary>
		/// Adds a user and password beside the server credentials of the five-argument overload.
		/// </summary>
		bool CreateNewDatabase(string strServerName, string strUserID, string strPassword, string databaseName, string fileName, string user, string password);

		bool TestConnection(string strServerName, string strUserID, string strPassword);

		void Execute(string sql);

		void ClearTempPath();

		string GetDatabaseName();

		void ClearDatabaseContext();

        /// <summary>
        /// Returns a DateTime from GetNow.
        /// </summary>
        DateTime GetNow();


	}
}
