/*
 * Resets a sales-entry form for a new invoice and manages which columns its invoice grid shows.
 * Clear empties the header fields, totals and working tables, sets the invoice dates from the
 * accounting-year settings, and lays out the party grid. It then places the cursor in the
 * product-name cell of the blank row and fills the bill number. showPrdTableSales and
 * DgvPartyCustom format a lookup grid only when it has rows. clmSettingSave runs in two steps
 * keyed on flgConfig: while it is 0 it only opens the checklist panel; otherwise it shows or hides
 * each invoice column to match the ticks, adds each visible column's width, and sends every config
 * update to GlobalClass.QueryExec as one batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        #region user define method

        /// <summary>
        /// Brings the product lookup grid to the front and hides the batch grid, then sets widths,
        /// captions, visibility and formats by column name. The string indexer finds no column for
        /// a missing name, so each name used here must exist in the grid's bound data, or the
        /// property set throws.
        /// </summary>
        private void showPrdTableSales(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch)
        {
            // With no rows, only the product grid is hidden and the batch grid's visibility is
            // left unchanged.
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvBatch.Visible = false;
                DgvPrd.BringToFront();

                // Fill mode lets the product name take whatever width is left after the fixed
                // widths below are applied.
                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvPrd.Columns["prdpack"].Width = 50;
                DgvPrd.Columns["unitid"].Width = 35;
                DgvPrd.Columns["mrp"].Width = 60;

                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                // DisplayIndex only moves where the unit column is drawn, here the fifth position.
                // Its index in Columns stays the same, so lookups by name or index are unaffected.
                DgvPrd.Columns["unitid"].DisplayIndex = 4;
                DgvPrd.Columns["unitid"].HeaderText = "Unit";

                DgvPrd.Columns["unitid"].Visible = true;


                DgvPrd.Columns["prdname"].ReadOnly = true;
                DgvPrd.Columns["prdpack"].ReadOnly = true;

                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;
                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;
                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;
                DgvPrd.Columns["mrp"].Visible = true;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;
                DgvPrd.Columns["prdRemark"].Visible = false;
                // Stock and MRP stay visible and right-aligned so the figures line up; every other
                // listed data column is hidden from the lookup.
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["clstk"].HeaderText = "Stock";
                DgvPrd.Columns["clstk"].Width = 70;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Each # prints a digit only when needed, and .000 always prints three decimals. A
                // stock of 12.5 shows as 12.500, and 0.25 shows as .250 because there is no
                // leading zero.
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "###########.000";
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;
                // A new bold font is built on every call and assigned to the header style of the
                // product grid.
                System.Drawing.Font font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = font;

                // The quantity column is revealed only for the pharma challan page when AlowFarma
                // is true. Setting Globalxyz to 1 afterwards stops this block on later calls until
                // Globalxyz is reset elsewhere.
                if (GlobalClass.AlowFarma == true && GlobalClass.CurenPageName == "ChallanFarma" && GlobalClass.Globalxyz == 0)
                {
                    DgvPrd.Columns["ColumnQnty"].Visible = true;
                    // Count - 1 is the last display slot; with 30 columns, ColumnQnty moves to
                    // display index 29 and is drawn at the far right.
                    DgvPrd.Columns["ColumnQnty"].DisplayIndex = DgvPrd.Columns.Count - 1;
                    GlobalClass.Globalxyz = 1;
                }

            }
            else
            {
                DgvPrd.Visible = false;
            }
        }
        
        /// <summary>
        /// DtDoctor is a new table here, so its row count is always zero and the branch always
        /// runs. DtDoctor ends as a fresh table with one string column, "Doctor", and DvDoctor
        /// is rebuilt on that table.
        /// </summary>
        private void FetchDoctor()
        {
            DtDoctor = new DataTable();
            DvDoctor = new DataView(DtDoctor);

            if (DtDoctor.Rows.Count == 0)
            {
                DtDoctor = new DataTable();
                DtDoctor.Columns.Add("Doctor", typeof(string));
                DvDoctor = new DataView(DtDoctor);
            }
        }

        /// <summary>
        /// Resets every entry field, flag and working table for a fresh invoice, and ends with the
        /// cursor on the new row of DGVSaleInv and a bill number filled in. The first reset is
        /// cmbGender.SelectedIndex = 0 and it runs after the FlgDis test, so none of the resets
        /// happen when FlgDis is 1.
        /// </summary>
        public void Clear(bool y)
        {
            // The return comes before any reset. FlgDis goes back to 0 only near the end of a full
            // run, so this guard blocks the whole reset for as long as other code holds FlgDis at
            // 1.
            if (FlgDis == 1)
            {
                return;
            }
            // Index 0 needs cmbGender to hold at least one item, and index 1 for cmbcrd further
            // down needs two. Setting an index out of range throws.
            cmbGender.SelectedIndex = 0;
            txtDisAmt.Value = 0;
            DGV_InvTax.Rows.Clear();
            PartyTown="";
            txtDoctorName.Text = "";
            txtRefNo.Text = "";
            txtPatient.Text = "";
            txtPatientTown.Text = "";
            mfridGlobal = "0";
            lbl_Sysno.Text = "";
            sysG = "";
            sysCnt = 0;
            LogReport = "";
            DoctorId = "";
            // Both sales tables are replaced with new empty instances before
            // GlobalClass.BackUpSaleTable receives them near the end of this method.
            dtSales = new DataTable();
            dtLSales = new DataTable();
            GlobalClass.GId = "";
            fn_sysid1 = 0;
            InvNo1 = "";
            DGVSaleInv.Enabled = true;
            panelTop.Enabled = true;
            btn_Print.Enabled = true;
            panelInvMast.Enabled = true;
            PanelChkLDgv.Visible = false;
            flag = 2;
            // Both arrays are reallocated with 9999 slots, and every slot starts as null.
            str = new string[9999];
            str1 = new string[9999];
            slmidGlobal = 0;
            StypeG = 1;
            cmbcrd.SelectedIndex = 1;
            txtPartyName.Text = "";
            txtRemark.Text = "";
            // Puts back the white background, undoing the salmon colour that a previous Clear sets
            // when no bill number could be fetched.
            txtBillNo.BackColor = System.Drawing.Color.White;
            txtsubtotal.Value = 0;
            cmbsale.Text = "";
            txtProduct.Text = "";
            txttot.Value = 0;
            txtPatient.Text = "";
            txtdsc.Value = 0;
            txtrt.Value = 0;
            // After Value = 0, the text is also set explicitly to "0".
            txtsubtotal.Text = 0.ToString();
            // Day and month are joined without zero padding: day 5 of month 3 gives text starting
            // "5/3/" followed by the four-digit year. GlobalClass.d2ddDate must turn this into
            // text that matches GlobalClass.Formats, or ParseExact throws FormatException.
            string Sysdate = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + "";
            // AssumeLocal makes the parsed value count as local time, so only the date part from
            // the system clock is kept.
            txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(Sysdate), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
          
            // In the current accounting year the invoice date is the present moment. For any other
            // year it is the stored GlobalToDt string, parsed with the same format list.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                txtInvDt.Value = DateTime.Now;
            else
                txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // Quantity and free columns are made editable again before the rows are cleared.
            DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
            DGVSaleInv.Columns["ColFree"].ReadOnly = false;

            // Rows.Clear removes every data row; the blank new-row placeholder is handled by the
            // AllowUserToAddRows toggle below.
            DGVSaleInv.Rows.Clear();
            flg = 1;
            PanelParty.Visible = false;
            gbstr = "";
            SelRowIndex = 0;
            Fn_sysid = 0;
            GlobStr = "";
            mobile = "";
            txtMobno.Text = "";
            InvnoGlobal = "";
            OrdIdGlobal = 0.ToString();
            SysprdL = "";
            txtRemks.Text = "";
            lblRack.Text = "";
            lblMfg.Text = "";
            lblTaxP.Text = "";
            txtPrdRemrk.Text = "";
            lblStock.Text = "";
            prevPrd = "";
            panelTaxPB.Text = "";
            PanelStockB.Text = "";
            // lstInvAmt is not changed in this method, so the label shows whatever value that
            // field already holds.
            lblInvDiry.Text = lstInvAmt;
         
            dgvsale.Visible = false;
            PanelPrd.Visible = false;
            panelInvMast.Visible = true;
            panelTop.Visible = true;
            panelBtn.Visible = true;
            DGVSaleInv.Visible = true;
            PanelStkDtlB.Visible = true;
            PanelDoctor.Visible = false;
            // Dropping the data source unbinds dgvsale so rows from the previous search no longer
            // show.
            dgvsale.DataSource = null;
            // Turning AllowUserToAddRows off here and back on further down leaves DGVSaleInv with
            // its new-row placeholder at the end, which the CurrentCell assignment below needs.
            DGVSaleInv.AllowUserToAddRows = false;
            DgvBatch.Visible = false;
            
            GlobalClass.SetRowIndex = 0;
            // Passes the form's party grid to DgvPartyCustom, which hides its detail columns only
            // when that grid already has rows.
            DgvPartyCustom(DgvParty);
          
            // With flgConfig back at 0, the next clmSettingSave call opens the column checklist
            // instead of saving.
            flgConfig = 0;
            DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            CompDefSetting();

            // colindx keeps the Columns index of the product-name column of DGVSaleInv.
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;

            InvType = 1;
        
            // The new empty tables created above go to GlobalClass.BackUpSaleTable, and a fresh
            // dtLog goes to GlobalClass.LogTable in the same way.
            GlobalClass.BackUpSaleTable(dtSales);
            GlobalClass.BackUpSaleTable(dtLSales);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);
            FlgDis = 0;

            // With no data rows left, Rows.Count is 1, so the next lines make row 0, the blank
            // entry row, current in ColPrdName and store 0 in rowindx.
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;

            System.Drawing.Font font1 = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = font1;
            DGVSaleInv.Focus();
            DGVSaleInv.CurrentCell=DGVSaleInv.Rows[DGVSaleInv.Rows.Count-1].Cells["ColPrdName"];
            rowindx = DGVSaleInv.Rows.Count - 1;

            // flg was set to 1 earlier in this method, so unless something in between changes it,
            // the fetch runs even when txtBillNo already has text.
            if (txtBillNo.Text == "" || flg == 1)
            {
                // FetchLBillNo is called once to test for an empty result and again to assign it.
                // An empty result focuses txtBillNo and colours it salmon so the user can type a
                // number.
                if (FetchLBillNo() != "")
                    txtBillNo.Text = FetchLBillNo();
                else
                {
                    txtBillNo.Focus();
                    txtBillNo.BackColor = System.Drawing.Color.Salmon;
                }
            }

        }

        /// <summary>
        /// Hides the ID, address, tax and contact columns of the party grid and stops user row
        /// adds. It does this only when the grid has rows; with zero rows nothing changes.
        /// </summary>
        private void DgvPartyCustom(DevComponents.DotNetBar.Controls.DataGridViewX DgvParty)
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                // The Lic columns are checked with Contains before use, so the method still works
                // when the bound data lacks them. Every other name here must exist.
                if (DgvParty.Columns.Contains("Lic")) DgvParty.Columns["Lic"].Visible = false;
                if (DgvParty.Columns.Contains("Lic1")) DgvParty.Columns["Lic1"].Visible = false;
                if (DgvParty.Columns.Contains("Lic2")) DgvParty.Columns["Lic2"].Visible = false;
                if (DgvParty.Columns.Contains("Lic3")) DgvParty.Columns["Lic3"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }

        #endregion

        #region Column_Setting

        /// <summary>
        /// Handles a column-setting save in two steps. While flgConfig is 0 it only shows the
        /// checklist panel. Otherwise it applies the ticks to DGVSaleInv, builds one SQL batch and
        /// sends it to GlobalClass.QueryExec.
        /// </summary>
        private void clmSettingSave()
        {
            if (flgConfig == 0)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {

                // This local string hides the class field named str, which Clear sets to an array.
                // All the update statements collect here and the field is left alone.
                string str = "";
                // cnt is the position in CheckedIndices being matched, cnt1 is the ticked item
                // index at that position, and cntt is the item text used by the switch.
                int cnt = 0;
                int cnt1 = -1;
                string cntt = "";
                int cc = 0;
                // Doubling single quotes lets the branch ID sit inside the quoted SQL literals
                // below; a'b becomes a''b.
                string brnId = Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''");
                // Walks the checklist once while stepping through CheckedIndices in ascending
                // order. With four items and items 1 and 3 ticked: item 0 is hidden, 1 is shown, 2
                // is hidden, 3 is shown, and cnt ends at 2.
                for (int i = 0; i < chklPrdLis.Items.Count; i++)
                {
                    // Once every ticked index has been used, CheckedIndices[cnt] throws and cnt1
                    // is set to -1, so the rest of the items go to the hide branch.
                    try
                    {
                     
                        cnt1 = chklPrdLis.CheckedIndices[cnt];
                        // When i equals cnt1, this text belongs to item i itself, so the switch
                        // below acts on the current item.
                        cntt = chklPrdLis.Items[chklPrdLis.CheckedIndices[cnt]].ToString();

                    }
                    catch
                    {
                        cnt1 = -1;
                    }
                    if (i == cnt1)
                    {
                        // Cases match the item text exactly. An item whose text has no case
                        // changes no column and adds no statement, but cnt still advances.
                        switch (cntt)
                        {
                            case "Sl.No":
                                {
                                  
                                    DGVSaleInv.Columns["ColSlno"].Visible = true;
                                    // Every statement ends with a semicolon so that all of them
                                    // can be joined into one batch. getdate() stamps usrdt with
                                    // the database server's current time.
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSlno';";
                                    break;
                                }
                            case "Product Name":
                                {
                                 
                                    DGVSaleInv.Columns["ColPrdName"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPrdName';";
                                    break;
                                }
                            case "Pack":
                                {
                                  
                                    DGVSaleInv.Columns["ColPacking"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPacking';";
                                    break;
                                }
                            case "Product Code":
                                {
                                 
                                    DGVSaleInv.Columns["ColPrdCode"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPrdCode';";
                                    break;
                                }
                            case "Type":
                                {
                                   
                                    DGVSaleInv.Columns["ColType"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColType';";
                                    break;
                                }
                            case "ExDt":
                                {
                                    DGVSaleInv.Columns["ColExDt"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColExDt';";
                                    break;
                                }
                            case "Size":
                                {
                                    DGVSaleInv.Columns["ColSize"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSize';";
                                    break;
                                }
                            case "M.R.P":
                                {
                                    
                                    DGVSaleInv.Columns["ColMRP"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColMRP';";
                                    break;
                                }
                            case "Rate":
                                {
                                   
                                    DGVSaleInv.Columns["ColRate"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColRate';";
                                    break;
                                }
                            case "Qnty":
                                {
                                   
                                    DGVSaleInv.Columns["ColQnty"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColQnty';";
                                    break;
                                }
                            case "Free":
                                {
                                   
                                    DGVSaleInv.Columns["ColFree"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColFree';";
                                    break;
                                }
                            case "Disc%":
                                {
                                   
                                    DGVSaleInv.Columns["ColDisc"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColDisc';";
                                    break;
                                }
                            case "S.Disc":
                                {
                                   
                                    DGVSaleInv.Columns["ColSDisc"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSDisc';";
                                    break;
                                }
                            case "Disc.Amt":
                                {
                                    DGVSaleInv.Columns["ColDiscAmt"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColDiscAmt';";
                                    break;
                                }
                            
                            case "Tax Desc.":
                                {
                                    DGVSaleInv.Columns["ColTax"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColTax';";
                                    break;
                                }
                            
                            case "TaxAmt":
                                {
                                   
                                    DGVSaleInv.Columns["ColTaxamt"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColTaxamt';";
                                    break;
                                }
                            case "Amount":
                                {
                                    
                                    DGVSaleInv.Columns["ColAmount"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColAmount';";
                                    break;
                                }
                            case "Unit":
                                {
                                   
                                    DGVSaleInv.Columns["ColUnit"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColUnit';";
                                    break;
                                }
                            case "Box":
                                {
                                   
                                    DGVSaleInv.Columns["ColBox"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColBox';";
                                    break;
                                }
                            case "Case":
                                {
                                    
                                    DGVSaleInv.Columns["ColCase"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColCase';";
                                    break;
                                }
                            case "Loose":
                                {
                                    
                                    DGVSaleInv.Columns["ColLoose"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColLoose';";
                                    break;
                                }
                            case "Net.Amt":
                                {
                                   
                                    DGVSaleInv.Columns["ColNetAmt"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColNetAmt';";
                                    break;
                                }

                            case "HSN":
                                {
                                    DGVSaleInv.Columns["ColHsn"].Visible = true;
                                    str += "update config set active=1,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColHsn';";
                                    break;
                                }
                        }
                        // cnt advances only after a match, so the next loop pass compares i
                        // against the next ticked index.
                        cnt++;
                    }
                    else
                    {
                        // An unticked item's text comes straight from Items[i], because cntt may
                        // still hold the text of the last ticked item.
                        cntt = chklPrdLis.Items[i].ToString();
                        switch (cntt)
                        {
                            // Same column names as the show branch, in a different order. This has
                            // no effect, because a switch picks its case by value.
                            case "Sl.No":
                                {
                                    DGVSaleInv.Columns["ColSlno"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSlno';";
                                    break;
                                }
                            case "Product Name":
                                {
                                    DGVSaleInv.Columns["ColPrdName"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPrdName';";
                                    break;
                                }
                            case "Pack":
                                {
                                    DGVSaleInv.Columns["ColPacking"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPacking';";
                                    break;
                                }
                            case "Product Code":
                                {
                                    DGVSaleInv.Columns["ColPrdCode"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColPrdCode';";
                                    break;
                                }
                            case "Type":
                                {
                                    DGVSaleInv.Columns["ColType"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColType';";
                                    break;
                                }
                            case "M.R.P":
                                {
                                    DGVSaleInv.Columns["ColMRP"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColMRP';";
                                    break;
                                }
                            case "Rate":
                                {
                                    DGVSaleInv.Columns["ColRate"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColRate';";
                                    break;
                                }
                            case "Qnty":
                                {
                                    DGVSaleInv.Columns["ColQnty"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColQnty';";
                                    break;
                                }
                            case "Free":
                                {
                                    DGVSaleInv.Columns["ColFree"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColFree';";
                                    break;
                                }
                            // This case saves the fill weight into cc and hides the column. cc is
                            // overwritten in the width loop below.
                            case "Disc%":
                                {
                                    cc = Convert.ToInt32(DGVSaleInv.Columns["ColDisc"].FillWeight);
                                    DGVSaleInv.Columns["ColDisc"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColDisc';";
                                    break;
                                }
                            case "S.Disc":
                                {
                                    DGVSaleInv.Columns["ColSDisc"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSDisc';";
                                    break;
                                }
                            case "Disc.Amt":
                                {
                                    DGVSaleInv.Columns["ColDiscAmt"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColDiscAmt';";
                                    break;
                                }
                            case "Tax Desc.":
                                {
                                    DGVSaleInv.Columns["ColTax"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColTax';";
                                    break;
                                }
                            case "TaxAmt":
                                {
                                    DGVSaleInv.Columns["ColTaxamt"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColTaxamt';";
                                    break;
                                }
                            case "Amount":
                                {
                                    DGVSaleInv.Columns["ColAmount"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColAmount';";
                                    break;
                                }
                            case "Unit":
                                {
                                    DGVSaleInv.Columns["ColUnit"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColUnit';";
                                    break;
                                }
                            case "Box":
                                {
                                    DGVSaleInv.Columns["ColBox"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColBox';";
                                    break;
                                }
                            case "Case":
                                {
                                    DGVSaleInv.Columns["ColCase"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColCase';";
                                    break;
                                }
                            case "Loose":
                                {
                                    DGVSaleInv.Columns["ColLoose"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColLoose';";
                                    break;
                                }
                            case "Net.Amt":
                                {
                                    DGVSaleInv.Columns["ColNetAmt"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColNetAmt';";
                                    break;
                                }
                            case "Size":
                                {
                                    DGVSaleInv.Columns["ColSize"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColSize';";
                                    break;
                                }
                            case "ExDt":
                                {
                                    DGVSaleInv.Columns["ColExDt"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColExDt';";
                                    break;
                                }
                            case "HSN":
                                {
                                    DGVSaleInv.Columns["ColHsn"].Visible = false;
                                    str += "update config set active=0,usrdt=getdate() where brnid='" + brnId + "' and vctype='18' and ColName='ColHsn';";
                                    break;
                                }
                        }

                    }
                }
                // Covers every visible column of DGVSaleInv, including columns not listed in the
                // checklist. A column hidden above gets no clmSize statement, so its stored size
                // stays as it was.
                for (int i = 0; i < DGVSaleInv.Columns.Count; i++)
                {
                    if (DGVSaleInv.Columns[i].Visible == true)
                    {
                        // The current width is saved as text; a rate column 80 pixels wide
                        // produces clmSize='80'.
                        cc = Convert.ToInt32(DGVSaleInv.Columns[i].Width);
                        // Column names get the same quote doubling as the branch ID before they
                        // are placed in the literal.
                        str += "update config set clmSize='" + cc + "' where brnid='" + brnId + "' and vctype='18' and ColName='" + Convert.ToString(DGVSaleInv.Columns[i].Name).Replace("'", "''") + "';";
                    }
                }
                // Every active flag and size update for the branch goes to the database in this
                // single call, after all the grid changes have been made on screen.
                GlobalClass.QueryExec(str);
                // The panel is hidden only after QueryExec returns. If that call throws, the panel
                // stays visible and the changes already made to the grid remain.
                PanelChkLDgv.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// The Save menu item runs the same two-step logic: the first click after Clear opens the
        /// checklist, and later clicks save it when flgConfig is non-zero.
        /// </summary>
        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }
        
    }
}
