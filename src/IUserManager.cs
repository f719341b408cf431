/*
 * Declares user management: CRUD with check calls, and lookups by id, name, mobile, email, WeChat
 * user id or role. It also covers password changes, online users, last login IP, notebook text,
 * counts, copying custom settings, login tracking and WeChat binding. The caller's CurrentContext
 * is set through SetContext.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
	//用户管理
	public interface IUserManager
	{
		void SetContext(CurrentContext Context);

		bool Insert(User user);

		bool Update(User user);

		bool Delete(string id);

		IList<User> GetAll();

        IList<User> GetAllOrderName();

        /// <summary>
        /// Overload of GetAll filtered by an org string.
        /// </summary>
        IList<User> GetAll(string org);

		/// <summary>
		/// Takes the condition as a raw string.
		/// </summary>
		IList<User> GetByCondition(string condition);

		IList<User> GetAllByRole(string roleID);

		User Get(string id);

		User GetByName(string name);

        User GetByMobile(string mobile);

        User GetByEmail(string email);

        User GetByWeixinUserID(string weixinUserID);

        User GetManager();

		string CheckAdd(User user);

		string CheckUpdate(User user);

		string CheckDelete(string id);

		bool UpdatePassword(string id, string password);

		/// <summary>
		/// Same arguments as UpdatePassword, declared as a separate call.
		/// </summary>
		bool ResetPassword(string id, string password);

		IList<User> GetAllOnline();

		//得到一个新的ID
		string NewID();

		//判断是否管理员
		bool IsManager(string userID);

		//最后一次登录的IP
		string GetLastPCIP(string userID);

		void SaveLastPCIP(string userID, string ip);

		string GetNoteBook(string userID);

		void UpdateNoteBook(string userID, string notebook);


        /// <summary>
        /// Returns the user count as an int.
        /// </summary>
        int GetUserQty();

        //CopyCustom 
        void CopyCustom(string fromUserID, string toUserID);

        /// <summary>
        /// UpdatePwdCount and LoginSuccess both take only the user id.
        /// </summary>
        void UpdatePwdCount(string userID);

        void LoginSuccess(string userID);

        void BindWxUser(string userID, string weixinUserID);

        /// <summary>
        /// Takes only the user id, where BindWxUser also takes the WeChat user id.
        /// </summary>
        void UnBindWxUser(string userID);

	}
}
