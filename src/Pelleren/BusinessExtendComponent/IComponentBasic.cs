/*
 * Contract for a component opened with a parent, class name and parameter list, optionally a main
 * form, and later closed. Its flags permit add, edit, delete, approve and write.
 */
using System.Collections.Generic;

namespace Pelleren.BusinessExtendComponent
{
    public interface IComponentBasic
    {
        void Open(object parent, string className, IList<string> paraList);
        void Open(object parent, string className, IList<string> paraList, object mainForm);
        bool Close();
        string ClassName { get; }
        bool AllowAdd { get; set; }
        bool AllowEdit { get; set; }
        bool AllowDelete { get; set; }
        bool AllowApprove { get; set; }
        bool AllowWrite { get; set; }
    }
}
