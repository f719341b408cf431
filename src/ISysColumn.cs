/*
 * Declares reading a value for a DataColumn, with the caller's CurrentContext supplied through
 * SetContext.
 */
using System.Data;
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	//列管理
	public interface ISysColumn
	{
		string GetValue(DataColumn dc);

        void SetContext(CurrentContext Context);

	}
}
