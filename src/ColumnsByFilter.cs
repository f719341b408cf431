/*
 * Pairs a name with the data columns that belong to it.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    public class ColumnsByFilter
    {
        public string Name { get; set; }
        public IList<DataColumn> ByFilter { get; set; }
    }
}
