/*
 * Checks what the data layer returns for login, parameter lookups, number validation and a raw
 * query. xUnit builds a new instance of the class for each test, so TestDb.Reset in the
 * constructor runs before every test, and each test then makes its own DataLayer.
 */
using System.Data;
using BrineLin;
using Xunit;

namespace IXNETEC.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void LoginTellsRightWrongAndUnknown()
        {
            DataLayer dl = new DataLayer();
            // A user code that is not found and a wrong password give different results. After the
            // failed login, CurrentUser is still readable, with an empty company code.
            Assert.Equal(DataLayerResult.NotFound, dl.IXNETECUserLogin("TTBSG", "", "nobody", "admin"));
            Assert.Equal(DataLayerResult.PasswordInvalid, dl.IXNETECUserLogin("TTBSG", "", "admin", "wrong"));
            Assert.Equal("", dl.CurrentUser.CompanyCode);
            // Only the successful login fills CurrentUser, here with company SGTPK and admin flag
            // 1.
            Assert.Equal(DataLayerResult.OK, dl.IXNETECUserLogin("TTBSG", "", "admin", "admin"));
            Assert.Equal("SGTPK", dl.CurrentUser.CompanyCode);
            Assert.Equal(1, dl.CurrentUser.AdminFlag);
        }

        [Fact]
        public void ParametersWithAndWithoutTheBlankRow()
        {
            DataLayer dl = new DataLayer();
            // SELECT_FIRST_BLANK puts a row first whose value is "" and whose title is 全部.
            // SELECT_NO_BLANK leaves out only that row, so it has one row fewer and starts at the
            // real value "0".
            DataView dvAll = dl.getParameters(GlobalParametersCondition.SELECT_FIRST_BLANK, ParameterType.MISSION_STATUS, "");
            Assert.Equal("", dvAll[0]["value"]);
            Assert.Equal("全部", dvAll[0]["title"]);
            DataView dvNoBlank = dl.getParameters(GlobalParametersCondition.SELECT_NO_BLANK, ParameterType.MISSION_STATUS, "");
            Assert.Equal(dvAll.Count - 1, dvNoBlank.Count);
            Assert.Equal("0", dvNoBlank[0]["value"]);
            // With "seq" as the sort, the send row S comes before the return row R.
            DataTable dt = dl.getParameter(ParameterType.SEND_RETURN, "seq");
            Assert.Equal(new[] { "S", "R" }, new[] { dt.Rows[0]["value"], dt.Rows[1]["value"] });
            Assert.Equal("返还", dl.getParameterTitle(ParameterType.SEND_RETURN, "R"));
        }

        [Fact]
        public void NumberChecksThatCallersUse()
        {
            DataLayer dl = new DataLayer();
            // Only unsigned digit strings pass the integer checks. A letter, a minus sign, a
            // decimal point or an empty string fails. A double may have one decimal point but not
            // two, and no letters.
            Assert.True(dl.IsValidNumber(NumberType.INTEGER, "12"));
            Assert.False(dl.IsValidNumber(NumberType.INTEGER, "12a"));
            Assert.False(dl.IsValidNumber(NumberType.INTEGER, "-12"));
            Assert.False(dl.IsValidNumber(NumberType.PositiveInteger, "1.5"));
            Assert.False(dl.IsValidNumber(NumberType.INT, ""));
            Assert.True(dl.IsValidNumber(NumberType.DOUBLE, "3.25"));
            Assert.False(dl.IsValidNumber(NumberType.DOB, "3.2.5"));
            Assert.False(dl.IsValidNumber(NumberType.DOUBLE, "x"));
        }

        [Fact]
        public void TopQueryReturnsTheFirstInOrder()
        {
            DataLayer dl = new DataLayer();
            // Sorting descending with top 1 gives TTBSG, so TTBSG is the highest company_code in
            // project TTBSG. The result table takes its name from the first argument.
            DataTable dt = dl.getQueryResult("Company", "select top 1 company_code from ixnetec_company where project_code='TTBSG' order by company_code desc");
            Assert.Single(dt.Rows);
            Assert.Equal("TTBSG", dt.Rows[0][0]);
            Assert.Equal("Company", dt.TableName);
        }
    }
}
