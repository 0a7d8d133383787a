/*
 * Handles the invoice list and the purchase grid of the purchase entry form. Double-clicking an
 * invoice loads it on a worker thread behind a modal progress dialog, optionally recalculates line
 * totals, switches the visible panels and then applies the user's edit limits. UserSecurity
 * compares the invoice's age and its distance from the branch voucher counter with the user's menu
 * permissions to lock or unlock editing. The find handlers route keys between txtFind and
 * DGV_Invoice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Rewrites ColumnDiscAmt and ColumnTotal for every row. The discount is per unit, and
        /// ColTxRt is applied as a fraction, not a percent. Example: rate 50, qty 4, disc 2 gives
        /// DiscAmt 8 and net 192, so tax rate 0.05 gives a total of 192 + 9.6 = 201.6. Empty cells
        /// convert to 0.
        /// </summary>
        private void TotalColumnsValue()
        {
            for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
            {
                Double PRate = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                Double qnty = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                Double DiscAmt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = DiscAmt;
                Double DiscArt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                Double TexRt = Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value);
                Double DiscCulAmt = (PRate * qnty) - DiscAmt;
                Double StoteAmount = DiscCulAmt + ((PRate * qnty) - DiscAmt) * TexRt;
                DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = StoteAmount;
            }
        }
     
        private void DGV_Invoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
        {
            GlobalClass.PleaseTimeWait = "Loading Purchase Details Please wait.....";
            int rind = e.RowIndex;
            // The chosen row's Sysno is passed to DispSinglePurInv through the shared field
            // sysnoGlobal, so it must be set before the thread starts.
            sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[rind].Cells["Sysno"].Value);
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(DispSinglePurInv));
            thr.Start();
            prg1 = new Progress();
            // ShowDialog blocks here until the progress form closes, so the steps below run only
            // after that.
            prg1.ShowDialog();
            if (GlobalClass.PurchaseSchemDisc == true)
            {
            TotalColumnsValue();
            }
            PanelFind.Visible = false;
            panelTop.Visible = true;
            panelGrd.Visible = true;
            panelNote.Visible = true;
            VisibleBtn();
            txtReceDt.Focus();
            sysnoGlobal1 = "";
            BtnVisible();
            // This runs after the load, so it reads the receive date and txtSys values left in the
            // form.
            UserSecurity(txtReceDt.Value, DateTime.Now);
        }

        /// <summary>
        /// Editing is locked when the invoice is more than NoofDays whole days old, or when it is
        /// at least NoofVouch vouchers behind the branch counter. Example: counter 120, NoVoch 10
        /// and invoice number 105 give 110 &gt;= 105, so the invoice is locked. With no permission
        /// row both limits stay 0, which locks anything older than one day.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int NoofVouch = 0;
            int NoofDays = 0;
            DataTable dt = GlobalDataTable.UsrMnuDt;
            // Matches this user's permission row for the purchase invoice menu in the current
            // branch. Only the first match is used.
            DataRow [] drow = GlobalDataTable.UsrMnuDt.Select("usrid=" + GlobalClass.GlobalUserID + " and brnid = " + GlobalClass.GlobalBrID + " and menutxt ='Invoice Entry'  and menucmnd='PurInvClick'");
            if (drow.Length > 0)
            {
                 NoofVouch = Convert.ToInt32(drow[0]["NoVoch"].ToString());
                 NoofDays = Convert.ToInt32(drow[0]["NoDays"].ToString());
            }


            int InvLen = 0;
            if (txtSys.Text.Length > 6 && txtSys.Text != "")
            {
                // The invoice sequence is taken as the last six characters of txtSys, parsed as an
                // integer.
                InvLen = Convert.ToInt32(txtSys.Text.Substring(txtSys.Text.Trim().Length - 6, 6));
            }
            int MaxInvCount = 0;
            DataTable dt1 = new DataTable();
            SQLiteCommand cmd1 = new SQLiteCommand("select vchcounter from sysinfo where brnid = @brnid and vchname='PURCHASEINV'", con);
            cmd1.Parameters.Add("@brnid", DbType.String).Value = Convert.ToString(GlobalClass.GlobalBrID);
            SQLiteDataAdapter drdr1 = new SQLiteDataAdapter(cmd1);
            drdr1.Fill(dt1);
            if (dt1.Rows.Count > 0)
            { MaxInvCount = Convert.ToInt32(dt1.Rows[0].ItemArray[dt1.Columns.IndexOf("vchcounter")].ToString()); }
            TimeSpan Span = CurrentDate.Subtract(InvoiceDate);
           

            if (((MaxInvCount - NoofVouch) >= InvLen) || Span.Days > NoofDays)
            {
                    panelTop.Enabled = false;
                    panelEx1.Enabled = false;
                    DGV_Purchase.ReadOnly = true;
                    BtnSaveNew.Visible = false;
                    // AllowModify mirrors the lock state for other handlers. BtnSaveNew is only
                    // hidden here, and it is not re-shown in the else branch.
                    AllowModify = false;
                    btn_Print.ForeColor = Color.Red;
            }
            else
            {
                panelTop.Enabled = true;
                panelEx1.Enabled = true;
                DGV_Purchase.ReadOnly = false;
                AllowModify = true;
                btn_Print.ForeColor = Color.Black;
            }

            
        }
        private void txtFind_ButtonCustom2Click_1(object sender, EventArgs e)
        {
            ClgFindGrd();
            BtnVisible();
        }
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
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

        private void DGV_Purchase_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The last clicked cell is kept in CIndex and RIndex for later use. Clicks on an
                // empty grid leave these fields unchanged.
                CIndex = e.ColumnIndex;
                RIndex = e.RowIndex;
            }
        }
    }
}
