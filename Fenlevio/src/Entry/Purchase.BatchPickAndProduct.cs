/*
 * Matches a purchase line to a stock batch and handles supplier lookup and line marking on the
 * purchase form. SBatch loads the batches of one product for the current branch and accounting
 * year, then uses the row count to choose what happens. With one batch it copies that batch into
 * the current DGV_Purchase row, and with none it resets the row to blanks and zeros. With several
 * it opens a picker through showPrdTableBatch, which sets up the batch columns from project
 * settings and preselects the line's existing batch. GlobalClass.SetRowIndex, Fn_sysid,
 * DtFMasterPurchase and gbstr are shared between these methods and the event handlers below.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;



namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Every branch reads or writes DGV_Purchase.CurrentRow, so a purchase row must be current
        /// when this is called. Which branch runs depends only on how many rows DgvBatch shows
        /// after binding.
        /// </summary>
        private void SBatch(string SysprdL)
        {
           
            GlobalClass.FetchBatch(SysprdL);
           
            string ls_str;

            // Joins batchinfo to stkgroup and taxmast so each batch carries the purchase tax of
            // its stock group. Rates are rounded to 2 places and stock to 3, so a prate of 12.345
            // comes back as 12.35. Style 103 renders binvdt as dd/mm/yyyy. ClStk and cldfstk are
            // selected twice, under the extra aliases ClStk1 and cldfstk1. Ordering by batchid
            // desc puts the newest batch first.
            ls_str = @"select  batchinfo.stkgrpid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxid, Barcode,prdbarcd,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate," +
                        "round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,rate3,round(ClStk,3) as ClStk,SalDis as SDisc,expmnth," +
                        "round(opstk,3) as opstk,purdis,cldfstk,round(ClStk,3) as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid " +
                        " from batchinfo,stkgroup,taxmast  where batchinfo.Brnid=@brnid and acyear=@acyear and sysprd=@sysprd and stkgroup.stkgrpid = batchinfo.stkgrpid and taxmast.taxid = stkgroup.ptaxid   order by batchid desc";
            // Keeps the query text in GlobalClass.GlobalQry, which makes it reachable outside this
            // method.
            GlobalClass.GlobalQry = ls_str;
            SqlDataAdapter qry_str11 = new SqlDataAdapter(ls_str, GlobalClassSqlSev.Sqlcon);
            qry_str11.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            qry_str11.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            // Branch, year and product id are bound as parameters, so only this product's batches
            // in the current branch and year come back.
            qry_str11.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL);
            DataTable dt12 = new DataTable();
            qry_str11.Fill(dt12);
            // The grid is bound to a view over dt12 with no filter or sort of its own, so in the
            // single-batch case the one grid row is dt12.Rows[0].
            DataView vw = new DataView(dt12);
            

            DgvBatch.DataSource = vw;

            // Several batches: the user has to choose one. SetRowIndex starts at 0, and
            // showPrdTableBatch moves it to the row that matches the line's current batch, if any.
            if (DgvBatch.Rows.Count > 1)
            {
                GlobalClass.SetRowIndex = 0;
                BatchFilter = true;
                flag = 50;
                // Disabling the purchase grid keeps input away from it while the batch list is
                // open. Focus and a prompt go to txt_prdName instead.
                DGV_Purchase.Enabled = false;
                // The text is emptied so that the watermark prompt below can show.
                txt_prdName.Text = "";
                showPrdTableBatch(DGV_Prd, DgvBatch, PanelPrd);
                SetClmWidthBatch();

                txt_prdName.Focus();
                txt_prdName.WatermarkText = "Select Batch No";

            }

            else if (DgvBatch.Rows.Count == 1)
            {
               
                // Exactly one batch: its values go straight into the purchase row without showing
                // a picker. Every value is stored as a string, and the batch number lands in
                // ColumnType. Quantity and free quantity are left untouched here.
                DGV_Purchase.CurrentRow.Cells["ColumnStkgrpid"].Value = dt12.Rows[0]["stkgrpid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = dt12.Rows[0]["batchno"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = dt12.Rows[0]["batchid"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = dt12.Rows[0]["prdbarcd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = dt12.Rows[0]["size"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = dt12.Rows[0]["prate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = dt12.Rows[0]["mrp"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = dt12.Rows[0]["retrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = dt12.Rows[0]["stkrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = dt12.Rows[0]["transrate"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value = dt12.Rows[0]["sysprd"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = dt12.Rows[0]["rate1"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = dt12.Rows[0]["rate2"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = dt12.Rows[0]["rate3"].ToString();
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = dt12.Rows[0]["expmnth"].ToString();

            }
            else if (DgvBatch.Rows.Count == 0)
            {

                // No batch: the batch id becomes "0", every rate becomes "0", quantity and free
                // quantity are zeroed and the text fields are blanked. ColumnStkgrpid and
                // ColumnSysprd keep their earlier values.
                DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = sysnoGlobal;
                DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate1"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate2"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnRate3"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = "";
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = "0";
                DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = "0";
            }


        }
        /// <summary>
        /// Shows DgvBatch in place of DgvPrd, filling PanelPrd, and then shapes its columns. Every
        /// column name used here must match an alias in SBatch's query. The method also reads
        /// DGV_Purchase directly, besides the grids passed in.
        /// </summary>
        private void showPrdTableBatch(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch, DevComponents.DotNetBar.PanelEx PanelPrd)
        {
            DgvBatch.Height = PanelPrd.Height;
            PanelPrd.Visible = true;
            DgvPrd.Visible = false;
            DgvBatch.Visible = true;
            DgvBatch.BringToFront();
            DgvBatch.Dock = DockStyle.Fill;

            DgvBatch.Columns["stkgrpid"].Visible = false;

            // The barcode column follows the purchase grid, so it appears in the picker only when
            // ColumnPrdCode is visible on the purchase line.
            if (DGV_Purchase.Columns["ColumnPrdCode"].Visible)
            {
                DgvBatch.Columns["prdbarcd"].Visible = true;
                DgvBatch.Columns["prdbarcd"].HeaderText = "PrdBarcode";

            }
            else
            {

                DgvBatch.Columns["prdbarcd"].Visible = false;
            }

            DgvBatch.Columns["batchid"].Visible = false;
            DgvBatch.Columns["prate"].Visible = false;
            DgvBatch.Columns["stkrate"].Visible = false;
            DgvBatch.Columns["transrate"].Visible = false;
            DgvBatch.Columns["sysprd"].Visible = false;
            DgvBatch.Columns["rate1"].Visible = false;
            DgvBatch.Columns["rate2"].Visible = false;
            DgvBatch.Columns["rate3"].Visible = false;

             
            // PrjSetDt holds project settings as sname/active rows. The barcode column shows when
            // the SaleBarcode setting is active or when GlobalClass.PurRtnB is true.
            DataView _DvSet = new DataView(GlobalDataTable.PrjSetDt);
            _DvSet.RowFilter = "sname ='SaleBarcode' and active=1";

            if (_DvSet.Count > 0 || GlobalClass.PurRtnB == true)
            {

                DgvBatch.Columns["barcode"].Visible = true;
                DgvBatch.Columns["barcode"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["barcode"].Visible = false;

            }



            DgvBatch.Columns["retrate"].Visible = false;
            DgvBatch.Columns["SDisc"].Visible = false;
            DgvBatch.Columns["opstk"].Visible = false;

            // Expiry is shown, read-only, only while the AllowExpiry setting row is active.
            DataView _DvSetExp = new DataView(GlobalDataTable.PrjSetDt);
            _DvSetExp.RowFilter = "sname ='AllowExpiry' and active='1'";

            if (_DvSetExp.Count > 0)
            {
                DgvBatch.Columns["expmnth"].Visible = true;
                DgvBatch.Columns["expmnth"].ReadOnly = true;
            }
            else
            {
                DgvBatch.Columns["expmnth"].Visible = false;

            }
          
            // Fixes batch, MRP and expiry at display positions 1 to 3. Expiry is reordered even
            // when it is hidden.
            DgvBatch.Columns["batchno"].DisplayIndex = 1;
            DgvBatch.Columns["mrp"].DisplayIndex = 2;
            DgvBatch.Columns["expmnth"].DisplayIndex = 3;


            // The remaining helper columns stay in the bound table but are hidden from the picker.
            DgvBatch.Columns["purdis"].Visible = false;
            DgvBatch.Columns["cldfstk"].Visible = false;
            DgvBatch.Columns["ClStk1"].Visible = false;
            DgvBatch.Columns["cldfstk1"].Visible = false;
            DgvBatch.Columns["size"].Visible = false;
            DgvBatch.Columns["LocBatchid"].Visible = false;
            DgvBatch.Columns["LocSysprd"].Visible = false;
            DgvBatch.Columns["bsysno"].Visible = false;
            DgvBatch.Columns["binvdt"].Visible = false;
            DgvBatch.Columns["binvno"].Visible = false;
            DgvBatch.Columns["bfn_sysid"].Visible = false;
          
            DgvBatch.Columns["mrp"].HeaderText = "MRP";
            DgvBatch.Columns["retrate"].HeaderText = "Rate";
            DgvBatch.Columns["batchno"].HeaderText = "Batch";
            
             DgvBatch.Columns["ClStk"].HeaderText = "Stock";
             // Builds a custom numeric format from GlobalClass.QntyDecPp. If that value were
             // "000", the format would be "#######.000" and a stock of 5.5 would display as 5.500.
             DgvBatch.Columns["ClStk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
             DgvBatch.Columns["expmnth"].HeaderText = "Expiry";

            DgvBatch.Columns["mrp"].ReadOnly = true;
            DgvBatch.Columns["retrate"].ReadOnly = true;
            DgvBatch.Columns["batchno"].ReadOnly = true;
            DgvBatch.Columns["ClStk"].ReadOnly = true;

            DgvBatch.Columns["expmnth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvBatch.Columns["ClStk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
           
            DgvBatch.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvBatch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Preselects the batch already on the purchase line. The first row whose batchid text
            // equals ColumnBatchId becomes current, and its index is stored in SetRowIndex. The
            // match is textual, so "12" and "12.0" do not match. If nothing matches, SetRowIndex
            // keeps the 0 set in SBatch.
            for (int i = 0; i < DgvBatch.Rows.Count; ++i)
            {
                if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null)
                {
                    if (DgvBatch.Rows[i].Cells["batchid"].Value.ToString() == DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value.ToString())
                    {
                        DgvBatch.CurrentCell = DgvBatch.Rows[i].Cells["batchno"];

                        GlobalClass.SetRowIndex = i;

                        break;
                    }
                }

            }

            DgvBatch.Columns["taxid"].Visible = false;

            DgvBatch.Columns["taxdesc"].HeaderText = "TaxType";
            DgvBatch.Columns["taxdesc"].Width = 100;
            // Tax description takes whatever width is left over, while the other visible columns
            // are fixed at 90.
            DgvBatch.Columns["taxdesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DgvBatch.Columns["batchno"].Width = 90;
            DgvBatch.Columns["mrp"].Width = 90;
            DgvBatch.Columns["ClStk"].Width = 90;
            DgvBatch.Columns["retrate"].Width = 90;
            DgvBatch.Columns["expmnth"].Width = 90;
         

            // Headers use bold 9-point Arial.
            Font font = new Font("Arial",  9, FontStyle.Bold);
            DgvBatch.ColumnHeadersDefaultCellStyle.Font = font;

        }
       
        
        #region Events
        
       


       
        /// <summary>
        /// GlobalClass.LockCharacter sees every key first. Enter ('\r') then passes control to
        /// txtDiscp through GlobalClass.navi.
        /// </summary>
        private void txtNote_KeyPress(Object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txtDiscp);
            }
        }


        /// <summary>
        /// Selects a supplier from the party list. The name comes from the clicked row, and the
        /// details are then fetched again from the account master by fn_sysid.
        /// </summary>
        private void DgvParty_CellDoubleClick(Object sender, DataGridViewCellEventArgs e)
        {
            // Needs a selected current row and a data row; a RowIndex of -1 is the header row.
            if (DgvParty.CurrentRow.Selected && e.RowIndex >= 0)
            {
                int checkIndex = e.RowIndex;

                txtPartyName.Text = DgvParty.Rows[checkIndex].Cells["Name"].Value.ToString();
                // An empty fn_sysid cell skips the conversion, so Fn_sysid keeps whatever value it
                // had before.
                if (DgvParty.Rows[checkIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[checkIndex].Cells["fn_sysid"].Value.ToString());
                }

                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                // Address, town and tax-id boxes are cleared first, so they stay blank if the
                // lookup below returns nothing.
                txtAddress.Text = "";
                txtTownCity.Text = "";
                txtTinPanLi.Text = "";

                // txtPartyName was just set from the Name cell, so the else branch runs only when
                // that cell is empty.
                if (txtPartyName.Text != "")
                {
                    // Looks up the same supplier group (actype 7, groups 17 and 18) as
                    // txtPartyName_Enter, narrowed to one fn_sysid. DtFMasterPurchase is replaced
                    // by this single-row result.
                    SqlDataAdapter qry_str1 = new SqlDataAdapter(@"select   fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
                    qry_str1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    qry_str1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    qry_str1.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                     DtFMasterPurchase = new DataTable();
                    qry_str1.Fill(DtFMasterPurchase);

                    if (DtFMasterPurchase.Rows.Count > 0)
                    {
                        Fn_sysid = Convert.ToInt32(DtFMasterPurchase.Rows[0]["fn_sysid"].ToString());
                        mobile = DtFMasterPurchase.Rows[0]["Mobile"].ToString();
                        txtPartyName.Text = DtFMasterPurchase.Rows[0]["Name"].ToString();
                        // Address joins add1 and add2 as "add1/add2". The tax box joins its values
                        // as "Tin/Pan/Lic".
                        txtAddress.Text = DtFMasterPurchase.Rows[0]["Address1"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Address2"].ToString();
                        txtTownCity.Text = DtFMasterPurchase.Rows[0]["Town"].ToString();
                        txtTinPanLi.Text = DtFMasterPurchase.Rows[0]["Tin"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Pan"].ToString() + "/" + DtFMasterPurchase.Rows[0]["Lic"].ToString();

                    }
                }

                else
                {
                    // Every value here, fn_sysid and mobile included, is read straight from the
                    // clicked grid row.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[checkIndex].Cells["fn_sysid"].Value.ToString());
                    mobile = DgvParty.Rows[checkIndex].Cells["Mobile"].Value.ToString();
                    txtPartyName.Text = DgvParty.Rows[checkIndex].Cells["Name"].Value.ToString();
                    txtAddress.Text = DgvParty.Rows[checkIndex].Cells["Address1"].Value.ToString() + "/" + DgvParty.Rows[checkIndex].Cells["Address2"].Value.ToString();
                    txtTownCity.Text = DgvParty.Rows[checkIndex].Cells["Town"].Value.ToString();
                    txtTinPanLi.Text = DgvParty.Rows[checkIndex].Cells["Tin"].Value.ToString() + "/" + DgvParty.Rows[checkIndex].Cells["Pan"].Value.ToString() + "/" + DgvParty.Rows[checkIndex].Cells["Lic"].Value.ToString();
                }

                // Selects GlobStr.Length characters of the name from its start, resets SelRowIndex
                // and moves on to the bill number.
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtBillNo.Focus();
            }

        }

        private void txt_prdName_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up on the product box is handed to PrdInfoShortcut.
            PrdInfoShortcut(sender, e);
        }

        /// <summary>
        /// Marks the current line as a return: ColSType "4" and a salmon background, the same code
        /// and colour that PurStypeRow uses. Quantity is then opened for editing. ReplValue runs
        /// even when the grid has no rows.
        /// </summary>
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);

            }
            ReplValue();
        }
        /// <summary>
        /// Maps GlobalStypeString to a ColSType code and colour: "Purchase Return" gives 4 with
        /// salmon, "Purchase" gives 6 with white, and "Replacement" gives 9 with light green. Any
        /// other string leaves the row as it is.
        /// </summary>
        private void PurStypeRow()
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                if (GlobalStypeString == "Purchase Return")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "4";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightSalmon;

                }
                else if (GlobalStypeString == "Purchase")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }

                else if (GlobalStypeString == "Replacement")
                {
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                    DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;

                }
            }


        }

        /// <summary>
        /// Returns the current line to a normal purchase: ColSType "6" on white, with quantity
        /// opened for editing. Then ReplValue runs.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "6";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);

            }


            ReplValue();
           
        }

        private void cmNewPrd_Click(object sender, EventArgs e)
        {

            NewProductInfo();
      
        }
        /// <summary>
        /// Loads every supplier in the group (actype 7, groups 17 and 18) for the branch and year
        /// into DtFMasterPurchase, together with closing balance and discount percent. The list is
        /// then shown sorted by name.
        /// </summary>
        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            SqlDataAdapter qry_str1 = new SqlDataAdapter(@"select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email,fmtran.clbal,fmtran.Discntper from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18)", GlobalClassSqlSev.Sqlcon);
            qry_str1.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            qry_str1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            DtFMasterPurchase = new DataTable();
            qry_str1.Fill(DtFMasterPurchase);
            DataView v1 = new DataView(DtFMasterPurchase);

            v1.Sort = "Name";

            if (txtPartyName.Text != "")
            {

              
                  // Quotes are doubled so the typed name stays one literal inside the RowFilter
                  // expression. For example, a'b becomes Name like 'a''b%'. The trailing % makes
                  // the filter a prefix match.
                  gbstr = txtPartyName.Text.Trim().Replace("'", "''");
                  v1.RowFilter = "Name like '" + gbstr + "%'";
                 
             
            }
          else
            {
                if (v1.Count > 0)
                {
                    v1.Sort = "Name";
                }
            }
            
            // The view is bound before DgvPartyStyle runs, so the styling acts on the columns the
            // binding creates.
            DgvParty.DataSource = v1;
            DgvPartyStyle();
            DgvParty.Visible = true; 
              
        }
        private void txt_prdName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box while the picker panel is open resets gbstr. If the box held only
            // spaces, setting it to "" raises TextChanged once more. That second pass sets ""
            // again, which is no change, so the events stop there.
            if (txt_prdName.Text.Trim() == "" && PanelPrd.Visible == true)
            {
                gbstr = "";
                txt_prdName.Text = "";

            }

        }
        /// <summary>
        /// Fills the rack, maker, tax and stock labels from the DGV_Prd row at
        /// GlobalClass.SetRowIndex, which must lie within that grid's rows. When the grid is empty,
        /// its headers are hidden instead.
        /// </summary>
        private void CallPrdDtsl()
        {
            if (DGV_Prd.Rows.Count > 0)
            {
                DGV_Prd.ColumnHeadersVisible = true;
                lblRack.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["Rack"].Value.ToString();
                lblMfg.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                lblTaxP.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["taxdesc"].Value.ToString();
                lblStock.Text = DGV_Prd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
            }
            else
            {
                DGV_Prd.ColumnHeadersVisible = false;
            }
        }

        #endregion

    }
}
