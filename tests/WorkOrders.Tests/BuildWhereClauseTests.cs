/*
 * Tests for clsBaseDB.BuildWhereClause. Each test builds a SqlCommand, calls the method with "="
 * as the comparison, a mode and an ORDER BY flag, then compares the returned text exactly. Most
 * rows also check which parameters are still on the command afterwards, because the call removes
 * the ones its clause no longer references.
 */
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // clsBaseDB.BuildWhereClause turns the parameters of a LoadList command into its WHERE clause.
    public class BuildWhereClauseTests
    {
        // A string field, an int field holding 0 and an int field holding a value, added in that order.
        private static SqlCommand Command(string xsName)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("CUS_NAME", xsName);
            cmd.Parameters.AddWithValue("CO_NUM", 0);
            cmd.Parameters.AddWithValue("VEH_ID", 5);
            return cmd;
        }

        private static string Remaining(SqlCommand cmd)
        {
            // Lists the parameter names still on the command, in collection order, so a removed
            // one just drops out. For example, "CUS_NAME,VEH_ID" means CO_NUM was taken off.
            return string.Join(",", cmd.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName));
        }

        /// <summary>
        /// Every expected clause names the fields in reverse of the order they were added, with
        /// VEH_ID first. IgnoreZero modes drop CO_NUM's 0 from both the clause and the command.
        /// Only ORfieldContains keeps it. The LEandLike modes write the string value into the SQL
        /// itself, so CUS_NAME leaves the command too. The five-letter value gives &lt;= on the
        /// whole value and LIKE on its first two characters plus %.
        /// </summary>
        [Theory]
        [InlineData(SpecialSQLComparison.None,
            "WHERE VEH_ID = @VEH_ID AND CO_NUM = @CO_NUM AND CUS_NAME = @CUS_NAME", "CUS_NAME,CO_NUM,VEH_ID")]
        [InlineData(SpecialSQLComparison.ChrFieldsUseLikeIntIgnoreZero,
            "WHERE VEH_ID = @VEH_ID AND CUS_NAME LIKE @CUS_NAME + '%'", "CUS_NAME,VEH_ID")]
        [InlineData(SpecialSQLComparison.ORchrFieldsUseLikeIntIgnoreZero,
            "WHERE VEH_ID = @VEH_ID OR CUS_NAME LIKE @CUS_NAME + '%'", "CUS_NAME,VEH_ID")]
        [InlineData(SpecialSQLComparison.ChrFieldsUseLEandLikeFirstTwoIntIgnoreZero,
            "WHERE VEH_ID = @VEH_ID AND CUS_NAME <= 'Smith' AND CUS_NAME LIKE 'Sm%'", "VEH_ID")]
        [InlineData(SpecialSQLComparison.ORchrFieldsUseLEandLikeFirstTwoIntIgnoreZero,
            "WHERE VEH_ID = @VEH_ID OR CUS_NAME <= 'Smith' OR CUS_NAME LIKE 'Sm%'", "VEH_ID")]
        [InlineData(SpecialSQLComparison.FieldContains,
            "WHERE VEH_ID = @VEH_ID AND CUS_NAME LIKE '%' + @CUS_NAME + '%'", "CUS_NAME,VEH_ID")]
        [InlineData(SpecialSQLComparison.ORfieldContains,
            "WHERE VEH_ID = @VEH_ID OR CO_NUM = @CO_NUM OR CUS_NAME LIKE '%' + @CUS_NAME + '%'", "CUS_NAME,CO_NUM,VEH_ID")]
        [InlineData(SpecialSQLComparison.IntFieldsIgnoreZero,
            "WHERE VEH_ID = @VEH_ID AND CUS_NAME = @CUS_NAME", "CUS_NAME,VEH_ID")]
        public void EachModeRendersStringFieldsAndDropsZeroIntsAsDocumented(SpecialSQLComparison xeMode, string xsWhere, string xsParams)
        {
            SqlCommand cmd = Command("Smith");

            // The last argument false means no ORDER BY is added.
            string lsWhere = new clsBaseDB().BuildWhereClause(cmd, "=", xeMode, false);

            Assert.Equal(xsWhere, lsWhere);
            // The command is changed by the call, so a fresh one is built per row.
            Assert.Equal(xsParams, Remaining(cmd));
        }

        [Fact]
        public void ValueWrittenIntoTheSqlHasItsQuotesDoubled()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("CUS_NAME", "O'Brien");

            string lsWhere = new clsBaseDB().BuildWhereClause(cmd, "=", SpecialSQLComparison.ChrFieldsUseLEandLikeFirstTwoIntIgnoreZero, false);

            // Both literals double the apostrophe. The two-character prefix is a letter and the
            // apostrophe, which becomes 'O''%'.
            Assert.Equal("WHERE CUS_NAME <= 'O''Brien' AND CUS_NAME LIKE 'O''%'", lsWhere);
        }

        [Fact]
        public void OrderByNamesEveryFieldAndGoesWithAnEmptyClause()
        {
            clsBaseDB db = new clsBaseDB();

            // ORDER BY still names CO_NUM, which was dropped from WHERE, in the same reverse
            // order.
            Assert.Equal("WHERE VEH_ID = @VEH_ID AND CUS_NAME LIKE @CUS_NAME + '%' ORDER BY VEH_ID, CO_NUM, CUS_NAME",
                db.BuildWhereClause(Command("Smith"), "=", SpecialSQLComparison.ChrFieldsUseLikeIntIgnoreZero, true));

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("CO_NUM", 0);
            // When the only parameter is an ignored zero, the result is empty, with no ORDER BY
            // either.
            Assert.Equal("", db.BuildWhereClause(cmd, "=", SpecialSQLComparison.IntFieldsIgnoreZero, true));
        }
    }
}
