/*
 * Pins the display labels EnumHelper returns for each enum and the reverse lookups from label to
 * value. It also covers what comes back when a label matches no value. A last test checks that
 * GetEnumText reads a Text attribute and otherwise falls back to the member name.
 */
using Pelleren;
using Xunit;

namespace Pelleren.DataAccess.Tests
{
    public class EnumHelperTests
    {
        [Fact]
        public void GivesTheLabelsUsersSee()
        {
            Assert.Equal("数字型", EnumHelper.GetDataType(DataTypes.NUM));
            Assert.Equal("年月日加4位顺序号", EnumHelper.GetIncreaseRull(IncreaseRules.YMDNo));
            Assert.Equal("挂起", EnumHelper.GetWorkflowState(WorkflowState.Suspend));
            Assert.Equal("完成", EnumHelper.GetBizflowState(BizflowState.Finished));
            Assert.Equal("草稿", EnumHelper.GetOfficeflowState(EnumOfficeflowState.Draft));
            Assert.Equal("同意", EnumHelper.GetWorkflowActionState(WorkflowActionState.Agree));
            Assert.Equal("中止", EnumHelper.GetBizflowActionState(BizflowActionState.Abort));
            Assert.Equal("多表实体", EnumHelper.GetBizClass(BizClasses.MultiTable));
            Assert.Equal("钻取列", EnumHelper.GetListDrill(ListDrillOption.Drill));
            Assert.Equal("列表式", EnumHelper.GetTemplateType(TemplateType.List));
            Assert.Equal("Word", EnumHelper.GetFileType(FileType.Word));
        }

        [Fact]
        public void DataTypeLabel_MapsBack_AndAnUnknownLabelGivesChar()
        {
            Assert.Equal(DataTypes.DATE, EnumHelper.GetDataType(EnumHelper.GetDataType(DataTypes.DATE)));
            // "日期" is not the label GetDataType gives for DATE, so the reverse lookup falls
            // through to CHAR rather than failing.
            Assert.Equal(DataTypes.CHAR, EnumHelper.GetDataType("日期"));
        }

        [Fact]
        public void UnmatchedActionLabel_GivesDeliver_SoProcessingIsLost()
        {
            Assert.Equal(WorkflowActionState.Refuse, EnumHelper.GetWorkflowActionState("拒绝"));
            // The label for Processing does not map back to Processing; the reverse lookup returns
            // Deliver, so a round trip through the label changes the value for both workflow and
            // bizflow actions.
            Assert.Equal(WorkflowActionState.Deliver,
                EnumHelper.GetWorkflowActionState(EnumHelper.GetWorkflowActionState(WorkflowActionState.Processing)));
            Assert.Equal(BizflowActionState.Abort, EnumHelper.GetBizflowActionState("中止"));
            Assert.Equal(BizflowActionState.Deliver,
                EnumHelper.GetBizflowActionState(EnumHelper.GetBizflowActionState(BizflowActionState.Processing)));
        }

        [Fact]
        public void ListDrill_GivesNoneForNon_AndOfficeRefuseIsRollback()
        {
            Assert.Equal("无", EnumHelper.GetListDrill(ListDrillOption.Non));
            // The office-flow Refuse value is shown with the rollback label, not the "拒绝" that the
            // workflow lookup maps to Refuse.
            Assert.Equal("回退", EnumHelper.GetOfficeflowActionState(EnumOfficeflowActionState.Refuse));
        }
    }

    public class EnumExtensionTests
    {
        private enum Shade
        {
            /// <summary>
            /// Only Light carries a Text attribute, so the two members cover both the attribute
            /// case and the name fallback of GetEnumText.
            /// </summary>
            [Text("浅色")]
            Light,
            Dark
        }

        [Fact]
        public void GetEnumText_GivesTheTextAttribute_ElseTheName()
        {
            Assert.Equal("浅色", Shade.Light.GetEnumText());
            Assert.Equal("Dark", Shade.Dark.GetEnumText());
        }
    }
}
