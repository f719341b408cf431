/*
 * Defines the enumerations shared by the data layer, and the manager contracts that read and write
 * entity definitions, layouts, columns and records. Items are passed as string ids rather than
 * objects: bizEntityID, bizDataID, dataEntityID, dataColumnID and keyValue. Each id must refer to
 * the same item wherever it is passed. Most managers receive a CurrentContext through SetContext,
 * but the announcement, layout and record-value managers have none. Write methods return bool or
 * string, while the separate Check methods return a message, so validating and writing are
 * distinct calls.
 */
using System.Collections.Generic;
namespace Pelleren.DataAccess
{
    // <summary>
    /// 数据类型
    /// </summary>
    public enum DataTypes
    {
        /// <summary>
        /// Values are given explicitly, so reordering members does not change the integer behind a
        /// type. CHAR, at 0, is also what an unassigned DataTypes field reads.
        /// </summary>
        CHAR = 0,
        NUM = 1,
        BOOL = 2,
        DATE = 3,
        /// <summary>
        /// IMAGE keeps 4 and FILE keeps 5, so code comparing the stored integers still tells them
        /// apart.
        /// </summary>
        IMAGE = 4,
        //原为图片，现已修改为附件类型，此类型不再维护
        FILE = 5
    }

    /// <summary>
    /// 编辑模式，增加修改查询依次对应0-2
    /// </summary>
    public enum EditModes
    {
        /// <summary>
        /// Without explicit values these follow declaration order: Add 0, Edit 1, Query 2, Insert
        /// 3. Add is also the default.
        /// </summary>
        Add,
        Edit,
        Query,
        /// <summary>
        /// Insert sits last at 3. A member placed before it would shift its value and that of every
        /// later member.
        /// </summary>
        Insert
    }

    /// <summary>
    /// 工作流程实体状态，草稿0未指定接收者1发送2正在处理中3完成4作废
    /// </summary>
    public enum EnumOfficeflowState
    {
        /// <summary>
        /// Values follow declaration order: Draft 0, Send 1, Running 2, Complete 3, Abort 4. An
        /// unassigned field of this type reads Draft.
        /// </summary>
        Draft,
        Send,
        Running,
        Complete,
        Abort
    }

    /// <summary>
    /// 工作流程岗位状态，处理中0完成1回退2转发3挂起4中断5
    /// </summary>
    public enum EnumOfficeflowActionState
    {
        /// <summary>
        /// Values run from Processing at 0 to Abort at 5. Processing is the default, so a new
        /// OfficeflowInstanceDetail starts in that state.
        /// </summary>
        Processing,
        Complete,
        Refuse,
        Deliver,
        Suspend,
        /// <summary>
        /// BizflowActionState declares the same six names in the same order, so a cast between the
        /// two enums keeps each value's name.
        /// </summary>
        Abort
    }

    /// <summary>
    /// 写入规则类型
    /// </summary>
    public enum CodeSegType
    {
        /// <summary>
        /// Constant 0, SerialNo 1, Column 2, Context 3. An unassigned segment type reads Constant.
        /// </summary>
        Constant, //常量
        SerialNo, //自动增一流水号
        Column, //某列的值
        Context//当前环境上下文信息
    }

    /// <summary>
    /// 补位填充方向
    /// </summary>
    public enum CodeFillType
    {
        /// <summary>
        /// Left 0, Right 1, Nothing 2. Because Left is the zero value, an unassigned fill direction
        /// means Left, not Nothing.
        /// </summary>
        Left,
        Right,
        Nothing
    }

