/*
 * Declares create, update, delete, read and check calls for roles.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
	//角色管理
	public interface IRoleManager
	{
		bool Insert(Role role);

		bool Update(Role role);

		bool Delete(string id);

		IList<Role> GetAll();

		Role Get(string id);

		string CheckAdd(Role role);

		string CheckUpdate(Role role);

		string CheckDelete(string id);
	}
}
