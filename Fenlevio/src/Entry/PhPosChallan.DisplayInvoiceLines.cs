/*
 * Shows one invoice's line items in a grid and lets the cashier move through the customer list
 * from the keyboard. DispInvTranData binds the form-level table dtInvTran to DgvSrchInvDtls, which
 * must be filled before the call, and shapes its columns. txtPosCustName_KeyDown moves the
 * selected row of Customergrd and copies that customer's name into txtParty and its id into
 * Fn_sysid, sharing SelRowIndex and GlobStr with the rest of the form. The other handlers run a
 * search, hide the find panel, set the starting focus and release the designer components when the
 * form is disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Shows DgvSrchInvDtls in place of dgvYearInv, binds it to dtInvTran and then renames,
        /// hides, sizes, aligns and formats its columns. Each column name used below has to match a
        /// column that dtInvTran supplies.
        /// </summary>
        private void DispInvTranData()
        {

            // Hiding the year grid and sending it back while raising the detail grid makes sure
            // only the detail grid shows after the call.
            dgvYearInv.Visible = false;
            dgvYearInv.SendToBack();
            DgvSrchInvDtls.Visible = true;
            DgvSrchInvDtls.BringToFront();
            // An empty dtInvTran clears the grid, so no earlier invoice's lines stay shown.
            if (dtInvTran.Rows.Count > 0) { DgvSrchInvDtls.DataSource = dtInvTran; } else { DgvSrchInvDtls.DataSource = null; }

            // Columns are shaped only when the binding produced rows. An empty or cleared source
            // skips all of the setup below.
            if (DgvSrchInvDtls.Rows.Count > 0)
            {
                // The hidden columns are ids and working values that stay in each bound row for
                // later code to read while not shown to the user.
                DgvSrchInvDtls.Columns["sysno"].Visible = false;
                DgvSrchInvDtls.Columns["slno"].HeaderText = "Slno";
                DgvSrchInvDtls.Columns["size"].HeaderText = "Size";
                DgvSrchInvDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                DgvSrchInvDtls.Columns["expmnth"].HeaderText = "Exp";
                DgvSrchInvDtls.Columns["rq"].HeaderText = "Rq";
                DgvSrchInvDtls.Columns["Batchid"].Visible = false;
                DgvSrchInvDtls.Columns["qty"].HeaderText = "Qty";
                DgvSrchInvDtls.Columns["Free"].HeaderText = "Free";
                DgvSrchInvDtls.Columns["RetRate"].HeaderText = "Rate";
                DgvSrchInvDtls.Columns["Mrp"].HeaderText = "Mrp";
                DgvSrchInvDtls.Columns["Disper"].HeaderText = "Disper";
                DgvSrchInvDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                DgvSrchInvDtls.Columns["amt"].HeaderText = "Amount";
                DgvSrchInvDtls.Columns["invamt"].Visible = false;
                DgvSrchInvDtls.Columns["taxid"].Visible = false;
                DgvSrchInvDtls.Columns["prdname"].HeaderText = "Products";
                DgvSrchInvDtls.Columns["PrdPack"].HeaderText = "Pack";
                DgvSrchInvDtls.Columns["Unitid"].HeaderText = "Unit";
                DgvSrchInvDtls.Columns["sysrec"].Visible = false;
                DgvSrchInvDtls.Columns["prodcode"].HeaderText = "Prodcode";
                DgvSrchInvDtls.Columns["sysprd"].Visible = false;
                DgvSrchInvDtls.Columns["fn_sysid"].Visible = false;
                DgvSrchInvDtls.Columns["vctype"].Visible = false;
                DgvSrchInvDtls.Columns["stype"].Visible = false;
                DgvSrchInvDtls.Columns["saltax"].HeaderText = "Tax";
                DgvSrchInvDtls.Columns["remarks"].Visible = false;
                DgvSrchInvDtls.Columns["RateVar"].Visible = false;
                DgvSrchInvDtls.Columns["ActualRt"].Visible = false;
                DgvSrchInvDtls.Columns["actualrt"].Visible = false;
                DgvSrchInvDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                DgvSrchInvDtls.Columns["sqper"].Visible = false;
                DgvSrchInvDtls.Columns["sqamt"].Visible = false;
                DgvSrchInvDtls.Columns["spldisamt"].Visible = false;
                DgvSrchInvDtls.Columns["box"].Visible = false;
                DgvSrchInvDtls.Columns["locrec"].Visible = false;
                DgvSrchInvDtls.Columns["locsysprd"].Visible = false;
                DgvSrchInvDtls.Columns["size"].Visible = false;
                DgvSrchInvDtls.Columns["locbatchid"].Visible = false;
                // Widths are in pixels. Columns not listed here keep the width the grid gives
                // them.
                DgvSrchInvDtls.Columns["Unitid"].Width = 50;
                DgvSrchInvDtls.Columns["Disper"].Width = 80;
                DgvSrchInvDtls.Columns["disamnt"].Width = 80;
                DgvSrchInvDtls.Columns["slno"].Width = 40;
                DgvSrchInvDtls.Columns["prdname"].Width = 150;
                DgvSrchInvDtls.Columns["prdpack"].Width = 60;
                DgvSrchInvDtls.Columns["expmnth"].Width = 40;
                DgvSrchInvDtls.Columns["retrate"].Width = 60;
                DgvSrchInvDtls.Columns["mrp"].Width = 80;
                DgvSrchInvDtls.Columns["qty"].Width = 80;
                DgvSrchInvDtls.Columns["free"].Width = 80;
                DgvSrchInvDtls.Columns["Disper"].Width = 80;
                // The numeric columns are right-aligned so their digits line up down the grid.
                DgvSrchInvDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSrchInvDtls.Columns["ProdCode"].Visible = false;
                // The PosQntyDecial setting decides whether quantities show decimals. For example,
                // if QntyDecPp held "00", the format would be "########.00" and 12.5 would show as
                // "12.50". Because every integer placeholder is '#', a zero quantity shows as an
                // empty cell in both branches.
                if (GlobalClass.PosQntyDecial)
                {
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    // With no digit placeholders after the point, the value is rounded to a whole
                    // number and no decimal separator is written.
                    DgvSrchInvDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
                    DgvSrchInvDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
                }
            }


        }

        private void btnSalesMan_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Moves the Customergrd selection while focus stays in the customer-name box. Up and Down
        /// step one row, and PageUp (Prior) and PageDown (Next) jump ten rows. Each step is clamped
        /// to the first or last row.
        /// </summary>
        private void txtPosCustName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // At row 0, Up leaves the index at 0 instead of going negative.
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;

                // Selecting the cell and also making it the CurrentCell highlights the row and
                // scrolls it into view.
                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                // When the fn_sysid cell is empty, Fn_sysid keeps whatever customer id it held
                // before.
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // GlobStr is cleared after every move.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // On the last row, Down leaves the index there.
                if (SelRowIndex != Customergrd.Rows.Count - 1)
                    SelRowIndex++;
                else
                    SelRowIndex = Customergrd.Rows.Count - 1;

                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {

                // Example: from row 4, PageUp gives -6, which is clamped to 0. From row 15 it
                // gives 5.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                    SelRowIndex = SelRowIndex;
                else
                    SelRowIndex = 0;

                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Example: with 25 rows, PageDown from row 20 gives 30, which is not below 25, so
                // the index becomes the last row, 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex < Customergrd.Rows.Count)
                    SelRowIndex = SelRowIndex;
                else
                    SelRowIndex = Customergrd.Rows.Count - 1;

                Customergrd.Rows[SelRowIndex].Cells["Name"].Selected = true;
                Customergrd.CurrentCell = Customergrd.Rows[SelRowIndex].Cells["Name"];
                txtParty.Text = Customergrd.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(Customergrd.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }

        
       
        }

        /// <summary>
        /// The search itself is done in FindInvDtData.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            FindInvDtData();
        }

        private void DGV_Find_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a result cell hides the find panel.
            panelInvFind.Visible = false;

        }

        private void PhPosChallan_Shown(object sender, EventArgs e)
        {
            // Once the form is first displayed, the caret is placed in the barcode product box.
            txtBarcdPrd.Focus();
        }

        private void MskFDt_ButtonCustom2Click(object sender, EventArgs e)
        {

        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
