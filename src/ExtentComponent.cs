/*
 * Names a plug-in component for a business entity by class name and assembly name, on top of the
 * ID and name inherited from Basic. The class only stores these strings; it neither loads the
 * assembly nor checks that the class exists.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 擴充元件
    /// </summary>
    [Serializable]
    public class ExtentComponent : Basic
    {
        #region "宣告" 
        private string _className;        // 類別名稱       
        private string _assemblyName;     // 組件名稱
        private string _bizEntityID;      // 業務實體ID

        /// <summary>
        /// 類別名稱    
        /// </summary> 
        public string ClassName
        {
            set { this._className = value; }
            get { return _className; }
        }

        /// <summary>
        /// 組件名稱
        /// </summary>
        public string AssemblyName
        {
            set { this._assemblyName = value; }
            get { return _assemblyName; }
        }

        /// <summary>
        /// 業務實體ID
        /// </summary>
        public string BizEntityID
        {
            set { this._bizEntityID = value; }
            get { return _bizEntityID; }
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default, null for the strings, so values must be set through
        /// the properties.
        /// </summary>
        public ExtentComponent()
        {
        }


        /// <summary>
        /// Passes id and name to the Basic constructor, then also assigns the inherited _id and
        /// _name fields directly with the same values.
        /// </summary>
        public ExtentComponent(string id, string name, string className,
            string assemblyName, string bizEntityID)
            : base(id, name)
        {
            _id = id;
            _name = name;
            _className = className;
            _assemblyName = assemblyName;
            _bizEntityID = bizEntityID;
        }


    }
}
