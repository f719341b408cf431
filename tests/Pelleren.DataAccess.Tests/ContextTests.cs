/*
 * Checks the static Context store and CurrentContext, whose instances read through to it.
 * ContextTests fill every cache Context holds and call ClearCache. They then confirm that the
 * caches are cleared while the signed-in user, the role list and the system parameters survive.
 * They also show how null strings read back. CurrentContextTests show which members fall back to
 * Context while unset and which are shared between instances. Tests leave their values in Context,
 * so each test sets every Context member it asserts on before reading it.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Pelleren.DataAccess.Tests
{
    /// <summary>
    /// Context is static, so every test that touches it runs in this one collection, one at a time.
    /// </summary>
    [CollectionDefinition("Context", DisableParallelization = true)]
    public class ContextCollection
    {
    }

    [Collection("Context")]
    public class ContextTests
    {
        [Fact]
        public void ClearCache_EmptiesEveryCache_AndKeepsTheSession()
        {
            // The role list and parameter dictionary are kept in locals so the test can check by
            // reference that ClearCache leaves these same instances in place.
            var roles = new List<Role> { new Role { ID = "r1" } };
            var sysPara = new Dictionary<string, object> { { "p", 1 } };
            Context.UserID = "u1";
            Context.RoleList = roles;
            Context.SysPara = sysPara;
            // Each cache gets one entry, some with null values, so an emptied dictionary can be
            // told apart from one that was never filled.
            Context.Bcs = new Dictionary<string, List<BizColumn>> { { "k", new List<BizColumn>() } };
            Context.Bds = new Dictionary<string, IList<BizData>> { { "k", null } };
            Context.Bes = new Dictionary<string, BizEntity> { { "k", new BizEntity() } };
            Context.BeUIs = new Dictionary<string, IList<BizEntityUI>> { { "k", null } };
            Context.DcCode = new Dictionary<string, string> { { "k", "v" } };
            Context.Dcs = new Dictionary<string, IList<DataColumn>> { { "k", null } };
            Context.DeCode = new Dictionary<string, string> { { "k", "v" } };
            Context.AllDataColumn = new Dictionary<string, DataColumn> { { "k", new DataColumn() } };
            Context.ColsByFilter = new Dictionary<string, IList<DataColumn>> { { "k", null } };
            Context.BizDefaultValue = new Dictionary<string, string> { { "k", "v" } };

            Context.ClearCache();

            Assert.Empty(Context.Bcs);
            Assert.Empty(Context.Bds);
            Assert.Empty(Context.Bes);
            Assert.Empty(Context.BeUIs);
            Assert.Empty(Context.DcCode);
            Assert.Empty(Context.Dcs);
            Assert.Empty(Context.DeCode);
            Assert.Empty(Context.AllDataColumn);
            Assert.Empty(Context.ColsByFilter);
            // BizDefaultValue is the one cache that ends up null rather than empty, so code
            // reading it after ClearCache must handle null.
            Assert.Null(Context.BizDefaultValue);
            Assert.Equal("u1", Context.UserID);
            Assert.Same(roles, Context.RoleList);
            Assert.Same(sysPara, Context.SysPara);
        }

        [Fact]
        public void BeforeSignIn_StringsReadEmpty_AndOrgFullIDReadsNull()
        {
            // After being set to null, these five members read back as empty strings, but
            // OrgFullID reads null, so only that one needs a null check.
            Context.UserID = null;
            Context.UserName = null;
            Context.LoginName = null;
            Context.ORGID = null;
            Context.ORGName = null;
            Context.OrgFullID = null;

            Assert.Equal("", Context.UserID);
            Assert.Equal("", Context.UserName);
            Assert.Equal("", Context.LoginName);
            Assert.Equal("", Context.ORGID);
            Assert.Equal("", Context.ORGName);
            Assert.Null(Context.OrgFullID);
        }
    }

    [Collection("Context")]
    public class CurrentContextTests
    {
        [Fact]
        public void FallsBackToContext_UntilItsOwnValueIsSet_EvenEmpty()
        {
            Context.ORGID = "org1";
            Context.UserID = "u1";
            // Created after Context is set, so the fallback reads the values just written.
            var current = new CurrentContext();

            Assert.Equal("org1", current.ORGID);
            current.ORGID = "org2";
            // An empty string counts as set: the instance then reports "" instead of falling back
            // to Context's "u1".
            current.UserID = "";

            Assert.Equal("org2", current.ORGID);
            Assert.Equal("", current.UserID);
            // Setting the instance's ORGID leaves Context's value unchanged.
            Assert.Equal("org1", Context.ORGID);
        }

        [Fact]
        public void LoginDate_FallsBackWhileMinValue()
        {
            var signedIn = new DateTime(2026, 1, 2);
            Context.LoginDate = signedIn;
            // A fresh instance reports Context's login date until its own is assigned.
            var current = new CurrentContext();

            Assert.Equal(signedIn, current.LoginDate);
            current.LoginDate = signedIn.AddDays(1);
            Assert.Equal(signedIn.AddDays(1), current.LoginDate);
        }

        [Fact]
        public void Bcs_NeverFallsBack()
        {
            Context.Bcs = new Dictionary<string, List<BizColumn>>();

            // Unlike the string members, Bcs on a new CurrentContext reads null even though
            // Context.Bcs holds a dictionary.
            Assert.Null(new CurrentContext().Bcs);
        }

        [Fact]
        public void AccreditUser_SetThroughOneInstance_ShowsThroughAnother()
        {
            var users = new List<User> { new User { ID = "a" } };
            // Cleared first so the assertion cannot pass on a list left by another test.
            Context.AccreditUser = null;
            try
            {
                // Assigned through one instance and read through a second; getting the same list
                // back shows this member is shared rather than held per instance.
                new CurrentContext().AccreditUser = users;

                Assert.Same(users, new CurrentContext().AccreditUser);
            }
            finally
            {
                // The finally clears the shared value so later tests in the collection start
                // without it.
                new CurrentContext().AccreditUser = null;
            }
        }
    }
}
