/*
 * Each test drives a screen as a user would, through Session: it sets fields by name and calls the
 * screen's handlers by name, then reads the database with Session.Query to check what the saves
 * wrote. Both tests follow the same order. Two rows are saved first and shown to have distinct
 * positive ids. Then the screen's find fills its list, and a double-click handler opens one row. A
 * second save follows, and the check is that only that row changed and that no message starting
 * with "error: " came back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The ids the SQL Server schema leaves to the database (Program.DatabaseQry's IDENTITY columns), through the
    /// screens' own save code: each new row gets its own id, and an edit keyed by that id changes that row only.
    /// </summary>
    [Collection("Fenlevio")]
    public class SchemaTests
    {
        [Fact]
        public void FinancialInformationGivesEachAccountItsOwnIdAndEditsOnlyThatAccount()
        {
            Session.Start();
            Control screen = Session.Open("Adminstration", "Financial Information");
            foreach (string name in new[] { "RENT PAID", "WAGES PAID" })
            {
                Session.Set(screen, "txtAcName", name);
                Session.Ui(() => ((ComboBox)Session.Field(screen, "cmbGrps")).SelectedIndex = 0);
                Session.Call(screen, "BtnSaveNew_Click");
            }
            DataTable saved = Session.Query("select fmaster.fn_sysid, fmaster.fname, fmtran.opbal from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid where fmaster.fname in ('RENT PAID', 'WAGES PAID') order by fmaster.fname");
            Assert.Equal(2, saved.Rows.Count);
            long rent = Convert.ToInt64(saved.Rows[0]["fn_sysid"]), wages = Convert.ToInt64(saved.Rows[1]["fn_sysid"]);
            Assert.True(rent > 0 && wages > 0 && rent != wages, "ids " + rent + ", " + wages);

            // Find the account, open it from the list and save a new name and a debit opening balance.
            Session.Set(screen, "txtSrchX", "RENT");
            Session.Call(screen, "BtnFind_Click");
            // Column 1, row 0 is the first row the "RENT" find listed. The handler loads that
            // account into the form, so the next BtnSaveNew_Click saves over it.
            Session.Call(screen, "DGV_FMast_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Session.Set(screen, "txtAcName", "RENT AND RATES");
            Session.Ui(() =>
            {
                ((DevComponents.Editors.DoubleInput)Session.Field(screen, "NumOpBal")).Value = 500;
                ((ComboBox)Session.Field(screen, "CmbOpType")).SelectedIndex = 0;
            });
            Session.Call(screen, "BtnSaveNew_Click");

            Assert.DoesNotContain(Session.Messages(), m => m.StartsWith("error: "));
            // The rows come back by id, so the expectations below take RENT's account, saved
            // first, to have the lower id. For example, with ids 1 and 2, row 0 is the renamed
            // account with opbal 500 and row 1 is WAGES PAID with 0.
            DataTable after = Session.Query("select fmaster.fn_sysid, fmaster.fname, fmtran.opbal from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid where fmaster.fn_sysid in (@p0, @p1) order by fmaster.fn_sysid", rent, wages);
            Assert.Equal(new object[] { "RENT AND RATES", 500m }, new[] { after.Rows[0]["fname"], Convert.ToDecimal(after.Rows[0]["opbal"]) });
            Assert.Equal(new object[] { "WAGES PAID", 0m }, new[] { after.Rows[1]["fname"], Convert.ToDecimal(after.Rows[1]["opbal"]) });
            Session.Close(screen);
        }

        [Fact]
        public void UserInformationEditsOnlyTheUserChosen()
        {
            Session.Start();
            Control screen = Session.Open("Adminstration", "User Information");
            foreach (string name in new[] { "CLERK1", "CLERK2" })
            {
                Session.Set(screen, "txtUName", name);
                Session.Set(screen, "txtPwd", "pw-" + name);
                Session.Set(screen, "txtRePwd", "pw-" + name);
                Session.Ui(() => ((ComboBox)Session.Field(screen, "cmbUtype")).SelectedIndex = 3);
                Session.Call(screen, "BtnSaveNew_Click");
            }
            DataTable users = Session.Query("select userid, username from userinfo where username in ('CLERK1', 'CLERK2') order by username");
            Assert.Equal(2, users.Rows.Count);
            Assert.NotEqual(users.Rows[0]["userid"], users.Rows[1]["userid"]);

            // Pick CLERK1 in the list (as a click on its row does), open it and save a new password.
            Session.Call(screen, "BtnFind_Click");
            // Searching the grid for the CLERK1 row means the test takes no grid order for
            // granted. If no row matches, the index is -1 and that value is still passed to the
            // handler.
            int row = Session.Ui(() =>
            {
                var grid = (DataGridView)Session.Field(screen, "dgvX1");
                foreach (DataGridViewRow r in grid.Rows)
                {
                    // A cell whose Value is null throws here rather than being skipped.
                    if (r.Cells["Name"].Value.ToString() == "CLERK1")
                    {
                        grid.CurrentCell = r.Cells["Name"];
                        return r.Index;
                    }
                }
                return -1;
            });
            Session.Call(screen, "dgvX1_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row));
            Session.Set(screen, "txtPwd", "changed");
            Session.Set(screen, "txtRePwd", "changed");
            Session.Call(screen, "BtnSaveNew_Click");

            Assert.DoesNotContain(Session.Messages(), m => m.StartsWith("error: "));
            DataTable after = Session.Query("select username, usrpassword from userinfo where username in ('CLERK1', 'CLERK2', @p0) order by userid", Session.User);
            Assert.Equal(new[] { Session.Password, "changed", "pw-CLERK2" }, Array.ConvertAll(after.Select(), r => r["usrpassword"].ToString()));
            Session.Close(screen);
        }
    }
}
