/*
 * Manages the product-info panel and the batch grid on the stock adjustment form, reading and
 * writing through GlobalClassSqlSev.Sqlcon and scoping queries to GlobalClass.GlobalBrID.
 * Double-clicking the top check panel rewrites the branch's batch-grid column settings, and the
 * batch grid upper-cases some text columns, checks expiry text and answers barcode searches.
 * Ctrl+N and Ctrl+E on the product box open the panel through NewProductInfo or EditProductInfo.
 * Both go through ClearStockInfo, which sets flgPrd to 1; PrdEditData then sets it to 0, and
 * btnSavePrd_Click reads it to choose between saving a new product and updating sysprdGlobal. The
 * form fields mfgid, dtLoginCompMfg, gbstr, Dragging and dragposition are shared across these
 * handlers.
 */
#region Using Directives

using System;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;


#endregion

namespace Fenlevio.Admin
{
    public partial class StockAdjustment : Form
    {

        /// <summary>
        /// Resets the batch-grid column layout for the current branch: all vctype 4 config rows for
        /// the branch are deleted, a default set is inserted, and SetClmWidth then applies the
        /// result. Each insert supplies the column name, caption, active flag, width as text,
        /// display order and lock flag.
        /// </summary>
        private void panelChkTop_DoubleClick(object sender, EventArgs e)
        {

            // Every statement reuses the single @brnid parameter, so the delete and all inserts
            // address the same branch. The row with an empty ColName stores the value 382 under
            // the caption PrdPanelWidth rather than describing a grid column.
            string str = "delete from config where vctype=4 and brnid = @brnid;" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColBarcode','Barcode',1,@brnid,'50',1,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColBatchno','Batch',1,@brnid,'50',2,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColExpmnth','Exp',1,@brnid,'39',3,1);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColClstk','Stock',1,@brnid,'40',4,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColCldfstk','Df.Stock',0,@brnid,'50',5,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColPRate','PRate',0,@brnid,'50',6,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColRetrate','Retrate',1,@brnid,'50',7,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColMRP','MRP',1,@brnid,'50',8,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColStkRate','StkRate',0,@brnid,'50',9,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColTransRate','TransRate',0,@brnid,'50',10,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColRate1','Rate1',0,@brnid,'50',11,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColRate2','Rate2',0,@brnid,'50',12,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColRate2','Rate2',0,@brnid,'50',13,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColSize','Size',0,@brnid,'50',14,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColPrdBarCd','PrdBarCd',0,@brnid,'50',15,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColStkGrpName','StkGrpName',0,@brnid,'50',17,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColHSNCode','HSNCode',0,@brnid,'50',18,0);" +
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'','PrdPanelWidth',0,@brnid,'382',19,0);"+
                        "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (4,'ColSdisc','S.Disc',0,@brnid,'50',20,0);";                        
            // The command runs on the shared connection, which must already be open because
            // ExecuteNonQuery does not open it.
            SqlCommand cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
            // SetClmWidth is reached only if the batch did not throw, so the grid is re-laid out
            // from the rows just written.
            SetClmWidth();
        }
        private void dgvClmSetting_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The caption column becomes editable on the first double-click on any cell and stays
            // editable, because nothing here sets it back to read-only.
            dgvClmSetting.Columns["Disname"].ReadOnly = false;
        }
        private void DgvBatch_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        /// <summary>
        /// Upper-cases typed text only while the current cell is in the HSN code, batch, expiry or
        /// size column.
        /// </summary>
        private void DgvBatch_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DgvBatch.CurrentCell.ColumnIndex == DgvBatch.Columns["ColHSNCode"].Index ||
                 DgvBatch.CurrentCell.ColumnIndex == DgvBatch.Columns["ColBatchno"].Index ||
                 DgvBatch.CurrentCell.ColumnIndex == DgvBatch.Columns["ColExpmnth"].Index ||
                 DgvBatch.CurrentCell.ColumnIndex == DgvBatch.Columns["ColSize"].Index)
            {
                // The as-cast yields null for editing controls that are not text boxes, and those
                // are left unchanged.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.CharacterCasing = CharacterCasing.Upper;
                }
            }
        }
        /// <summary>
        /// Warns when a row's expiry month is not later than the current month. Only text longer
        /// than four characters is checked, so "06/27" is examined but "6/27" is skipped with no
        /// message. Example: in March 2025, "03/25" parses to 01/03/2025, which equals date1 (also
        /// 01/03/2025), so the expired warning is shown; "04/25" gives 01/04/2025 and passes.
        /// </summary>
        private void CheckExpiry(int indx)
        {
            string exp = "";
            if (DgvBatch.Rows[indx].Cells["ColExpmnth"].Value != null && DgvBatch.Rows[indx].Cells["ColExpmnth"].Value.ToString().Length > 4)
            {
                exp = DgvBatch.Rows[indx].Cells["ColExpmnth"].Value.ToString();
                string[] spl = null;
                spl = exp.Split('/');
                // The current month is padded to two digits, so March becomes "03" and date1's
                // text is "01/03/2025".
                string month = DateTime.Now.Month.ToString();
                string day = "01";
                string year = DateTime.Now.Year.ToString();
                string ci = "en-GB";
                CultureInfo cc = new CultureInfo(ci);
                DateTime exDate = DateTime.Now;
                if (month.Length == 1) { month = "0" + month; }
                if (day.Length == 1) { day = "0" + day; }
                string data1 = day + "/" + month + "/" + year;
                // The en-GB culture makes the parse day-first, so date1 is the first day of the
                // current month at midnight.
                DateTime date1 = Convert.ToDateTime(day + "/" + month + "/" + year, cc);
                // The expiry cell is read as "MM/YY": the first part becomes the month and the
                // second is appended to the current century, so "06/27" becomes 01/06/2027 under
                // en-GB day-first parsing. A value with no slash gives an empty string, which fails
                // to parse in the try block.
                string data2 = spl.Length > 1 ? day + "/" + spl[0] + "/" + year.Substring(0, 2) + spl[1] : "";
                try
                {
                    exDate = Convert.ToDateTime(data2, cc);
                }
                catch
                {
                    MessageBox.Show("Invalid Expiry", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On a parse failure the expiry cell of the grid's current row is cleared and
                    // exDate keeps DateTime.Now. Because now is later than the first of the month
                    // at midnight in almost every case, the expired warning below normally does
                    // not follow this message.
                    DgvBatch.CurrentRow.Cells["ColExpmnth"].Value = "";
                }

                DateTime calcDate = Convert.ToDateTime(date1.Day + "/" + date1.Month + "/" + date1.Year, cc).AddMonths(3);

                // The comparison is inclusive, so a batch whose expiry month is the current month
                // counts as expired.
                if (exDate <= date1)
                {
                    MessageBox.Show("Batch alredy Expired", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// On Enter, searches the batch grid for a row whose ColBarcode or PrdBarCd cell equals the
        /// trimmed search text. The first match wins: the cursor moves to that row's ColClstk cell
        /// and the grid takes focus so the stock figure can be edited at once. If nothing matches,
        /// nothing changes.
        /// </summary>
        private void txtBarcdPrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 && DgvBatch.Rows.Count > 0)
            {
                for (int i = 0; i < DgvBatch.Rows.Count; i++)
                {
                    // A null cell is checked before ToString, so empty rows are skipped rather
                    // than raising an exception.
                    if ((DgvBatch.Rows[i].Cells["ColBarcode"].Value != null && DgvBatch.Rows[i].Cells["ColBarcode"].Value.ToString() == txtBarcdPrd.Text.Trim())
                        || (DgvBatch.Rows[i].Cells["PrdBarCd"].Value != null && DgvBatch.Rows[i].Cells["PrdBarCd"].Value.ToString() == txtBarcdPrd.Text.Trim()))
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["ColClstk"];
                        DgvBatch.Focus();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Any edit to the product box stops the batch grid from offering a blank new row. Clearing
        /// the box also empties gbstr, the search text that LoginCompMfg stores when it filters
        /// manufacturers.
        /// </summary>
        private void txtProduct_TextChanged(object sender, EventArgs e)
        {
            {
                DgvBatch.AllowUserToAddRows = false;
            }


            if (txtProduct.Text == "")
            {
                gbstr = "";
            }
        }

        private void DgvPrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Stores the product id of the entered row as text for dataclick to load. The handler
            // fires on every cell entry, so moving between columns of the same row reloads that
            // product.
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();

            dataclick();
        }

        private void PrdInfoShortcut(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the panel for a new product and Ctrl+E opens it to edit the current
            // one. KeyCode is converted to a char, so the letter keys match their upper-case codes.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                // Modifiers must equal Keys.Control exactly, so Ctrl+Shift+N or Ctrl+Alt+E does
                // not match either branch.
                NewProductInfo();
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                EditProductInfo();
            }
        }
        /// <summary>
        /// Returns the panel's fields to their defaults for a new product and sets flgPrd to 1
        /// (new). Discount is allowed and tax-before-discount is checked by default. The sale-rate
        /// and MRP basis combos go to index 0 and the other four basis combos go to index 2, so
        /// each of those combos needs at least three items or the assignment throws.
        /// </summary>
        public void ClearStockInfo()
        {
            txtProduct.Text = "";
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            txtMrp.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkHidePrd.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            cmbMRt.SelectedIndex = 0;
            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;
            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            // Collapses the formula section so a fresh panel opens with only the basic fields
            // showing.
            exPanFormula.Expanded = false;
            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            // Callers that edit must set flgPrd after this call, because this line would overwrite
            // an earlier value.
            flgPrd = 1;
        }

        /// <summary>
        /// Prepares the panel for a new product. It clears the fields, binds the branch's stock
        /// groups sorted by name to CmbGrpName and positions and shows the panel. It then applies
        /// the saved defaults from the "section" settings: group, sale formula percent and basis,
        /// MRP formula percent and basis, and manufacturer.
        /// </summary>
        private void NewProductInfo()
        {
            ClearStockInfo();

            SqlDataAdapter da = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);
            dvGrp = new System.Data.DataView(dt);
            dvGrp.Sort = "StkGrpName";
            dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            if (dvGrp.Count == 0)
            {
                dvGrp.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            }

            // DataSource is assigned before ValueMember and DisplayMember, so the combo rebinds
            // once the member names are set.
            CmbGrpName.DataSource = dvGrp;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

            DisplayProductInfoPanel();
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();

            // The default group is applied only after binding, so SelectedValue can be matched
            // against StkGrpId. A missing setting yields "0"; a non-numeric setting makes
            // Convert.ToInt32 throw.
            CmbGrpName.SelectedValue = Convert.ToInt32(GlobalClass.GetSetting("section", "PrdFixGrpName", "0"));
            txtSlrt.Text = GlobalClass.GetSetting("section", "FixSalePercntFormula", "0");
            // The stored basis is used directly as a zero-based index, so it must be within the
            // combo's item count.
            cmbSRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixSaleOnFormula", "0"));
            txtMrp.Text = GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0");
            cmbMRt.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("section", "FixMrpOnFormula", "0"));

            da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid =@brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            // dtLoginCompMfg is cleared before it is filled again; Select below takes the first
            // match.
            dtLoginCompMfg.Clear();
            da.Fill(dtLoginCompMfg);

            // Looks up the default manufacturer by the id saved in settings. When the setting is
            // absent its value is "0", and the else branch clears the name and sets mfgid to 0
            // unless a manufacturer with id 0 exists.
            DataRow[] rws = dtLoginCompMfg.Select("mfgid = '" + GlobalClass.GetSetting("section", "PrdFixMfgName", "0") + "'");
            if (rws.Length > 0)
            {
                // The first matching row supplies both mfgid and the displayed name, which keeps
                // the two in step.
                mfgid = Convert.ToInt32(rws[0]["mfgid"].ToString());
                txtMfgName.Text = rws[0]["mfgname"].ToString();
            }
            else
            {
                txtMfgName.Text = "";
                mfgid = 0;
            }
        }

        /// <summary>
        /// Reloads the branch's manufacturers into dtLoginCompMfg and binds a view of them to
        /// DgvMfg. When txtMfgName has text, the view is filtered to names starting with it, and
        /// the trimmed text is kept in gbstr. Example: typing A'B yields the filter MfgName like
        /// 'A''B%', because doubling the quote keeps the filter expression valid.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,brnid,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid =@brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            dtLoginCompMfg.Clear();
            da.Fill(dtLoginCompMfg);
            DataView dvCMPLogin = new DataView(dtLoginCompMfg);
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dvCMPLogin.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                // The explicit sort applies only to the unfiltered view; the filtered view keeps
                // the table's order, which the query already sorts by MfgName.
                if (dvCMPLogin.Count > 0) { dvCMPLogin.Sort = "MfgName"; }
            }
            DgvMfg.DataSource = dvCMPLogin;
        }

        private void DisplayProductInfoPanel()
        {
            // Sizes the panel to 410 by 290. It is centred horizontally over the combined width of
            // the batch grid and product panel and placed vertically at half of the form height
            // minus 300. The arguments are evaluated before the call, so the panel's width before
            // resizing is used. Example: a grid 800 wide, a product panel 300 wide and a panel 410
            // wide give x = (800 + 300 - 410) / 2 = 345; a form 700 high gives y = 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (DgvBatch.Width + PanelPrd.Width - Panel_StockInfo.Width) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        /// <summary>
        /// Opens the panel in edit mode for the product in row GlobalClass.SetRowIndex of DgvPrd,
        /// which must be a valid row index when the grid has rows. If that row's sysprd is null or
        /// empty, sysprdGlobal keeps its previous value and that product is loaded instead.
        /// </summary>
        private void EditProductInfo()
        {
            DisplayProductInfoPanel();
            if (DgvPrd.Rows.Count > 0 && DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value != null && DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString() != "")
            {
                sysprdGlobal = Convert.ToInt32(DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString());
            }
            PrdEditData();
        }

        /// <summary>
        /// Fills the panel from one stockinfo row joined to its manufacturer and stock group, taken
        /// from either the branch or the company id. It runs ClearStockInfo first and then sets
        /// flgPrd to 0, in that order, so a later save updates the row. If the join returns no row,
        /// the cleared fields stay, but the panel still opens in edit mode.
        /// </summary>
        private void PrdEditData()
        {
            ClearStockInfo();
            flgPrd = 0;
            string estr = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName"
                        + ",stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid"
                        + ",stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk"
                        + ",stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn"
                        + ",stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt,stockinfo.rate1,stockinfo.rate2,stockinfo.rate3 from stockinfo"
                        + ",mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid"
                        + " and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";

            SqlDataAdapter da = new SqlDataAdapter(estr, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@compid", Convert.ToString(GlobalClass.GlobalCompID));
            da.SelectCommand.Parameters.AddWithValue("@sysprd", Convert.ToString(sysprdGlobal));
            System.Data.DataTable dt = new System.Data.DataTable();
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0]["unqbarcd"].ToString();
                // Only the exact text "0" takes the else branch; any other text, including an
                // empty value, is passed to Convert.ToInt32 and must parse as an integer.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString());
                }
                else
                {
                    txtUnit.Value = 0;
                }
                if (dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString());
                }
                else
                {
                    txtBox.Value = 0;
                }

                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString());
                txtSRack.Text = dt.Rows[0]["SRack"].ToString();

                // A database NULL arrives as DBNull rather than null, and its ToString is empty,
                // so the empty-string test is the part that sends NULL columns to 0.
                if (dt.Rows[0]["mrp"] != null && dt.Rows[0]["mrp"].ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString());
                }
                else
                {
                    numMrp.Value = 0;
                }

                if (dt.Rows[0]["opstk"] != null && dt.Rows[0]["opstk"].ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (dt.Rows[0]["prate"] != null && dt.Rows[0]["prate"].ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString());
                }
                else
                {
                    numPRate.Value = 0;
                }

                if (dt.Rows[0]["retrate"] != null && dt.Rows[0]["retrate"].ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString());
                }
                else
                {
                    numSaleRate.Value = 0;
                }

                if (dt.Rows[0]["stkrate"] != null && dt.Rows[0]["stkrate"].ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString());
                }
                else
                {
                    numStkRate.Value = 0;
                }

                if (dt.Rows[0]["trnrate"] != null && dt.Rows[0]["trnrate"].ToString() != "")
                {
                    CmbGrpName.Text = dt.Rows[0]["trnrate"].ToString();
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString());
                }
                else
                {
                    numTrRate.Value = 0;
                }

                if (dt.Rows[0]["rate1"] != null && dt.Rows[0]["rate1"].ToString() != "")
                {
                    numRate1.Value = Convert.ToDouble(dt.Rows[0]["rate1"].ToString());
                }
                else
                {
                    numRate1.Value = 0;
                }

                if (dt.Rows[0]["rate2"] != null && dt.Rows[0]["rate2"].ToString() != "")
                {
                    numRate2.Value = Convert.ToDouble(dt.Rows[0]["rate2"].ToString());
                }
                else
                {
                    numRate2.Value = 0;
                }

                if (dt.Rows[0]["rate3"] != null && dt.Rows[0]["rate3"].ToString() != "")
                {
                    numRate3.Value = Convert.ToDouble(dt.Rows[0]["rate3"].ToString());
                }
                else
                {
                    numRate3.Value = 0;
                }

                // The group list is filled before the stored group id is selected, so
                // SelectedValue has items to match.
                GlobalClass.AddStockGroup(CmbGrpName);

                if (dt.Rows.Count > 0)
                {
                    CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString();
                }

                System.Data.DataTable dtMfg = new System.Data.DataTable();
                // The manufacturer name is fetched separately, by the branch and the product's
                // mfgid, and mfgid is set only when a row is found.
                da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast"
                                         + " where Brnid =@brnid and mfgid = @mfgid order by MfgName", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@mfgid", dt.Rows[0]["mfgid"].ToString());
                da.Fill(dtMfg);
                if (dtMfg.Rows.Count > 0)
                {
                    txtMfgName.Text = dtMfg.Rows[0]["mfgname"].ToString();
                    mfgid = Convert.ToInt32(dtMfg.Rows[0]["mfgid"].ToString());
                }

                // Each flag column counts as set only when its text is exactly "1"; any other
                // value, including NULL, leaves the box unchecked.
                if (dt.Rows[0]["aldis"].ToString() == "1")
                {
                    chkAlwDisc.Checked = true;
                }
                else
                {
                    chkAlwDisc.Checked = false;
                }
                if (dt.Rows[0]["keepstk"].ToString() == "1")
                {
                    chkKeepStk.Checked = true;
                }
                else
                {
                    chkKeepStk.Checked = false;
                }
                if (dt.Rows[0]["active"].ToString() == "1")
                {
                    chkHidePrd.Checked = true;
                }
                else
                {
                    chkHidePrd.Checked = false;
                }
                if (dt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }
                // Basis columns are stored counting from 1 while combo indexes count from 0. For
                // example, a stored 3 selects index 2, and a stored 0 gives -1, which clears the
                // selection.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString()) - 1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                cmbR1Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt1RtOn"].ToString()) - 1;
                cmbR2Rt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Rt2RtOn"].ToString()) - 1;
                if (dt.Rows[0]["SlRt"] != null && dt.Rows[0]["SlRt"].ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString());
                }
                else
                {
                    txtSlrt.Value = 0;
                }
                if (dt.Rows[0]["StkRt"] != null && dt.Rows[0]["StkRt"].ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString());
                }
                else
                {
                    txtStkrt.Value = 0;
                }
                if (dt.Rows[0]["TrnRt"] != null && dt.Rows[0]["TrnRt"].ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString());
                }
                else
                {
                    txtTrnRt.Value = 0;
                }
                if (dt.Rows[0]["Rt1Rt"] != null && dt.Rows[0]["Rt1Rt"].ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString());
                }
                else
                {
                    txtR1Rt.Value = 0;
                }
                if (dt.Rows[0]["Rt2Rt"] != null && dt.Rows[0]["Rt2Rt"].ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString());
                }
                else
                {
                    txtR2Rt.Value = 0;
                }
            }
            // The caret is placed after the loaded name so typing continues at its end rather than
            // replacing it.
            Panel_StockInfo.Visible = true;
            txtPrd.Focus();
            txtPrd.SelectionStart = txtPrd.Text.Length;
        }

        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Starts dragging the panel by its top bar and records the cursor's screen position as the
        /// reference point.
        /// </summary>
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Moves the panel by the cursor's movement since the last event, then makes the
                // current position the new reference. Example: a move from (100,50) to (110,45)
                // shifts the panel by +10 and -5. Screen coordinates are used, so the panel moving
                // under the mouse does not disturb the delta.
                Panel_StockInfo.Location = new Point(Panel_StockInfo.Location.X - dragposition.X + Cursor.Position.X,
                                              Panel_StockInfo.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the drag, so later moves without a button pressed leave
            // the panel in place.
            Dragging = false;
        }

        /// <summary>
        /// Hides the info panel, shows the product list again and re-enables the top stock panel.
        /// </summary>
        private void PrdInfoPanleClose()
        {
            PanelStkTop.Enabled = true;
            PanelPrd.Visible = true;
            Panel_StockInfo.Visible = false;
        }

        private void btnPrdClose_Click(object sender, EventArgs e)
        {
            PrdInfoPanleClose();
        }

        /// <summary>
        /// Validates and then saves the product. A blank name is checked before a blank HSN code;
        /// the first blank field gets a message and focus, and nothing is saved. When both are
        /// filled, flgPrd 1 saves a new product and flgPrd 0 updates the product in sysprdGlobal;
        /// any other value saves nothing.
        /// </summary>
        private void btnSavePrd_Click(object sender, EventArgs e)
        {
            if (txtPrd.Text.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
            }
            else if (txtHSNCode.Text.Trim() == "")
            {
                MessageBox.Show("HSN Code Should Not Be Blank", "Message");
                txtHSNCode.Focus();
            }
            else
            {
                if (flgPrd == 1)
                {
                    SaveDataStock();
                }
                if (flgPrd == 0)
                {
                    SaveUpdateStock(sysprdGlobal);
                }
            }
        }
    }
}
