/*
 * Converts the data layer's enum values into the Chinese labels shown to users, and turns some
 * labels back into enum values. Every method is a static, stateless switch, so they can be called
 * in any order. Only data types and the workflow and bizflow action states have a reverse method,
 * and those reverse methods fall back to a fixed default instead of failing on an unknown label.
 * The forward methods return an empty string for a value they do not list, except the list drill
 * method, which returns its own label for that case.
 */
using System.Collections.Generic;

namespace Pelleren.DataAccess
{
    public class EnumHelper
    {
        /// <summary>
        /// Matches the label exactly, so a label with extra spaces, an unknown label, an empty
        /// string or null all reach the default and yield CHAR. That is the same result as the real
        /// character label, so a caller cannot tell a bad label from a character one.
        /// </summary>
        public static DataTypes GetDataType(string name)
        {
            DataTypes dt = DataTypes.CHAR;
            switch (name)
            {
                case "字符型":
                    dt = DataTypes.CHAR;
                    break;
                case "数字型":
                    dt = DataTypes.NUM;
                    break;
                case "是或否":
                    dt = DataTypes.BOOL;
                    break;
                case "日期型":
                    dt = DataTypes.DATE;
                    break;
                case "图片":
                    dt = DataTypes.IMAGE;
                    break;
                case "文件":
                    dt = DataTypes.FILE;
                    break;
                default:
                    break;
            }
            return dt;

        }

