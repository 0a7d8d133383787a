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
        private readonly string data = Path.Combine(Path.GetTempPath(), "sqlserver-tests-" + Guid.NewGuid().ToString("N"));
        private readonly TdsServer server;
        private readonly string connectionString;

        public SqlServerTests()
        {
            server = new TdsServer(0, data, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "procedures.sql"));
            server.Start();
            connectionString = "Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Shop;User ID=sa;Password=pw;Connect Timeout=10;Pooling=false";
        }

        public void Dispose()
        {
            server.Stop();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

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
                var insert = new SqlCommand("insert into [dbo].[stock] (prdname, qty, mrp, rate, updt) values (N'Soap', 2.5, 12.75, 0.5, '2024-04-01 10:30:00'); insert into stock (prdname) values ('Oil')", c);
                Assert.Equal(2, insert.ExecuteNonQuery());
                using (SqlDataReader r = new SqlCommand("select top 1 sysprd, prdname, qty, mrp, rate, active, sold, updt, prdname + '/' + convert(varchar(10), updt, 103) as label from dbo.stock order by sysprd; select count(*) from stock", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(1, r.GetInt32(0));
                    Assert.Equal("Soap", r.GetString(1));
                    Assert.Equal(2.50m, r.GetDecimal(2));
                    Assert.Equal(12.75m, r.GetDecimal(3));
                    Assert.Equal(0.5, r.GetDouble(4));
                    Assert.Equal((byte)1, r.GetByte(5));
                    Assert.False(r.GetBoolean(6));
                    Assert.Equal(new DateTime(2024, 4, 1, 10, 30, 0), r.GetDateTime(7));
                    Assert.Equal("Soap/01/04/2024", r.GetString(8));
                    Assert.False(r.Read());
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
                var insert = new SqlCommand("insert into stock (prdname, qty, updt) values (@name, @qty, @day); select scope_identity()", c);
                insert.Parameters.AddWithValue("@name", "Soap");
                insert.Parameters.AddWithValue("@qty", 3.25m);
                insert.Parameters.AddWithValue("@day", new DateTime(2024, 4, 1));
                Assert.Equal(1, Convert.ToInt32(insert.ExecuteScalar()));

                var select = new SqlDataAdapter("select prdname, qty from stock where prdname = @name and updt <= @day", c);
                select.SelectCommand.Parameters.AddWithValue("@name", "SOAP");
                select.SelectCommand.Parameters.AddWithValue("@day", new DateTime(2024, 4, 1));
                var table = new DataTable();
                select.Fill(table);
                Assert.Single(table.Rows);
                Assert.Equal(3.25m, table.Rows[0]["qty"]);

                // A procedure from procedures.sql, by EXEC in a batch and by name.
                new SqlCommand("create table groupinfo (grpid int, groupname varchar(50), brnid int)", c).ExecuteNonQuery();
                new SqlCommand("insert into groupinfo values (4, 'Debtors', 1)", c).ExecuteNonQuery();
                var exec = new SqlCommand("exec ChkDuplGrp @brnid, @groupname", c);
                exec.Parameters.AddWithValue("@brnid", 1);
                exec.Parameters.AddWithValue("@groupname", "debtors");
                Assert.Equal(4, Convert.ToInt32(exec.ExecuteScalar()));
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
                var top = new SqlDataAdapter("select top (@top) prdname from stock where prdname in (select top (1 + 1) prdname from stock order by sysprd) order by sysprd desc", c);
                top.SelectCommand.Parameters.AddWithValue("@top", 1L);
                var table = new DataTable();
                top.Fill(table);
                Assert.Single(table.Rows);
                Assert.Equal("Oil", table.Rows[0]["prdname"]);

                new SqlCommand("create table groupinfo (grpid int, groupname varchar(50), brnid int); insert into groupinfo values (4, 'Debtors', 1)", c).ExecuteNonQuery();
                Assert.Equal(4, Convert.ToInt32(new SqlCommand("exec.ChkDuplGrp 1,'Debtors'", c).ExecuteScalar()));
            }
        }

        [Fact]
        public void ProcedureArgumentsTakeTheirDeclaredTypesAndAStatementAfterEndRuns()
        {
            using (SqlConnection c = Open())
            {
                new SqlCommand("insert into stock (prdname) values ('Soap'); insert into stock (prdname) values ('Oil'); insert into stock (prdname) values ('Salt')", c).ExecuteNonQuery();
                new SqlCommand("create procedure Pick @min int, @tag varchar(10) as begin if @min > 5 begin select 'many' as tag end select @tag + '/' + convert(varchar(10), count(*)) from stock where sysprd >= @min end", c).ExecuteNonQuery();
                // '3' reaches an int parameter as 3 (not the text '3', which SQLite orders after every number), 7 a varchar one as '7'.
                Assert.Equal("7/1", new SqlCommand("exec Pick '3', 7", c).ExecuteScalar());
                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("exec Pick 'x', 7", c).ExecuteNonQuery());
                Assert.Equal(8114, e.Number);
            }
        }

        [Fact]
        public void ErrorsComeBackAsSqlException()
        {
            using (SqlConnection c = Open())
            {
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
                SqlTransaction tran = c.BeginTransaction();
                new SqlCommand("insert into stock (prdname) values ('Soap')", c, tran).ExecuteNonQuery();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from stock", c, tran).ExecuteScalar()));
                tran.Rollback();
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("select count(*) from stock", c).ExecuteScalar()));

                tran = c.BeginTransaction();
                new SqlCommand("insert into stock (prdname) values ('Oil')", c, tran).ExecuteNonQuery();
                tran.Commit();
                Assert.Equal(1, Convert.ToInt32(new SqlCommand("select count(*) from stock", c).ExecuteScalar()));
            }
        }
    }
}
