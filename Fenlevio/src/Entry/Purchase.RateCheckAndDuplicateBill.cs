/*
 * Event handlers for the purchase-entry form. They load a rate check list for the selected
 * invoice, warn on a repeated supplier bill number, lock or unlock GST editing, copy column
 * settings from SQL Server to local SQLite, and handle several small panels and menu toggles. Most
 * handlers read or write fields shared across the partial class, such as sysnoGlobal, Fn_sysid,
 * FixPartySave, LockGst and the Dragging/dragposition pair. CheckDuplicateBill and the GST lock
 * both use sysnoGlobal, so it must hold the open invoice's sysno (or 0 when there is none) before
 * they run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finisar.SQLite;
using DataTable = System.Data.DataTable;
using DataGridViewContentAlignment = System.Windows.Forms.DataGridViewContentAlignment;
using DataView = System.Data.DataView;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Fenlevio.Entry
{

    public partial class Purchase : Form
    {   
    

        /// <summary>
        /// Every newly added purchase row starts with the supplier discount DiscountSupl. Only the
        /// cell at e.RowIndex is set, so when several rows are added in one batch, only the first
        /// of them receives the value.
        /// </summary>
        private void DGV_Purchase_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value = DiscountSupl;
        }

        private void tsmAddNewPrd_Click(object sender, EventArgs e)
        {
            NewProductInfo();
        }

        /// <summary>
        /// The panel is shown first, then the current row's product id is stored in sysprdGlobal.
        /// PrdEditData runs last, so it sees that id.
        /// </summary>
        private void tsmEditPrd_Click(object sender, EventArgs e)
        {
            DisplayProductInfoPanel();

            sysprdGlobal = Convert.ToInt32(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString());

            PrdEditData();
        }

        /// <summary>
        /// This runs for every formatted cell, but it only resizes and aligns once the party grid
        /// has rows and its data includes a discntper column.
        /// </summary>
        private void DgvParty_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DgvParty.Rows.Count > 0 && DgvParty.Columns.Contains("discntper"))
            {
                DgvParty.Columns["Name"].Width = 200;
                DgvParty.Columns["discntper"].Width = 40;
                DgvParty.Columns["discntper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            }
        }

        /// <summary>
        /// Stops a due date earlier than the bill date. MinDate is only refreshed here, when the
        /// due date changes, not when the bill date changes.
        /// </summary>
        private void txtDueDt_ValueChanged(object sender, EventArgs e)
        {
            txtDueDt.MinDate = txtBillDt.Value;
        }

        private void txtReceDt_ValueChanged(object sender, EventArgs e)
        {
    
        }

        /// <summary>
        /// Fetches PurCkLst rows for the selected invoice's party (fn_sysid), limited to products
        /// whose batches appear in that invoice (sysno) for the current branch. Style 103 in the
        /// converts formats invdt and linvdt as dd/mm/yyyy text. Both ids come from the current
        /// DGV_Invoice row, so one must be selected.
        /// </summary>
        private void btnRateChklist_Click(object sender, EventArgs e)
        {
            SqlDataAdapter sda = new SqlDataAdapter("select brnid,name,town,prdname,prdpack,invno,convert(nvarchar(10),invdt,103) invdt,mrp,prate,qty,sysprd,fn_sysid,sprate,linvno," +
           "convert(nvarchar(10),linvdt,103) linvdt,lname,ltown,dfamt from PurCkLst where  fn_sysid=@fn_sysid and " +
           "sysprd in (select distinct batchinfo.sysprd from invmaster,invtran,batchinfo where invmaster.sysno = invtran.sysno and invtran.batchid = batchinfo.batchid and " +
           "invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.sysno=@sysno )", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@fn_sysid", Convert.ToString(DGV_Invoice.CurrentRow.Cells["fn_sysid"].Value));
            sda.SelectCommand.Parameters.AddWithValue("@sysno", Convert.ToString(DGV_Invoice.CurrentRow.Cells["sysno"].Value));
            
            dtAllPrice = new DataTable();
            sda.Fill(dtAllPrice);
            DgvRateCheck.DataSource = dtAllPrice;
            // dvAllPrice is a view over the same table that is bound to the grid, so row filters
            // set on it act on these rows.
            dvAllPrice = new DataView(dtAllPrice);
            DgvRateCheck.Visible = true;
            if (DgvRateCheck.Rows.Count > 0)
            {
                DgvRateCheck.ColumnHeadersVisible = true;
            }
            else
            {
                DgvRateCheck.ColumnHeadersVisible = false;
            }
            DgvRateCheckStyle();
            

        }

        /// <summary>
        /// Column lookups here match names without regard to case, which is why Brnid, Name and Mrp
        /// find the lower-case columns the query returns. Styling is skipped when there are no
        /// rows; only the headers are hidden.
        /// </summary>
        private void DgvRateCheckStyle()
        {
            if (DgvRateCheck.Rows.Count > 0)
            {
                DgvRateCheck.ColumnHeadersVisible = true;
                DgvRateCheck.Columns["Name"].HeaderText = "Name";
                DgvRateCheck.Columns["Name"].Width = 150;
                DgvRateCheck.Columns["Town"].HeaderText = "Town";
                DgvRateCheck.Columns["Town"].Width = 80;
                DgvRateCheck.Columns["Brnid"].Visible = false;
                DgvRateCheck.Columns["sysprd"].Visible = false;
                DgvRateCheck.Columns["fn_sysid"].Visible = false;
                DgvRateCheck.Columns["Brnid"].Visible = false;
                DgvRateCheck.Columns["qty"].Width = 50;
                // Custom numeric format with no decimal digits, so quantities show as whole
                // numbers.
                DgvRateCheck.Columns["qty"].DefaultCellStyle.Format = "######.";
                DgvRateCheck.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["qty"].HeaderText = "Qty";

                DgvRateCheck.Columns["Prdname"].HeaderText = "Products";
                DgvRateCheck.Columns["Prdname"].Width = 150;
                DgvRateCheck.Columns["Prdpack"].HeaderText = "Pack";
                DgvRateCheck.Columns["Prdpack"].Width = 50;
                DgvRateCheck.Columns["InvNo"].HeaderText = "BillNo";
                DgvRateCheck.Columns["InvNo"].Width = 80;
                DgvRateCheck.Columns["invdt"].HeaderText = "Date";
                DgvRateCheck.Columns["invdt"].Width = 90;
                DgvRateCheck.Columns["Mrp"].HeaderText = "MRP";
                DgvRateCheck.Columns["Mrp"].Width = 80;
                DgvRateCheck.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["sprate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["dfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvRateCheck.Columns["prate"].Width = 80;
                DgvRateCheck.Columns["prate"].HeaderText = "Pur.Rate";
                DgvRateCheck.Columns["sprate"].HeaderText = "Supl.PurRate";
                DgvRateCheck.Columns["linvno"].HeaderText = "Supl.BillNo";
                DgvRateCheck.Columns["linvdt"].HeaderText = "Supl.BillDate";
                DgvRateCheck.Columns["lname"].HeaderText = "Supl.Name";
                DgvRateCheck.Columns["ltown"].HeaderText = "Supl.Town";
                DgvRateCheck.Columns["lname"].Width = 150;
                DgvRateCheck.Columns["ltown"].Width = 100;
                DgvRateCheck.Columns["ltown"].HeaderText = "Supl.Town";
                DgvRateCheck.Columns["dfamt"].HeaderText = "Diff.Amt";
                // The format always shows two decimals, e.g. 3.456 displays as 3.46.
                DgvRateCheck.Columns["dfamt"].DefaultCellStyle.Format = "######.00";
                DgvRateCheck.Columns["dfamt"].Width = 60;
                // Moves the difference column to display position 14, whatever its position in the
                // query.
                DgvRateCheck.Columns["dfamt"].DisplayIndex = 14;
            }
            else
            {
                DgvRateCheck.ColumnHeadersVisible = false;
               
            }
          
        }

        /// <summary>
        /// Recomputes the totals over every row each time any row is painted, and writes them to
        /// lblMfg. Example: one row with prate 10.50, sprate 9.75 and qty 4 gives a purchase amount
        /// of 42.00, a supplier amount of 39.00 and a difference of 3.00. A null cell converts to
        /// 0, but a DBNull cell makes Convert.ToDecimal throw.
        /// </summary>
        private void DgvRateCheck_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            decimal pAmt = 0;
            decimal spAmt = 0;

            for (int i = 0; i < DgvRateCheck.Rows.Count; i++)
            {
                pAmt = pAmt + Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["prate"].Value) * (Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["qty"].Value));
                spAmt = spAmt + Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["sprate"].Value) * (Convert.ToDecimal(DgvRateCheck.Rows[i].Cells["qty"].Value));
            }

            pAmt = Math.Round(pAmt, 2);
            spAmt = Math.Round(spAmt, 2);
            lblMfg.Text = "Total Row(s) : " + DgvRateCheck.Rows.Count.ToString() + ", " + "Your Purchase Amtount : " + pAmt.ToString() + ", " + "Margin Supl Amount : " + spAmt.ToString() + ", " + "Diff Amtount : " + Convert.ToDecimal(pAmt - spAmt).ToString() + "";
         
        }

        private void txtTin_Leave(object sender, EventArgs e)
        {

            GlobalClass.CheckValidGstin(txtTin.Text.Trim());
        
        }

        /// <summary>
        /// Double-click toggles SaveInvtranUnit. The label turns red while it is on and black while
        /// it is off.
        /// </summary>
        private void labelX2_DoubleClick(object sender, EventArgs e)
        {
            if (!SaveInvtranUnit)
            {
                labelX2.ForeColor = Color.Red;
                SaveInvtranUnit = true;
            }
            else
            {
                labelX2.ForeColor = Color.Black;
                SaveInvtranUnit = false;
            }
        }

        private void txtBillNo_Leave(object sender, EventArgs e)
        {
            
            CheckDuplicateBill();
        }

        /// <summary>
        /// Reports a duplicate when another invoice for the same party (Fn_sysid) in the current
        /// accounting year already uses this bill number. sysnoGlobal is excluded so the open
        /// invoice doesn't match itself. Example: while editing sysno 120 with bill A15, sysno 120
        /// is ignored, but sysno 98 with A15 for the same party triggers the warning. With no party
        /// chosen (Fn_sysid 0), the fn_sysid &lt;&gt; 0 condition makes the query return nothing.
        /// </summary>
        private void CheckDuplicateBill()
        {
            DataTable Da = new DataTable();
            var sd = new SqlDataAdapter("select invno from invmaster where invno=@invno and fn_sysid='" + Fn_sysid.ToString().Trim() + "' and acyear='" + GlobalClass.GlobalAcYear + "'" + " and sysno not in (" + sysnoGlobal + ") and fn_sysid <> 0", GlobalClassSqlSev.Sqlcon);
            sd.SelectCommand.Parameters.AddWithValue("@invno", txtBillNo.Text.Trim());
            sd.Fill(Da);
            if (Da.Rows.Count > 0)
            {
                // On a duplicate, focus goes back to the bill number. Otherwise it moves on to the
                // bill date.
                MessageBox.Show("Duplicate Bill No Found.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBillNo.Focus();
                return;
            }
            else
            {
                txtBillDt.Focus();
            }
    
        }

        /// <summary>
        /// With a party selected and not yet fixed, the party is fixed. Any other state unfixes it
        /// and clears the party fields and Fn_sysid, so a second click always returns to an empty
        /// party.
        /// </summary>
        private void toolStripMnuFixParty_Click(object sender, EventArgs e)
        {
            if (!FixPartySave && Fn_sysid != 0)
            {
                FixPartySave = true;
            }
            else
            {
                FixPartySave = false;
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtTinPanLi.Text = "";
                txtTownCity.Text = "";
                txtPartyName.Focus();
                Fn_sysid = 0;
            }
            
        }

        /// <summary>
        /// A right-click sets the menu caption using the same test as toolStripMnuFixParty_Click,
        /// so the caption names the action the next click will take.
        /// </summary>
        private void txtPartyName_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (!FixPartySave && Fn_sysid != 0)
                {
                    toolStripMnuFixParty.Text = "Save Party";
                }
                else
                {
                    toolStripMnuFixParty.Text = "Clear Party";
                }
            }
            
        }

        private void labelX19_DoubleClick(object sender, EventArgs e)
        {
            TotalPurAmt();
            
        }

        private void TotalPurAmt()
        {
            double TotalPurAmt = 0;
            for (int k = 0; k < DGV_InvTax.Rows.Count; k++)
            {
                TotalPurAmt = TotalPurAmt + Convert.ToDouble(DGV_InvTax.Rows[k].Cells["ColPrdVal"].Value) + Convert.ToDouble(DGV_InvTax.Rows[k].Cells["ColCgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[k].Cells["ColSgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[k].Cells["ColIgst"].Value);
            }
            txtPurAmt.Value = TotalPurAmt;
        }

        private void txtPurAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
          
            GlobalClass.navi(e, txtCrNote);
        }

        private void expandTransport_Click(object sender, EventArgs e)
        {
           
        }

        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }


        /// <summary>
        /// Each time the panel becomes visible, the width control is reloaded from the value stored
        /// in GlobalClass.PurchaseRightPanelWidth.
        /// </summary>
        private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible)
            {
                nmWidth.Value = GlobalClass.PurchaseRightPanelWidth;
            }
        }

        /// <summary>
        /// On Enter, finds the internal sysno for the typed system number in the current branch and
        /// year. It shows that invoice, records the sysno in sysnoGlobal and adds a fresh entry
        /// row. sysnoGlobal is assigned only after DispSinglePurInv returns.
        /// </summary>
        private void txtSrchSystemNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SqlDataAdapter sda = new SqlDataAdapter("select sysno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sys=@sys and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@sys", txtSrchSystemNo.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DispSinglePurInv(Convert.ToInt32(dt.Rows[0]["sysno"].ToString()));
                    sysnoGlobal = Convert.ToInt32(dt.Rows[0]["sysno"].ToString());
                    AddNewPurRow();                    
                }
                else
                {
                    MessageBox.Show("System no not found","Message");
                    txtSrchSystemNo.Focus();
                }
                // This scan runs whether or not the lookup succeeded. It stores the index of the
                // first invoice-list row whose System No text equals the typed value in
                // CurRowIndex, and leaves CurRowIndex unchanged when no row matches.
                for (int k = 0; k < DGV_Invoice.Rows.Count; k++)
                {
                    if (DGV_Invoice.Rows[k].Cells["System No"].Value != null)
                    {
                        if (DGV_Invoice.Rows[k].Cells["System No"].Value.ToString() == txtSrchSystemNo.Text.Trim())
                        {
                            CurRowIndex = k;
                            break;
                        }
                    }
                }
               }
            }

        /// <summary>
        /// The column-settings update item appears only when the Comptype setting is GarmentOnline.
        /// Otherwise, including when the setting falls back to its Retailer default, it is hidden.
        /// </summary>
        private void cmStype_VisibleChanged(object sender, EventArgs e)
        {
            if (cmStype.Visible && GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                cmenuUpdClmSetting.Visible = true;
            }
            else
            {
                cmenuUpdClmSetting.Visible = false;
            }
        }

        /// <summary>
        /// Works only when online. It replaces the local SQLite vctype 5 config rows for this
        /// branch with the server's rows. If the server returns no rows, nothing is deleted
        /// locally.
        /// </summary>
        private void cmenuUpdClmSetting_Click(object sender, EventArgs e)
        {
            if (GlobalClass.IsOnline)
            {
                SqlDataAdapter sda = new SqlDataAdapter("select Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck from config where brnid='" + GlobalClass.GlobalBrID + "' and vctype=5", GlobalClassSqlSev.Sqlcon);
                DataTable dtClmsetting = new DataTable();
                sda.Fill(dtClmsetting);
                if (dtClmsetting.Rows.Count > 0)
                {
                    SQLiteConnection sqliteCon = GlobalClassSqliteCon.SqliteConStr();

                    string fields = "";

                    // The delete and every insert run before the single Commit. If any statement
                    // throws, the commit is never reached.
                    SQLiteTransaction ST = sqliteCon.BeginTransaction();
                    SQLiteParameter par = new SQLiteParameter();

                    SQLiteCommand cmd1 = new SQLiteCommand();
                    cmd1.Connection = sqliteCon;
                    // The ? placeholders are positional, so parameters bind in the order they are
                    // added.
                    cmd1.CommandText = "delete from config where vctype=5 and brnid=?";
                    par = cmd1.CreateParameter();
                    par.Value = Convert.ToString(GlobalClass.GlobalBrID);
                    cmd1.Parameters.Add(par);
                    cmd1.ExecuteNonQuery();

                    for (int i = 0; i < dtClmsetting.Rows.Count; i++)
                    {
                                                
                                // The value order follows the insert's column list. brnid is given
                                // twice because that list names brnid in two positions.
                                string[] values = { dtClmsetting.Rows[i]["brnid"].ToString(), dtClmsetting.Rows[i]["vctype"].ToString(), dtClmsetting.Rows[i]["colname"].ToString(), dtClmsetting.Rows[i]["disname"].ToString(), dtClmsetting.Rows[i]["active"].ToString(), dtClmsetting.Rows[i]["brnid"].ToString(), dtClmsetting.Rows[i]["clmsize"].ToString(), dtClmsetting.Rows[i]["clmord"].ToString(), dtClmsetting.Rows[i]["clmlck"].ToString() };
                                
                                cmd1.CommandText = "Insert into Config (brnid,vctype, colname, disname, active, brnid, clmsize, clmord, clmlck) values(?,?,?,?,?,?,?,?,?)";
                                // cmd1 is reused for every row, so the previous row's parameters
                                // are cleared before new ones are added.
                                cmd1.Parameters.Clear();
                                foreach (string value in values)
                                {
                                    par = cmd1.CreateParameter();
                                    par.Value = value;
                                    cmd1.Parameters.Add(par);
                                }
                                cmd1.ExecuteNonQuery();
                           
                        
                    }

                    ST.Commit();

                }

            }
        }

        /// <summary>
        /// Copies the clicked product name into the search box and puts the caret after the last
        /// character. It also keeps the name in gbstr and the clicked row index in
        /// GlobalClass.SetRowIndex.
        /// </summary>
        private void DGV_Prd_MouseClick(object sender, MouseEventArgs e)
        {
            txt_prdName.Text = DGV_Prd.CurrentRow.Cells["Product"].Value.ToString();
            gbstr = DGV_Prd.CurrentRow.Cells["Product"].Value.ToString();
            txt_prdName.SelectionStart = gbstr.Length;
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DGV_Prd.CurrentRow.Index;          
        }

        private void txtMfgName_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+N opens the manufacturer panel full-size in new-entry mode. Edit is disabled
            // and the main button reads Save.
            if (e.KeyData == (Keys.Control | Keys.N))
			{
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }         
        }


        private void dgvChallanInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // After a click in the check column, the current cell moves to invdt, which ends
            // editing of the checkbox cell.
            if (dgvChallanInv.CurrentCell.ColumnIndex == dgvChallanInv.Columns["ColChalCheck"].Index)
            {
                dgvChallanInv.CurrentCell = dgvChallanInv.CurrentRow.Cells["invdt"];
            }
        }


        private void exPanFormula_DoubleClick(object sender, EventArgs e)
        {

        }

        private void panelPrdTop1_DoubleClick(object sender, EventArgs e)
        {
            exPanFormula.Expanded = false;
        }


        /// <summary>
        /// Nothing happens unless an invoice is loaded (sysnoGlobal not 0). The gstchkd flag in the
        /// database is written first, then LockGst is flipped and the screen updated to match.
        /// </summary>
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!LockGst && sysnoGlobal !=0)
            {
                SqlCommand cmd = new SqlCommand("update invmaster set gstchkd=1 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
                LockGst = true;
                LockUnlockGst();
            }
            else if (LockGst && sysnoGlobal !=0)
            {
                SqlCommand cmd = new SqlCommand("update invmaster set gstchkd=0 where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
                LockGst = false;
                LockUnlockGst();
            }
     
        }
        /// <summary>
        /// Applies LockGst to the screen. When locked, the tax grid is read-only with a misty-rose
        /// background and the purchase amount box is disabled. The menu caption always names the
        /// opposite action.
        /// </summary>
        private void LockUnlockGst()
        {
            if (LockGst)
            {
                DGV_InvTax.ReadOnly = true;
                DGV_InvTax.DefaultCellStyle.BackColor = Color.MistyRose;
                lockToolStripMenuItem.Text = "Unlock GST";
                txtPurAmt.Enabled = false;
            }
            else
            {
                DGV_InvTax.ReadOnly = false;
                DGV_InvTax.DefaultCellStyle.BackColor = Color.White;
                lockToolStripMenuItem.Text = "Lock GST";
                txtPurAmt.Enabled = true;
            }
  
        }

        private void DGV_Purchase_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

           
        }

        private void dgvChallanInv_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dgvChallanInv_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter toggles the check cell between the strings "1" and "0". A null value counts as
            // unchecked, so the first press sets "1".
            if (e.KeyCode == Keys.Return)
            {
                if (dgvChallanInv.CurrentRow.Cells["ColChalCheck"].Value == null ||
                    dgvChallanInv.CurrentRow.Cells["ColChalCheck"].Value.ToString() == "0")
                    dgvChallanInv.CurrentRow.Cells["ColChalCheck"].Value = "1";
                else
                    dgvChallanInv.CurrentRow.Cells["ColChalCheck"].Value = "0";
            }

        }

        private void dgvChallanDtls_KeyDown(object sender, KeyEventArgs e)
        {

            
               // Same Enter toggle as the challan invoice grid, applied to the detail check
               // column.
               if (e.KeyCode == Keys.Return)
               {
                   if (dgvChallanDtls.CurrentRow.Cells["ColChalDtlsCheck"].Value == null ||
                       dgvChallanDtls.CurrentRow.Cells["ColChalDtlsCheck"].Value.ToString() == "0")
                       dgvChallanDtls.CurrentRow.Cells["ColChalDtlsCheck"].Value = "1";
                   else
                       dgvChallanDtls.CurrentRow.Cells["ColChalDtlsCheck"].Value = "0";
               }
        }

        private void DGV_Detail_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+O in the detail grid opens the batch id details.
            if (e.KeyData == (Keys.Control | Keys.O))
            {
                CallBatchIdDtls();
            }
        }

        private void txtRemNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter runs on the key before navi decides whether to move focus to
            // BtnSaveNew.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void DgvHsnDtls_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// ExpandedChanging fires before the change, so Expanded still holds the old state. When
        /// the panel is about to collapse, the tax grid is shown. When it is about to expand, the
        /// panel is widened to the grid panel's width plus 30 and the grid is hidden.
        /// </summary>
        private void ExpPanelHsn_ExpandedChanging(object sender, ExpandedChangeEventArgs e)
        {

            if (ExpPanelHsn.Expanded)
            {
                DGV_InvTax.Visible = true;
            }
            else
            {
                ExpPanelHsn.Width = panel_InTaxGrid.Width +30;
                DGV_InvTax.Visible = false;
           
            }
        }

        private void DgvRateCheck_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnCloseCategry_Click(object sender, EventArgs e)
        {
            panelCatgry.Visible = false;
        }


        /// <summary>
        /// Dragging the category panel's top bar starts here. The cursor's screen position is
        /// recorded so each move can shift the panel by the distance travelled since the last
        /// event.
        /// </summary>
        private void panelTopCat_MouseDown(object sender, MouseEventArgs e)
        {

            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelTopCat_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                // Example: a cursor move from (300,200) to (310,195) moves the panel 10 right and
                // 5 up. The stored position is then updated so the next move starts from there.
                panelCatgry.Location = new Point(panelCatgry.Location.X - dragposition.X + Cursor.Position.X, panelCatgry.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }

        }

        private void panelTopCat_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void panelCatgry_VisibleChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Loads the branch's categories into the shared GlobalClass.DtPrdCategory and binds them
        /// to the combo, with catname shown and pckid as the value. The current purchase row's
        /// category is preselected when it has one.
        /// </summary>
        private void FetchAllPrdCat()
        {
            SqlDataAdapter sdaMsgGp = new SqlDataAdapter("select pckid, catname from prdcat where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            GlobalClass.DtPrdCategory = new DataTable();
            sdaMsgGp.Fill(GlobalClass.DtPrdCategory);

            if (GlobalClass.DtPrdCategory.Rows.Count > 0)
            {
                cmbCategoryFind.DataSource = GlobalClass.DtPrdCategory;
                cmbCategoryFind.DisplayMember = "catname";
                cmbCategoryFind.ValueMember = "pckid";

                if (DGV_Purchase.CurrentRow.Cells["ColumnPrdCat"].Value != null)
                    cmbCategoryFind.SelectedValue = DGV_Purchase.CurrentRow.Cells["ColumnPrdCat"].Value.ToString();
            }


        }

        /// <summary>
        /// Writes the chosen category id to stockinfo for the current row's product in this branch.
        /// It then copies the id into the row's ColumnPrdCat cell and closes the panel.
        /// </summary>
        private void btnSaveCat_Click(object sender, EventArgs e)
        {
            string VSysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
            SqlCommand sqlcmdupd = new SqlCommand("update stockinfo set pckid=@pckid where brnid='" + GlobalClass.GlobalBrID + "' and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            sqlcmdupd.Parameters.AddWithValue("@pckid", Convert.ToString(cmbCategoryFind.SelectedValue));
            sqlcmdupd.Parameters.AddWithValue("@sysprd", VSysPrd);
            sqlcmdupd.ExecuteNonQuery();

            this.DGV_Purchase.Focus();
            DGV_Purchase.CurrentRow.Cells["ColumnPrdCat"].Value = cmbCategoryFind.SelectedValue.ToString();
            panelCatgry.Visible = false;
        }

        private void productSearchEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles code-search mode for product entry. The search box highlights light green
            // while the mode is on, and the menu caption swaps between the two entry names.
            if (!GlobalClass.PurchasePrdCodeSearch)
            {
                GlobalClass.PurchasePrdCodeSearch = true;
                txt_prdName.FocusHighlightColor = Color.LightGreen;
                productSearchEntryToolStripMenuItem.Text = "Product Search Entry";
            }
            else
            {
                GlobalClass.PurchasePrdCodeSearch = false;
                txt_prdName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
                productSearchEntryToolStripMenuItem.Text = "Barcode Search Entry";
            }
        }

        private void panelModelNoSet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-click shows or hides the model number settings panel.
        /// </summary>
        private void panelClmSetSave_DoubleClick(object sender, EventArgs e)
        {
            if (!panelModelNoSet.Visible)
            {
                panelModelNoSet.Visible = true;
            }
            else
            {
                panelModelNoSet.Visible = false;
            }
        }

        private void btnAddModelNo_Click(object sender, EventArgs e)
        {
            // After a Yes, four updates run in one command. They relabel the type and code columns
            // as Model.No and Serial.No, width 70 and active, for both vctype 5
            // (ColumnType/ColumnPrdCode) and vctype 3 (ColType/ColPrdCode) in this branch.
            if (MessageBox.Show(" Do you want to add Model.No Columnn And Serial.No Column ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlCommand cmd1 = new SqlCommand("Update config set disname='Model.No',clmsize=70,active=1 where vctype=5 and brnid='" + GlobalClass.GlobalBrID + "' and colname='ColumnType';Update config set disname='Serial.No',clmsize=70,active=1 where vctype=5 and brnid='" + GlobalClass.GlobalBrID + "' and colname='ColumnPrdCode';" +
                                                  "Update config set disname='Model.No',clmsize=70,active=1 where vctype=3 and brnid='" + GlobalClass.GlobalBrID + "' and colname='ColType';Update config set disname='Serial.No',clmsize=70,active=1 where vctype=3 and brnid='" + GlobalClass.GlobalBrID + "' and colname='ColPrdCode';", GlobalClassSqlSev.Sqlcon);
                cmd1.ExecuteNonQuery();
            }
        }
    }
}