        /// <summary>
        /// Inverse of the string overload above: each of the six listed values gives a label that
        /// the other overload maps straight back, so these values survive a round trip. An unlisted
        /// value gives an empty string, which the string overload then turns into CHAR.
        /// </summary>
        public static string GetDataType(DataTypes dataType)
        {
            string str = "";
            switch (dataType)
            {
                case DataTypes.CHAR:
                    str = "字符型";
                    break;
                case DataTypes.NUM:
                    str = "数字型";
                    break;
                case DataTypes.BOOL:
                    str = "是或否";
                    break;
                case DataTypes.DATE:
                    str = "日期型";
                    break;
                case DataTypes.IMAGE:
                    str = "图片";
                    break;
                case DataTypes.FILE:
                    str = "文件";
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Label only, with no reverse method here, and an unlisted rule gives an empty string. The
        /// three dated rules differ in wording as well as length: YMDNo uses 加 where YMNo and YNo
        /// use a plus sign, so any code that compares these labels must copy them character for
        /// character.
        /// </summary>
        public static string GetIncreaseRull(IncreaseRules r)
        {
            string str = "";
            switch (r)
            {
                case IncreaseRules.Char2:
                    str = "2位字符";
                    break;
                case IncreaseRules.Char4:
                    str = "4位字符";
                    break;
                case IncreaseRules.Int:
                    str = "整数";
                    break;
                case IncreaseRules.LineNo:
                    str = "单据行号";
                    break;
                case IncreaseRules.YMDNo:
                    str = "年月日加4位顺序号";
                    break;
                case IncreaseRules.YMNo:
                    str = "年月+4位顺序号";
                    break;
                case IncreaseRules.YNo:
                    str = "年+4位顺序号";
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Gives the same four labels as GetBizflowState for the matching states, so a label alone
        /// does not show which kind of flow it came from. Any other state gives an empty string.
        /// </summary>
        public static string GetWorkflowState(WorkflowState workflowState)
        {
            switch (workflowState)
            {
                case WorkflowState.Abort:
                    return "中止";
                case WorkflowState.Finished:
                    return "完成";
                case WorkflowState.Running:
                    return "处理中";
                case WorkflowState.Suspend:
                    return "挂起";
            }
            return "";
        }

        /// <summary>
        /// Each case returns directly, so no break is needed. An unlisted state reaches the final
        /// return and gives an empty string.
        /// </summary>
        public static string GetBizflowState(BizflowState bizflowState)
        {
            switch (bizflowState)
            {
                case BizflowState.Abort:
                    return "中止";
                case BizflowState.Finished:
                    return "完成";
                case BizflowState.Running:
                    return "处理中";
                case BizflowState.Suspend:
                    return "挂起";

            }
            return "";
        }


        /// <summary>
        /// Office flows have Draft and Send instead of Suspend. Their Complete value shares the
        /// same finished label that the Finished state of the other two flow kinds produces.
        /// </summary>
        public static string GetOfficeflowState(EnumOfficeflowState officeflowState)
        {
            switch (officeflowState)
            {
                case EnumOfficeflowState.Abort:
                    return "中止";
                case EnumOfficeflowState.Complete:
                    return "完成";
                case EnumOfficeflowState.Running:
                    return "处理中";
                case EnumOfficeflowState.Draft:
                    return "草稿";
                case EnumOfficeflowState.Send:
                    return "已发送";
            }
            return "";
        }

        /// <summary>
        /// Deliver is shown as 加签. The string overload below also returns Deliver for any label it
        /// does not match.
        /// </summary>
        public static string GetWorkflowActionState(WorkflowActionState actionState)
        {
            switch (actionState)
            {
                case WorkflowActionState.Agree:
                    return "同意";
                case WorkflowActionState.Deliver:
                    return "加签";
                case WorkflowActionState.Processing:
                    return "处理中";
                case WorkflowActionState.Refuse:
                    return "拒绝";
                case WorkflowActionState.Suspend:
                    return "挂起";

            }
            return "";
        }

        /// <summary>
        /// Unlike the workflow version, this one lists Abort and has Complete in place of Agree, so
        /// no agree label can come out of it.
        /// </summary>
        public static string GetBizflowActionState(BizflowActionState actionState)
        {
            switch (actionState)
            {
                case BizflowActionState.Complete:
                    return "完成";
                case BizflowActionState.Deliver:
                    return "加签";
                case BizflowActionState.Processing:
                    return "处理中";
                case BizflowActionState.Refuse:
                    return "拒绝";
                case BizflowActionState.Suspend:
                    return "挂起";
                case BizflowActionState.Abort:
                    return "中止";
            }
            return "";
        }


        /// <summary>
        /// Refuse gives 回退 here, not the 拒绝 label used by the workflow and bizflow versions, so a
        /// refused office action's label differs from theirs.
        /// </summary>
        public static string GetOfficeflowActionState(EnumOfficeflowActionState actionState)
        {
            switch (actionState)
            {
                case EnumOfficeflowActionState.Complete:
                    return "完成";
                case EnumOfficeflowActionState.Deliver:
                    return "加签";
                case EnumOfficeflowActionState.Processing:
                    return "处理中";
                case EnumOfficeflowActionState.Refuse:
                    return "回退";
                case EnumOfficeflowActionState.Suspend:
                    return "挂起";
                case EnumOfficeflowActionState.Abort:
                    return "中止";
            }
            return "";
        }

        /// <summary>
        /// Only three labels are matched. Every other string returns Deliver, including 加签, 处理中, an
        /// empty string and null. As a result, Agree, Refuse, Suspend and Deliver survive a round
        /// trip through the label methods, but Processing comes back as Deliver.
        /// </summary>
        public static WorkflowActionState GetWorkflowActionState(string action)
        {
            switch (action)
            {
                case "同意":
                    return WorkflowActionState.Agree;
                case "拒绝":
                    return WorkflowActionState.Refuse;
                case "挂起":
                    return WorkflowActionState.Suspend;
                default:
                    return WorkflowActionState.Deliver;

            }

        }

        /// <summary>
        /// Four labels are matched and everything else returns Deliver. For example, Processing is
        /// written out as 处理中, and reading that label back gives Deliver, as in the workflow
        /// version.
        /// </summary>
        public static BizflowActionState GetBizflowActionState(string action)
        {
            switch (action)
            {
                case "完成":
                    return BizflowActionState.Complete;
                case "拒绝":
                    return BizflowActionState.Refuse;
                case "挂起":
                    return BizflowActionState.Suspend;
                case "中止":
                    return BizflowActionState.Abort;
                default:
                    return BizflowActionState.Deliver;
            }
        }

        /// <summary>
        /// Entity kind label. Any BizClasses value not in the four cases gives an empty string.
        /// </summary>
        public static string GetBizClass(BizClasses bc)
        {
            switch (bc)
            {
                case BizClasses.Table:
                    return "单表实体";
                case BizClasses.MultiTable:
                    return "多表实体";
                case BizClasses.Query:
                    return "查询统计实体";
                case BizClasses.CustomComponent:
                    return "自定义实体";
            }
            return "";
        }

        /// <summary>
        /// Both drill options have a label. Any other value gives 无 rather than an empty string, so
        /// the result is never empty.
        /// </summary>
        public static string GetListDrill(ListDrillOption ld)
        {
            switch (ld)
            {
                case ListDrillOption.Drill:
                    return "钻取列";

                case ListDrillOption.DrillCondition:
                    return "钻取条件列";
            }
            return "无";
        }

        /// <summary>
        /// Only Card and List have labels. Any other template type gives an empty string.
        /// </summary>
        public static string GetTemplateType(TemplateType pt)
        {
            switch (pt)
            {
                case TemplateType.Card:
                    return "卡片式";

                case TemplateType.List:
                    return "列表式";
            }
            return "";
        }

        /// <summary>
        /// The file type labels are the English names Excel and Word, not Chinese text. Any other
        /// value gives an empty string.
        /// </summary>
        public static string GetFileType(FileType ft)
        {
            switch (ft)
            {
                case FileType.Excel:
                    return "Excel";


                case FileType.Word:
                    return "Word";

            }
            return "";
        }
    }
}
