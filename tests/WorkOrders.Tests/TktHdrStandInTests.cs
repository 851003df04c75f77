/*
 * Drives the ticket-header wrapper through its whole record cycle against a SQL Server instance
 * named by environment variables. CreateTable drops and recreates a test database and builds
 * TKT_HDR from the properties of the TKT_HDR type, so the table's columns follow the record class.
 * Wrapper binds a fresh wrapper to that database. The record test reads back through new wrappers,
 * so checked values must come from the database. A second test checks that login and syntax errors
 * surface as SqlException.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using WorkOrders;
using Xunit;

namespace WorkOrders.Tests
{
    // The ticket-header record job as its COM caller runs it, against the SQL Server stand-in that test.sh
    // starts (stubs/SqlServer). SQLSTANDIN_SERVER and SQLSTANDIN_INSTANCE name it as computer\instance.
    public class TktHdrStandInTests
    {
        /// <summary>
        /// Each environment variable overrides its default when set, giving the connection target
        /// as computer\instance.
        /// </summary>
        private static readonly string msComputer = Environment.GetEnvironmentVariable("SQLSTANDIN_SERVER") ?? "127.0.0.1";
        private static readonly string msInstance = Environment.GetEnvironmentVariable("SQLSTANDIN_INSTANCE") ?? "SQLEXPRESS";
        private const string DbName = "WoTktHdrTest";

        // The login the wrappers carry, pointed at the stand-in.
        private static string ConnStr(string xsDatabase, string xsPassword = null)
        {
            // clsBaseDB carries the user and password the wrappers log in with. The optional
            // password replaces only the password, for the failed-login check.
            clsBaseDB loDB = new clsBaseDB();
            return "Data Source=" + msComputer + "\\" + msInstance + ";Initial Catalog=" + xsDatabase
                + ";User id=" + loDB.msDBuser + ";Password=" + (xsPassword ?? loDB.msDBpass) + ";";
        }

        private static void Exec(string xsDatabase, string xsSql)
        {
            using (SqlConnection conn = new SqlConnection(ConnStr(xsDatabase)))
            using (SqlCommand cmd = new SqlCommand(xsSql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        // A fresh database with TKT_HDR made by plain CREATE TABLE, one column per TKT_HDR property.
        private static void CreateTable()
        {
            // Runs on master because a database cannot be dropped while connected to it. Dropping
            // first gives every run an empty table.
            Exec("master", "IF EXISTS (SELECT * FROM sys.databases WHERE name = '" + DbName + "') DROP DATABASE [" + DbName + "]; CREATE DATABASE [" + DbName + "]");
            string lsCols = string.Join(", ", typeof(TKT_HDR).GetProperties().Where(p => p.Name != "WONUM").Select(p =>
            {
                // Nullable properties map by their underlying type, e.g. int? to [int]. Anything
                // not int, decimal, DateTime or bool becomes nvarchar(50), and every reflected
                // column allows NULL.
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                string lsType = t == typeof(int) ? "[int]" : t == typeof(decimal) ? "[money]" : t == typeof(DateTime) ? "[datetime]" : t == typeof(bool) ? "[bit]" : "[nvarchar](50)";
                return "[" + p.Name + "] " + lsType + " NULL";
            }));
            // WONUM is left out of the reflected columns and added here as the non-null
            // nvarchar(8) primary key, which the eight-character "00012345" fills exactly.
            Exec(DbName, "CREATE TABLE [dbo].[TKT_HDR]([WONUM] [nvarchar](8) NOT NULL, " + lsCols
                + ", CONSTRAINT [PK_TKT_HDR] PRIMARY KEY CLUSTERED ([WONUM] ASC)) ON [PRIMARY]");
        }

        private static TKT_HDR_Wrapper Wrapper()
        {
            TKT_HDR_Wrapper loHdr = new TKT_HDR_Wrapper();
            // Arguments go in the order instance, database, computer.
            loHdr.TKT_HDR_Wrapper_Initialize(msInstance, DbName, msComputer);
            return loHdr;
        }

        [Fact]
        public void TicketHeaderIsCreatedLoadedListedUpdatedAndDeleted()
        {
            CreateTable();
            TKT_HDR_Wrapper loHdr = Wrapper();
            loHdr.New();
            loHdr.WONUM = "00012345";
            loHdr.CUS_NAME = "Jane Smith";
            // Set as text, but read back below as the decimal 250.50 through the base object.
            loHdr.CUS_CREDIT_LIMIT = "250.50";
            loHdr.Save();
            Assert.True(loHdr.Exists("00012345"));

            TKT_HDR_Wrapper loRead = Wrapper();
            loRead.Load("00012345");
            Assert.Equal("Jane Smith", loRead.CUS_NAME);
            Assert.Equal(250.50m, loRead.GetBaseObj().CUS_CREDIT_LIMIT);

            // The table holds only this ticket, so the open list must be exactly it.
            TKT_HDR[] laOpen = (TKT_HDR[])loRead.LoadOpenTickets();
            Assert.Equal(new[] { "00012345" }, laOpen.Select(h => h.WONUM).ToArray());

            loRead.CUS_NAME = "Jane Doe";
            // Written by key, then checked through a new wrapper so the value must come from the
            // row.
            loRead.Update("00012345");
            TKT_HDR_Wrapper loAgain = Wrapper();
            loAgain.Load("00012345");
            Assert.Equal("Jane Doe", loAgain.CUS_NAME);

            loAgain.Delete("00012345");
            Assert.False(loAgain.Exists("00012345"));
        }

        [Fact]
        public void WrongPasswordAndBadStatementComeBackAsSqlException()
        {
            SqlException loLogin = Assert.Throws<SqlException>(() =>
            {
                using (SqlConnection conn = new SqlConnection(ConnStr("master", "wrong-password"))) conn.Open();
            });
            // 18456 is SQL Server's login-failed error. 102 is its syntax error, raised on "SELEC"
            // before the missing table is looked up.
            Assert.Equal(18456, loLogin.Number);

            SqlException loBad = Assert.Throws<SqlException>(() => Exec("master", "SELEC * FROM TKT_HDR"));
            Assert.Equal(102, loBad.Number);
        }
    }
}
