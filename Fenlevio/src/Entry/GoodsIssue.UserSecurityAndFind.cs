/*
 * Decides whether the loaded goods-issue invoice can still be edited and connects the find box and
 * invoice grid to GlobalClass search helpers. UserSecurity reads the user's day allowance for the
 * current branch and compares it with the invoice's age. It then enables or disables the panels,
 * the grid, the save button and the AllowModify flag together. Clicking a cell in DGV_GodsIss
 * records its position in CIndex and RIndex.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.AdvTree;
 
namespace Fenlevio.Entry
{
    public partial class GoodsIssue : Form
    {
        void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int noVch = 0;
            int noDays = 0;
            DataTable UsrMnuDt = new DataTable();
            SqlDataAdapter MnuAdp = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick'", GlobalClassSqlSev.Sqlcon);
            MnuAdp.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            MnuAdp.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // Fill adds rows to a local table, so Rows[0] belongs to this query.
            MnuAdp.Fill(UsrMnuDt);
            // With no matching menu row, noDays stays 0, so any invoice dated before today (t.Days
            // of 1 or more) is locked.
            if (UsrMnuDt.Rows.Count > 0)
            {
                noVch = Convert.ToInt32(UsrMnuDt.Rows[0]["NoVoch"].ToString());
                noDays = Convert.ToInt32(UsrMnuDt.Rows[0]["NoDays"].ToString());
            }

            // TimeSpan.Days counts whole days only. An invoice 2 days 20 hours old gives 2, which
            // stays editable when noDays is 2. A future invoice date gives a negative count, which
            // is not locked while noDays is 0 or more.
            TimeSpan t = CurrentDate.Subtract(InvoiceDate);
            if (t.Days > noDays)
            {
                panelTop.Enabled = false;
                panelEx1.Enabled = false;
                DGV_GodsIss.ReadOnly = true;
                BtnSaveNew.Visible = false;
                AllowModify = false;
            }
            else
            {
                panelTop.Enabled = true;
                panelEx1.Enabled = true;
                DGV_GodsIss.ReadOnly = false;
                BtnSaveNew.Visible = true;
                AllowModify = true;
            }
        }

        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes go to GlobalClass together with DGV_Invoice, the grid that the find box
            // searches.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Invoice);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Invoice);
        }

        private void DGV_GodsIss_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_GodsIss.Rows.Count > 0)
            {
                // Clicking a column header reports RowIndex -1, and that value is stored here as
                // well.
                CIndex = e.ColumnIndex;
                RIndex = e.RowIndex;
            }

        }
    }
}
