/*
 * Declares generic tree operations shared by the bizflow, data entity and workflow managers. These
 * are reading children from a DataTable, testing for children, finding a parent, issuing a new
 * child id, and pasting a node under another.
 */
using System.Collections.Generic;

using System.Data;

namespace Pelleren.DataAccess
{
	public interface ITreeManager<T>
	{
		/// <summary>
		/// Reads children from a DataTable the caller already holds rather than from storage.
		/// </summary>
		IList<T> GetChild(DataTable dt, string id);

		//查看是否有子对象
		bool HasChild(string id);

		//取得指定节点的父节点对象
		T GetParent(T t);

		//取得该节点要用的新ID,节点的ID要相应增加
		string NewID(string id);

		//src是被拷贝者，被复制的节点要添加到dist之下，其ID要做相应更改
		void PasteNode(string fromID, string toID);
	}
}
