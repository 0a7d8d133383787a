/*
 * Saves a party (name, address, licence and contact details) from the point-of-sale form and loads
 * the saved row back into the bill's party fields. It also handles the form's grids: picking
 * products and batches, listing earlier bills, showing a product's recent purchase lines, and
 * moving the cursor through the sale grid by keyboard. SaveParty passes SQL fragments to NewParty,
 * reads its string result, and then re-queries fmaster by Fn_sysid. The product and batch
 * double-click handlers call dataclick first and then place the cursor or open the remarks panel.
 * Several handlers share form state, notably FlgParty, Fn_sysid, colindx, rowindx, flg and
 * FlgEdit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Fenlevio.Properties;

namespace Fenlevio.Entry
{
    public partial class PharmaPos:System.Windows.Forms.Form
    {
        #region EVENTS
        /// <summary>
        /// Checks the name, builds the column and value fragments for NewParty in the shape
        /// FlgParty selects, and interprets the string NewParty returns. It then reloads the party
        /// by id and copies its name and mobile into the bill. The index argument is not read in
        /// the body.
        /// </summary>
        private void SaveParty(int index)
        {
            string Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // The check runs on the name after GlobalClass.ReplaceText, so the save stops and
            // focus returns to the name box only when that result is empty.
            if (Name == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank", "Message");
                txtSuplName.Focus();
            }
            else
            {
                // Each field is trimmed and has its single quotes doubled, because the values are
                // placed inside quoted SQL literals in the fragments below.
                string Address1 = txtAddrr1.Text.Trim().Replace("'", "''");
                string Address2 = txtAddrr2.Text.Trim().Replace("'", "''");
                string Lic1 = txtOtherLic.Text.Trim().Replace("'", "''");
                string Tin = txtTin.Text.Trim().Replace("'", "''");
                string Srin = txtSrin.Text.Trim().Replace("'", "''");
                string Town = txtTwnCty.Text.Trim().Replace("'", "''");
                string Mobile = txtPhNo.Text.Trim().Replace("'", "''");
                double Disc=dblDisc.Value;
                string colval = "";
                
                // The date is built month first with no zero padding, for example month 3 and day
                // 9 give "3/9/" followed by the year.
                string StrDate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
                string colname = "";
                string  dvalue = "";
                // FlgParty 1 gives an insert-style shape. colval is a comma-separated list of
                // quoted values in a fixed order ending with group '14', the user id and the
                // branch id. colname and dvalue carry a second column list and its matching
                // values.
                if (FlgParty == 1)
                {
                    colval = "'" + Name + "','" + Address1 + "','" + Address2 + "','" + Town + "','" + Tin + "','"+Srin+"','" + Lic1 + "','" + Mobile + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    colname = "acyear,active,show";
                    dvalue = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // FlgParty 0 gives an update-style shape. colval becomes column='value' pairs,
                // colname is the literal "Fields" and dvalue is "show='1'". Each shape must match
                // what NewParty expects for that flag.
                if (FlgParty == 0)
                {
                    colval = "fname='" + Name + "',add1='" + Address1 + "',add2='" + Address2 + "',town='" + Town + "',tin='" + Tin + "',srin='"+Srin+"',lic1='" + Lic1 + "',mobile='" + Mobile + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    colname = "Fields";
                    dvalue = "show='1'";
                }

                // NewParty returns one of two fixed messages or, otherwise, a string that is
                // parsed as the party's id.
                string xyz = NewParty(colval, colname, dvalue, Name, Fn_sysid, StrDate, Town, FlgParty);
                // On a duplicate name, Fn_sysid takes the id held in GId and GId is reset to "0".
                // The lookup below therefore loads that existing party into the bill.
                if (xyz == "Party Name Already Exists")
                {
                    txtSuplName.Focus();
                    Fn_sysid = Convert.ToInt32(GId);
                    GId = "0";


                }
                else if (xyz == "Remote Sever Error.")
                {
                    // On a server error the method leaves before the lookup, so the bill's party
                    // fields stay as they were.
                    return;
                }
                else
                    Fn_sysid = Convert.ToInt32(xyz);

                DataTable TempDt = new DataTable();
                // The lookup joins fmaster, groupinfo and fmtran for the current accounting year
                // and branch. It keeps groups whose actype is 7 and whose grpid is 14 or 18, and
                // then the single party Fn_sysid.
                SqlDataAdapter query1 = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "'and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid='" + Fn_sysid + "' " + "", GlobalClassSqlSev.Sqlcon);

                query1.Fill(TempDt);

                // When no row matches, nothing on the form changes and FlgParty keeps its value.
                if (TempDt.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(TempDt.Rows[0]["fn_sysid"].ToString());
                    txtPartyName.Text = TempDt.Rows[0]["Name"].ToString();
                    txtPatient.Text = TempDt.Rows[0]["Name"].ToString();
                    mobile = TempDt.Rows[0]["Mobile"].ToString();

                    // The highlighted span runs from the start for GlobStr.Length characters, not
                    // for the length of the new name.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;

                    SelRowIndex = 0;

                    txtBillNo.Focus();
                    // Resetting FlgParty to 0 means the next save from the party fields builds the
                    // update shape for this party instead of inserting again.
                    FlgParty = 0;


                }

               
            }
        }

        /// <summary>
        /// Shows the clicked product's details (name, rack, maker, tax group, remark and stock)
        /// without calling dataclick. The values are read from CurrentRow, not from e.RowIndex.
        /// Stock is shown with three decimals, so 12.5 appears as 12.500, with the culture's group
        /// separators for larger values.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
              txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
              SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
              lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
              lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
              lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
              txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();
              lblStock.Text = string.Format("{0:n3}",DgvPrd.CurrentRow.Cells["clstk"].Value).ToString();
              panelTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
              PanelStockB.Text =DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();

              prevPrd = gbstr;


              txtProduct.Focus();
            // The chosen row index is kept in GlobalClass.SetRowIndex for code elsewhere that
            // reads it.
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;

        }
        /// <summary>
        /// Sets the product name and sysprd from the current row, stores the row index, and then
        /// hands over to dataclick.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();

            if (GlobalClass.AllowSaleAddNote == true)
            {
                // The remarks panel opens only when dataclick has left both pick grids hidden,
                // which shows that the product was taken into the bill rather than followed by a
                // batch choice.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    PanelRemarks.Visible = true;
                    PanelRemarks.BringToFront();
                    PanelRemarks.Dock = DockStyle.Right;
                    PanelRemarks.Size = new Size(400, 291);
                    
                    txtRemks.Focus();
                    try
                    {
                        // When flg is 0 the remark already on the current sale row is loaded. Any
                        // other value starts the remark empty. Any exception, such as no current
                        // row or a null cell value, also leaves the remark empty.
                        if (flg == 0)
                        {


                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                        }
                        else
                            txtRemks.Text = "";
                    }
                    catch
                    {
                        txtRemks.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when the sale grid has no rows, because the cursor rules below read the
        /// current sale row.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                // The batch id is recorded, and flgBat set to 1, only while the batch grid is
                // shown over the product panel. dataclick then runs with that choice available.
                if (DgvBatch.Visible && PanelPrd.Visible)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    flgBat = 1;
                }

                dataclick();


                // Once both pick grids are hidden, the cursor is placed on the first cell the user
                // still has to fill. With a rate of 0 and no type it goes to ColType if visible,
                // or else to ColRate if visible. With a rate of 0 and a type it goes to ColRate.
                // Otherwise it goes to ColQnty when multi-rate is off and to ColRate when it is
                // on.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {

                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                    {
                        if (DGVSaleInv.Columns["ColType"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                            // colindx is set together with CurrentCell because the KeyUp
                            // navigation moves from colindx, not from the grid's own current cell.
                            colindx = DGVSaleInv.Columns["ColType"].Index;
                        }
                        else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell= DGVSaleInv.CurrentRow.Cells["ColRate"];
                            colindx = DGVSaleInv.Columns["ColRate"].Index;
                        }
                    }
                    else if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() != "")
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    else if (GlobalClass.AllowMultiRate == false)
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["Colqnty"];
                        colindx = DGVSaleInv.Columns["ColQnty"].Index;
                    }
                    else
                    {
                        DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
                        colindx = DGVSaleInv.Columns["ColRate"].Index;
                    }
                    DGVSaleInv.Focus();
                }

                // Uses the same remarks-panel steps as the product double-click, including the flg
                // rule and the empty text on any exception.
                if (GlobalClass.AllowSaleAddNote == true)
                {
                    if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                    {
                        PanelRemarks.Visible = true;
                        PanelRemarks.BringToFront();
                        PanelRemarks.Dock = DockStyle.Right;
                        PanelRemarks.Size = new Size(400, 291);
                        
                        txtRemks.Focus();
                        try
                        {
                            if (flg == 0)
                            {


                                txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                            }
                            else
                                txtRemks.Text = "";
                        }
                        catch
                        {
                            txtRemks.Text = "";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Marks a product name light green when its Altprd value is present and not "0". The
        /// colour is set on the cell's own style, so it stays after later formatting passes.
        /// </summary>
        private void DgvPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != null && DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value.ToString() != "0")
            { DgvPrd.Rows[e.RowIndex].Cells["prdname"].Style.BackColor = Color.LightGreen; }

        }

        /// <summary>
        /// Fills csDt with bills of vctype 30 and status 0 for the branch whose dates fall in the
        /// given day/month/year range, after converting each bound through DMY_To_YMD. It can add
        /// more rows, filters by the search text, binds dgvsale, and returns true only when the
        /// filtered view has rows.
        /// </summary>
        private bool Display(string FrmDt, string ToDt, string find)
        {

            csDt = new DataTable();
            bool CanDisp = false;
            SqlDataAdapter qur = new SqlDataAdapter();
            DataColumn[] PrimCols ;

            qur = new SqlDataAdapter("select invno,prntype,Name,Town,round(invamt,2) as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr,convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between '" + GlobalClass.DMY_To_YMD(FrmDt) + "' and '" + GlobalClass.DMY_To_YMD(ToDt) + "' and vctype=30 and brnid='" + GlobalClass.GlobalBrID + "' and status=0 order by sysno desc", GlobalClassSqlSev.Sqlcon);
            PrimCols = new DataColumn[1];
            csDt.Clear();
            qur.Fill(csDt);

            // i is the number of locally loaded rows before any import. Grid rows from index i
            // onward are coloured light blue further down.
            int i = csDt.Rows.Count;

            // When btnFind is checked, more bills come through GlobalClass.FindDataServerF using
            // the MskFDt and MskTDt dates in month/day/year form, with no status condition. Each
            // returned row is imported into csDt.
            if (btnFind.Checked)
            {
                DataTable OtherBillsTab = new DataTable();
                string From, To, tempstr;
               
                From = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                To = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();

                    tempstr = "select invno,Name,Town,case when invamt is null then 0 else invamt end as invamt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,convert(nvarchar(20),invdt,103) as invdt,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname from invmaster where invdt between '" + From + "' and '" + To + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=30 order by sysno desc";

                    string[] TabPrimCols = new string[] { "invno", "Name", "Town", "invamt", "cacr", "invdt", "invform", "ltincl", "sysno", "drnote", "discper", "cacr1", "tin", "licno", "addr1", "addr2", "transamt", "tranname" };
                    OtherBillsTab = GlobalClass.FindDataServerF(tempstr, TabPrimCols, OtherBillsTab, 0);


                    

                    for (int f = 0; f < OtherBillsTab.Rows.Count; f++)
                    {
                        csDt.ImportRow(OtherBillsTab.Rows[f]);
                    }
                
            
            }
            DataView Dview = new DataView(csDt);
            // A null search becomes empty, so each pattern is just '%' and any row with a non-null
            // Name, Town or cacr passes. Otherwise a text such as "ra" keeps rows whose name, town
            // or sale type starts with it. DataTable's default case setting makes the match ignore
            // case.
            string safeFind = GlobalClass.EscapeFilterValue(find ?? "");
            Dview.RowFilter = "Name like '" + safeFind + "%' or Town like '" + safeFind + "%' or cacr like '" + safeFind + "%'";

            dgvsale.DataSource = Dview;

            for (int h = i; h < dgvsale.Rows.Count; h++)
            {
                dgvsale.Rows[h].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }

            // Headers, alignment and visibility are set only when the view has rows. Internal
            // columns are hidden, while addr1 stays visible next to the name, town, amount, sale
            // type and date.
            if (Dview.Count > 0)
            {
                CanDisp = true;
                dgvsale.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                

                dgvsale.Columns["invamt"].HeaderText = "Amount";
                dgvsale.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvsale.Columns["invno"].HeaderText = "BillNo";
                dgvsale.Columns["invno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvsale.Columns["invno"].Visible = false;
                dgvsale.Columns["name"].HeaderText = "AccountName";
                dgvsale.Columns["town"].HeaderText = "Town";
                dgvsale.Columns["cacr"].HeaderText = "Sale Type";
                dgvsale.Columns["invdt"].HeaderText = "Date";
                dgvsale.Columns["invform"].Visible = false;
                dgvsale.Columns["ltincl"].Visible = false;
                dgvsale.Columns["sysno"].Visible = false;
                dgvsale.Columns["drnote"].Visible = false;
                dgvsale.Columns["discper"].Visible = false;
                dgvsale.Columns["cacr1"].Visible = false;
                dgvsale.Columns["tin"].Visible = false;
                dgvsale.Columns["licno"].Visible = false;
                dgvsale.Columns["addr1"].Visible = true;
                dgvsale.Columns["addr2"].Visible = false;
                dgvsale.Columns["transamt"].Visible = false;
                dgvsale.Columns["tranname"].Visible = false;
                dgvsale.Columns["BillDtMDY"].Visible = false;

            }
            return CanDisp;

        }
        /// <summary>
        /// Deletes the two backup text files for this branch, accounting year and SaleTypeV, then
        /// empties dtSales and resets the form. For example, branch "2", year "7" and SaleTypeV 1
        /// give "Pos271.txt" and "Pos2Log271.txt". A missing file is not an error for File.Delete.
        /// </summary>
        private void txtfind_ButtonCustom2Click(object sender, EventArgs e)
        {
            File.Delete(GlobalClass.ActualPathForBackUpFile(("Pos2").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile(("Pos2Log").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + (".txt").Trim()));
            dtSales.Rows.Clear();

            Clear(true);
            BtnVisible();
        }
       
        #region Enter/Leave
        /// <summary>
        /// Brings the details panel and grid to the front. Headers, widths and alignment are set
        /// only when rows exist. Columns are found by the aliases of the bound query, and that
        /// lookup ignores case, so "Retrate" matches "retrate".
        /// </summary>
        private void DGV_DetailStyle()
        {
            panelDetails.Visible = true;
            DGV_Detail.Visible = true;
            DGV_Detail.BringToFront();
            panelDetails.BringToFront();
            if (DGV_Detail.Rows.Count > 0)
            {
                DGV_Detail.Columns["Batchno"].Width = 100;
                DGV_Detail.Columns["Expmnth"].Width = 50;
                DGV_Detail.Columns["Batchno"].HeaderText = "BatchNo";
                DGV_Detail.Columns["Expmnth"].HeaderText = "Exp";
                DGV_Detail.Columns["invno"].HeaderText = "BillNo";
                DGV_Detail.Columns["invdt"].HeaderText = "Date";
                DGV_Detail.Columns["retrate"].HeaderText = "Rate";
                DGV_Detail.Columns["DiscPer"].HeaderText = "Disc%";
                DGV_Detail.Columns["Disper"].HeaderText = "Iteam.Disc%";
                DGV_Detail.Columns["qty"].HeaderText = "Qnty";
                DGV_Detail.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Amt"].HeaderText = "Amt";
                DGV_Detail.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        #endregion

        #region Dgrid Event
        /// <summary>
        /// Ctrl+H and Ctrl+S work only while colindx is on the quantity, free, MRP, rate or
        /// discount column. The Keys value of a letter equals its uppercase character code, so
        /// converting KeyCode to a char gives 'H', 'S' or 'N'.
        /// </summary>
        private void DGVSaleInv_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (DGVSaleInv.Rows.Count > 0 )
            {
                if ((colindx==DGVSaleInv.Columns["ColQnty"].Index || colindx == DGVSaleInv.Columns["ColFree"].Index || colindx == DGVSaleInv.Columns["ColMrp"].Index 
                    || colindx == DGVSaleInv.Columns["ColRate"].Index || colindx == DGVSaleInv.Columns["ColDisc"].Index))
                {
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'H')
                    {
                        DisplayDetails(DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                        return;
                    }
                    if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'S')
                    {
                        if (DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value != null)
                        {
                            // Gets the ten newest vctype 1 invoice lines for the current product
                            // in this branch, ordered by sysno descending. Branch and product are
                            // passed as parameters rather than joined into the text.
                            SqlCommand cmdD = new SqlCommand("select top 10 invmaster.invno,convert(nvarchar(10),invmaster.invdt,103) Invdt ,invtran.batchno,invtran.expmnth,invtran.Mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty,Invmaster.Discper,invtran.disper,invtran.amt from invmaster,invtran,batchinfo,stockinfo where invmaster.sysno = invtran.sysno and stockinfo.sysprd = batchinfo.sysprd and invtran.batchid = batchinfo.batchid and invmaster.vctype=1 and invmaster.brnid=@brnid and stockinfo.sysprd=@sysprd order by invmaster.sysno desc", GlobalClassSqlSev.Sqlcon);
                            cmdD.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                            cmdD.Parameters.AddWithValue("@sysprd", DGVSaleInv.CurrentRow.Cells["ColPrdid"].Value.ToString());
                            SqlDataAdapter queryD = new SqlDataAdapter(cmdD);
                            DataTable Dt = new DataTable();
                            queryD.Fill(Dt);
                            DGV_Detail.DataSource = Dt;
                            DGV_DetailStyle();
                        }

                    }
                }


                // rowindx and colindx are the form's own cursor. Up and Down keep rowindx between
                // 0 and the last row.
                if (DGVSaleInv.Rows.Count > 0 && DGVSaleInv.CurrentRow.Selected)
                    {


                        if (e.KeyCode == Keys.Up)
                        {
                            if (rowindx > 0)
                            {
                                rowindx--;
                            }


                        }
                        if (e.KeyCode == Keys.Down)
                        {
                            if (rowindx < DGVSaleInv.Rows.Count - 1)
                            {
                                rowindx++;
                            }
                        }

                        // Left moves one column back and then keeps moving past hidden columns. It
                        // stops at ColSlno, which it selects and returns on at once.
                        if (e.KeyCode == Keys.Left)
                        {


                            colindx--;


                            if (colindx <= DGVSaleInv.Columns["ColSlno"].Index)
                            {
                                colindx = DGVSaleInv.Columns["ColSlno"].Index;
                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                                return;
                            }
                            while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                            {
                                colindx--;
                            }

                        }
                        // Right stops at ColAmount in the same way. For example, with ColDisc at
                        // index 7 hidden and ColAmount at 8, Right from 6 gives 7, skips to 8, and
                        // selects ColAmount.
                        if (e.KeyCode == Keys.Right)
                        {
                            colindx++;

                            if (colindx >= DGVSaleInv.Columns["ColAmount"].Index)
                            {
                                colindx = DGVSaleInv.Columns["ColAmount"].Index;

                                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                                return;

                            }
                            while (DGVSaleInv.Rows[rowindx].Cells[colindx].Visible == false)
                            {
                                colindx++;
                            }

                        }


                        // This runs for any key while the current row is selected. It replaces
                        // whatever cell the grid's own key handling chose with the cell at rowindx
                        // and colindx.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];


                           // Ctrl+N moves focus to the product box through the same handler as the
                           // context-menu item.
                           if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
                            {
                                toolStripMenuItem1_Click(sender, e);
                            }
                    }
               
            }
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            txtProduct.Focus();


        }
        private void DGVSaleInv_MouseDown(object sender, MouseEventArgs e)
        {
            // On a right click the Sale and Sale Return menu items are shown only when the sale
            // grid has rows.
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count == 0)
                {
                    SaleToolStripMenuItem.Visible = false;
                    SaleReturnToolStripMenuItem.Visible = false;
                }
                else
                {
                    SaleToolStripMenuItem.Visible = true;
                    SaleReturnToolStripMenuItem.Visible = true;
                }
            }
        }
        /// <summary>
        /// Acts once after an edit: when FlgEdit is 1 it moves to the cell to the right of CIndex
        /// in row RIndex.
        /// </summary>
        private void DGVSaleInv_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                // The flag is cleared before CurrentCell is set because that assignment raises
                // SelectionChanged again. With the flag already 0, the nested call does nothing
                // instead of moving once more.
                FlgEdit = 0;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex + 1];
            }
        }
        #endregion
        #endregion
    }
}
