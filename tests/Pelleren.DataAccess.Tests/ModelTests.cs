/*
 * Checks conversions between column models and their DTOs, plus a few helpers on the definitions.
 * A DataColumn gets distinct values, goes through ToDTO and ToDC, and each field is compared. A
 * BizColumn goes through ToDTO and ToBC, which also rebuilds its nested DataColumn. Other tests
 * check the labels the definitions give for their enum fields, and that Clone copies a
 * WorkflowAction's own fields while sharing its lists.
 */
using System.Collections.Generic;
using Xunit;

namespace Pelleren.DataAccess.Tests
{
    public class ColumnTransferTests
    {
        /// <summary>
        /// Every field gets a distinct, non-default value, so a field dropped or swapped in the
        /// round trip shows up as a failed comparison.
        /// </summary>
        private static DataColumn NewDataColumn()
        {
            return new DataColumn
            {
                ID = "dc1",
                Name = "金额",
                Code = "AMOUNT",
                DataEntityID = "de1",
                DataType = DataTypes.NUM,
                Formula = "A+B",
                OldValue = 3,
                RsColumnCode = "rc",
                RsDisplayColumnCode = "rdc",
                RsEntity = "re",
                RsMultiSelect = true,
                RegexExp = "^\\d+$",
                RsEntityCode = "rec",
                RsEntityName = "ren",
                RsMultiRow = true
            };
        }

        [Fact]
        public void DataColumn_ToDTO_ThenToDC_KeepsTheFieldsBothCopy()
        {
            DataColumnDTO dto = NewDataColumn().ToDTO();
            DataColumn back = dto.ToDC();

            Assert.Equal("AMOUNT", dto.Code);
            Assert.Equal(DataTypes.NUM, dto.DataType);
            Assert.Equal("dc1", back.ID);
            Assert.Equal("金额", back.Name);
            Assert.Equal("AMOUNT", back.Code);
            Assert.Equal("de1", back.DataEntityID);
            Assert.Equal(DataTypes.NUM, back.DataType);
            Assert.Equal("A+B", back.Formula);
            Assert.Equal(3, back.OldValue);
            Assert.Equal("rc", back.RsColumnCode);
            Assert.Equal("rdc", back.RsDisplayColumnCode);
            Assert.Equal("re", back.RsEntity);
            Assert.True(back.RsMultiSelect);
            Assert.Equal("^\\d+$", back.RegexExp);
            Assert.Equal("rec", back.RsEntityCode);
            Assert.Equal("ren", back.RsEntityName);
            Assert.True(back.RsMultiRow);
        }

        [Fact]
        public void BizColumn_ToDTO_ThenToBC_BringsTheDataColumnBack()
        {
            var bc = new BizColumn
            {
                ID = "bc1",
                Name = "金额",
                BizDataID = "bd1",
                Code = "AMOUNT",
                OrderNo = 2,
                VisibleInList = true,
                PageGroup = "基本",
                DC = NewDataColumn()
            };

            BizColumn back = bc.ToDTO().ToBC();

            Assert.Equal("bc1", back.ID);
            Assert.Equal("bd1", back.BizDataID);
            Assert.Equal(2, back.OrderNo);
            Assert.True(back.VisibleInList);
            Assert.Equal("基本", back.PageGroup);
            // The DataColumn comes back as a different instance holding the same values, not as
            // the original object.
            Assert.NotSame(bc.DC, back.DC);
            Assert.Equal("dc1", back.DC.ID);
            Assert.Equal(DataTypes.NUM, back.DC.DataType);

            // The positional constructor takes the DataColumn as an argument, and ToBC yields a DC
            // with that column's ID, so a DTO built directly rather than by ToDTO still carries
            // its column.
            var dto = new BizColumnDTO("bc2", "bd1", "dc1", 0, 0, 1, false, true, true, "金额", "AMOUNT", false, null, 0,
                80, "基本", NewDataColumn(), null, false, 1, false);
            Assert.Equal("dc1", dto.ToBC().DC.ID);
        }
    }

    public class DefinitionTests
    {
        [Fact]
        public void DefinitionsInWords()
        {
            // Each model gets one enum value per field, and the assertions read the labels through
            // the model's own getters rather than through EnumHelper.
            var dc = new DataColumn
            {
                DataType = DataTypes.BOOL,
                IncreaseRule = IncreaseRules.Char6,
                RsDisplayType = RSDisplayTypes.Combox
            };
            var be = new BizEntity { BizClass = BizClasses.Query, EntityClass = EntityClasses.Path };
            var de = new DataEntity { EntityClass = EntityClasses.Entity };

            Assert.Equal("是或否", dc.GetDataType());
            Assert.Equal("字符顺序号（6位）", dc.GetIncreateRule());
            Assert.Equal("下拉框", dc.GetRSDisplayType());
            Assert.Equal("查询统计", be.GetBizClass());
            Assert.Equal("目录", be.GetEntityClass());
            Assert.Equal("实体", de.GetEntityClass());
        }

        [Fact]
        public void Clone_OwnFieldsChangeAlone_ListsAreShared()
        {
            var action = new WorkflowAction { ID = "a1", Description = "审核", RoleID = new List<string> { "r1" } };

            // Clone is shallow here: reassigning a string on the copy leaves the original alone,
            // but RoleID is the same list object, so adding to the copy's list also grows the
            // original's to two entries.
            var copy = (WorkflowAction)action.Clone();
            copy.Description = "复核";
            copy.RoleID.Add("r2");

            Assert.Equal("审核", action.Description);
            Assert.Equal("a1", copy.ID);
            Assert.Same(action.RoleID, copy.RoleID);
            Assert.Equal(2, action.RoleID.Count);
        }
    }
}
