/*
 * Describes a data entity node: on top of the id and name it passes to Basic, it stores a database
 * object code, whether the node is a bottom node, its class, whether it is a tree type and whether
 * it is a system entity. For a view entity, it also stores a condition and the id of the source
 * entity. Instances are built with the positional constructor or with the empty one plus setters.
 * GetEntityClass turns the class into a label, and Clone returns a shallow copy.
 */
using System;

namespace Pelleren.DataAccess
{
    /// <summary>
    /// 数据实体
    /// </summary>
    [Serializable]
    public class DataEntity : Basic, ICloneable
    {
        /// <summary>
        /// 数据库对象代码
        /// </summary>
        private string _code;

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="id">数据实体标识</param>
        /// <param name="code">代码</param>
        /// <param name="name">名称</param>
        /// <param name="isBottom">是否底层(是则为实体，否则为目录)</param>
        /// <param name="entityClass">实体类别</param>
        /// <param name="isTree">是否多层类型</param>
        /// <param name="originalData">修改前数据</param>
        /// <param name="isSystemEntity">是否系统实体</param>
        /// <param name="isView">是否虚拟实体</param>
        /// <param name="viewCondition">视图条件</param>
        /// <param name="viewFromDataEntityID">虚拟实体来源实体ID</param>
        public DataEntity(string id, string code, string name, bool isBottom, EntityClasses entityClass, bool isTree, DataEntity originalData, bool isSystemEntity, bool isView,
        string viewCondition, string viewFromDataEntityID)
            : base(id, name)
        {
            // Arguments arrive in the order id, code, name, while base receives (id, name). _id
            // and _name are inherited fields, set again here with those same values.
            _id = id;
            _code = code;
            _name = name;
            _isBottom = isBottom;
            _entityClass = entityClass;
            _isTree = isTree;
            _isSystemEntity = isSystemEntity;
            _isView = isView;
            _viewCondition = viewCondition;
            _viewFromDataEntityID = viewFromDataEntityID;
        }

        /// <summary>
        /// 空构造器
        /// </summary>
        public DataEntity()
        {
        }

        /// <summary>
        /// 数据库对象代码
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// 是否底层(是则为实体，否则为目录)
        /// </summary>
        private bool _isBottom;

        /// <summary>
        /// IsBottom and EntityClass are stored separately. Nothing here keeps a bottom node classed
        /// as Entity or a non-bottom one as Path.
        /// </summary>
        public bool IsBottom
        {
            get
            {
                return _isBottom;
            }
            set
            {
                _isBottom = value;
            }
        }

        /// <summary>
        /// 实体类别
        /// </summary>
        private EntityClasses _entityClass;

        public EntityClasses EntityClass
        {
            get
            {
                return _entityClass;
            }
            set
            {
                _entityClass = value;
            }
        }

        /// <summary>
        /// 是否多层类型
        /// </summary>
        private bool _isTree;

        /// <summary>
        /// A flag on the entity only; no code here links it to DataColumn.OnlySelectLeaf.
        /// </summary>
        public bool IsTree
        {
            get
            {
                return _isTree;
            }
            set
            {
                _isTree = value;
            }
        }

        /// <summary>
        /// 是否系统实体
        /// </summary>
        private bool _isSystemEntity;

        public bool IsSystemEntity
        {
            get
            {
                return _isSystemEntity;
            }
            set
            {
                _isSystemEntity = value;
            }
        }

        /// <summary>
        /// 获取实体类型
        /// </summary>
        /// <returns>实体类型</returns>
        public string GetEntityClass()
        {
            // Entity and Path get labels. Any other value leaves the switch and returns an empty
            // string.
            switch (_entityClass)
            {
                case EntityClasses.Entity: return "实体";
                case EntityClasses.Path: return "目录";
            }
            return "";
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>成功则返回克隆体。</returns>
        public object Clone()
        {
            // The fields declared in this class are strings, bools and an enum. Changing one of
            // these settings on the clone therefore leaves the original's value unchanged.
            return MemberwiseClone();
        }

        /// <summary>
        /// 是否虚拟实体
        /// </summary>
        private bool _isView;

        /// <summary>
        /// 是否虚拟实体
        /// </summary>
        public bool IsView
        {
            // IsView, ViewCondition and ViewFromDataEntityID are set independently. ViewCondition
            // is kept as text and is not parsed or checked here, even when IsView is false.
            get
            {
                return _isView;
            }
            set
            {
                _isView = value;
            }
        }

        /// <summary>
        /// 视图条件
        /// </summary>
        private string _viewCondition;

        /// <summary>
        /// 视图条件
        /// </summary>
        public string ViewCondition
        {
            get
            {
                return _viewCondition;
            }
            set
            {
                _viewCondition = value;
            }
        }

        /// <summary>
        /// 虚拟实体来源实体ID
        /// </summary>
        private string _viewFromDataEntityID;

        /// <summary>
        /// 虚拟实体来源实体ID
        /// </summary>
        public string ViewFromDataEntityID
        {
            // Holds an entity id as a string. Nothing here checks that it names an existing entity
            // or that it differs from this entity's own id.
            get
            {
                return _viewFromDataEntityID;
            }
            set
            {
                _viewFromDataEntityID = value;
            }
        }
    }
}