    /// <summary>
    /// Word Excel
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// Excel is 0 and the default, and Word is 1, following declaration order.
        /// </summary>
        Excel,
        Word
    }

    /// <summary>
    /// A three-way result, Continue 0, Break 1, Return 2. An unassigned value reads Continue.
    /// </summary>
    public enum ExtendCodeReturnState
    {
        Continue,
        Break,
        Return
    }

    /// <summary>
    /// 定义三种数据类型
    /// </summary>
    public enum BizClasses
    {
        /// <summary>
        /// Values are explicit, and None is -1 rather than 0. An unassigned BizClasses therefore
        /// reads Table, so code that needs "unset" must assign None itself.
        /// </summary>
        Table = 0,
        MultiTable = 1,
        Query = 2,
        /// <summary>
        /// CustomComponent takes 3, after Table, MultiTable and Query. None stays outside that
        /// range at -1.
        /// </summary>
        CustomComponent = 3,
        None = -1
    }

    /// <summary>
    /// 路径、实体
    /// </summary>
    public enum EntityClasses
    {
        /// <summary>
        /// Path is 0 and the default, and Entity is 1. The trailing comma after Entity is legal and
        /// adds no member.
        /// </summary>
        Path,
        Entity,
    }

    /// <summary>
    /// 工作流运行状态
    /// </summary>
    public enum BizflowState
    {
        /// <summary>
        /// Abort comes first, so it is value 0 and the default. An unassigned flow state reads
        /// Abort, not Running.
        /// </summary>
        Abort,
        Running,
        Finished,
        /// <summary>
        /// Suspend is 3, after Finished at 2, so these numbers do not follow the order of progress.
        /// </summary>
        Suspend
    }

    /// <summary>
    /// 工作流环节运行状态
    /// </summary>
    public enum BizflowActionState
    {
        /// <summary>
        /// Processing 0 through Abort 5, the same layout as EnumOfficeflowActionState.
        /// </summary>
        Processing,
        Complete,
        Refuse,
        Deliver,
        Suspend,
        Abort
    }

    /// <summary>
    /// 业务流程环节分类
    /// </summary>
    public enum BizflowActionClass
    {
        //串签
        SingleSign,
        //会签
        CounterSign,
        //分支If
        IfElse,
        //分支Else
        IfElseBranch,
    }

    /// <summary>
    /// Reads alerts and the login alert text. No query member takes a user or context of its own,
    /// so any per-user scoping can come only from the CurrentContext given to SetContext.
    /// </summary>
    public interface IAlertManager
    {
        void SetContext(CurrentContext Context);

        System.Collections.Generic.IList<AlertInfo> GetAlertInfo();

        /// <summary>
        /// Takes an int count, where the parameterless overload takes none. Both return
        /// IList&lt;AlertInfo&gt;.
        /// </summary>
        System.Collections.Generic.IList<AlertInfo> GetAlertInfo(int count);

        /// <summary>
        /// Returns a string and also passes back an alert count and an announcement count through
        /// out parameters. These must be assigned on every normal return, so a caller always
        /// receives both numbers.
        /// </summary>
        string GetLoginAlert(out int alertCount, out int announceCount);

        /// <summary>
        /// Returns only a number, without the AlertInfo list.
        /// </summary>
        int GetAlertCount();

        /// <summary>
        /// Returns an untyped DataTable looked up by name, not AlertInfo items.
        /// </summary>
        System.Data.DataTable Get(string name);

        /// <summary>
        /// Gives back the condition of one alert as a string, looked up by its id.
        /// </summary>
        string GetAlertCondition(string id);
    }

    /// <summary>
    /// Unlike the alert manager, this contract has no SetContext, so its members receive no
    /// CurrentContext.
    /// </summary>
    public interface IAnnounceManager
    {
        /// <summary>
        /// Insert and Update return bool. Delete needs only the id, and Get returns the single
        /// Announce for an id.
        /// </summary>
        bool Insert(Announce announce);

        bool Update(Announce announce);

        bool Delete(string id);

        System.Collections.Generic.IList<Announce> GetAll();

        Announce Get(string id);
    }

    /// <summary>
    /// Exposes a settable transaction flag and CloseConnection. Nothing here opens a connection, so
    /// closing is the only connection step this contract names.
    /// </summary>
    public interface IBizContext
    {
        bool TransationSupport { get; set; }

        void CloseConnection();
    }

    #region 业务类
    /// <summary>
    /// Extends ITreeManager&lt;BizEntity&gt;, so an implementation must also provide that
    /// contract's members alongside these.
    /// </summary>
    public interface IBizEntityManager : ITreeManager<BizEntity>
    {
        /// <summary>
        /// 设置当前环境上下文
        /// </summary>
        /// <param name="Context"></param>
        void SetContext(CurrentContext Context);

        /// <summary>
        /// 添加业务实体信息
        /// </summary>
        /// <param name="bizEntity">业务实体</param>
        /// <param name="parentID">父节点标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Insert(BizEntity bizEntity, string parentID);

        /// <summary>
        /// 更新业务实体
        /// </summary>
        /// <param name="bizEntity">业务实体</param>
        /// <param name="originalData">原始数据，以便判断编辑过后的实体是否符合条件需要修改规则</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Update(BizEntity bizEntity, BizEntity originalData);

        /// <summary>
        /// 根据业务实体标识删除业务实体
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Delete(string id);

        /// <summary>
        /// 获取所有业务实体，并以IList&lt;BizEntity&gt;类型返回
        /// </summary>
        /// <returns>多个业务实体</returns>
        System.Collections.Generic.IList<BizEntity> GetAll();

        /// <summary>
        /// 获取所有子业务实体
        /// </summary>
        /// <param name="id">父节点标识</param>
        /// <returns>多个业务实体</returns>
        System.Collections.Generic.IList<BizEntity> GetAllChild(string id);

        /// <summary>
        /// 获取子业务实体
        /// </summary>
        /// <param name="id">父节点标识</param>
        /// <returns>多个业务实体</returns>
        System.Collections.Generic.IList<BizEntity> GetChild(string id);

        /// <summary>
        /// 获取业务实体视图
        /// </summary>
        /// <returns>业务实体视图</returns>
        System.Data.DataTable GetAllView();

        /// <summary>
        /// 根据业务实体标识获取业务实体
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>业务实体</returns>
        BizEntity Get(string id);

        /// <summary>
        /// 根据路径获取业务实体
        /// </summary>
        /// <param name="name">名称路径</param>
        /// <returns>业务实体</returns>
        BizEntity GetByName(string name); 

        /// <summary>
        /// 添加业务实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizEntity">业务实体</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckAdd(BizEntity bizEntity);

        /// <summary>
        /// 修改业务实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizEntity">业务实体</param>
        /// <param name="originalData">原始数据，以便判断编辑过后的实体是否符合条件需要修改规则</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckUpdate(BizEntity bizEntity, BizEntity originalData);

        /// <summary>
        /// 删除业务实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckDelete(string id);

        /// <summary>
        /// 换业务ID
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>更新后的业务实体编码</returns>
        string NewID(string id);

        /// <summary>
        /// Takes a source and a target entity id and returns only a bool, so no reason for a
        /// failure comes back.
        /// </summary>
        bool CopyBizEntity(string fromID, string ToID);

        /// <summary>
        /// GetFilter and SaveFilter form a pair over a single filter string per bizEntityID.
        /// </summary>
        string GetFilter(string bizEntityID);

        bool SaveFilter(string bizEntityID, string filter);

        /// <summary>
        /// 是否有拓扑导航列
        /// </summary>
        /// <param name="bizEntityID"></param>
        /// <returns></returns>
        bool HasNavigateColumn(string bizEntityID);

        /// <summary>
        /// 返回数据列所对应的实体
        /// </summary>
        /// <param name="dc">数据列</param>
        /// <returns></returns>
        BizEntity GetBizEntity(DataColumn dc);

        /// <summary>
        /// 返回数据列所对应的实体
        /// </summary>
        /// <param name="dataEntityID">从实体ID</param>
        /// <returns></returns>
        BizEntity GetBizEntity(string dataEntityID);       

        #region 模板文件
        /// <summary>
        /// 输出模板文件（报表）
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <param name="fileName">文件名</param>
        void OutputTemplete(string id, string fileName);

        /// <summary>
        /// Two SaveTemplete overloads store a template from a file name or from a byte array.
        /// GetTemplete returns bytes and OutputTemplete writes to a file. HasTemplete answers
        /// whether a template exists without fetching it.
        /// </summary>
        bool SaveTemplete(string id, string fileName);
        bool SaveTemplete(string id, byte[] b);
        bool HasTemplete(string id);

        /// <summary>
        /// 获取模板文件(报表)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        byte[] GetTemplete(string id);

        /// <summary>
        /// Takes the whole BizEntity rather than an id.
        /// </summary>
        bool SaveGraphSet(BizEntity be);       
        #endregion
        #region 业务实体定制相关
        #region 业务实体定制相关
        /// <summary>
        /// Returns every customisation for an entity id. The overload with a propertyName returns
        /// one item, and SaveBizEntityCustom saves one BizEntityCustom at a time.
        /// </summary>
        System.Collections.Generic.List<BizEntityCustom> GetBizEntityCustom(string id);

        BizEntityCustom GetBizEntityCustom(string id, string propertyName);

        bool SaveBizEntityCustom(BizEntityCustom bec);

        #endregion

        #region 打印模板

        /// <summary>
        /// Print templates are listed by entity id (beid), but fetched, updated, deleted and filled
        /// by their own id.
        /// </summary>
        System.Collections.Generic.List<PrintTemplate> GetAllPrintTemplate(string beid);

        PrintTemplate GetPrintTemplate(string id);

        bool AddPrintTemplate(PrintTemplate pt);

        bool UpdatePrintTemplate(PrintTemplate pt);

        bool DeletePrintTemplate(string id);

        /// <summary>
        /// Stores the template body from bytes, apart from AddPrintTemplate and
        /// UpdatePrintTemplate, which take the PrintTemplate object.
        /// </summary>
        bool SavePrintTemplate(string id, byte[] b);

        /// <summary>
        /// Writes the template body to the given file name and returns nothing, so success is not
        /// reported through a value.
        /// </summary>
        void GetPrintTemplateFile(string id, string fileName);

        #endregion

        #region 个人筛选条件方案

        /// <summary>
        /// Add returns a string, while Update and both delete methods return void.
        /// </summary>
        string AddPersonalFilter(PersonalFilter pf);

        void UpdatePersonalFilter(PersonalFilter pf);

        System.Collections.Generic.IList<PersonalFilter> GetPersonalFilter(string BizEntityID);

        /// <summary>
        /// Takes a BizEntityID, whereas DeleteOnePersonalFilter takes a single filter id. Passing
        /// one kind of id to the other method deletes by the wrong key.
        /// </summary>
        void DeletePersonalFilter(string BizEntityID);

        PersonalFilter GetOnePersonalFilter(string id);

        void DeleteOnePersonalFilter(string id);

        /// <summary>
        /// Has the same signature as GetPersonalFilter, so the two differ only by name.
        /// </summary>
        System.Collections.Generic.IList<PersonalFilter> GetCurrentPersonalFilter(string BizEntityID);



        #endregion

        /// <summary>
        /// Takes a user name rather than a user id, plus a count, and returns an untyped DataTable.
        /// </summary>
        System.Data.DataTable GetRecentlyUse(string userName, int count);

        #endregion
    }

    /// <summary>
    /// Has no SetContext, so each call is scoped only by the ids it receives.
    /// </summary>
    public interface IBizEntityUIManager
    {
        /// <summary>
        /// 添加业务实体用户界面信息
        /// </summary>
        /// <param name="bizEntityUI">业务实体用户界面</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Insert(BizEntityUI bizEntityUI);

        /// <summary>
        /// 根据实体及数据类型标识删除实体界面
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="bizDataID">业务数据标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Delete(string bizEntityID, string bizDataID);

        /// <summary>
        /// 根据空间标识获取业务实体界面
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="controlID">空间标识</param>
        /// <returns>业务实体界面</returns>
        BizEntityUI GetByControlID(string bizEntityID, string controlID);

        /// <summary>
        /// 根据空间标识获取业务实体界面
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="bizDataID">业务数据标识</param>
        /// <param name="controlID">空间标识</param>
        /// <returns>业务实体界面</returns>
        BizEntityUI GetByControlID(string bizEntityID, string bizDataID,string controlID);

        /// <summary>
        /// 根据标识获取业务实体界面
        /// </summary>
        /// <param name="id">标识</param>
        /// <returns>业务实体界面</returns>
        BizEntityUI GetByID(string id);

        /// <summary>
        /// 获取业务实体界面
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="bizDataID">业务数据类型标识</param>
        /// <returns>多个业务实体界面</returns>
        System.Collections.Generic.IList<BizEntityUI> GetAllControl(string bizEntityID, string bizDataID);

        /// <summary>
        /// 获取业务实体界面
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="bizDataID">业务数据类型标识</param>
        /// <returns>多个业务实体界面</returns>
        System.Collections.Generic.IList<BizEntityUI> GetAllControlForDesign(string bizEntityID, string bizDataID);

        /// <summary>
        /// Takes the same bizEntityID and bizDataID pair as Delete and GetAllControl.
        /// </summary>
        bool HasCustom(string bizEntityID, string bizDataID);
    }
    #endregion
    #region 数据项类
    /// <summary>
    /// Insert returns a BizData rather than a bool, so the caller gets an object back from the
    /// write.
    /// </summary>
    public interface IBizDataManager
    {
        /// <summary>
        /// 设置当前环境上下文
        /// </summary>
        /// <param name="Context"></param>
        void SetContext(CurrentContext Context);

        /// <summary>
        /// 添加业务实体所对应实体信息
        /// </summary>
        /// <param name="bizData">实体</param>
        /// <returns>返回业务实体所对应实体</returns>
        BizData Insert(BizData bizData);

        /// <summary>
        /// 更新业务实体所对应实体
        /// </summary>
        /// <param name="bizData">实体</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Update(BizData bizData);

        /// <summary>
        /// 根据实体标识删除业务实体所对应实体
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Delete(string id);

        /// <summary>
        /// 根据业务实体获取所有对应实体
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <returns>多个实体</returns>
        System.Collections.Generic.IList<BizData> GetAll(string bizEntityID);

        /// <summary>
        /// 根据标识获取业务实体所对应的实体
        /// </summary>
        /// <param name="id">标识</param>
        /// <returns>实体</returns>
        BizData Get(string id);

        /// <summary>
        /// 获取业务实体所对应实体
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="dataEntityID">实体标识</param>
        /// <returns>返回业务实体所对应实体</returns>
        BizData Get(string bizEntityID, string dataEntityID);

        /// <summary>
        /// 根据实体获取对应的业务实体
        /// </summary>
        /// <param name="dataEntity">实体</param>
        /// <returns>返回对应的业务实体</returns>
        BizData GetByName(string bizEntityID, string name);

        /// <summary>
        /// 添加业务实体所对应实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizData">实体</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckAdd(BizData bizData);

        /// <summary>
        /// 修改业务实体所对应实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizData">实体</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckUpdate(BizData bizData);

        /// <summary>
        /// 删除业务实体所对应实体时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="id">业务实体标识</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckDelete(string id);

        /// <summary>
        /// 获取业务实体所对应实体时的业务实体视图
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <returns>业务实体视图</returns>
        System.Data.DataSet ColumnInList(string bizEntityID);

        /// <summary>
        /// 获取主实体
        /// </summary>
        /// <param name="bizEntityID"></param>
        /// <returns></returns>
        BizData GetPrimaryEntity(string bizEntityID);
        /// <summary>
        /// 获取主实体的排序，返回数据库列名
        /// </summary>
        /// <param name="bizData"></param>
        /// <returns></returns>
        string GetOrderBy(BizData bizData);
        /// <summary>
        /// 获取主实体的排序，返回数据列名称
        /// </summary>
        /// <param name="bizData"></param>
        /// <returns></returns>
        string GetOrderByUseColumnName(BizData bizData);
    }
    #endregion
    #region 数据列类
    /// <summary>
    /// Insert returns a string, while Update, Delete and DeleteAll return bool.
    /// </summary>
    public interface IBizColumnManager
    {
        /// <summary>
        /// 设置当前环境上下文
        /// </summary>
        /// <param name="Context"></param>
        void SetContext(CurrentContext Context);

        /// <summary>
        /// 添加业务数据(显示位置、是否编辑、是否必输等)
        /// </summary>
        /// <param name="bizColumn">业务数据</param>
        /// <returns>成功返回True，失败返回False</returns>
        string Insert(BizColumn bizColumn);

        /// <summary>
        /// 更新业务数据(显示位置、是否编辑、是否必输等)
        /// </summary>
        /// <param name="bizColumn">业务数据</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Update(BizColumn bizColumn);

        /// <summary>
        /// 根据业务数据类型标识获取数据类型集合
        /// </summary>
        /// <param name="bizDataID">业务数据类型标识</param>
        /// <returns>多个数据类型</returns>
        System.Collections.Generic.IList<BizColumn> GetAll(string bizDataID);

        /// <summary>
        /// 根据业务实体标识获取所有主实体中可呈现的列
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <returns>业务实体下的所有可用数据类列</returns>
        System.Collections.Generic.IList<BizColumn> GetPrimaryEntityColumn(string bizEntityID);

        /// <summary>
        /// 根据标识获取业务数据
        /// </summary>
        /// <param name="id">标识</param>
        /// <returns>业务数据</returns>
        BizColumn Get(string id);

        /// <summary>
        /// 根据业务数据类型标识删除不符合条件的字段
        /// </summary>
        /// <param name="id">标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool Delete(string id);

        /// <summary>
        /// 根据业务数据类型标识删除不符合条件的字段
        /// </summary>
        /// <param name="bizDataID">业务数据类型标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool DeleteAll(string bizDataID);

        /// <summary>
        /// 添加业务数据时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizColumn">业务数据</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckAdd(BizColumn bizColumn);

        /// <summary>
        /// 修改业务数据时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="bizColumn">业务数据</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckUpdate(BizColumn bizColumn);

        /// <summary>
        /// 删除业务数据时的合法性、一致性检查，检查通过返回空字符串，不成功返回提示
        /// </summary>
        /// <param name="id">标识</param>
        /// <returns>检查通过返回空字符串，不成功返回提示</returns>
        string CheckDelete(string id);

        /// <summary>
        /// 检查当前列权限，TRUE为有权限，FALSE为没权限
        /// </summary>
        /// <param name="bizColumnID"></param>
        /// <returns></returns>
        bool ColumnHasRight(string bizColumnID, string dataColumnID);

        /// <summary>
        /// Takes an entity id and a column id and returns a single string. GetBizDefaultValues
        /// takes no arguments and returns name-value pairs.
        /// </summary>
        string GetBizDefaultValue(string beid, string dcid);

        List<NameValue> GetBizDefaultValues();

        /// <summary>
        /// HasCustomColumn, the GetAll overload with a userID, SaveCustom, DeleteCustom and
        /// GetCustom all take a user id. The earlier GetAll overload takes none.
        /// </summary>
        bool HasCustomColumn(string BizEntityID, string userID);

        IList<BizColumn> GetAll(string bizDataID, string userID);

        /// <summary>
        /// Takes both bizDataID and bizEntityID, while DeleteCustom and GetCustom take only the
        /// bizEntityID, so the ids passed must belong to the same entity.
        /// </summary>
        bool SaveCustom(string bizDataID, List<BizColumn> bizColumns, string userID, string bizEntityID);

        bool DeleteCustom(string bizEntityID, string userID);

        IList<BizColumn> GetCustom(string bizEntityID, string userID);
    }
    #endregion
    #region 规则类
    /// <summary>
    /// Two record operations without a SetContext: reading one value by column code, and deleting a
    /// row by entity id and key.
    /// </summary>
    public interface IBizInstanceManager
    {
        /// <summary>
        /// 根据列名从实体数据中获取值
        /// </summary>
        /// <param name="dataEntityID">实体标识</param>
        /// <param name="keyValue">标识</param>
        /// <param name="columnCode">列名</param>
        /// <returns>值</returns>
        object GetColummValueByCode(string dataEntityID, string keyValue, string columnCode);

        /// <summary>
        /// 根据业务数据标识删除行，同时实现触发器功能
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="id">标识</param>
        /// <returns>成功返回True，失败返回False</returns>
        bool DeleteRow(string bizEntityID, string id);
    }
    #endregion
    #region 实体类
    /// <summary>
    /// 实体
    /// 分支锁定：用自身的标记，有效期检查
    /// 用以上两级来保证在每一个时刻，一个实体只有一个锁定；
    /// 节点是母版，当母版锁定后，不能再手工添加母版的分支
    /// 但在母版位置可以添加分支，如果添加了，就不能再锁定母版（脱离母版）
    /// </summary>
    public interface IBizInstance
    {
        /// <summary>
        /// 设置当前环境上下文
        /// </summary>
        /// <param name="Context"></param>
        void SetContext(CurrentContext Context);

        /// <summary>
        /// 根据业务实体获取对应的实体信息,返回一个Dataset类型
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <returns>返回实体信息，以Dataset类型返回</returns>
        System.Data.DataSet GetData(string bizEntityID);

        /// <summary>
        /// Returns a DataSet shaped by the given value and display field names.
        /// </summary>
        System.Data.DataSet GetDataForTree(string bizEntityID,string valueField,string displayField);

        /// <summary>
        /// GetData has overloads for a whole entity, one row by keyValue, one value by keyValue and
        /// column code, and a paged form with an out total.
        /// </summary>
        System.Data.DataSet GetData(string bizEntityID, string keyValue);

        System.Data.DataSet GetDataAllColumn(BizData bizData, string keyValue);

        /// <summary>
        /// Takes the entity id as well as the BizData, unlike GetDataAllColumn, which takes only
        /// the BizData.
        /// </summary>
        System.Data.DataSet GetSubDataAllColumn(string bizEntityID, BizData bizData, string keyValue);

        /// <summary>
        /// GetDataForPrint and GetDatasForPrint have identical parameters and differ by one letter,
        /// so each call must name the intended one.
        /// </summary>
        System.Data.DataSet GetDataForPrint(string bizEntityId, string keyValue);

        System.Data.DataSet GetDatasForPrint(string bizEntityId, string keyValue);

        /// <summary>
        /// Takes a bizDataID, where the print methods take a bizEntityId.
        /// </summary>
        System.Data.DataSet GetDataForExport(string bizDataID, string keyValue);

        /// <summary>
        /// 根据标识，方便快捷返回业务实体对应实体信息
        /// </summary>
        /// <param name="bizEntityID">业务实体标识</param>
        /// <param name="keyValue">标识</param>
        /// <param name="columnCode">列名</param>
        /// <returns>对象，需要转换为字符串或其它类型</returns>
        object GetData(string bizEntityID, string keyValue, string columnCode);

        /// <summary>
        /// 根据CODE获取列表
        /// </summary>
        /// <param name="code">业务数据</param>
        /// <param name="condition">查询条件</param>
        /// <returns>返回业务实体对应实体信息(DataSet)</returns>
        System.Data.DataSet GetDataForRoot(string bizEntityID, string condition);

        //树结构的实体，下级数据
        System.Data.DataSet GetDataForChild(string bizEntityID, string parentValue);

        /// <summary>
        /// The Web root and child variants take no condition, unlike GetDataForRoot.
        /// </summary>
        System.Data.DataSet GetDataForRootWeb(string bizEntityID);

        System.Data.DataSet GetDataForChildWeb(string bizEntityID, string parentValue);

        /// <summary>
        /// condition and orderby are passed as plain strings. The overloads differ by an extra list
        /// of column names, by raw Select and From parts, or by name alone.
        /// </summary>
        System.Data.DataSet GetDataByCondition(string bizEntityID, string condition, string orderby);

        System.Data.DataSet GetDataByCondition(string bizEntityID, string condition, string orderby, List<string> columnNames);

        /// <summary>
        /// Takes Select and From parts as strings and no entity id at all.
        /// </summary>
        System.Data.DataSet GetDataByCondition(string Select, string From, string condition, string orderby);

        System.Data.DataSet GetDataByConditionIgnoreFilter(string bizEntityID, string condition, string orderby);

        /// <summary>
        /// Returns a DataSet, not an int, so the count must be read out of the result.
        /// </summary>
        System.Data.DataSet GetRecordCountByCondition(string bizEntityID, string condition);

        /// <summary>
        /// Both return a string: one from an entity id and a condition, the other from a BizData.
        /// </summary>
        string GetTableConnection(string bizEntityID, string condition);
        string MakeSelectSQL(BizData bd);

        /// <summary>
        /// Takes a DataColumn list besides the condition.
        /// </summary>
        System.Data.DataSet GetDataForGroup(string bizEntityID, string condition, List<DataColumn> columns);

        /// <summary>
        /// One GetSubData overload takes a BizData and the other takes its id.
        /// </summary>
        System.Data.DataSet GetSubData(string bizEntityID, BizData bd, string keyValue);
        System.Data.DataSet GetSubData(string bizEntityID, string bizDataID, string keyValue);

        /// <summary>
        /// The two display overloads differ only by an extra condition.
        /// </summary>
        System.Data.DataSet GetSubDataForDisplay(string bizEntityID, BizData bd, string keyValue);
        System.Data.DataSet GetSubDataForDisplay(string bizEntityID, BizData bd, string keyValue, string condition);
        System.Data.DataSet GetSubDataForExport(string bizEntityID, string bizDataID, string keyValue);

        /// <summary>
        /// The longer export overload adds orderby, condition and a column-name list to the shorter
        /// one's key.
        /// </summary>
        System.Data.DataSet GetSubDataForExport(string bizEntityID, string bizDataID, string orderby, string condition, List<string> columnNames);

        System.Data.DataSet GetSubDataForWeb(string bizEntityID, BizData bd, string keyValue, string condition);

        #region 查询列的相关的方法
        /// <summary>
        /// The primary lists are keyed by bizEntityID, the other three by bizDataID.
        /// </summary>
        System.Collections.Generic.IList<BizColumn> GetPrimaryDataColumnInCard(string bizEntityID);

        System.Collections.Generic.IList<BizColumn> GetPrimaryDataColumnInList(string bizEntityID);

        System.Collections.Generic.IList<BizColumn> GetDataColumnInCardForUIDesign(string bizDataID);

        System.Collections.Generic.IList<BizColumn> GetDataColumnInCard(string bizDataID);

        System.Collections.Generic.IList<BizColumn> GetDataColumnInList(string bizDataID);

        /// <summary>
        /// 隔行明细时使用
        /// </summary>
        /// <param name="bizEntityID"></param>
        /// <returns></returns>
        System.Collections.Generic.IList<DataColumn> GetPrimaryNonSysColumn(string bizEntityID);

        string GetColumnCodesByNames(string bizEntityID, string condition);
        /// <summary>
        /// GetRowSourceForRoot and GetRowSourceForMobi take a DataColumn, while GetRowSource takes
        /// a dcid string with a filter and a condition.
        /// </summary>
        System.Data.DataTable GetRowSourceForRoot(DataColumn dc, string parentValue);
        bool TreeHasChild(string entityCode, string parentValue);
        System.Data.DataTable GetRowSource(string dcid, string filter, string condition);
        System.Data.DataTable GetRowSourceForMobi(DataColumn dc, string condition);
        #endregion

        string NewID(string dataEntityID);
        string NextID(string id);

        #region 单据号增量规则查询修改及使用
        /// <summary>
        /// The four increase-rule methods share a data id, the code column, an IncreaseRules value
        /// and the row's columns. NewID, NewDocCode and GetDocCode differ only by name.
        /// </summary>
        string NewID(string bizDataID, string columnCode, IncreaseRules increaseRule, IList<DataColumn> list);

        string NewDocCode(string bizDataID, string columnCode, IncreaseRules increaseRule, IList<DataColumn> list);

        /// <summary>
        /// Works from a table name, a prefix and a serial length instead of an IncreaseRules value.
        /// </summary>
        string NewDocCode(string tableName, string columnCode, string preFix, int serialLength);

        string GetDocCode(string bizDataID, string columnCode, IncreaseRules increaseRule, IList<DataColumn> list);

        #endregion

        //增量递归，如果状态是True,改变标识
        string NewIDByCode(string dataEntityCode);

        /// <summary>
        /// updateVersion has the int type that GetRowUpdateVersion returns. That method, however,
        /// takes a dataEntityID where this one takes a bizEntityID.
        /// </summary>
        string CheckUpdate(string bizEntityID, string keyValue, int updateVersion);

        /// <summary>
        /// Adds an InBizflow flag to the same check.
        /// </summary>
        string CheckUpdate(string bizEntityID, string keyValue, int updateVersion, bool InBizflow);

        string CheckDelete(string bizEntityID, string keyValue);

        /// <summary>
        /// One overload checks a single record with its edit mode and key. The other checks header
        /// columns plus grid rows, each row a list of its columns.
        /// </summary>
        string CheckBizRule(string bizDataID, IList<DataColumn> list, EditModes editMode, string keyValue);

        string CheckBizRule(string bizDataID, IList<DataColumn> list, List<List<DataColumn>> listGrid);

        /// <summary>
        /// arrayList and paraList are untyped ArrayLists, the same shape Execute takes as array and
        /// para. The signature does not fix their element types, so caller and implementation must
        /// agree on them.
        /// </summary>
        string Insert(string dataEntityID, IList<DataColumn> list, string parentValue,System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        /// <summary>
        /// Has the same parameters as Insert.
        /// </summary>
        string InsertForImport(string dataEntityID, IList<DataColumn> list, string parentValue,System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        /// <summary>
        /// Update, UpdateForBatch and UpdateForAdding share one parameter list and differ only by
        /// name.
        /// </summary>
        bool Update(BizData bizData, IList<DataColumn> list, string keyValue,System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        bool UpdateForBatch(BizData bizData, IList<DataColumn> list, string keyValue,System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);        

        bool UpdateForAdding(BizData bizData, IList<DataColumn> list, string keyValue, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        //固定实体，删除标记，标记为删除
        bool Delete(string dataEntityID, string keyValue, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        //固定实体，删除标记，标记为删除       
        bool DeleteBatch(string dataEntityID, string keyValue, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        //检查数据是否已经存在
        bool RecordHasExist(string bizDataID, string columnCode, string columnValue);

        /// <summary>
        /// Resolves a BizData from a data entity id, or in the next overload from a DataColumn.
        /// </summary>
        BizData GetBizDataFromDataEntity(string dataEntityID);

        BizData GetBizDataFromDataEntity(DataColumn dc);

        /// <summary>
        /// 根据列名从实体数据中获取值
        /// </summary>
        /// <param name="dataEntityID">业务实体中实体标识</param>
        /// <param name="columnName">列名</param>
        /// <param name="keyValue">标识</param>
        /// <returns>值</returns>
        object GetColumnValue(string dataEntityID, string columnID, string keyColumnID, string keyValue);

        /// <summary>
        /// 根据列id获取值
        /// </summary>
        /// <param name="dataEntityID">业务实体中实体标识</param>
        /// <param name="columnName">列名</param>
        /// <param name="keyValue">标识</param>
        /// <returns>值</returns>
        object GetColumnValue(string dataEntityID, string columnID, string keyColumnID, string keyValue, string condition);

        /// <summary>
        /// Works by codes, where the two GetColumnValue overloads work by ids.
        /// </summary>
        object GetColumnValueByCode(string dataEntityCode, string columnCode, string keyColumnCode, string keyValue);

        DataColumn GetIDColumn(string dataEntityID);

        int GetRowUpdateVersion(string dataEntityID, string keyValue);

        #region 多表相关
        /// <summary>
        /// listMultiTable nests one level deeper than the grid list of CheckBizRule: outer entries
        /// each hold a list of rows, and each row a list of columns. With two outer entries of
        /// three rows and one row, the outer count is 2 and the inner counts are 3 and 1.
        /// </summary>
        string InsertMultiTable(string bizEntityID, IList<DataColumn> list, List<List<List<DataColumn>>> listMultiTable, string parentValue, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        /// <summary>
        /// This overload also passes back subKeys through an out parameter as lists of DataRow.
        /// </summary>
        string InsertMultiTable(string bizEntityID, IList<DataColumn> list, List<List<List<DataColumn>>> listMultiTable, string parentValue, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList, out List<List<DataRow>> subKeys);

        /// <summary>
        /// Adds the main row's keyValue and a separate listDeleted of DataRows beside the nested
        /// lists.
        /// </summary>
        bool UpdateMultiTable(string bizEntityID, IList<DataColumn> list, string keyValue, List<List<List<DataColumn>>> listMultiTable, IList<DataRow> listDeleted, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList);

        bool UpdateMultiTable(string bizEntityID, IList<DataColumn> list, string keyValue, List<List<List<DataColumn>>> listMultiTable, IList<DataRow> listDeleted, System.Collections.ArrayList arrayList, System.Collections.ArrayList paraList, out List<List<DataRow>> subKeys);
        #endregion

        #region 审核相关       
        /// <summary>
        /// RecordHasApproved and CancelApproveRecord return bool, while ApproveRecord returns a
        /// string, so only approval yields text.
        /// </summary>
        bool RecordHasApproved(string bizEntityID, string keyValue);

        string ApproveRecord(string bizEntityID, string keyValue);

        bool CancelApproveRecord(string bizEntityID, string keyValue);
        #endregion

        #region 查看
        /// <summary>
        /// GetCreator and GetApproveBy return one string for a single key. GetApprover takes
        /// keyValues and returns a DataSet.
        /// </summary>
        string GetCreator(string bizEntityID, string keyValue);

        string GetApproveBy(string bizEntityID, string keyValue);

        System.Data.DataSet GetApprover(string bizEntityID, string keyValues);

        /// <summary>
        /// GetSubDataInfo returns one string, while GetSubDataInfos returns string pairs for the
        /// same arguments.
        /// </summary>
        string GetSubDataInfo(string bizEntityID, string keyValue);
        System.Collections.Generic.Dictionary<string, string> GetSubDataInfos(string bizEntityID, string keyValue);
        #endregion

        #region 附件相关

        string OutputAttachFile(string id, string path);

        /// <summary>
        /// This overload takes an AttachType, Database 0 or Link 1, together with an accessPath.
        /// </summary>
        bool InsertAttach(string bizEntityID, string keyValue, string attachName, string fileName, string fullName, AttachType attachType, bool locked, string accessPath);

        /// <summary>
        /// The later UpdateAttach overload adds CreateBy and CreateOn, both as strings.
        /// </summary>
        bool UpdateAttach(string id, string attachName, bool locked, string fileName);

        bool DeleteAttach(string id);

        System.Data.DataTable GetAllAttach(string bizEntityID, string keyValue);

        /// <summary>
        /// Takes keyValues, where GetAllAttach takes a single keyValue.
        /// </summary>
        System.Data.DataTable GetAttachStatus(string bizEntityID, string keyValues);

        string GetAttachName(string id);

        System.Data.DataTable GetAttach(string id);

        #region 常用附件方法（输入回车可以展开附件）
        bool UpdateAttach(string id, string attachName, bool locked, string fileName, string CreateBy, string CreateOn);

        /// <summary>
        /// Takes a DataColumnID and no AttachType, unlike the first InsertAttach.
        /// </summary>
        bool InsertAttach(string bizEntityID, string keyValue, string DataColumnID, string fileName, string CreateBy, string AccessPath);

        /// <summary>
        /// Takes a data entity code, an id and a column id, whereas the earlier DeleteAttach takes
        /// only an id.
        /// </summary>
        bool DeleteAttach(string dataEntityCode, string id, string dcid);

        string GetAttach(string dataEntityCode, string id, string dcid);
        #endregion

        /// <summary>
        /// Has the same parameters as GetAllAttach.
        /// </summary>
        System.Data.DataTable GetAllColAttach(string bizEntityID, string keyValue);
        #endregion

        /// <summary>
        /// XMLToSQL and XMLRecordExist both take a file name and a BizData and return bool.
        /// </summary>
        bool XMLToSQL(string fileName, BizData bd);

        bool XMLRecordExist(string fileName, BizData bd);

        /// <summary>
        /// Query returns a DataSet for a SQL string. The Execute overloads return bool for a single
        /// string, a list, a list with parameters, or those plus a connect string.
        /// </summary>
        System.Data.DataSet Query(string sql);

        bool Execute(System.Collections.ArrayList array);

        bool Execute(string sql);

        bool Execute(System.Collections.ArrayList array, System.Collections.ArrayList para);

        bool Execute(System.Collections.ArrayList array, System.Collections.ArrayList para, string connect);

        /// <summary>
        /// Returns a string instead of a bool for the same single-string call.
        /// </summary>
        string ExecuteWithException(string sql);
        #region 带有分页机制的查询,查询结果均为DataSet类型
        /// <summary>
        /// The paged overloads return one page in a DataSet and the total through totalRecord. A
        /// caller gets the page count as the ceiling of totalRecord over pageSize, so 45 records at
        /// pageSize 20 give 3 pages.
        /// </summary>
        System.Data.DataSet GetData(string bizEntityID, int pageSize, int currentPage, out int totalRecord);

        System.Data.DataSet GetDataByCondition(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord);

        /// <summary>
        /// Also passes back realRecord besides totalRecord.
        /// </summary>
        System.Data.DataSet GetDataByCondition(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);

        System.Data.DataSet GetDataForListDrill(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);

        /// <summary>
        /// A paged GetRowSource keyed by a DataColumn.
        /// </summary>
        System.Data.DataTable GetRowSource(DataColumn dc, string condition, int pageSize, int currentPage, out int totalRecord);

        string GetCondition(string bizEntityID, System.Collections.Generic.IList<DataColumn> dataColumns);

        /// <summary>
        /// One ChangeCreateBy takes a list of keys and a user name, and the other takes only the
        /// user name.
        /// </summary>
        string ChangeCreateBy(string bizEntityID, System.Collections.Generic.IList<string> keys, string userName);

        string ChangeCreateBy(string bizEntityID, string userName);
        #endregion
        #region 组合条件相关
        string GetWHERE(BizData bd, string find);
        #endregion

        #region 字段查找带回，查询结果均为DataSet类型
        /// <summary>
        /// Paged like the list queries, but keyed by a column id.
        /// </summary>
        System.Data.DataSet GetFieldRecord(string dcID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);
        #endregion

        #region 关注
        /// <summary>
        /// 为指定记录添加一条对当前用户的关注信息
        /// </summary>
        /// <param name="keyValue">键值</param>
        /// <returns>成功返回True，不成功逐一由BizExceptions抛出</returns>
        bool AddFocus(string bizEntityID, System.Collections.Generic.List<string> keyValues);
        /// <summary>
        /// 删除当前用户关注信息
        /// </summary>
        /// <param name="bizEntityID">业务数据代码</param>
        /// <param name="keyValue">业务数据键值</param>
        /// <returns>成功返回True，不成功逐一由BizExceptions抛出</returns>
        bool CancelFocus(string bizEntityID, System.Collections.Generic.List<string> keyValues);
        /// <summary>
        /// 返回关注指定记录的用户数
        /// </summary>
        /// <param name="bizEntityID">业务数据代码</param>
        /// <param name="keyValue">业务数据键值</param>
        /// <returns></returns>
        int GetFocusUserQty(string bizEntityID, string keyValue);
        /// <summary>
        /// 返回某业务实体当前用户关注的数据
        /// </summary>
        /// <param name="bizDataCode">业务数据代码</param>
        /// <param name="condition">查询条件</param>
        /// <param name="orderby">排序条件</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="currentPage">当前页码</param>
        /// <param name="totalRecord">总条数</param>
        /// <param name="realRecord">当前可见条数</param>
        /// <returns>以DataSet类型返回查询结果</returns>
        System.Data.DataSet GetMyFocus(string bizEntityID, string condition, string orderby, int pageSize, int currentPage, out int totalRecord, out int realRecord);
        #endregion

        #region 刷新
        /// <summary>
        /// 得到业务数据对应实体行的Update标记信息
        /// </summary>
        /// <param name="bizEntityID">业务实体Code</param>
        /// <param name="keyValue">业务数据键值</param>
        /// <returns>异常或无记录，返回null</returns>
        System.Data.DataSet GetUpdateMark(string bizEntityID, string keyValue);
        /// <summary>
        /// 得到业务数据对应实体行的Update标记信息
        /// </summary>
        /// <param name="bizEntityID">业务实体Code</param>
        /// <param name="keyValue">业务数据键值</param>
        /// <returns>异常或无记录，返回null</returns>
        System.Data.DataSet GetUpdateMark(string bizEntityID, string keyValue, string keyWords);
        #endregion

        #region 树操作相关
        //移动结点
        void PasteNode(string bizEntityID, string fromID, string toID);

        //复制结点
        void CopyNode(string bizEntityID, string fromID, string toID);   
        #endregion

        #region 单据复制相关
        /// <summary>
        /// Copies one row to another across entity ids, leaving out the columns named in
        /// excludeCols.
        /// </summary>
        bool BizEntityCopy(string fromBEID, string fromRowID, string toBEID, string toRowID, List<string> excludeCols);
        #endregion

        #region 单据名称处理
        void UpdateFullName(string bizEntityID, string id);
        #endregion

        /// <summary>
        /// Returns an int with no enum to name its values, so callers must know the numbering the
        /// implementation uses.
        /// </summary>
        int GetPowerRight(string bizEntityID, string id, string userID);
        #region 单据号规则
        void ClearDocRule();
        #endregion

        /// <summary>
        /// 检查当前列权限，TRUE为有权限，FALSE为没权限
        /// </summary>
        /// <param name="bizColumnID"></param>
        /// <returns></returns>
        bool ColumnHasRight(string bizColumnID, string dataColumnID);

        /// <summary>
        /// 检查相等，满足条件返回TRUE，不满足返回FALSE
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        bool CheckExpression(string condition);
    }
    #endregion
    #region 数据保存类型枚举
    /// <summary>
    /// 保存方案
    /// </summary>
    public enum AttachType
    {
        //存储在数据库
        Database = 0,
        //存储在文件系统，数据库中保留虚拟路径
        Link = 1
    }
    #endregion
}
