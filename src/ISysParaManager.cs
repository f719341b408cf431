/*
 * Declares system parameter storage: reading all parameters as a name-to-object Dictionary or as a
 * list, saving one, tracking the last SQL update date as a string, and storing registration data.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
	public interface ISysParaManager
	{
		Dictionary<string, object> GetAll();

		IList<SysPara> GetAllPara();

		void Save(SysPara sysPara);

		string GetLastUpdateSqlDate();

		void SetLastUpdateSqlDate(string value);


		void Register(Register reg);

		Register GetRegister();
	}
}
