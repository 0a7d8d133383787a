/*
 * Handles a debit-note purchase form's side panels and grids: product rate lookups for the current
 * purchase row, a pop-up godown entry panel, Enter-key navigation through the transport fields,
 * the draggable tax panel, invoice grid totals and colouring, a product edit panel filled from
 * stock records, and a reset of batch-grid column settings. Product data comes from stockinfo
 * joined to the manufacturer and stock group tables. It is filtered by the current branch or
 * company id and by the sysprd held in the purchase grid's ColumnSysprd cell. The handlers share
 * form-level state: sysprdGlobal names the product being worked on, flgGdwn and GodwnIdG carry the
 * godown save mode and id, and Dragging with dragposition track a tax panel drag. While the
 * product edit panel is shown, the main panels stay disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Data.OleDb;


namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        #region purchase Grid

        #region CalculateValument

        /// <summary>
        /// Loads the product of the purchase grid's current row and copies its tax and sale-rate
        /// formula into the row editing controls. Nothing changes when the row has no ColumnSysprd
        /// value. When no stockinfo row matches within the branch or company, the controls are also
        /// left alone, but sysprdGlobal has already been overwritten.
        /// </summary>
        private void RowTaxAndFormula()
        {
            if (((DataGridView)(DGV_Purchase)).CurrentRow.Cells["ColumnSysprd"].Value != null)
            {
                // sysprdGlobal is also what PrdEditData reads, so setting it here changes which
                // product a later product load uses.
                sysprdGlobal = Convert.ToInt32(((DataGridView)(DGV_Purchase)).CurrentRow.Cells["ColumnSysprd"].Value.ToString());
                // The inner joins drop any product whose mfgid or stkgrpid has no matching master
                // row, so such a product yields no rows and leaves the controls untouched. rtrim
                // strips trailing spaces from the group name before it is returned.
                String SelQry = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,rtrim(stkgroup.StkGrpName) StkGrpName,"
                         + "stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,"
                         + "stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,"
                         + "stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,"
                         + "stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup "
                         + "where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brid,@compid) and stockinfo.sysprd=@sysprd";
                SqlDataAdapter CmdProLdr = new SqlDataAdapter(SelQry, GlobalClassSqlSev.Sqlcon);
                // A product stored under either the branch id or the company id qualifies, so both
                // branch-specific and company-wide products are found.
                CmdProLdr.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
                CmdProLdr.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
                CmdProLdr.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
                DataTable PrdLdrDt = new DataTable();
                // Fill opens a closed connection and closes it again afterwards, so this works
                // whether or not Sqlcon is already open.
                CmdProLdr.Fill(PrdLdrDt);

                if (PrdLdrDt.Rows.Count > 0)
                {
                    // The tax combo is rebound to the shared tax table before a value is selected,
                    // so SelectedValue can match a taxid. The row's ColumnTaxid cell must hold an
                    // integer, or the conversion below throws.
                    cmbTax.DataSource = GlobalDataTable.TaxDt;
                    cmbTax.DisplayMember = "taxdesc";
                    cmbTax.ValueMember = "taxid";
                    int TaxId = Convert.ToInt32(((DataGridView)(DGV_Purchase)).CurrentRow.Cells["ColumnTaxid"].Value.ToString());
                    cmbTax.SelectedValue = TaxId;


                    // SlRtOn picks the sale-rate basis: "1" selects the first choice and "2" the
                    // second. Any other value leaves cmbGripSaleChoose where it was.
                    string rtonType = PrdLdrDt.Rows[0]["SlRtOn"].ToString();
                    if (rtonType == "1")
                    {
                        cmbGripSaleChoose.SelectedIndex = 0;
                    }
                    else if (rtonType == "2")
                    {
                        cmbGripSaleChoose.SelectedIndex = 1;
                    }
                    // An empty SlRt, which is also what a database null gives through ToString,
                    // becomes 0 instead of failing to parse.
                    txtGridSlrt.Value = PrdLdrDt.Rows[0]["SlRt"].ToString() != "" ? Convert.ToDouble(PrdLdrDt.Rows[0]["SlRt"].ToString()) : 0;
                }
            }
        }


        #endregion

        /// <summary>
        /// Saves the typed godown name through GlobalClass.SaveDataGodwn, passing the flgGdwn mode
        /// and GodwnIdG id as they stand. It then hides the panel and returns focus to the godown
        /// combo. A blank name shows a message and keeps the panel open, and the blank test is made
        /// on the untrimmed text.
        /// </summary>
        private void txtGodwn_ButtonCustomClick(object sender, EventArgs e)
        {
            if (txtGodwn.Text == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                txtGodwn.Focus();
            }
            else
            {
                string flagGdwn = GlobalClass.SaveDataGodwn(txtGodwn.Text.Trim(), flgGdwn, GodwnIdG);
                PanelGodwn.Visible = false;
                cmbGodwn.Focus();
                // A non-empty return is used as the godown value to select in cmbGodwn, so a newly
                // saved godown becomes the current choice. An empty return leaves the selection
                // unchanged.
                if (flagGdwn != "")
                {
                    cmbGodwn.SelectedValue = flagGdwn;
                }
                txtGodwn.Text = "";
                // Clearing GodwnIdG means the next save starts without a carried-over id.
                GodwnIdG = "";
            }
        }

        /// <summary>
        /// Cancels godown entry. It hides the panel without saving and leaves the typed text,
        /// flgGdwn and GodwnIdG as they are.
        /// </summary>
        private void txtGodwn_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = false;
            cmbGodwn.Focus();
        }

        private void cmbGodwn_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the godown entry panel. Converting the key code to a char works because
            // the N key's code equals the character code of 'N'.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                btnAddGodown_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows the godown panel above other controls with an empty name box. It sets flgGdwn to
        /// 1, the mode value handed to SaveDataGodwn on the next save.
        /// </summary>
        private void btnAddGodown_Click(object sender, EventArgs e)
        {
            PanelGodwn.Visible = true;
            PanelGodwn.Enabled = true;
            PanelGodwn.BringToFront();
            txtGodwn.Text = "";
            txtGodwn.Focus();
            flgGdwn = 1;
        }

        /// <summary>
        /// This event fires before the expand state changes, so Expanded still holds the old state.
        /// The remark box is shown while the transport panel collapses and hidden while it expands,
        /// which lets txtTypeOfGoods_KeyPress collapse the panel and then focus txtRemark.
        /// </summary>
        private void expandTransport_ExpandedChanging(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (expandTransport.Expanded)
            {
                txtRemark.Visible = true;
            }
            else
            {
                txtRemark.Visible = false;
            }
        }

        /// <summary>
        /// The transport fields chain through GlobalClass.navi, each handler passing the control
        /// that comes next. The order is txtWayBilNo, txtLrNo, txtTrnsName, txtLrDt, cmbTransAc,
        /// txtNoCase, txtTransAmt, txtTypeOfGoods.
        /// </summary>
        private void txtWayBilNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLrNo);
        }

        private void txtLrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnsName);
        }

        private void txtTrnsName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtLrDt);
        }

        private void txtLrDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTransAc);
        }

        private void cmbTransAc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtNoCase);
        }

        private void panelEx13_Click(object sender, EventArgs e)
        {

        }

        private void txtNoCase_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTransAmt);
        }

        private void txtTransAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTypeOfGoods);
        }

        /// <summary>
        /// Enter on the last transport field collapses the transport panel, which makes txtRemark
        /// visible through expandTransport_ExpandedChanging. Focus then moves to txtRemark, so
        /// collapsing must come first or the focus call would target a hidden box.
        /// </summary>
        private void txtTypeOfGoods_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                expandTransport.Expanded = false;
                txtRemark.Focus();
            }
        }

        #endregion

        #region Invoice Grid

        /// <summary>
        /// A click on the Colinvchk header hands that check column to GlobalClass.AllCheck. Every
        /// header click, including that one, is also passed to DateWiseDvSort together with the
        /// Bill Date column and the dvfilter view.
        /// </summary>
        private void DGV_Invoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_Invoice.Columns["Colinvchk"].Index)
            {
                GlobalClass.AllCheck(DGV_Invoice, "Colinvchk");
            }
            GlobalClass.DateWiseDvSort(e, "Bill Date", dvfilter, DGV_Invoice);
        }


        #endregion

        #region Tax

        private void btnTaxGridClose_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
        }

        /// <summary>
        /// The drag start is recorded in screen coordinates through Cursor.Position rather than
        /// e.Location. A position relative to the panel would shift as the panel itself moves under
        /// the pointer.
        /// </summary>
        private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Each move shifts the panel by the pointer's change since the last event. Example:
            // with the panel at (100,50), the last pointer at (300,200) and the pointer now at
            // (310,195), the panel moves to (110,45).
            if (Dragging)
            {
                // Do the dragging
                panelTax.Location = new Point
                        (panelTax.Location.X -
                        dragposition.X + Cursor.Position.X,
                        panelTax.Location.Y -
                        dragposition.Y + Cursor.Position.Y
                        );
                // Storing the new position makes the next move relative to this one. Without it,
                // every event would add the whole distance from the drag start again, and the
                // panel would run away from the pointer.
                dragposition = Cursor.Position;
            }
        }

        private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        #endregion

        /// <summary>
        /// A right click disables toolStripMenuItem6 when sysnoGlobal is above zero and enables it
        /// otherwise. The item is therefore usable only while sysnoGlobal is zero or less, and the
        /// state is set before the context menu opens.
        /// </summary>
        private void DGV_Purchase_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sysnoGlobal > 0)
                {
                    toolStripMenuItem6.Enabled = false;
                }
                else
                {
                    toolStripMenuItem6.Enabled = true;
                }

            }

        }

        /// <summary>
        /// txtSys becomes editable only on a double click, and txtSys_Leave locks it again as soon
        /// as focus leaves.
        /// </summary>
        private void txtSys_DoubleClick(object sender, EventArgs e)
        {
            txtSys.ReadOnly = false;
        }

        private void txtSys_Leave(object sender, EventArgs e)
        {
            txtSys.ReadOnly = true;
        }

        /// <summary>
        /// Stores the current sale-rate and MRP formula values and their basis indexes under the
        /// "section" key through GlobalClass.SaveSetting. Combo indexes are saved as text, so a
        /// combo with no selection saves "-1".
        /// </summary>
        private void cmFixSalePercnt_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrt.Text.Trim());
            GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRt.SelectedIndex.ToString());
            GlobalClass.SaveSetting("section", "FixMrpPercntFormula", txtMrp.Text.Trim());
            GlobalClass.SaveSetting("section", "FixMrpOnFormula", cmbMRt.SelectedIndex.ToString());
        }

        /// <summary>
        /// Enter in cmbSaletype adds a new purchase row through AddNewPurRow.
        /// </summary>
        private void cmbSaletype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                AddNewPurRow();
            }
        }


        #region DisplayProductInfoPanel

        /// <summary>
        /// Fills the product edit panel from the stockinfo row for sysprdGlobal, so sysprdGlobal
        /// must be set first, as editProductToolStripMenuItem_Click does. ClearStockInfo runs first
        /// and flgPrd is set to 0, so a product with no matching row leaves the fields cleared.
        /// Even then, the panel is shown and the main panels are disabled.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();
            flgPrd = 0;
            // The query is the one in RowTaxAndFormula with rate1 and rate2 added, under the same
            // branch-or-company filter and the same inner joins.
            String SelQry = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName, rtrim(stkgroup.StkGrpName) StkGrpName,"
                  + "stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,"
                  + "stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,"
                  + "stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,"
                  + "stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2 from stockinfo,mfgmast,stkgroup "
                  + "where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brid,@compid) and stockinfo.sysprd=@sysprd";
            SqlDataAdapter CmdProLdr = new SqlDataAdapter(SelQry, GlobalClassSqlSev.Sqlcon);
            CmdProLdr.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
            CmdProLdr.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
            CmdProLdr.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal.ToString());
            DataTable PrdLdrDt = new DataTable();
            CmdProLdr.Fill(PrdLdrDt);

            if (PrdLdrDt.Rows.Count > 0)
            {
                txtUBarcode.Text = PrdLdrDt.Rows[0]["unqbarcd"].ToString();
                // A unitid or box of "0" goes straight to 0, and every other value is parsed as an
                // integer; a unitid with no value stored (database null) goes to 0 as well.
                if (PrdLdrDt.Rows[0]["unitid"].ToString() != "0" && PrdLdrDt.Rows[0]["unitid"] != DBNull.Value)
                {
                    txtUnit.Value = Convert.ToInt32(PrdLdrDt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(PrdLdrDt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }
                // Name, pack and remark pass through GlobalClass.RetriveText before display, while
                // SRack is shown as stored.
                txtPack.Text = GlobalClass.RetriveText(PrdLdrDt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(PrdLdrDt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(PrdLdrDt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = PrdLdrDt.Rows[0]["SRack"].ToString();
                // Each numeric field below follows one pattern. An empty string, which a database
                // null also gives through ToString, sets the control to 0, and any other text must
                // parse as a double or Convert throws.
                if (PrdLdrDt.Rows[0]["mrp"] != null && PrdLdrDt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["opstk"] != null && PrdLdrDt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["prate"] != null && PrdLdrDt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["retrate"] != null && PrdLdrDt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["stkrate"] != null && PrdLdrDt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["trnrate"] != null && PrdLdrDt.Rows[0]["trnrate"].ToString() != "")
                {
                    CmbGrpName.Text = PrdLdrDt.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["rate1"] != null && PrdLdrDt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["rate2"] != null && PrdLdrDt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }
                // GlobalClass.AddStockGroup runs on CmbGrpName before the stored stkgrpid is set
                // as its SelectedValue, so the combo holds its items when the selection is made.
                GlobalClass.AddStockGroup(CmbGrpName);
                if (PrdLdrDt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = PrdLdrDt.Rows[0]["stkgrpid"].ToString();
                }
                try
                {
                    // The manufacturer name is looked up in the in-memory dtLoginCompMfg table,
                    // not taken from the joined MfgName column. If no row matches, results[0]
                    // throws and the empty catch leaves txtMfgName and mfgid unchanged.
                    DataRow[] results = dtLoginCompMfg.Select("mfgid = '" + PrdLdrDt.Rows[0]["mfgid"].ToString() + "'");
                    txtMfgName.Text = results[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(results[0]["mfgid"].ToString());
                }
                catch { }
                // Each flag stored as "1" checks its box, and any other value, a database null
                // included, unchecks it.
                if (PrdLdrDt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (PrdLdrDt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (PrdLdrDt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // The RtOn codes are one-based while combo indexes are zero-based, so code 1
                // selects index 0 and code 2 selects index 1. An empty or null code throws in
                // Convert.ToInt32, so every one of these five columns must hold a number.
                cmbSRt.SelectedIndex = Convert.ToInt32(PrdLdrDt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(PrdLdrDt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(PrdLdrDt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(PrdLdrDt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(PrdLdrDt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                if (PrdLdrDt.Rows[0]["SlRt"] != null && PrdLdrDt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["StkRt"] != null && PrdLdrDt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["TrnRt"] != null && PrdLdrDt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["Rt1Rt"] != null && PrdLdrDt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (PrdLdrDt.Rows[0]["Rt2Rt"] != null && PrdLdrDt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(PrdLdrDt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The main panels are disabled while Panel_StockInfo is shown, which leaves the
            // product panel as the only usable area. Focus lands in txtPrd with the caret after
            // the last character of the name.
            panelTop.Enabled = false;
            panelGrd.Enabled = false;
            panelNote.Enabled = false;
            panelBtn.Enabled = false;
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;

        }


        /// <summary>
        /// DisplayProductInfoPanel runs before sysprdGlobal is read from the current purchase row,
        /// and PrdEditData then loads that product. ColumnSysprd must hold a value here, because
        /// ToString on a null cell value throws.
        /// </summary>
        private void editProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();
            sysprdGlobal = Convert.ToInt32(((DataGridView)(DGV_Purchase)).CurrentRow.Cells["ColumnSysprd"].Value.ToString());
            PrdEditData();
        }

        #endregion (Display Product)

        /// <summary>
        /// Enter in txtMrp collapses the formula panel and moves on to txtUBarcode. navi is called
        /// only inside the Enter test, so other keys do nothing in this handler.
        /// </summary>
        private void txtMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                exPanFormula.Expanded = false;
                GlobalClass.navi(e, txtUBarcode);
            }
        }

        /// <summary>
        /// Enter in cmbMRt moves focus on to txtMrp, and any other key is ignored by this handler.
        /// </summary>
        private void cmbMRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txtMrp);
            }
        }


        /// <summary>
        /// Recomputes TotAmtSum from the Bill Amount column after every data binding and colours
        /// each row's Type cell. Because the total is reset to zero first, a rebind replaces the
        /// old sum instead of adding to it. An empty grid leaves the total at 0.
        /// </summary>
        private void DGV_Invoice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            TotAmtSum = 0;

            if (DGV_Invoice.Rows.Count > 0 && DGV_Invoice.Columns.Count > 0)
            {
                foreach (DataGridViewRow dgvr in DGV_Invoice.Rows)
                {
                    if (dgvr.Cells["Bill Amount"].Value != null && dgvr.Cells["Bill Amount"].Value != DBNull.Value)
                    {
                        // Rows whose Bill Amount is null or DBNull are skipped, because
                        // Convert.ToDecimal throws on DBNull.
                        TotAmtSum += Convert.ToDecimal(dgvr.Cells["Bill Amount"].Value);
                    }

                    // Rows whose Type is "Cash" get a salmon Type cell, and every other type gets
                    // light sky blue. The match is exact and case-sensitive, and a null Type value
                    // throws on ToString.
                    if (dgvr.Cells["Type"].Value.ToString() == "Cash")
                    {
                        dgvr.Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        dgvr.Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
            }

        }



        /// <summary>
        /// A right click on the batch grid shows the column-setting menu item and hides
        /// btnAddGodown.
        /// </summary>
        private void DgvBatch_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                columnSettingForBatchToolStripMenuItem.Visible = true;
                btnAddGodown.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling hides both the batch column-setting panel and cMenuSave.
        /// </summary>
        private void cancelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            panelClStBatch.Visible = false;
            cMenuSave.Visible = false;
        }

        /// <summary>
        /// Shows the batch column-setting panel with its checklist above other controls.
        /// btnCls_Click hides both again.
        /// </summary>
        private void columnSettingForBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panelClStBatch.Visible = true;
            chkltBatch.Visible = true;
            panelClStBatch.BringToFront();
        }

        private void btnCls_Click(object sender, EventArgs e)
        {
            panelClStBatch.Visible = false;
            chkltBatch.Visible = false;
        }

        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            ReSetPurRtnClmSetting();
        }

        private void ReSetPurRtnBatchClmSetting()
        {
            String delcom = "delete from config where vctype=70 and brnid=@brnid;"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSlNo','Sl.No',1,@brnid,'20',1,1);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPrdName','Product Name',1,@brnid,'100.0609',2,1);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColPrdPack','Pack',1,@brnid,'40',3,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColUnit','Unit',0,@brnid,'40',3,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPrdCode','Product Code',0,@brnid,'40',4,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnType','Batch',1,@brnid,'40',5,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSize','Size',0,@brnid,'40',6,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnMark','Mark',0,@brnid,'40',7,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPRate','P.Rate',1,@brnid,'28.16603',8,1);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnMRP','MRP',1,@brnid,'28.16603',9,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnPRate','P.Rate',1,@brnid,'28.16603',9,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnReRate','S Rate',0,@brnid,'28.16603',10,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnStkRate','Stock Rate',0,@brnid,'28.16603',11,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTrRate','Tran Rate',0,@brnid,'28.16603',12,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate1','Rate1',0,@brnid,'28.16603',13,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate2','Rate2',0,@brnid,'28.16603',14,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnRate3','Rate3',0,@brnid,'28.16603',15,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnQnty','Qnty',1,@brnid,'20',16,1);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnFree','Free',0,@brnid,'20',17,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColShq','Sh.Q',0,@brnid,'28.16603',18,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColShF','Sh.F',0,@brnid,'28.16603',19,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnDiscp','Disc%',1,@brnid,'28.16603',20,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSDisc','Bar.Disc%',0,@brnid,'28',21,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnDiscAmt','Disc.Amt',0,@brnid,'28.16603',22,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSqPer','SqPer%',1,@brnid,'28.16603',20,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSqAmt','SqAmt',1,@brnid,'28.16603',20,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTaxType','Tax Type',1,@brnid,'60',23,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (70,'ColumnTaxAmt','TaxAmt',0,@brnid,40,24,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (70,'ColumnNetAmt','Net.Amt',0,@brnid,40,25,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnNB','No.BarCd',0,@brnid,'40',26,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnTotal','Total',1,@brnid,'40',27,1);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnExDt','ExDt',0,@brnid,'40',28,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnCgst','CGST',1,@brnid,'60',32,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnSgst','SGST',1,@brnid,'60',33,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnIgst','IGST',0,@brnid,'60',34,0);"
                           + "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (70,'ColumnCess','CESS',0,@brnid,'60',35,0);";


            // ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already. Unlike the
            // adapter's Fill above, a SqlCommand does not open a closed connection for itself.
            SqlCommand cmdinsclmpur = new SqlCommand(delcom, GlobalClassSqlSev.Sqlcon);
            cmdinsclmpur.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdinsclmpur.ExecuteNonQuery();
        }
    }
}
