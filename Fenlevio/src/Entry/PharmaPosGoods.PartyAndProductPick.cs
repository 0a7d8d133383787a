/*
 * Handles party and product picking on a sales-entry form, plus the invtran and invtaxinfo upkeep
 * that goes with an invoice. Party choices from DgvParty, or a new party saved through SaveParty,
 * set the shared Fn_sysid and fill txtPartyName. Product and batch double-clicks call dataclick
 * and then move focus to a cell of DGVSaleInv or to the remarks panel. FlgParty chooses between
 * insert (1, set by ClearParty) and update (0, set after a party is loaded), so ClearParty must
 * run before entering a new party. All SQL goes through the shared GlobalClassSqlSev.Sqlcon, which
 * must already be open for the ExecuteNonQuery and ExecuteScalar calls to succeed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;
namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Walks the invoice grid in display order and renumbers each row's invtran record. DelRow
        /// counts the rows seen so far whose quantity or free quantity is nonzero. A row reaches
        /// the second branch only when both are zero; it is then zeroed and its sysno set to '0'.
        /// Every row, zeroed or not, gets slno = DelRow. Example: quantities 5, 0, 3 give slno 1,
        /// 1, 2. A zero row at the very top gets slno 0.
        /// </summary>
        private void DeleteRow()
        {
            SqlCommand Cmd = new SqlCommand();
            int DelRow = 0;
            for (int Row = 0; Row <= DGVSaleInv.Rows.Count - 1; Row++)
            {
                if ((Convert.ToDecimal(DGVSaleInv.Rows[Row].Cells["ColQnty"].Value) != 0) || (Convert.ToDecimal(DGVSaleInv.Rows[Row].Cells["ColFree"].Value) != 0))
                {
                    DelRow = DelRow + 1;
                }
                else if ((Convert.ToDecimal(DGVSaleInv.Rows[Row].Cells["ColQnty"].Value) == 0) || (Convert.ToDecimal(DGVSaleInv.Rows[Row].Cells["ColFree"].Value) == 0))
                {
                    Cmd = new SqlCommand("update invtran set sysno='0',qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    Cmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[Row].Cells["ColSysrec"].Value));
                    Cmd.ExecuteNonQuery();
                }
                Cmd = new SqlCommand("update invtran set slno=@slno where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                Cmd.Parameters.AddWithValue("@slno", DelRow);
                Cmd.Parameters.AddWithValue("@sysrec", Convert.ToString(DGVSaleInv.Rows[Row].Cells["ColSysrec"].Value));
                Cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Reloads the invtran rows of one voucher ordered by LocRec and writes slno 1..n in that
        /// order, so numbering follows insertion order and not grid order. Example: LocRec values
        /// 9, 3, 7 are read as 3, 7, 9 and receive slno 1, 2, 3. An empty result updates nothing. A
        /// null locide is sent as an empty string.
        /// </summary>
        private void GetSlno(string locide)
        {
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string sqlslno = "Select LocRec from invtran where sysno=@sysno order by LocRec";
            var BrSlno = new SqlDataAdapter(sqlslno, GlobalClassSqlSev.Sqlcon);
            BrSlno.SelectCommand.Parameters.AddWithValue("@sysno", locide ?? "");
            DataTable dtslno = new DataTable();
            BrSlno.Fill(dtslno);
            for (int i = 0; i <= dtslno.Rows.Count - 1; i++)
            {
                Cmd.CommandText = "update invtran set slno=@slno where LocRec=@locrec";
                // One command object is reused, so the previous iteration's parameters must be
                // cleared before the same names are added again.
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@slno", i + 1);
                Cmd.Parameters.AddWithValue("@locrec", dtslno.Rows[i].ItemArray[dtslno.Columns.IndexOf("LocRec")]);
                Cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Rebuilds the tax summary for one voucher: all its invtaxinfo rows are deleted, then one
        /// row per (sysno, taxid, brnid) is inserted from invtran, joined to invmaster with the
        /// fixed branch and voucher-type filters in the query.
        /// </summary>
        private void InvTaxInfoData(string CurrentSysNo)
        {
            SqlCommand K = new SqlCommand("delete from invtaxinfo  where  sysno=@sysno", GlobalClassSqlSev.Sqlcon);
            K.Parameters.AddWithValue("@sysno", CurrentSysNo ?? "");
            K.ExecuteScalar();
            // prdvalue is the line amount minus the three tax columns, and taxamt is their sum.
            // mrpamt scales MRP per unit by a unit count built from qty and unitid. Example with a
            // whole qty: mrp 50, unitid 10, qty 2 gives (50/10) × round(20 + 0, 0) = 100. drnote
            // and crnote always start as '0'.
            SqlCommand cmd = new SqlCommand("insert into invtaxinfo (sysno,taxid,brnid,prdvalue,taxamt,mrpamt,drnote,crnote) select invtran.sysno, invtran.taxid, invtran.brnid, sum(invtran.amt-(Invtran.saltax+invtran.taxsuf+Invtran.othtax)) prdvalue, sum(Invtran.saltax+invtran.taxsuf+Invtran.othtax) taxamt, sum((Invtran.mrp/invtran.unitid)* round(qty*unitid +  (qty- round(qty,0))*1000,0)) mrpamt,'0' as drnote,'0' as crnote from Invtran, Invmaster where invmaster.brnid = 18 and invmaster.Sysno=@sysno  and invmaster.vctype = 30 and invtran.sysno = invmaster. Sysno    group by invtran.sysno, invtran.taxid, invtran.brnid ", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@sysno", CurrentSysNo ?? "");
            cmd.ExecuteScalar();
            SqlTransaction adaptertran = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter Sdbtype = new SqlParameter();
            Sdbtype = K.CreateParameter();
            Sdbtype = K.CreateParameter();
            K.Parameters.Add(Sdbtype);
            adaptertran.Commit();
        }
        /// <summary>
        /// Reads each DGV_InvTax row into typed values, leaving a value at 0 when its cell is null;
        /// CrNote is never read and stays 0. sysno and the global branch id go into the row text as
        /// well.
        /// </summary>
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            for (int i = 0; i <= DGV_InvTax.Rows.Count - 1; i++)
            {
                int Taxid = 0;
                double Prdvalue = 0;
                double taxamt = 0; double MRP = 0; double DrNote = 0; double CrNote = 0;
                if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null) { Taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null) { Prdvalue = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null) { taxamt = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColMRP1"].Value != null) { MRP = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColMRP1"].Value.ToString()); }
                if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null) { DrNote = Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value.ToString()); }
                // The statement is assembled as literal text with each value in quotes, so the
                // numbers are formatted by the current culture.
                string sqi = "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid)" + "values(" +
                                    "'" + sysno + "'," + "'" + Taxid + "'," + "'" + Prdvalue + "'," + "'" + taxamt + "'," + "'" + MRP + "'," + "'" + DrNote + "'," + "'" + CrNote + "','" + GlobalClass.GlobalBrID.ToString() +
                                     "')";
            }
        }
        /// <summary>
        /// Confirms a party with Enter (char 13), but only when the grid's current row is selected.
        /// It hides both pickers and sets Fn_sysid and the party name.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int index = DgvParty.CurrentRow.Index;
                    PanelPart.Visible = false; PanelParty.Visible = false;
                    // When a name is already present the party is looked up in the cached
                    // FMastersale table by the id of the highlighted row;
                    // result[0] assumes that id exists there.
                    if (txtPartyName.Text != "")
                    {
                        var result = GlobalDataTable.FMastersale.Select("fn_sysid = '" + DgvParty.Rows[index].Cells["fn_sysid"].Value + "'");
                        Fn_sysid = Convert.ToInt32(result[0]["fn_sysid"].ToString());
                        txtPartyName.Text = result[0]["Name"].ToString();
                        txt_TIN1.Text = result[0]["tin"].ToString();
                        if (!GlobalClass.SalesPosFixedDisc)
                            txtdsc.Text = result[0]["discntper"].ToString();
                        else
                        {
                            txtdsc.Value =
                            Convert.ToDouble(GlobalClass.SalesPosFixedDiscValue);
                        }
                        mobile = result[0]["Mobile"].ToString();
                    }
                    else
                    {
                        // With an empty name, the id and name come directly from the grid cells,
                        // without the cached lookup, so tin, mobile and discount are left as they
                        // were.
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                    }
                    // Selecting the first GlobStr.Length characters highlights the part the user
                    // typed; if GlobStr were longer than the new name, the assignment could fail.
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    // Key handling then passes to GlobalClass.navi together with txtPatient, as
                    // the next field.
                    GlobalClass.navi(e, txtPatient);
                }
            }
        }

        /// <summary>
        /// Mouse counterpart of the Enter handler. It takes the row from the event's RowIndex and
        /// loads the party from the cached FMastersale table by Fn_sysid.
        /// </summary>
        private void DgvParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvParty.CurrentRow.Selected == true)
                {
                    int index = e.RowIndex;
                    // The id is written into the name box first, so with a nonempty id cell the
                    // lookup branch below is the one taken.
                    txtPartyName.Text = DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString();
                    if (DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                    { Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString()); }
                    PanelPart.Visible = false; PanelParty.Visible = false;
                    if (txtPartyName.Text != "")
                    {

                        var result = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                        Fn_sysid = Convert.ToInt32(result[0]["fn_sysid"].ToString());
                        txtPartyName.Text = result[0]["Name"].ToString();
                        mobile = result[0]["Mobile"].ToString();
                    }
                    else
                    {
                        Fn_sysid = Convert.ToInt32(DgvParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                        txtPartyName.Text = DgvParty.Rows[index].Cells["Name"].Value.ToString();
                    }
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }

            }
            catch
            { }
            gbstr = "";
            txtBillNo.Focus();
        }
        /// <summary>
        /// Blanks the party entry fields, resets Fn_sysid to 0 and sets FlgParty = 1, so the next
        /// SaveParty inserts a new party and does not update one.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtPartyName.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = "";
            txtSuplName.Text = "";
            txtSrin.Text = "";
            txtTin.Text = "";
            txtTwnCty.Text = "";
            txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0;
            FlgParty = 1;
            txtSuplName.Focus();
        }
        /// <summary>
        /// Saves the entered party through NewParty and then reloads it to fill the form. A blank
        /// name, after GlobalClass.ReplaceText, stops the save with a message. The index argument
        /// is not used here.
        /// </summary>
        private void SaveParty(int index)
        {
            var suplname = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            if (suplname == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank", "Message");
                txtSuplName.Focus();
            }
            else
            {
                string Addr1 = txtAddrr1.Text.Trim();
                string Addr2 = txtAddrr2.Text.Trim();
                string Lic = txtOtherLic.Text.Trim();
                string Tin = txtTin.Text.Trim();
                string Srin = txtSrin.Text.Trim();
                string Town = txtTwnCty.Text.Trim();
                string Mobile = txtPhNo.Text.Trim();
                double Discper = dblDisc.Value;
                string Acyear = "";
                // Gives the entry date as month/day/year with no leading zeros, from the local
                // clock.
                string entryDate = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
                string fieldvalues = "";
                string values = "";
                // With FlgParty 1, Acyear holds a quoted value list (name, addresses, town, tin,
                // srin, licence, mobile, group '14', user, branch). fieldvalues and values then
                // add the fmtran columns for the current account year.
                if (FlgParty == 1)
                {
                    Acyear = "'" + suplname + "','" + SqlLiteral(Addr1) + "','" + SqlLiteral(Addr2) + "','" + SqlLiteral(Town) + "','" + SqlLiteral(Tin) + "','" + SqlLiteral(Srin) + "','" + SqlLiteral(Lic) + "','" + SqlLiteral(Mobile) + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    fieldvalues = "acyear,active,show";
                    values = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // With FlgParty 0, the same fields become a column='value' SET list, and values
                // carries show='1'. Any other FlgParty value leaves all three strings empty.
                if (FlgParty == 0)
                {
                    Acyear = "fname='" + suplname + "',add1='" + SqlLiteral(Addr1) + "',add2='" + SqlLiteral(Addr2) + "',town='" + SqlLiteral(Town) + "',tin='" + SqlLiteral(Tin) + "',srin='" + SqlLiteral(Srin) + "',lic1='" + SqlLiteral(Lic) + "',mobile='" + SqlLiteral(Mobile) + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    fieldvalues = "Fields";
                    values = "show='1'";
                }
                string result = NewParty(Acyear, fieldvalues, values, suplname, Fn_sysid, entryDate, Town, FlgParty);
                // A duplicate name yields the id held in GId, which is then reset to "0". The
                // remote-error message ends the save with no reload. Any other reply must be the
                // numeric new id, or Convert.ToInt32 throws.
                if (result == "Party Name Already Exists")
                {
                    txtSuplName.Focus();
                    Fn_sysid = Convert.ToInt32(GId);
                    GId = "0";
                }
                else if (result == "Remote Sever Error.") { return; }
                else
                {
                    Fn_sysid = Convert.ToInt32(result);
                }
                DataTable fmaster = new DataTable();
                // Reloads the party by id, limited to the current account year, the current branch
                // and the groups in the query. If no row matches, the form fields and FlgParty
                // stay as they were.
                var BrmSupadp = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid=@fnsysid ", GlobalClassSqlSev.Sqlcon);
                BrmSupadp.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                BrmSupadp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                BrmSupadp.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid);
                BrmSupadp.Fill(fmaster);
                if (fmaster.Rows.Count > 0)
                {
                    Fn_sysid = Convert.ToInt32(fmaster.Rows[0]["fn_sysid"].ToString());
                    txtPartyName.Text = fmaster.Rows[0]["Name"].ToString();
                    txtPatient.Text = fmaster.Rows[0]["Name"].ToString();
                    mobile = fmaster.Rows[0]["Mobile"].ToString();
                    txtPartyName.SelectionStart = 0;
                    txtPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtBillNo.Focus();
                    // Once the party is loaded, later saves of the same party are updates.
                    FlgParty = 0;
                }
            }
        }
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// A single click previews the product: it fills the rack, manufacturer, tax group, remark
        /// and closing-stock labels from the current DgvPrd row and stores its sysprd in SysprdL.
        /// The stock is shown with three decimals, in the current culture's grouping.
        /// </summary>
        private void DgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();

            lblRack.Text = DgvPrd.CurrentRow.Cells["SRack"].Value.ToString();
            lblMfg.Text = DgvPrd.CurrentRow.Cells["mfgname"].Value.ToString();
            lblTaxP.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            txtPrdRemrk.Text = DgvPrd.CurrentRow.Cells["prdRemark"].Value.ToString();

            lblStock.Text = string.Format("{0:n3}", DgvPrd.CurrentRow.Cells["clstk"].Value).ToString();
            panelTaxPB.Text = DgvPrd.CurrentRow.Cells["stkgrpName"].Value.ToString();
            PanelStockB.Text = DgvPrd.CurrentRow.Cells["clstk"].Value.ToString();
            // Remembers the current search text (gbstr) as the last product search, and records
            // the grid row in the shared SetRowIndex.
            prevPrd = gbstr;
            txtProduct.Focus();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
        }
        /// <summary>
        /// A double click commits the product through dataclick. When sale notes are allowed and
        /// both picker grids end up hidden, the remarks panel opens on the right.
        /// </summary>
        private void DgvPrd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProduct.Text = DgvPrd.CurrentRow.Cells["prdname"].Value.ToString();
            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
            GlobalClass.SetRowIndex = DgvPrd.CurrentRow.Index;
            dataclick();
            if (GlobalClass.AllowSaleAddNote)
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
                        // With flg 0, the note already stored on the current invoice row is shown.
                        // Otherwise the box starts empty, and it also ends up empty if reading the
                        // cell throws, for example on a null value.
                        if (flg == 0)
                        {
                            txtRemks.Text = DGVSaleInv.CurrentRow.Cells["ColRemarks"].Value.ToString();
                        }
                        else
                        {
                            txtRemks.Text = "";
                        }
                    }
                    catch
                    {
                        txtRemks.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Commits a batch choice, but only once the invoice grid has at least one row. The chosen
        /// batchid and flgBat = 1 are recorded only when both the batch grid and the product panel
        /// are visible, before dataclick runs.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGVSaleInv.Rows.Count > 0)
            {
                if (DgvBatch.Visible == true & PanelPrd.Visible == true)
                {
                    batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
                    flgBat = 1;
                }
                dataclick();
                // After the pickers close, focus goes to the next cell that needs input. A zero
                // rate with an empty type goes to ColType, or to ColRate if ColType is hidden. A
                // zero rate with a type set goes to ColRate. Otherwise focus goes to quantity, or
                // to rate when AllowMultiRate is on. colindx follows the chosen column.
                if (DgvPrd.Visible == false && DgvBatch.Visible == false)
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value.ToString()) == 0 && DGVSaleInv.CurrentRow.Cells["ColType"].Value.ToString() == "")
                    {
                        if (DGVSaleInv.Columns["ColType"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColType"];
                            colindx = DGVSaleInv.Columns["ColType"].Index;
                        }
                        else if (DGVSaleInv.Columns["ColRate"].Visible == true)
                        {
                            DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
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
                // Same remarks-panel step as after a product double click, applied after a batch
                // is chosen.
                if (GlobalClass.AllowSaleAddNote)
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
                            {
                                txtRemks.Text = "";
                            }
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
        /// Colours the product name light green in any row whose Altprd value is present and not
        /// "0".
        /// </summary>
        private void DgvPrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value != null) && DgvPrd.Rows[e.RowIndex].Cells["Altprd"].Value.ToString() != "0")
            {
                DgvPrd.Rows[e.RowIndex].Cells["prdname"].Style.BackColor = Color.LightGreen;
            }
        }
    }
}
