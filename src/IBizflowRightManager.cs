/*
 * Declares create, update, delete, read and check calls for the rights attached to a bizflow,
 * listed by BizflowID, plus owner and viewer tests for a given id.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
	public interface IBizflowRightManager
	{
		bool Insert(BizflowRight BizflowRight);

		bool Update(BizflowRight BizflowRight);

		bool Delete(string id);

		IList<BizflowRight> GetAll(string BizflowID);

		BizflowRight Get(string id);


		string CheckAdd(BizflowRight BizflowRight);

		/// <summary>
		/// Takes only the edited right, with no original value beside it.
		/// </summary>
		string CheckUpdate(BizflowRight BizflowRight);

		string CheckDelete(string id);

		/// <summary>
		/// 得到某个人是否业务流程实例的归属人
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		bool IsOwner(string id);

		/// <summary>
		/// 得到某个人是否业务流程实例的可查看人
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>

		bool IsViewer(string id);
	}
}
