/*
 * These tests run SQL through System.Data.SqlClient against a TdsServer started in this process.
 * Each test checks one area: how result sets are typed, parameters, procedures, errors,
 * transactions, triggers and user functions. xUnit creates a new instance of the class for every
 * test. So each test gets its own server on a free port, its own temporary data directory and,
 * through Open, a new empty stock table. Dispose stops the server and removes the directory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>The SQL Server stand-in, started in this process on a free port, through System.Data.SqlClient.</summary>
    public class SqlServerTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits without dashes, which keeps each instance's
        /// directory apart.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "sqlserver-tests-" + Guid.NewGuid().ToString("N"));
        private readonly TdsServer server;
        private readonly string connectionString;

        public SqlServerTests()
        {
            server = new TdsServer(0, data, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "procedures.sql"));
            server.Start();
            // With pooling off, each SqlConnection opens its own session and closing it ends that
            // session, so no connection outlives the test that opened it.
            connectionString = "Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Shop;User ID=sa;Password=pw;Connect Timeout=10;Pooling=false";
        }

        public void Dispose()
        {
            server.Stop();
            // Pooled SQLite connections in this process could keep files in the data directory
            // open; clearing the pools lets the delete below remove them.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            // A failed delete is ignored, which can leave the directory behind in the temp folder.
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        /// <summary>
        /// sysprd is an integer primary key, so the first row inserted gets 1 and the next gets 2.
        /// active and sold take their defaults of 1 and 0 unless they are given.
        /// </summary>
        private SqlConnection Open()
        {
            var c = new SqlConnection(connectionString);
            c.Open();
            new SqlCommand("create table stock (sysprd integer primary key, prdname varchar(50) default '', qty numeric(9,2) default 0, mrp money, rate float, active tinyint default 1, sold bit default 0, updt datetime)", c).ExecuteNonQuery();
            return c;
        }

        [Fact]
        public void BatchReturnsTypedResultSetsAndRowCounts()
        {
            using (SqlConnection c = Open())
            {
                // Both inserts run as one batch, and ExecuteNonQuery returns the sum of their row
                // counts: 1 + 1 = 2. The bracketed [dbo] name and the N'' literal are accepted.
                var insert = new SqlCommand("insert into [dbo].[stock] (prdname, qty, mrp, rate, updt) values (N'Soap', 2.5, 12.75, 0.5, '2024-04-01 10:30:00'); insert into stock (prdname) values ('Oil')", c);
                Assert.Equal(2, insert.ExecuteNonQuery());
                using (SqlDataReader r = new SqlCommand("select top 1 sysprd, prdname, qty, mrp, rate, active, sold, updt, prdname + '/' + convert(varchar(10), updt, 103) as label from dbo.stock order by sysprd; select count(*) from stock", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(1, r.GetInt32(0));
                    Assert.Equal("Soap", r.GetString(1));
                    // Each reader getter checks that the column's declared type came back.
                    // numeric(9,2) reads as 2.50m, money as 12.75m and float as a double. tinyint
                    // reads as a byte through GetByte, and bit as a boolean.
                    Assert.Equal(2.50m, r.GetDecimal(2));
                    Assert.Equal(12.75m, r.GetDecimal(3));
                    Assert.Equal(0.5, r.GetDouble(4));
                    Assert.Equal((byte)1, r.GetByte(5));
                    Assert.False(r.GetBoolean(6));
                    Assert.Equal(new DateTime(2024, 4, 1, 10, 30, 0), r.GetDateTime(7));
                    Assert.Equal("Soap/01/04/2024", r.GetString(8));
                    Assert.False(r.Read());
                    // NextResult moves to the second statement's count(*), which is 2 after the
                    // two inserts.
                    Assert.True(r.NextResult());
                    Assert.True(r.Read());
                    Assert.Equal(2, r.GetInt32(0));
                }
            }
        }

        [Fact]
        public void ParametersGoThroughSpExecuteSqlAndProcedures()
        {
            using (SqlConnection c = Open())
            {
                // scope_identity returns the new row's sysprd, which is 1 in the empty table.
                var insert = new SqlCommand("insert into stock (prdname, qty, updt) values (@name, @qty, @day); select scope_identity()", c);
                insert.Parameters.AddWithValue("@name", "Soap");
                insert.Parameters.AddWithValue("@qty", 3.25m);
                insert.Parameters.AddWithValue("@day", new DateTime(2024, 4, 1));
                Assert.Equal(1, Convert.ToInt32(insert.ExecuteScalar()));

                var select = new SqlDataAdapter("select prdname, qty from stock where prdname = @name and updt <= @day", c);
                // "SOAP" finds the row stored as "Soap", so this comparison ignores case. The
                // stored updt equals @day, so <= matches.
                select.SelectCommand.Parameters.AddWithValue("@name", "SOAP");
                select.SelectCommand.Parameters.AddWithValue("@day", new DateTime(2024, 4, 1));
                var table = new DataTable();
                select.Fill(table);
                Assert.Single(table.Rows);
                Assert.Equal(3.25m, table.Rows[0]["qty"]);

                // A procedure from procedures.sql, by EXEC in a batch and by name.
                new SqlCommand("create table groupinfo (grpid int, groupname varchar(50), brnid int)", c).ExecuteNonQuery();
                new SqlCommand("insert into groupinfo values (4, 'Debtors', 1)", c).ExecuteNonQuery();
                // The procedures from procedures.sql run with bound parameters. 'debtors' in lower
                // case still gives grpid 4.
                var exec = new SqlCommand("exec ChkDuplGrp @brnid, @groupname", c);
                exec.Parameters.AddWithValue("@brnid", 1);
                exec.Parameters.AddWithValue("@groupname", "debtors");
                Assert.Equal(4, Convert.ToInt32(exec.ExecuteScalar()));
                // With CommandType.StoredProcedure the command text is only the procedure name.
                // With groupinfo holding only grpid 4, the expected result is 5.
                var byName = new SqlCommand("LstGrpId", c) { CommandType = CommandType.StoredProcedure };
                byName.Parameters.AddWithValue("@brnid", 1);
                Assert.Equal(5, Convert.ToInt32(byName.ExecuteScalar()));
            }
        }

        [Fact]
        public void ExecAgainstADotAndTopOfAnExpressionRunAsInSqlServer()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("insert into stock (prdname) values ('Soap'); insert into stock (prdname) values ('Oil'); insert into stock (prdname) values ('Salt')", c).ExecuteNonQuery();
                // The inner top (1 + 1) picks Soap and Oil by sysprd. The outer query orders those
                // descending and keeps top (@top) = 1, which leaves Oil. @top is passed as a long.
                var top = new SqlDataAdapter("select top (@top) prdname from stock where prdname in (select top (1 + 1) prdname from stock order by sysprd) order by sysprd desc", c);
                top.SelectCommand.Parameters.AddWithValue("@top", 1L);
                var table = new DataTable();
                top.Fill(table);
                Assert.Single(table.Rows);
                Assert.Equal("Oil", table.Rows[0]["prdname"]);

                new SqlCommand("create table groupinfo (grpid int, groupname varchar(50), brnid int); insert into groupinfo values (4, 'Debtors', 1)", c).ExecuteNonQuery();
                // "exec.ChkDuplGrp" has no space after exec, and it must still run the procedure
                // with its two literal arguments.
                Assert.Equal(4, Convert.ToInt32(new SqlCommand("exec.ChkDuplGrp 1,'Debtors'", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void ProcedureArgumentsTakeTheirDeclaredTypesAndAStatementAfterEndRuns()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("insert into stock (prdname) values ('Soap'); insert into stock (prdname) values ('Oil'); insert into stock (prdname) values ('Salt')", c).ExecuteNonQuery();
                // With rows 1 to 3 in stock, exec Pick '3', 7 skips the 'many' branch because 3 >
                // 5 is false. It then counts sysprd >= 3, which is one row, so the result is '7' +
                // '/' + '1' = "7/1".
                new SqlCommand("create procedure Pick @min int, @tag varchar(10) as begin if @min > 5 begin select 'many' as tag end select @tag + '/' + convert(varchar(10), count(*)) from stock where sysprd >= @min end", c).ExecuteNonQuery();
                // '3' reaches an int parameter as 3 (not the text '3', which SQLite orders after every number), 7 a varchar one as '7'.
                Assert.Equal("7/1", new SqlCommand("exec Pick '3', 7", c).ExecuteScalar());
                // 'x' cannot convert to Pick's int parameter. The error number 8114 is the one SQL
                // Server gives when converting a data type fails.
                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("exec Pick 'x', 7", c).ExecuteNonQuery());
                Assert.Equal(8114, e.Number);
            }
        }

        [Fact]
        public void ErrorsComeBackAsSqlException()
        {
            using (SqlConnection c = Open())
            {
                // 208 is SQL Server's number for an unknown object name, and 2812 is its number
                // for an unknown stored procedure.
                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("select * from nosuch", c).ExecuteNonQuery());
                Assert.Equal(208, e.Number);
                e = Assert.Throws<SqlException>(() => new SqlCommand("exec NoSuchProcedure", c).ExecuteNonQuery());
                Assert.Equal(2812, e.Number);
                // The session goes on after an error.
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("select count(*) from stock", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRows()
        {
            using (SqlConnection c = Open())
            {
                // While a transaction is pending, SqlClient needs each command on the connection
                // to carry it, so tran is passed to both commands.
                SqlTransaction tran = c.BeginTransaction();
                new SqlCommand("insert into stock (prdname) values ('Soap')", c, tran).ExecuteNonQuery();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from stock", c, tran).ExecuteScalar()));
                tran.Rollback();
                // After Rollback the Soap row is gone, and a command with no transaction is
                // accepted again.
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("select count(*) from stock", c).ExecuteScalar()));

                tran = c.BeginTransaction();
                new SqlCommand("insert into stock (prdname) values ('Oil')", c, tran).ExecuteNonQuery();
                tran.Commit();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from stock", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void TriggerRunsAfterEachStatementWithInsertedAndDeletedRows()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("create table moves (sysrec integer primary key, prdname varchar(50), qty numeric(9,2), amt numeric(9,2) default 0, note varchar(100) default '')", c).ExecuteNonQuery();
                // A body of statements without ;, as the program's invtran trigger is written: variables from
                // the rows, UPDATE ... SET @v = ... FROM a derived table, PRINT, STR, SYSDATETIME, IF without BEGIN
                // and a DECLARE in a branch not taken (declared all the same).
                new SqlCommand("create trigger [dbo].[Mv_Trg] on [dbo].[moves] after insert,update,delete as\n"
                    + " declare @name varchar(50), @old numeric(9,2), @new numeric(9,2), @act varchar(1), @amt numeric(9,2)\n"
                    + " begin\n print CONVERT(varchar, SYSDATETIME(), 121)\n"
                    + " set @act = case when exists(select * from inserted) and exists(select * from deleted) then 'U' when exists(select * from inserted) then 'I' else 'D' end\n"
                    + " select @old = d.qty, @name = d.prdname from deleted d\n select @new = qty, @name = inserted.prdname from inserted\n"
                    + " if @act = 'D' update stock set qty = qty - @old where prdname = @name\n"
                    + " update moves set moves.amt = x.qty * 2, @amt = x.qty * 2 from (select sysrec, qty from inserted) x where moves.sysrec = x.sysrec\n"
                    + " update stock set qty = qty + isnull(@new, 0) - isnull(@old, 0), @name = prdname where prdname = @name and @act <> 'D'\n"
                    + " if @act = 'X' declare @to varchar(20)\n select @to = ' to ' from stock\n"
                    + " if @act = 'U' update moves set note = ltrim(str(@old)) + @to + ltrim(STR(@new)) + ' ' + @name where prdname = @name\n"
                    + " end;", c).ExecuteNonQuery();
                // The lookup in sysobjects uses 'mv_trg' in lower case, yet it finds Mv_Trg with
                // type TR, so trigger names match without regard to case.
                Assert.Equal("TR", new SqlCommand("select type from dbo.sysobjects where name = 'mv_trg'", c).ExecuteScalar());

                new SqlCommand("insert into stock (prdname, qty) values ('Soap', 10)", c).ExecuteNonQuery();
                var insert = new SqlCommand("insert into moves (prdname, qty) values ('Soap', 3); select scope_identity()", c);
                // This insert fires the trigger with action 'I', @new = 3 and @old null. Stock
                // becomes 10 + 3 - 0 = 13, and moves.amt becomes 3 * 2 = 6.
                Assert.Equal(1, Convert.ToInt32(insert.ExecuteScalar()));
                Assert.Equal(13m, new SqlCommand("select qty from stock", c).ExecuteScalar());
                Assert.Equal(6m, new SqlCommand("select amt from moves", c).ExecuteScalar());
                // This update gives action 'U' with @old 3 and @new 5. Stock becomes 13 + 5 - 3 =
                // 15. The note is ltrim(str(3)) + ' to ' + '5' + ' ' + 'Soap', which needs @to to
                // have been declared even though its branch did not run.
                new SqlCommand("update moves set qty = 5 where sysrec = 1", c).ExecuteNonQuery();
                Assert.Equal(15m, new SqlCommand("select qty from stock", c).ExecuteScalar());
                Assert.Equal("3 to 5 Soap", new SqlCommand("select note from moves", c).ExecuteScalar());
                // This delete gives action 'D' with @old 5, so stock becomes 15 - 5 = 10. The
                // stock update that follows is skipped by its @act <> 'D' test.
                new SqlCommand("delete from moves", c).ExecuteNonQuery();
                Assert.Equal(10m, new SqlCommand("select qty from stock", c).ExecuteScalar());

                // A failing body undoes its statement; a dropped trigger no longer runs.
                new SqlCommand("alter trigger Mv_Trg on moves after insert as update nosuch set x = 1", c).ExecuteNonQuery();
                // The altered body updates a table that does not exist. The insert therefore
                // throws, and the count of 0 shows the inserted row was undone with it.
                Assert.Throws<SqlException>(() => new SqlCommand("insert into moves (prdname, qty) values ('Soap', 1)", c).ExecuteNonQuery());
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("select count(*) from moves", c).ExecuteScalar()));
                new SqlCommand("drop trigger mv_trg", c).ExecuteNonQuery();
                new SqlCommand("insert into moves (prdname, qty) values ('Soap', 1)", c).ExecuteNonQuery();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from moves", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void UserFunctionsConvertQuantitiesAndComputeTaxes()
        {
            using (SqlConnection c = Open())
            {
                // 2.005 with 3 places is 2 packs and 5 loose: 25 loose units of a pack of 10; a unit of 1 has no loose units.
                using (SqlDataReader r = new SqlCommand("select dbo.q2l(2.005, 10, 3), dbo.l2q(25, 10, 3), dbo.q2l(1.5, 1, 3), dbo.l2q(dbo.q2l(-2.005, 10, 3) + 7, 10, 3)", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(25.0, Convert.ToDouble(r[0]));
                    Assert.Equal(2.005, Convert.ToDouble(r[1]));
                    Assert.Equal(1.5, Convert.ToDouble(r[2]));
                    // q2l(-2.005, 10, 3) gives -25, and adding 7 makes -18. l2q(-18, 10, 3) then
                    // gives -1.008, that is 1 pack and 8 loose, negative.
                    Assert.Equal(-1.008, Convert.ToDouble(r[3]));
                }
                new SqlCommand("create table taxinfo (taxid bigint, frmdt datetime, todt datetime, taxrt numeric(9,2), txorder tinyint, txaftdisc tinyint)", c).ExecuteNonQuery();
                // taxid 7 has three rows for its later period, with orders 1, 2 and 3 at rates
                // 2.5, 2.5 and 5. It has one order-1 row at 14.5 for an earlier period, which a
                // bill dated within that period selects.
                new SqlCommand("insert into taxinfo values (7, '2017-07-01', '1900-01-01', 2.5, 1, 1); insert into taxinfo values (7, '2017-07-01', '1900-01-01', 2.5, 2, 1); insert into taxinfo values (7, '2017-07-01', '1900-01-01', 5, 3, 1); insert into taxinfo values (7, '2010-04-01', '2017-06-30', 14.5, 1, 1)", c).ExecuteNonQuery();
                // CGST and SGST on 110 less a discount of 10; included in 105 on a local bill; IGST on a local bill; VAT before GST.
                using (SqlDataReader r = new SqlCommand("select dbo.txcal(7, 1, 1, 10, 0, 0, '2024-04-01', 0, 110), dbo.txcal1(7, 1, 1, 0, 0, 0, '2024-04-01', 1, 105), dbo.txcal2(7, 1, 1, 0, 0, 0, '2024-04-01', 0, 100), dbo.txcal(7, 1, 1, 0, 0, 0, '2016-04-01', 0, 100), dbo.txcal(7, 1, 1, 10, 1, 0, '2024-04-01', 0, 110, 5, 1, 1, 1, 0)", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    // 2.5 is 2.5 % of 110 less the discount of 10, that is of 100.
                    Assert.Equal(2.5, Convert.ToDouble(r[0]));
                    Assert.Equal(2.5, Convert.ToDouble(r[1]));
                    Assert.Equal(0.0, Convert.ToDouble(r[2]));
                    // The earlier bill date selects the 14.5 row, so the tax on 100 is 14.5.
                    Assert.Equal(14.5, Convert.ToDouble(r[3]));
                    Assert.Equal(5.5, Convert.ToDouble(r[4]));
                }
            }
        }
    }
}
