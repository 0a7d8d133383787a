/*
 * Lays out the product grid, filters it, and saves edits made in it. It also opens the print and
 * company panels. When the rack combo changes, a fresh DataView over dtprd gets a RowFilter built
 * from the search text, the manufacturer combo and the with-stock box. The grid is rebound to that
 * view and DispPrd re-applies the column layout. CellBeginEdit stores the old cell text and
 * position in GlbBefCellVal, Clmindx and Rowindx, which CellEndEdit reads to mark changed cells
 * before writing some columns back to stockinfo or batchinfo. The company buttons set flgCom and
 * mfgidG before showing PanelCompany.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Admin
{
    public partial class PrdMast : Form
    {
        //************************function Start **********************//

        // Disp Products*************************************************

        private Font hdrBoldFont;

        /// <summary>
        /// Applies the fixed column order, visibility, headers, widths and formats to DGV_Prd1 and
        /// updates the row count in panelStatus. It is called after each rebind. Columns are looked
        /// up by name without checks, so the bound data must supply each named column or the lookup
        /// fails; only pckid, stkgrpid, h1 and Form6 are tested first.
        /// </summary>
        private void DispPrd()
        {
            // With no rows nothing is laid out, and panelStatus keeps its previous text.
            if (DGV_Prd1.Rows.Count > 0)
            {
                // CatName is only renamed and locked when pckid is present, so both columns are
                // expected to come together.
                if (DGV_Prd1.Columns.Contains("pckid"))
                {
                    DGV_Prd1.Columns["pckid"].Visible = false;
                    DGV_Prd1.Columns["CatName"].HeaderText = "Category";
                    DGV_Prd1.Columns["CatName"].ReadOnly = true;
                }
                // DisplayIndex values run 0 to 11 for the leading columns: the select box first,
                // then HSNCode, Product and so on. This fixes their left-to-right order whatever
                // order the source columns arrive in.
                DGV_Prd1.Columns["ColSelect"].DisplayIndex = 0;



                DGV_Prd1.Columns["HSNCode"].DisplayIndex = 1;
                DGV_Prd1.Columns["Product"].DisplayIndex = 2;
                DGV_Prd1.Columns["Product"].ReadOnly = true;
                DGV_Prd1.Columns["Packing"].ReadOnly = true;
                DGV_Prd1.Columns["Packing"].DisplayIndex = 3;
                DGV_Prd1.Columns["Unitid"].DisplayIndex = 4;
                DGV_Prd1.Columns["Unitid"].ReadOnly = true;
                DGV_Prd1.Columns["MfgName"].DisplayIndex = 5;
                DGV_Prd1.Columns["TaxDesc"].DisplayIndex = 6;
                DGV_Prd1.Columns["opstk"].DisplayIndex = 7;
                DGV_Prd1.Columns["clstk"].DisplayIndex = 8;
                DGV_Prd1.Columns["clstk"].Width = 80;
                DGV_Prd1.Columns["OrdQty"].DisplayIndex = 9;
                DGV_Prd1.Columns["Sale Discount"].DisplayIndex = 10;
                DGV_Prd1.Columns["purdis"].DisplayIndex = 11;

                // "active" is moved far to the right, kept visible and headed "Hide". It is one of
                // the columns CellEndEdit saves.
                DGV_Prd1.Columns["active"].DisplayIndex = 26;
                DGV_Prd1.Columns["active"].Width = 40;
                DGV_Prd1.Columns["active"].Visible = true;
                DGV_Prd1.Columns["active"].HeaderText = "Hide";
                // Sysprd is hidden but still read by CellEndEdit as the key of each update, so it
                // must stay in the bound data.
                DGV_Prd1.Columns["Sysprd"].Visible = false;
                DGV_Prd1.Columns["Stock Rate"].Visible = false;
                DGV_Prd1.Columns["Transfer Rate"].Visible = false;
                DGV_Prd1.Columns["ptaxid"].Visible = false;
                DGV_Prd1.Columns["taxdesc"].Visible = true;
                DGV_Prd1.Columns["psysid"].Visible = false;
                DGV_Prd1.Columns["SlRtOn"].Visible = false;
                DGV_Prd1.Columns["StkRtOn"].Visible = false;
                DGV_Prd1.Columns["TrnRtOn"].Visible = false;
                DGV_Prd1.Columns["Rt1RtOn"].Visible = false;
                DGV_Prd1.Columns["Rt2RtOn"].Visible = false;
                DGV_Prd1.Columns["SlRt"].Visible = false;
                DGV_Prd1.Columns["StkRt"].Visible = false;
                DGV_Prd1.Columns["TrnRt"].Visible = false;
                DGV_Prd1.Columns["Rt1Rt"].Visible = false;
                DGV_Prd1.Columns["Rt2Rt"].Visible = false;
                DGV_Prd1.Columns["Rate1"].Visible = false;
                DGV_Prd1.Columns["Rate2"].Visible = false;
                DGV_Prd1.Columns["brnid"].Visible = false;
                DGV_Prd1.Columns["mfgname"].Visible = true;
                // opstk was given DisplayIndex 7 above but is hidden here, so it takes no room in
                // the visible order.
                DGV_Prd1.Columns["opstk"].Visible = false;
                DGV_Prd1.Columns["Clfrstk"].Visible = false;
                DGV_Prd1.Columns["unitid"].Visible = true;

                if (DGV_Prd1.Columns.Contains("stkgrpid"))
                {
                    DGV_Prd1.Columns["stkgrpid"].Visible = false;
                }

                // Numeric columns are right-aligned so their digits line up; clstk also gets a
                // green background and active a yellow one.
                DGV_Prd1.Columns["clstk"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["active"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                DGV_Prd1.Columns["clstk"].DefaultCellStyle.BackColor = System.Drawing.Color.PaleGreen;
                DGV_Prd1.Columns["active"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["unitid"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["Pur Rate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["Sale Rate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["M R P"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["Stock Rate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["Transfer Rate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["Sale Discount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["purdis"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["opstk"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                DGV_Prd1.Columns["clstk"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // clstk is bound as clstk but shown as "Stock"; filters and saves still use the
                // bound name.
                DGV_Prd1.Columns["clstk"].HeaderText = "Stock";
                DGV_Prd1.Columns["ordqty"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                // clstk was set to width 80 earlier in this method; the 50 set below is the width
                // that remains.
                DGV_Prd1.Columns["Pur Rate"].Width = 60;
                DGV_Prd1.Columns["Sale Rate"].Width = 60;
                DGV_Prd1.Columns["M R P"].Width = 60;
                DGV_Prd1.Columns["Stock Rate"].Width = 60;
                DGV_Prd1.Columns["Transfer Rate"].Width = 60;
                DGV_Prd1.Columns["Sale Discount"].Width = 80;
                DGV_Prd1.Columns["purdis"].Width = 80;
                DGV_Prd1.Columns["opstk"].Width = 50;
                DGV_Prd1.Columns["clstk"].Width = 50;
                DGV_Prd1.Columns["Packing"].Width = 60;
                DGV_Prd1.Columns["Unitid"].Width = 40;
                DGV_Prd1.Columns["PrdCode"].Width = 60;
                DGV_Prd1.Columns["MfgName"].Width = 120;
                DGV_Prd1.Columns["Rack"].Width = 60;
                DGV_Prd1.Columns["TaxDesc"].Width = 60;
                DGV_Prd1.Columns["HSNCode"].Width = 80;
                DGV_Prd1.Columns["Product"].Width = 150;
                DGV_Prd1.Columns["ordqty"].Width = 60;
                // h1 and Form6 widths are set only when those columns exist.
                if (DGV_Prd1.Columns.Contains("h1"))
                {
                    DGV_Prd1.Columns["h1"].Width = 60;
                }
                if (DGV_Prd1.Columns.Contains("Form6"))
                {
                    DGV_Prd1.Columns["Form6"].Width = 60;
                }

                DGV_Prd1.Columns["H1"].HeaderText = "H1";
                DGV_Prd1.Columns["Form6"].HeaderText = "Form6";
                DGV_Prd1.Columns["Sale Discount"].HeaderText = "Sale.Disc%";
                DGV_Prd1.Columns["purdis"].HeaderText = "Pur.Disc%";
                DGV_Prd1.Columns["opstk"].HeaderText = "OpStk";
                DGV_Prd1.Columns["Unitid"].HeaderText = "Unit";
                DGV_Prd1.Columns["MfgName"].HeaderText = "Company";
                DGV_Prd1.Columns["TaxDesc"].HeaderText = "TaxGroupName";

                // The bold header font is created once and reused on each rebind.
                Font boldFont = hdrBoldFont ?? (hdrBoldFont = new Font("Arial", 9, FontStyle.Bold));
                // Every column header uses this one bold font.
                DGV_Prd1.ColumnHeadersDefaultCellStyle.Font = boldFont;

                // The count is taken from the grid after binding, so after a filter it is the
                // number of filtered rows.
                panelStatus.Text = "Total Row(s) " + (DGV_Prd1.Rows.Count).ToString();
                // The digits after the point come from GlobalClass.QntyDecPp. For example, with
                // "00" there, 12.5 shows as 12.50.
                DGV_Prd1.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Prd1.Columns["OrdQty"].HeaderText = "O.Qnty";
            }

        }
        // txt find text change-------------------------------------------------------
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            // Hides panelEx3, then calls Clear and BtnVisible in that order.
            panelEx3.Visible = false;
            Clear();
            BtnVisible();
        }
        // text find text key press  find--------------------------------------
        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the find box is delegated to GlobalClass, which is given the grid
            // it searches.
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Prd1);
        }
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            // Gets both the find box and the grid, so the helper can act on either of them.
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Prd1);
        }
        private void DGV_Prd1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys pressed in the grid go to the same helper family with the find box, linking
            // grid navigation to the search text.
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Prd1);
        }
        //------------------------------------------------------------------------


        private void DGV_Prd_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Applies to the second grid, DGV_Prd, and only to the batch number, barcode,
            // description, rack and size columns. When the cell is left, its text is passed
            // through GlobalClass.ReplaceChar.
            if (DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColBatNo"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColBarcode"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColDescription"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColRack"] || DGV_Prd.CurrentCell == DGV_Prd.CurrentRow.Cells["ColSize"])
            {
                // An empty cell is skipped, so null is never converted to a string.
                if (DGV_Prd.CurrentCell.Value != null)
                {
                    string val = DGV_Prd.CurrentCell.Value.ToString();
                    DGV_Prd.CurrentCell.Value = GlobalClass.ReplaceChar(val);
                }
            }
        }

        /// <summary>
        /// The manufacturer list is rebound and re-sorted each time the combo gets focus. The
        /// earlier choice is kept when it is still listed; otherwise the first entry is selected.
        /// </summary>
        private void cmbManufacture_Enter(object sender, EventArgs e)
        {
            // The shown text is kept before rebinding, because changing the DataSource changes the
            // selection.
            string prevMfg = cmbManufacture.Text;
            // With an empty ManufactureDt the combo keeps its current binding and selection.
            DataView dvMfgName = new DataView(ManufactureDt);
            if (dvMfgName.Count > 0)
            {
                dvMfgName.Sort = "MfgName";
                cmbManufacture.DataSource = dvMfgName;
                cmbManufacture.ValueMember = "Mfgid";
                cmbManufacture.DisplayMember = "MfgName";
                // FindStringExact gives -1 when the old name is no longer listed, which leads to
                // index 0.
                int prevIdx = cmbManufacture.FindStringExact(prevMfg);
                cmbManufacture.SelectedIndex = prevIdx >= 0 ? prevIdx : 0;
            }
        }

        private void cmbRack_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This choice only sorts dvprd by sysprd, newest first, and binds it. No search filter
            // is applied and DispPrd is not called here.
            if (cmbRack.Text.Trim() == "Order By Creation")
            {
                dvprd.Sort = "sysprd desc";
                DGV_Prd1.DataSource = dvprd;
            }
            else
            {
                // The filter is only rebuilt when flgMfgmast is 1; otherwise choosing any other
                // entry changes nothing.
                if (flgMfgmast == 1)
                {
                    // A new view over dtprd is built each time, so no earlier RowFilter carries
                    // over.
                    dvfilter = new DataView(dtprd);
                    // Wildcards and brackets typed in the search text are matched as plain characters.
                    string findTxt = System.Text.RegularExpressions.Regex.Replace(txtFind.Text.Trim(), @"[*%\[\]]", "[$0]").Replace("'", "''");
                    // The manufacturer name is compared with '=' rather than LIKE, so only its
                    // quotes are doubled and wildcards are left alone.
                    string mfgTxt = cmbManufacture.Text.Trim().Replace("'", "''");

                    // Four filters come from two choices: with-stock or not, and all manufacturers
                    // or one. For example, typing A*B searches for "A[*]B", which matches a
                    // literal asterisk.
                    if (!chkWithStock.Checked)
                    {
                        // For all manufacturers, Product, Packing, PrdCode and Rack match from the
                        // start. Packing, PrdCode and the rate, discount and stock columns
                        // converted to text match anywhere. For example, typing 12 finds a Sale
                        // Rate of 112.
                        if (cmbManufacture.Text.Trim() == "-- All Manufacture --")
                        {
                            // Quote characters in the search text and the manufacturer name are
                            // doubled before they are placed in the filter expression.
                            dvfilter.RowFilter = "Product like '" + findTxt + "%' or Packing like '" + findTxt + "%' or PrdCode like '" + findTxt + "%' or Rack like '" + findTxt + "%' or packing like '%" + findTxt + "%' or PrdCode like '%" + findTxt + "%' or Convert([Sale Rate],System.String) like '%" + findTxt + "%' or Convert([Pur Rate],System.String) like '%" + findTxt + "%' or Convert([M R P],System.String) like '%" + findTxt + "%' or Convert([Sale Discount],System.String) like '%" + findTxt + "%' or Convert([PurDis],System.String) like '%" + findTxt + "%' or Convert([clstk],System.String) like '%" + findTxt + "%'";
                        }
                        else
                        {
                            // For a single manufacturer, the name must match exactly and the text
                            // may appear anywhere in Product, Packing, PrdCode or Rack. Rates and
                            // stock are not searched.
                            dvfilter.RowFilter = "mfgname ='" + mfgTxt + "' and (Product like '%" + findTxt + "%' or Packing like '%" + findTxt + "%' or PrdCode like '%" + findTxt + "%' or Rack like '%" + findTxt + "%')";

                        }
                    }
                    else
                    {
                        if (cmbManufacture.Text.Trim() == "-- All Manufacture --")
                        {
                            // clstk is converted to Decimal and must be above 0. The search terms
                            // are in parentheses so the stock test applies to every alternative
                            // and not just the first.
                            dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 and (Product like '" + findTxt + "%' or Packing like '" + findTxt + "%' or PrdCode like '" + findTxt + "%' or Rack like '" + findTxt + "%' or packing like '%" + findTxt + "%' or PrdCode like '%" + findTxt + "%' or Convert([Sale Rate],System.String) like '%" + findTxt + "%' or Convert([Pur Rate],System.String) like '%" + findTxt + "%' or Convert([M R P],System.String) like '%" + findTxt + "%' or Convert([Sale Discount],System.String) like '%" + findTxt + "%' or Convert([PurDis],System.String) like '%" + findTxt + "%' or Convert([clstk],System.String) like '%" + findTxt + "%')";
                        }
                        else
                        {
                            // Both the stock test and the manufacturer match must hold before any
                            // of the four text matches count.
                            dvfilter.RowFilter = "CONVERT(clstk, System.Decimal) > 0 and (mfgname ='" + mfgTxt + "' and (Product like '%" + findTxt + "%' or Packing like '%" + findTxt + "%' or PrdCode like '%" + findTxt + "%' or Rack like '%" + findTxt + "%'))";
                        }
                    }
                    // The grid is unbound first, then bound to the new view. DispPrd must run
                    // afterwards to restore the layout for the new binding.
                    DGV_Prd1.DataSource = null;
                    DGV_Prd1.DataSource = dvfilter;
                    DispPrd();
                }

            }
        }


        #region "DGV_Prd_CellBeginEdit"

        /// <summary>
        /// Only the cell at column 0, row 0 is skipped; any other cell records its value.
        /// </summary>
        private void DGV_Prd1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                // The old value is kept as text, with null stored as "", so CellEndEdit can
                // compare two strings.
                GlbBefCellVal = "";

                if (DGV_Prd1.CurrentCell.Value == null)
                {
                    GlbBefCellVal = "";
                }
                else
                {
                    GlbBefCellVal = DGV_Prd1.CurrentCell.Value.ToString();

                }

                // The position is saved so CellEndEdit colours the cell that was edited, using the
                // stored indexes.
                Clmindx = DGV_Prd1.CurrentCell.ColumnIndex;
                Rowindx = DGV_Prd1.CurrentRow.Index;
            }
        }
        #endregion

        #region "DGV_Prd_CellEndEdit"

        private void DGV_Prd1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same test as CellBeginEdit, so GlbBefCellVal and the stored indexes come
            // from the same cell.
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbAftCellVal = "";
                if (DGV_Prd1.CurrentCell.Value != null)
                {
                    GlbAftCellVal = DGV_Prd1.CurrentCell.Value.ToString();
                }
                else
                {
                    GlbAftCellVal = "";
                }
                // The comparison is on text, so changing "12" to "12.0" counts as a change even if
                // the numbers are equal. The cell is painted pink and stays pink until its style
                // is reset.
                if (GlbBefCellVal != GlbAftCellVal)
                {
                        DGV_Prd1.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                }
            }

            // An edit to any of these seven columns sends all seven values of the current row to
            // stockinfo in one statement, keyed by Sysprd. This runs whether or not the value
            // changed.
            if (DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["HSNCode"] || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["Rack"]
                || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["M R P"] || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["h1"]
                || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["form6"] || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["ordqty"] || DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["active"])
            {
                SqlCommand cmd = new SqlCommand("update stockinfo set HSNCode=@HSNCode,Srack=@Srack,mrp=@mrp,h1=@h1,form6=@form6,ordqty=@ordqty ,active=@active where sysprd =@sysprd", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@HSNCode", DGV_Prd1.CurrentRow.Cells["HSNCode"].Value.ToString());
                // The grid's rack column is written to the Srack column of stockinfo.
                cmd.Parameters.AddWithValue("@Srack", DGV_Prd1.CurrentRow.Cells["rack"].Value.ToString());
                cmd.Parameters.AddWithValue("@mrp", DGV_Prd1.CurrentRow.Cells["M R P"].Value.ToString());
                cmd.Parameters.AddWithValue("@h1", DGV_Prd1.CurrentRow.Cells["h1"].Value.ToString());
                cmd.Parameters.AddWithValue("@form6", DGV_Prd1.CurrentRow.Cells["form6"].Value.ToString());
                cmd.Parameters.AddWithValue("@ordqty", DGV_Prd1.CurrentRow.Cells["ordqty"].Value.ToString());
                cmd.Parameters.AddWithValue("@active", DGV_Prd1.CurrentRow.Cells["active"].Value.ToString());
                cmd.Parameters.AddWithValue("@sysprd", DGV_Prd1.CurrentRow.Cells["Sysprd"].Value.ToString());
                cmd.ExecuteNonQuery();

            }

            else if (DGV_Prd1.CurrentCell == DGV_Prd1.CurrentRow.Cells["Sale Discount"])
            {
                // A Sale Discount edit is only written after the user confirms. Answering No
                // leaves the database unchanged while the grid keeps the new value.
                if (MessageBox.Show(" Do you want to change discout in all batches ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A blank or null discount is saved as 0; any other text must convert to
                    // decimal.
                    decimal sdis = 0;
                    if (DGV_Prd1.CurrentRow.Cells["Sale Discount"].Value != null && DGV_Prd1.CurrentRow.Cells["Sale Discount"].Value.ToString() != "")
                    {
                        sdis = Convert.ToDecimal(DGV_Prd1.CurrentRow.Cells["Sale Discount"].Value);
                    }
                    // Two statements run in one command. The first sets the discount for the
                    // product's batches in the current year and branch; the second sets it for
                    // every batch of the product, whatever the year or branch.
                    SqlCommand cmd = new SqlCommand("update batchinfo set saldis=@saldis where sysprd =@sysprd and acyear=@acyear and brnid=@brnid;update batchinfo set saldis=@saldis where sysprd =@sysprd;", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@saldis", sdis);
                    cmd.Parameters.AddWithValue("@sysprd", DGV_Prd1.CurrentRow.Cells["Sysprd"].Value.ToString());
                    cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                    cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    cmd.ExecuteNonQuery();
                }
            }

        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {

            // Both lists in the print panel are rebound from their tables each time the button is
            // pressed.
            dgvLeftMfg.DataSource = dtLoginCompMfg;
            dgvLeftRack.DataSource = RackDt;

            // The panel is sized through GlobalClass and then centred on the form. For example, a
            // 510-wide panel on a 1024-wide form gets x = (1024 - 510) / 2 = 257.
            GlobalClass.CtrlSizeLocation(panelPrint, 510, 427);
            panelPrint.Location = new Point((Width - panelPrint.Width) / 2, (Height - panelPrint.Height) / 2);
            panelPrint.Visible = true;

            // Only the manufacturer name stays visible; the other columns of dtLoginCompMfg are
            // hidden when the list has rows.
            if (dgvLeftMfg.Rows.Count > 0)
            {
                dgvLeftMfg.Columns["mfgid"].Visible = false;
                dgvLeftMfg.Columns["divid"].Visible = false;
                dgvLeftMfg.Columns["brnid"].Visible = false;
                dgvLeftMfg.Columns["cmptype"].Visible = false;
                dgvLeftMfg.Columns["compmess"].Visible = false;
                dgvLeftMfg.Columns["billdes"].Visible = false;
                dgvLeftMfg.Columns["ricnt"].Visible = false;
                dgvLeftMfg.Columns["ticnt"].Visible = false;
                dgvLeftMfg.Columns["sicnt"].Visible = false;
                dgvLeftMfg.Columns["rtcnt"].Visible = false;
            
                dgvLeftMfg.Columns["shid"].Visible = false;
                dgvLeftMfg.Columns["show"].Visible = false;
                dgvLeftMfg.Columns["disper"].Visible = false;
                dgvLeftMfg.Columns["mfgname"].Width = 225;

            }

            // This checks RackDt's own row count rather than the grid's before widening the Rack
            // column.
            if (RackDt.Rows.Count > 0)
            {
                dgvLeftRack.Columns["Rack"].Width = 225;
            }
        }

        /// <summary>
        /// Opening the company panel disables panelEx1 so that only PanelCompany takes input. An
        /// empty name box and flgCom = 1 set it up for a new entry.
        /// </summary>
        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            panelEx1.Enabled = false;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }

        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            // With no manufacturer selected, SelectedValue is null and the exception is swallowed.
            // In that case the panel is not shown and flgCom keeps its earlier value.
            try
            {
                // The selected manufacturer id is kept in mfgidG before the panel opens. The text
                // box starts with the current name, and flgCom is set to 0, unlike the 1 used when
                // adding.
                mfgidG = CmbMFName.SelectedValue.ToString();
                panelEx1.Enabled = false;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch
            { }

        }
        //************************function End  **********************//
    }
    
}
