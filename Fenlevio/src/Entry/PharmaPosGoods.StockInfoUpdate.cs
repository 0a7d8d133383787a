/*
 * Saves edits made in the product stock-info panel and handles the smaller UI events of the same
 * sales form. SaveUpdateStock checks the panel and derives the sale, stock, transfer and two extra
 * rates from purchase rate, sale rate or MRP by percentage. It then writes the stockinfo row,
 * renames the product only when a duplicate check comes back empty, and adds a batchinfo row when
 * no matching batch is found. Finally it switches back to the product list and copies the edited
 * values into that list's current row. Several panels share one Dragging flag and one
 * dragposition, so each panel's title strip can move it. Other handlers toggle buttons and grid
 * editability, zero out invtran rows no longer in the grid, load a transaction passed in through
 * GlobalClass when the form becomes visible, and reload the doctor list.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Admin;
using Fenlevio.Datasets;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellEventArgs = System.Windows.Forms.DataGridViewCellEventArgs;
using DataGridViewCellEventHandler = System.Windows.Forms.DataGridViewCellEventHandler;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using KeyEventHandler = System.Windows.Forms.KeyEventHandler;
using Label = System.Windows.Forms.Label;
using Rectangle = System.Drawing.Rectangle;

#endregion

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Writes the stock-info panel back for product sysprd in the current branch
        /// (GlobalClass.GlobalBrID). Each check stops the save at the first failure, with a message
        /// and focus on the failing control. After the checks, every statement runs on its own with
        /// no transaction, so the stockinfo update has already run when the duplicate-name check is
        /// made.
        /// </summary>
        private void SaveUpdateStock(int sysprd)
        {
            var prDName = txtPrd.Text.ToString();

            // A name that is empty or only spaces is rejected here. The name is not trimmed, so the text is
            // used as typed in the duplicate check and in the rename.
            if (prDName.Trim() == "")
            {
                MessageBox.Show("Product Name Should Not Be Blank", "Message");
                txtPrd.Focus();
                return;
            }


            // Pack, remark and barcode are trimmed; an empty pack is still passed to the update
            // and the duplicate check.
            var prDPack = txtPack.Text.ToString().Trim();
            var prdRemark = txtRemark.Text.ToString().Trim();
            var prdBarcode = txtUBarcode.Text.ToString().Trim();


            // SelectedValue is null when the typed text matches no item, and Convert.ToInt32(null)
            // gives 0, so both an empty box and an unmatched entry end in the not-selected
            // message.
            int mfgid = 0;
            if (CmbMFName.Text != "")
            {
                mfgid = Convert.ToInt32(CmbMFName.SelectedValue);
            }
            if (mfgid == 0)
            {
                MessageBox.Show("Manufacture Not Selected", "Message");
                CmbMFName.Focus();
                return;
            }

            // Same rule as the manufacturer: empty text or a null SelectedValue leaves 0 and stops
            // the save.
            int stkgrpid = 0;
            if (CmbGrpName.Text != "")
            {
                stkgrpid = Convert.ToInt32(CmbGrpName.SelectedValue);
            }
            if (stkgrpid == 0)
            {
                MessageBox.Show("Stock Group Not Selected", "Message");
                CmbGrpName.Focus();
                return;
            }

            // An empty box stores 0; any other text must parse as a decimal or Convert throws.
            decimal Box = 0;
            if (txtBox.Text != "")
            {
                Box = Convert.ToDecimal(txtBox.Text.Trim());
            }

            string srack = txtSRack.Text.Trim();

            // The unit is read from a text box as an integer id, not from a list; empty means 0.
            int UnitId = 0;
            if (txtUnit.Text != "")
            {
                UnitId = Convert.ToInt32(txtUnit.Text.Trim());
            }


            // Each check box becomes 1 or 0 for its integer column.
            int txbfdis = 0;
            if (chkTaxBDisc.Checked)
            {
                txbfdis = 1;
            }


            int aldis = 0;
            if (chkAlwDisc.Checked)
            {
                aldis = 1;
            }

            int keepstk = 0;
            if (chkKeepStk.Checked)
            {
                keepstk = 1;
            }

            // Rates as entered; the five derived rates below may replace these before they are
            // written.
            double prate = numPRate.Value;
            double StkRate = numStkRate.Value;
            double trnrate = numTrRate.Value;
            double mrp = numMrp.Value;
            double retrate = numSaleRate.Value;
            double rate1 = numRate1.Value;
            double rate2 = numRate2.Value;
            decimal opstk = Convert.ToDecimal(numOpStk.Value);

            // Each rate-basis combo is stored as SelectedIndex + 1, so the first item stores 1,
            // the third stores 3, and no selection (-1) stores 0. The raw SelectedIndex drives the
            // arithmetic below: 0 marks up from purchase rate, 1 discounts from MRP, 2 discounts
            // from sale rate.
            int SlRtOn =  Convert.ToInt32(cmbSRt.SelectedIndex + 1);
            int StkRtOn =  Convert.ToInt32(cmbStkRt.SelectedIndex + 1);
            int TrnRtOn =  Convert.ToInt32(cmbTrRt.SelectedIndex + 1);
            int RT1RtOn =  Convert.ToInt32(cmbR1Rt.SelectedIndex + 1);
            int Rt2RtOn =  Convert.ToInt32(cmbR2Rt.SelectedIndex + 1);

            // Percentages for each derived rate; a zero percentage leaves the entered rate
            // untouched in all three blocks.
            double slrt = txtSlrt.Value;
            double StkRt = txtStkrt.Value;
            double TrnRt = txtTrnRt.Value;
            double Rt1Rt = txtR1Rt.Value;
            double Rt2Rt = txtR2Rt.Value;

            // A checked hide box stores 1 in the active column, an unchecked one stores 0.
            int Active = 0;
            if (chkHidePrd.Checked)
            {
                Active = 1;
            }
            else
                Active = 0;

            // Basis 0 applies a markup on the purchase rate. Example: prate 80 with slrt 25 gives
            // sale rate 80 + 80*25/100 = 100. The whole block is skipped when prate is 0 or less.
            if (prate > 0)
            {
                if (cmbSRt.SelectedIndex == 0 && slrt != 0)
                {
                    retrate = Convert.ToDouble(prate + (prate * slrt)/100);
                }
                if (cmbStkRt.SelectedIndex == 0 && StkRt != 0)
                {
                    StkRate =Convert.ToDouble(prate + (prate * StkRt)/100);
                }
                if (cmbTrRt.SelectedIndex == 0 && TrnRt != 0)
                {
                    trnrate =Convert.ToDouble(prate + (prate * TrnRt)/100);
                }
                if (cmbR1Rt.SelectedIndex == 0 && Rt1Rt != 0)
                {
                    rate1 = Convert.ToDouble(prate + (prate * Rt1Rt)/100);
                }
                if (cmbR2Rt.SelectedIndex == 0 && Rt2Rt != 0)
                {
                    rate2 = Convert.ToDouble(prate + (prate * Rt2Rt)/100);
                }
            }

            // Basis 2 applies a discount off the sale rate. This block runs after the purchase
            // block, so it uses a sale rate that may already have been derived there. When the
            // sale rate itself has basis 2, it is discounted from itself first and the later lines
            // use the reduced value. Example: sale rate 100, slrt 0, StkRt 10 gives stock rate 90.
            if (retrate > 0)
            {
                if (cmbSRt.SelectedIndex == 2 && slrt != 0)
                {
                    retrate = Convert.ToDouble(retrate - (retrate * slrt)/100);
                }
                if (cmbStkRt.SelectedIndex == 2 && StkRt != 0)
                {
                    StkRate = Convert.ToDouble(retrate - (retrate * StkRt)/100);
                }
                if (cmbTrRt.SelectedIndex == 2 && TrnRt != 0)
                {
                    trnrate = Convert.ToDouble(retrate - (retrate * TrnRt)/100);
                }
                if (cmbR1Rt.SelectedIndex == 2 && Rt1Rt != 0)
                {
                    rate1 =Convert.ToDouble( retrate - (retrate * Rt1Rt)/100);
                }
                if (cmbR2Rt.SelectedIndex == 2 && Rt2Rt != 0)
                {
                    rate2 = Convert.ToDouble(retrate - (retrate * Rt2Rt)/100);
                }
            }

            // Basis 1 applies a discount off MRP. Example: mrp 120 with TrnRt 5 gives transfer
            // rate 120 - 6 = 114. This block runs last, so a sale rate derived here is not the one
            // the sale-rate block above used.
            if (mrp > 0)
            {
                if (cmbSRt.SelectedIndex == 1 && slrt != 0)
                {
                    retrate = Convert.ToDouble(mrp - (mrp * slrt)/100);
                }
                if (cmbStkRt.SelectedIndex == 1 && StkRt != 0)
                {
                    StkRate =Convert.ToDouble(mrp - (mrp * StkRt)/100);
                }
                if (cmbTrRt.SelectedIndex == 1 && TrnRt != 0)
                {
                    trnrate =Convert.ToDouble( mrp - (mrp * TrnRt)/100);
                }

                if (cmbR1Rt.SelectedIndex == 1 && Rt1Rt != 0)
                {
                    rate1 =Convert.ToDouble(mrp - (mrp * Rt1Rt)/100);
                }
                if (cmbR2Rt.SelectedIndex == 1 && Rt2Rt != 0)
                {
                    rate2 = Convert.ToDouble(mrp - (mrp * Rt2Rt)/100);
                }
            }

            // Both stay empty in this method; they feed the batch check and the batchinfo insert.
            string batchno = "";
            string msize = "";

            DataTable stkinfodt = new DataTable();

            var stkinfodta =
                new SqlDataAdapter(
                    "select stkgroup.ptaxid,taxmast.taxdesc,stkgroup.staxid from stockinfo,stkgroup,taxmast where stockinfo.stkgrpid=stkgroup.stkgrpid and stkgroup.ptaxid=taxmast.taxid and stockinfo.brnid=@brnid and stockinfo.stkgrpid=@stkgrpid and stockinfo.sysprd=@sysprd",
                    GlobalClassSqlSev.Sqlcon);
            stkinfodta.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            stkinfodta.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            stkinfodta.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            stkinfodta.Fill(stkinfodt);

            // SqlDataAdapter.Fill opens a closed connection and closes it again afterwards, so the
            // connection can still be closed at this point, and ExecuteNonQuery needs it open.
            // Once it is opened here, the later Fill calls leave it open.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.Sqlcon.Open();
            }

            var sqlCommd = new SqlCommand();
            sqlCommd.Connection = GlobalClassSqlSev.Sqlcon;

            // Writes every panel field except the product name, keyed on product and branch; usrdt
            // takes the server time. The name is written separately below only if the duplicate
            // check passes, so the other fields are saved even when the rename is refused.
            sqlCommd.CommandText = "update stockinfo set  active=@active,prdpack=@prdpack,hsncode=@hsncode," +
                                   "prdremark=@prdremark,unqbarcd=@unqbarcd,mfgid=@mfgid,stkgrpid=@stkgrpid,box=@box," +
                                   "unitid=@unitid,txbfdis=@txbfdis,aldis=@aldis,keepstk=@keepstk,SRack=@srack," +
                                   "SlRtOn=@slrton,StkRtOn=@stkrton,TrnRtOn=@trnrton ,Rt1RtOn=@rt1rton,Rt2RtOn=@rt2rton," +
                                   "SlRt=@slrt,StkRt=@stkrt,TrnRt =@trnrt,Rt1Rt=@rt1rt,Rt2Rt=@rt2rt,prate=@prate," +
                                   "stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,retrate=@retrate,opstk=@opstk," +
                                   "rate1=@rate1,rate2=@rate2,usrdt=getdate() where sysprd=@sysprd and brnid=@brnid";
            sqlCommd.Parameters.AddWithValue("@active", Active);
            sqlCommd.Parameters.AddWithValue("@prdpack", prDPack);
            sqlCommd.Parameters.AddWithValue("@hsncode", txtHSNCode.Text.Trim());
            sqlCommd.Parameters.AddWithValue("@prdremark", prdRemark);
            sqlCommd.Parameters.AddWithValue("@unqbarcd", prdBarcode);
            sqlCommd.Parameters.AddWithValue("@mfgid", mfgid);
            sqlCommd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
            sqlCommd.Parameters.AddWithValue("@box", Box);
            sqlCommd.Parameters.AddWithValue("@unitid", UnitId);
            sqlCommd.Parameters.AddWithValue("@txbfdis", txbfdis);
            sqlCommd.Parameters.AddWithValue("@aldis", aldis);
            sqlCommd.Parameters.AddWithValue("@keepstk", keepstk);
            sqlCommd.Parameters.AddWithValue("@srack", srack);
            sqlCommd.Parameters.AddWithValue("@slrton", SlRtOn);
            sqlCommd.Parameters.AddWithValue("@stkrton", StkRtOn);
            sqlCommd.Parameters.AddWithValue("@trnrton", TrnRtOn);
            sqlCommd.Parameters.AddWithValue("@rt1rton", RT1RtOn);
            sqlCommd.Parameters.AddWithValue("@rt2rton", Rt2RtOn);
            sqlCommd.Parameters.AddWithValue("@slrt", slrt);
            sqlCommd.Parameters.AddWithValue("@stkrt", StkRt);
            sqlCommd.Parameters.AddWithValue("@trnrt", TrnRt);
            sqlCommd.Parameters.AddWithValue("@rt1rt", Rt1Rt);
            sqlCommd.Parameters.AddWithValue("@rt2rt", Rt2Rt);
            sqlCommd.Parameters.AddWithValue("@prate", prate);
            sqlCommd.Parameters.AddWithValue("@stkrate", StkRate);
            sqlCommd.Parameters.AddWithValue("@trnrate", trnrate);
            sqlCommd.Parameters.AddWithValue("@mrp", mrp);
            sqlCommd.Parameters.AddWithValue("@retrate", retrate);
            sqlCommd.Parameters.AddWithValue("@opstk", opstk);
            sqlCommd.Parameters.AddWithValue("@rate1", rate1);
            sqlCommd.Parameters.AddWithValue("@rate2", rate2);
            sqlCommd.Parameters.AddWithValue("@sysprd", sysprd);
            sqlCommd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);


            sqlCommd.ExecuteNonQuery();

            // ChkDuplPrdU is given the branch, the name as typed, this product and the pack. Any
            // returned row is taken as a clash, and its first column is read as the clashing
            // product's sysprd.
            DataTable dt = new DataTable();
            var da2 =
                new SqlDataAdapter(
                    "exec ChkDuplPrdU @brnid,@prdname,@sysprd,@prdpack",
                    GlobalClassSqlSev.Sqlcon);
            da2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da2.SelectCommand.Parameters.AddWithValue("@prdname", prDName);
            da2.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            da2.SelectCommand.Parameters.AddWithValue("@prdpack", prDPack);
            da2.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // On a clash only the usrdt of the matching product is touched, matched by sysprd
                // alone, and this product keeps its old name. Parameters are cleared first because
                // sqlCommd still holds the 33 from the update.
                sqlCommd.Parameters.Clear();
                sqlCommd.CommandText = "update stockinfo set usrdt=getdate() where sysprd= @sysprd";
                sqlCommd.Parameters.AddWithValue("@sysprd", dt.Rows[0].ItemArray[0].ToString());
                sqlCommd.ExecuteNonQuery();
                MessageBox.Show("Product Already Exists.");
            }
            else
            {
                // No clash: the typed name is written for this product in this branch.
                sqlCommd.Parameters.Clear();
                sqlCommd.CommandText = "update stockinfo set prdname=@prdname where sysprd=@sysprd and brnid=@brnid";
                sqlCommd.Parameters.AddWithValue("@prdname", prDName);
                sqlCommd.Parameters.AddWithValue("@sysprd", sysprd);
                sqlCommd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlCommd.ExecuteNonQuery();
            }
            // The group id is re-read from the saved row by sysprd alone and replaces the combo
            // value when a row exists. Below this point it is used only by the MRP-based batch
            // check.
            var da3 =
                new SqlDataAdapter(
                    "select stkgrpid from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            da3.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            var dt1 = new DataTable();
            da3.Fill(dt1);
            if (dt1.Rows.Count > 0)
            {
                stkgrpid = Convert.ToInt32(dt1.Rows[0]["stkgrpid"]);
            }

            DataTable dtb = new DataTable();

            // The batch check depends on GlobalClass.AlowFarma. When false, it passes several
            // rates, the size and the batch id; when true, it passes MRP, the batch id and the
            // stock group, with an empty literal in the third slot. Both fill dtb, and only its
            // row count is used.
            if (GlobalClass.AlowFarma == false)
            {
                var da4 = new SqlDataAdapter(
                    "exec ChkDuplBatchNoU @brnid,@batchno,@batchid,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@acyear",
                    GlobalClassSqlSev.Sqlcon);
                da4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da4.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                da4.SelectCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(batchidGlobal));
                da4.SelectCommand.Parameters.AddWithValue("@prate", Convert.ToDecimal(prate));
                da4.SelectCommand.Parameters.AddWithValue("@retrate", Convert.ToDecimal(retrate));
                da4.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                da4.SelectCommand.Parameters.AddWithValue("@stkrate", Convert.ToDecimal(StkRate));
                da4.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da4.SelectCommand.Parameters.AddWithValue("@size", msize);
                da4.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da4.Fill(dtb);
            }
            else
            {
                var da4 = new SqlDataAdapter(
                    "exec ChkDuplBatchNoUMrp @brnid,@batchno,'',@batchid,@mrp,@sysprd,@acyear,@stkgrpid",
                    GlobalClassSqlSev.Sqlcon);
                da4.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                da4.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                da4.SelectCommand.Parameters.AddWithValue("@batchid", batchidGlobal);
                da4.SelectCommand.Parameters.AddWithValue("@mrp", Convert.ToDecimal(mrp));
                da4.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                da4.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da4.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
                da4.Fill(dtb);
            }


            // When no batch matches, one is inserted for this product, branch and accounting year,
            // with an empty batch number and the rates computed above. When a batch does match,
            // nothing is written.
            if (dtb.Rows.Count > 0)
            {
            }
            else
            {
                sqlCommd.Parameters.Clear();
                sqlCommd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,batchno,prate,stkrate,mrp,retrate,size) values (@sysprd,@brnid,@acyear,'',@prate,@stkrate,@mrp,@retrate,@size)";
                sqlCommd.Parameters.AddWithValue("@sysprd", sysprd);
                sqlCommd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                sqlCommd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                sqlCommd.Parameters.AddWithValue("@prate", prate);
                sqlCommd.Parameters.AddWithValue("@stkrate", StkRate);
                sqlCommd.Parameters.AddWithValue("@mrp", mrp);
                sqlCommd.Parameters.AddWithValue("@retrate", retrate);
                sqlCommd.Parameters.AddWithValue("@size", msize);
                sqlCommd.ExecuteNonQuery();
            }


            var viewstkprddt1 = new DataView(GlobalDataTable.stkprddt);

            if (SaleTypeV == 15)
            {
                viewstkprddt1.RowFilter = "mfgid='" + mfridGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                viewstkprddt1.RowFilter = "prdname like '" + GlobalClass.EscapeFilterValue(prDName) + "%'" + " and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            viewstkprddt1.Sort = "prdname";
            // Returns from the stock-info panel to the product list; the sale grid stays disabled
            // while the product list is shown.
            txtProduct.Focus();
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            DGVSaleInv.Enabled = false;
            PanelStkDtlB.Visible = false;

            // dt is the duplicate-check result, so the grid row gets the new name only when the
            // rename was written. The grid gets the trimmed text while the database got it as
            // typed.
            if (dt.Rows.Count == 0)
            {
                DgvPrd.CurrentRow.Cells["prdname"].Value = txtPrd.Text.Trim();
            }
            // Pack, unit and MRP are copied as text from the panel controls into the product
            // grid's current row, which must exist or CurrentRow is null.
            DgvPrd.CurrentRow.Cells["prdpack"].Value = txtPack.Text.Trim();
            DgvPrd.CurrentRow.Cells["unitid"].Value = txtUnit.Text.Trim();
            DgvPrd.CurrentRow.Cells["mrp"].Value = numMrp.Text.Trim();
            // Puts the sale grid's cursor on the product-name cell of its last row and records
            // that column in colindx; the grid needs at least one row here.
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
        }

        #region ColumnSetting

        /// <summary>
        /// Dragging and dragposition are shared by the stock-info, column-settings and party
        /// panels; the press records the cursor in screen coordinates.
        /// </summary>
        private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; //initializes variables for dragging
            dragposition = Cursor.Position;
        }

        private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Moves the panel by the cursor's travel since the last event, then resets the reference
        /// point. Example: reference (500,300) with the cursor now at (510,295) moves the panel 10
        /// right and 5 up.
        /// </summary>
        private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                Panel_StockInfo.Location = new Point(
                    Panel_StockInfo.Location.X - (dragposition.X - Cursor.Position.X),
                    Panel_StockInfo.Location.Y - (dragposition.Y - Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        /// <summary>
        /// Same drag scheme, here moving the column-settings panel.
        /// </summary>
        private void panelClmnSet_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; //initializes variables for dragging
            dragposition = Cursor.Position;
        }

        private void panelClmnSet_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelChkLDgv.Location = new Point(
                    PanelChkLDgv.Location.X - (dragposition.X - Cursor.Position.X),
                    PanelChkLDgv.Location.Y - (dragposition.Y - Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        private void panelClmnSet_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }
        #endregion

        /// <summary>
        /// Header double-clicks (row -1) are ignored. The ColExDt cell becomes editable only when
        /// it is the current cell; a double-click elsewhere in the row makes it read-only again.
        /// </summary>
        private void DGVSaleInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"])
            {
                DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = false;
            }
            else
            {
                DGVSaleInv.Rows[e.RowIndex].Cells["ColExDt"].ReadOnly = true;
            }
        }

        /// <summary>
        /// While the find panel is shown, the report and save buttons appear and next/previous are
        /// hidden. Hiding the panel reverses all of these except the save button, which keeps its
        /// state.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible)
            {
                btnIssueRpt.Visible = true;
                txtfind.Focus();
                btnsave.Visible = true;
                btnNext.Visible = false;
                btnPrevious.Visible = false;
            }
            else
            {
                btnIssueRpt.Visible = false;
                btnNext.Visible = true;
                btnPrevious.Visible = true;
            }
        }

        /// <summary>
        /// A right-click toggles the find button's Checked state; other buttons leave it unchanged.
        /// </summary>
        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnFind.Checked == false)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }
            }
        }

        /// <summary>
        /// GlobalClass.SaleType is set before the modal dialog opens, and Clear(true) runs only
        /// after it closes because ShowDialog blocks.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            var frmSales = new UpldSalesData();
            frmSales.ShowDialog();
            Clear(true);
        }

        private void uploadSalesDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets qty and sysno to 0 on every invtran row of the current transaction (sysnoGlobal, or
        /// empty when null) whose sysrec is not in the grid. The connection is not opened here, so
        /// it must already be open.
        /// </summary>
        private void DeleteInvisibleRow()
        {
            string invtrsysno = "0";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            // Each row with a ColSysrec value adds a parameter named from its row index, so names
            // stay unique even when rows are skipped. Example: sysrec values in rows 0 and 2 give
            // not in (@sysrec0,@sysrec2). With no such row the list stays the literal 0, giving
            // not in (0).
            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
            {
                if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                {
                    string sysrecParam = "@sysrec" + i;
                    cmd.Parameters.AddWithValue(sysrecParam, DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
                    if (invtrsysno == "0")
                    {
                        invtrsysno = sysrecParam;
                    }
                    else
                    {
                        invtrsysno = invtrsysno + "," + sysrecParam;
                    }
                }
            }
            cmd.CommandText = "update invtran set qty=0,sysno=0 where sysno=@sysno and sysrec not in (" + invtrsysno + ")";
            cmd.Parameters.AddWithValue("@sysno", sysnoGlobal ?? "");
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs on every visibility change, but loads a transaction only when
        /// GlobalClass.SendTrnSysId holds an id. It fills the grid through disp_Sales, takes the
        /// type from SendVcType, shows the header panels and hides the sale list and doctor panel.
        /// </summary>
        private void Pos2_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "")
            {
                DGVSaleInv.Rows.Clear();
                sysnoGlobal1 = sysnoGlobal = GlobalClass.SendTrnSysId;
                disp_Sales(sysnoGlobal);
                SaleTypeV = GlobalClass.SendVcType;
                panelTop.Visible = true;
                panelInvMast.Visible = true;
                dgvsale.Visible = false;
                PanelDoctor.Visible = false;

                // Type 2 with a non-empty InvnoGlobal opens read-only, with the grid and header
                // panels disabled; any other case is editable.
                if (SaleTypeV == 2 & InvnoGlobal != "")
                {
                    DGVSaleInv.ReadOnly = true;
                    DGVSaleInv.Enabled = false;
                    panelTop.Enabled = false;
                    panelInvMast.Enabled = false;
                }
                else
                {
                    DGVSaleInv.ReadOnly = false;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    panelInvMast.Enabled = true;
                }

                BtnVisible();
                QblDs.Tables["SaleBill"].Rows.Clear();
                DGVSaleInv.Focus();
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // With rows present, the cursor goes to the last row's product-name cell and
                    // rowindx records that row.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                }

                // The hand-off values are reset so the next visibility change does not reload the
                // same transaction.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
            // CurenPageName is updated on every visibility change, whether or not a transaction
            // was loaded.
            GlobalClass.CurenPageName = (this.Name);
        }

        private void btnPartyClose_Click(object sender, EventArgs e)
        {
            PanelParty.Visible = false;
        }

        private void panelPartyTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true; //initializes variables for dragging
            dragposition = Cursor.Position;
        }

        private void panelPartyTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                PanelParty.Location = new Point(PanelParty.Location.X - (dragposition.X - Cursor.Position.X),
                                                PanelParty.Location.Y - (dragposition.Y - Cursor.Position.Y));
                dragposition = Cursor.Position;
            }
        }

        private void panelPartyTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Clearing the party name also clears gbstr; other text leaves it unchanged.
        /// </summary>
        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {
                gbstr = "";
            }
        }

        /// <summary>
        /// Each entry re-queries DocPec for the current branch into a fresh DoctorPecentDt and
        /// binds dgvDoctor to a view of it.
        /// </summary>
        private void txtDoctorName_Enter(object sender, EventArgs e)
        {
            gbstr = "";

            var dtaDoctor =
                new SqlDataAdapter(
                    "select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid=@brnid",
                    GlobalClassSqlSev.Sqlcon);
            dtaDoctor.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);

            DoctorPecentDt = new DataTable();
            dtaDoctor.Fill(DoctorPecentDt);
            var dv = new DataView(DoctorPecentDt);
            // Non-empty text becomes gbstr (trimmed) and a prefix filter: Ra gives Name like 'Ra%'
            // after escaping through GlobalClass.EscapeFilterValue. The filtered view is left
            // unsorted; only an empty box with at least one row sorts by Name.
            if (txtDoctorName.Text != "")
            {
                    gbstr = txtDoctorName.Text.Trim();
                    dv.RowFilter = "Name like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
            }
            else
            {
               
                 if (dv.Count > 0)
                    {
                        dv.Sort = "Name";
                    }
            }

            dgvDoctor.DataSource = dv;
             
            if (DtDoctor.Rows.Count == 0)
            {
            }
        }
    }
}
