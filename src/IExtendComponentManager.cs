/*
 * Declares insert, update, delete and read of an ExtentComponent, keyed by bizEntityID for delete
 * and read.
 */
using System.Data.SqlClient;

namespace Pelleren.DataAccess
{
	public interface IExtendComponentManager
	{
		//添加
		bool Insert(ExtentComponent extendComponent);



		//修改
		bool Update(ExtentComponent extendComponent);

		//删除
		bool Delete(string bizEntityID);

		//得到
		ExtentComponent Get(string bizEntityID);

	}
}
