using System;
using System.Collections.Generic;
using Pelleren.DataAccess;

// Sign a user in for the whole process, with two roles.
Context.UserID = "u001";
Context.UserName = "王小明";
Context.ORGID = "HQ";
Context.LoginDate = DateTime.Now;
Context.RoleList = new List<Role> { new Role { ID = "r1", Name = "录入员" }, new Role { ID = "r2", Name = "审核员" } };
Console.WriteLine($"Context: {Context.UserName} ({Context.UserID}) at {Context.ORGID}, {Context.RoleList.Count} roles");

// One caller works for another organisation; the rest still comes from Context.
var current = new CurrentContext { ORGID = "BRANCH-1" };
Console.WriteLine($"CurrentContext: {current.UserName} at {current.ORGID}; Context still at {Context.ORGID}");

// A data column carried to the DTO and back.
var column = new DataColumn { ID = "dc1", Name = "金额", Code = "AMOUNT", DataType = DataTypes.NUM, IncreaseRule = IncreaseRules.Int };
Console.WriteLine($"DataColumn: {column.Code} {column.GetDataType()}, {column.GetIncreateRule()}");
DataColumnDTO dto = column.ToDTO();
Console.WriteLine($"ToDTO: {dto.ID} {dto.Code} {EnumHelper.GetDataType(dto.DataType)}");
DataColumn back = dto.ToDC();
Console.WriteLine($"ToDC: {back.ID} {back.Name} {back.GetDataType()} -> {EnumHelper.GetDataType(back.GetDataType())}");
