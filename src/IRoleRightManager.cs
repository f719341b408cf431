/*
 * Declares role rights: per-role business rights, system-function rights, role accredits between
 * users, and data rights. Each comes with list and DataSet reads keyed by role id or user id.
 */
using System.Collections.Generic;
using System.Data;

namespace Pelleren.DataAccess
{
	public interface IRoleRightManager
	{
		bool Insert(RoleRight roleRight);

		bool Update(RoleRight roleRight);

		IList<RoleRight> GetAll(string roleID);

		Role GetRole(string roleID);

		DataSet GetRoleRight(string roleID);

        /// <summary>
        /// Overload narrowing the role's rights to one bizEntityID.
        /// </summary>
        DataSet GetRoleRight(string roleID, string bizEntityID);


		IList<Role> GetAllRole();

		/// <summary>
		/// Takes only a role id, so it addresses all of that role's rights at once.
		/// </summary>
		void DeleteRoleRight(string roleID);

		/// <summary>
		/// 系统功能与角色的对应表
		/// </summary>
		/// <param name="roleSysRight"></param>
		/// <returns></returns>
		bool InsertSysRight(RoleSysRight roleSysRight);

		/// <summary>
		/// System rights have their own insert, update and read calls, separate from the business
		/// RoleRight calls above.
		/// </summary>
		bool UpdateSysRight(RoleSysRight roleSysRight);


		IList<RoleSysRight> GetAllSysRight(string roleID);

		DataSet GetSysRight(string roleID);


		/// <summary>
		/// 定义的系统功能菜单
		/// </summary>
		/// <returns></returns>
		IList<SysFunction> GetAllSysFunction();

		List<Role> GetUserRole(string userID);

        /// <summary>
        /// Separate from GetUserRole, this reads roles reached through accredits.
        /// </summary>
        List<Role> GetUserRoleFromAccredit(string userID);

		bool Insert(RoleAccredit roleAccredit);

		/// <summary>
		/// endDate is passed as a string.
		/// </summary>
		bool CancelAccredit(string id,string endDate);

		IList<RoleAccredit> GetAllRoleAccredit(string userID);

		List<User> GetAllUserAccredit(string userID);

        /// <summary>
        /// Paired with GetAllUserAccredit, which takes the same user id.
        /// </summary>
        List<User> GetAllFromUserAccredit(string userID);



        //数据角色

		IList<RoleDataRight> GetAllDataRight(string roleID);

		bool SaveDataRight(RoleDataRight roleDataRight);

		/// <summary>
		/// Takes a role id like DeleteRoleRight, covering all data rights of that role.
		/// </summary>
		bool DeleteDataRight(string roleID);

		DataSet GetDataRight(string roleID);


	}
}
