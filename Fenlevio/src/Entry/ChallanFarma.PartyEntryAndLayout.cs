/*
 * Handles ChallanFarma's party, product and column-layout panels. Party work starts from the list
 * that btnPCancel_Click loads. btnNewParty_Click and btnEditParty_Click each switch their caption
 * between a first press and a Save press, and the Save press calls SaveParty, which builds SQL
 * fragments, passes them to NewParty for the insert or update and duplicate check, then reloads
 * the saved party into txtPartyName. The fields FlgParty, Fn_sysid and index1 carry the mode and
 * the chosen party between these calls: ClearParty sets FlgParty to 1 for a new party, and the
 * edit and save paths set it to 0. Product editing loads one stockinfo row into the stock panel
 * after AddGroupsMfgName binds the group and maker lists, and clmSettingSave turns a ticked column
 * list into grid visibility and a batch of config updates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The party, product and company panel handlers that ChallanFarma's designer wires and its
    /// keys call, written after the same handlers of the sale forms beside it.
    /// </summary>
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Each handler in this chain passes its key event and the next control to
        /// GlobalClass.navi. The order is txtSuplName, txtAddrr1, txtAddrr2, txtTwnCty, txtPhNo,
        /// txtTin, txtSrin, txtOtherLic, dblDisc, and last btnEditParty.
        /// </summary>
        private void txtSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr1);
        }

        private void txtAddrr1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAddrr2);
        }

        private void txtAddrr2_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTwnCty);
        }

        private void txtTwnCty_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtPhNo);
        }

        private void txtPhNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTin);
        }

        private void txtTin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSrin);
        }

        private void txtSrin_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtOtherLic);
        }

        private void txtOtherLic_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }

        /// <summary>
        /// The value left in dblDisc is the discount that NewParty writes, because NewParty reads
        /// it straight from this control when it runs.
        /// </summary>
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnEditParty);
        }

        /// <summary>
        /// Reloads the party list from the database on every call and returns the party panels to
        /// browse mode. The list panel is shown, the entry panel is hidden, and both buttons go
        /// back to their first-press captions and are enabled. ClearParty then empties the entry
        /// fields, zeroes Fn_sysid and sets FlgParty to 1, so a party picked earlier is dropped.
        /// </summary>
        private void btnPCancel_Click(object sender, EventArgs e)
        {
            DataTable partyTable = new DataTable();
            // Only parties for the current branch and accounting year are listed, from groups 14
            // and 18 with account type 7. The aliases must match the column names that
            // DgvPartyStyle looks up.
            SqlDataAdapter partyAdapter = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18)", GlobalClassSqlSev.Sqlcon);
            partyAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            partyAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            partyAdapter.Fill(partyTable);
            // Sorting is done by the DataView rather than the query, so the grid opens in name
            // order. The view wraps partyTable and filters it in place, without copying the rows.
            DataView dataView = new DataView(partyTable) {
                Sort = "Name"
            };
            this.DgvParty.DataSource = dataView;
            // DgvPartyStyle has to run after DataSource is set, because it finds columns by the
            // names the binding creates. It styles nothing while the grid is empty.
            this.DgvPartyStyle();
            this.PanelPart.Visible = false;
            this.PanelParty.Visible = true;
            this.PanelParty.BringToFront();
            this.DgvParty.Visible = true;
            this.btnNewParty.Text = "&New Party";
            this.btnEditParty.Text = "&Edit";
            this.btnNewParty.Enabled = true;
            this.btnEditParty.Enabled = true;
            this.ClearParty();
            this.HideFindDgv();
        }

        /// <summary>
        /// The first press opens an empty entry panel over the list and disables Edit, so only one
        /// mode is active at a time. The second press saves through SaveParty and hides both
        /// panels.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            // The button caption holds the state. "&New Party" opens a blank entry panel, and
            // "&Save" saves the party and goes back to the list.
            if (this.btnNewParty.Text == "&New Party")
            {
                this.PanelPart.Visible = true;
                this.PanelParty.Visible = true;
                this.PanelParty.BringToFront();
                // PanelPart is docked to fill and brought to the front after PanelParty, so the
                // entry fields cover the party list while both panels stay visible.
                this.PanelPart.Dock = DockStyle.Fill;
                this.PanelPart.BringToFront();
                this.btnNewParty.Text = "&Save";
                // This ClearParty call sets FlgParty to 1, which makes the later SaveParty build
                // an insert rather than an update of Fn_sysid.
                this.ClearParty();
                this.btnEditParty.Enabled = false;
            }
            else
            {
                // SaveParty is called with 0 here, and FlgParty is reset to 0 afterwards.
                this.SaveParty(0);
                this.btnNewParty.Text = "&New Party";
                // FlgParty is forced back to 0 whatever SaveParty did, so the next save that skips
                // ClearParty is treated as an update.
                this.FlgParty = 0;
                this.PanelPart.Visible = false;
                this.PanelParty.Visible = false;
                this.btnEditParty.Enabled = true;
                this.txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Styles the party grid by column name. Name and Town get fixed pixel widths, and the
        /// other columns named below are hidden from the user.
        /// </summary>
        private void DgvPartyStyle()
        {
            // Columns are styled only when rows exist.
            if (this.DgvParty.Rows.Count > 0)
            {
                ((DataGridView) this.DgvParty).Columns["Name"].Width = 200;
                ((DataGridView) this.DgvParty).Columns["Town"].Width = 100;
                ((DataGridView) this.DgvParty).Columns["fn_sysid"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Address1"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Address2"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Pan"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Lic1"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Lic2"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Lic3"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Tin"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Mobile"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["Srin"].Visible = false;
                ((DataGridView) this.DgvParty).Columns["telno"].Visible = false;
                // Turning off the new-row line stops the grid from showing an empty editable row
                // under the parties.
                this.DgvParty.AllowUserToAddRows = false;
            }
        }

        /// <summary>
        /// Uses the same two-press caption scheme as btnNewParty_Click, but sets FlgParty to 0 so
        /// the save updates an existing party. The first press reloads the selected party by
        /// fn_sysid, using a query that returns Lic1, Lic2 and Lic3 as separate columns, fills the
        /// entry fields and opens the panel. The second press saves and closes.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (btnEditParty.Text == "&Edit")
            {
                FlgParty = 0;
                // The row is loaded only when the grid has rows and its current row is selected.
                // Otherwise the panel still opens, showing whatever the fields and Fn_sysid held
                // before.
                if (DgvParty.Rows.Count > 0 && DgvParty.CurrentRow.Selected)
                {
                    // index1 is kept in a field because the save happens on a later click, by
                    // which time the grid's current row may have moved.
                    index1 = DgvParty.CurrentRow.Index;
                    // Cells[0] is fn_sysid because it is the first column of the party query.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    DataTable Partytbl = new DataTable();
                    SqlDataAdapter PartyData =
                        new SqlDataAdapter( "select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @fnsysid ", GlobalClassSqlSev.Sqlcon);
                    PartyData.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                    PartyData.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    PartyData.SelectCommand.Parameters.AddWithValue("@fnsysid", Fn_sysid.ToString());
                    PartyData.Fill(Partytbl);
                    // If the party has no fmtran row for the current year, or sits under another
                    // branch or group, the query returns nothing and the entry fields are left
                    // unchanged.
                    if (Partytbl.Rows.Count > 0)
                    {
                        txtSuplName.Text = Partytbl.Rows[0]["Name"].ToString();
                        txtAddrr1.Text = Partytbl.Rows[0]["Address1"].ToString();
                        txtAddrr2.Text = Partytbl.Rows[0]["Address2"].ToString();
                        // The three licence fields are joined into one box with no separator.
                        txtOtherLic.Text = Partytbl.Rows[0]["Lic1"].ToString() + Partytbl.Rows[0]["Lic2"].ToString() + Partytbl.Rows[0]["Lic3"].ToString();
                        txtTin.Text = Partytbl.Rows[0]["Tin"].ToString();
                        txtSrin.Text = Partytbl.Rows[0]["Srin"].ToString();
                        txtTwnCty.Text = Partytbl.Rows[0]["Town"].ToString();
                        txtPhNo.Text = Partytbl.Rows[0]["telno"].ToString();
                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                PanelPart.Dock = DockStyle.Fill;
                PanelParty.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                // Saves the row index remembered when Edit was pressed, not the grid's current
                // row.
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        /// <summary>
        /// Enter on a selected party row picks that party for the bill. Both party panels are
        /// hidden, Fn_sysid and txtPartyName are set, the name text is selected, and
        /// GlobalClass.navi is called with txtadd. Any other key is ignored here.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Any exception inside this block is caught and dropped, such as a missing current
                // row or no matching row in GlobalDataTable.FMastersale. Whatever was set before
                // the failure stays as it is.
                try
                {
                    if (DgvParty.CurrentRow.Selected)
                    {
                        int rw = DgvParty.CurrentRow.Index;
                        PanelPart.Visible = false; PanelParty.Visible = false;
                        // When txtPartyName already holds text, the party is looked up in the
                        // in-memory GlobalDataTable.FMastersale by the row's fn_sysid, and that
                        // lookup also supplies mobile. When the box is empty, the id and name come
                        // straight from the grid cells and mobile is left as it was.
                        if (txtPartyName.Text != "")
                        {
                            // Only the first matching row is used. If several rows share the id,
                            // the rest are ignored.
                            DataRow[] filterarray = GlobalDataTable.FMastersale.Select("fn_sysid = '" + DgvParty.Rows[rw].Cells["fn_sysid"].Value + "'");
                            Fn_sysid = Convert.ToInt32(filterarray[0]["fn_sysid"].ToString());
                            txtPartyName.Text = filterarray[0]["Name"].ToString();
                            mobile = filterarray[0]["Mobile"].ToString();
                        }
                        else
                        {
                            Fn_sysid = Convert.ToInt32(DgvParty.Rows[rw].Cells["fn_sysid"].Value.ToString());
                            txtPartyName.Text = DgvParty.Rows[rw].Cells["Name"].Value.ToString();
                        }
                        // The selection length is taken from GlobStr, not from the name just
                        // written, so the highlighted span depends on what GlobStr holds.
                        txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length; SelRowIndex = 0;
                        GlobalClass.navi(e, txtadd);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Empties every party entry field and the discount, sets Fn_sysid to 0 and FlgParty to 1
        /// so the next SaveParty inserts, and focuses txtSuplName. Any later code that needs an
        /// update must set FlgParty back to 0 itself.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = ""; txtPartyName.Text = ""; txtAddrr2.Text = ""; txtOtherLic.Text = ""; txtSuplName.Text = ""; txtSrin.Text = ""; txtTin.Text = ""; txtTwnCty.Text = ""; txtPhNo.Text = ""; dblDisc.Value = 0; Fn_sysid = 0; FlgParty = 1; txtSuplName.Focus();
        }

        /// <summary>
        /// Builds SQL fragments from the entry fields according to FlgParty and sends them to
        /// NewParty. It then reloads the resulting party into txtPartyName and moves focus to
        /// txtbill.
        /// </summary>
        private void SaveParty(int index)
        {
            string Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // If the name is blank after GlobalClass.ReplaceText, a message is shown and the
            // method returns before any database work, leaving FlgParty and Fn_sysid unchanged.
            if (Name == "") { MessageBox.Show("Suplier Name Should Not Be Blank", "Message"); txtSuplName.Focus(); return; }
            string ad1 = txtAddrr1.Text.Trim();
            string ad2 = txtAddrr2.Text.Trim();
            string lic = txtOtherLic.Text.Trim();
            string tin = txtTin.Text.Trim();
            string srin = txtSrin.Text.Trim();
            string town = txtTwnCty.Text.Trim();
            string pho = txtPhNo.Text.Trim();
            double dis = dblDisc.Value;

            string fields = "";
            string Fie = "";
            string acyrfld = "";
            string data = (System.DateTime.Now.Month) + "/" + (System.DateTime.Now.Day) + "/" + (System.DateTime.Now.Year);
            // With FlgParty 1, fields is a comma-separated value list in the same order as
            // NewParty's insert columns: fname, add1, add2, town, tin, srin, lic1, telno, grpid,
            // usrid, brnid, with grpid fixed at 14. Fie and acyrfld hold the extra fmtran columns
            // and their values, giving the current accounting year with active and show both 1.
            if (FlgParty == 1)
            {
                fields = "'" + Name + "','" + QuoteLiteral(ad1) + "','" + QuoteLiteral(ad2) + "','"
                + QuoteLiteral(town) + "','" + QuoteLiteral(tin) + "','" + QuoteLiteral(srin) + "','" + QuoteLiteral(lic) + "','"
                + QuoteLiteral(pho) + "','" + "14" + "','" + GlobalClass.GlobalUserID
                + "','" + GlobalClass.GlobalBrID + "'";

                Fie = "acyear,active,show";
                acyrfld = "'" + GlobalClass.GlobalAcYear + "','1','1'";
            }
            // With FlgParty 0, fields is a SET list for the fmaster update, again with grpid 14,
            // and NewParty keys it by Fn_sysid and branch. Any other FlgParty value leaves fields
            // empty.
            if (FlgParty == 0)
            {
                fields = "fname='" + Name + "',add1='" + QuoteLiteral(ad1) + "',add2='" + QuoteLiteral(ad2) + "',town='"
                + QuoteLiteral(town) + "',tin='" + QuoteLiteral(tin) + "',srin='" + QuoteLiteral(srin) + "',lic1='"
                + QuoteLiteral(lic) + "',telno='" + QuoteLiteral(pho) + "',grpid='" + "14" + "',usrid='"
                + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";

                Fie = "Fields";
                acyrfld = "show='1'";
            }

            // NewParty returns either a party id as text or a status message. For an edited party
            // that matches a duplicate, it also leaves the duplicate's id in GlobalClass.GId.
            string rs = NewParty(fields, Fie, acyrfld, Name, Fn_sysid, data, town, FlgParty);

            if (rs == "Party Name Already Exists")
            {
                // The duplicate's id replaces Fn_sysid so the reload below shows the existing
                // party. GId is then emptied so the id is not read again later.
                txtSuplName.Focus(); Fn_sysid = Convert.ToInt32(GlobalClass.GId); GlobalClass.GId = "";
            }
            else if (rs == "Remote Sever Error.")
            {
                // Returning here skips the reload and leaves the entry fields and FlgParty
                // unchanged.
                return;
            }
            else
            {
                // Any other status is parsed as the numeric id of the saved party.
                Fn_sysid = Convert.ToInt32(rs);
            }
            DataTable PNList = new DataTable();
            // Reloads the saved party under the same branch, year, group and account-type rules as
            // the party list, so a party outside them is not picked even when it was written.
            SqlDataAdapter da = new SqlDataAdapter("select  fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town',rtrim(fmaster.add1) as 'Address1',rtrim(fmaster.add2) as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + "'and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid='" + Fn_sysid + "' ", GlobalClassSqlSev.Sqlcon);
            da.Fill(PNList);
            // The party is put into txtPartyName, focus moves to txtbill and FlgParty becomes 0
            // only when a row is found. Otherwise all of these stay as they were.
            if (PNList.Rows.Count > 0)
            {
                Fn_sysid = Convert.ToInt32(PNList.Rows[0]["fn_sysid"].ToString());
                txtPartyName.Text = PNList.Rows[0]["Name"].ToString();
                mobile = PNList.Rows[0]["Mobile"].ToString();

                txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0; txtbill.Focus(); FlgParty = 0;
            }

        }

        /// <summary>
        /// Opens the stock panel for a new product. The top, end and button panels are disabled so
        /// only the stock panel takes input, and ClearStockInfo resets the fields and sets flgPrd
        /// to 1. Focus ends on txtProduct because this call comes after the txtPrd focus inside
        /// ClearStockInfo. AddGroupsMfgName is not called on this path, so the group and maker
        /// lists keep any earlier binding.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            paneltop.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();
            this.ClearStockInfo();
            txtProduct.Focus();
        }

        /// <summary>
        /// Shows cmAddProduct on a right-button release, but only when the grid has rows and the
        /// current row's ColPrdName cell is selected. The menu is placed on DGVSaleInv at the mouse
        /// position carried by the event.
        /// </summary>
        private void DGVSaleInv_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
                    {
                        cmAddProduct.Show(DGVSaleInv, new System.Drawing.Point(e.X, e.Y));
                    }
                }
            }
        }

        /// <summary>
        /// Lifts the lockout set when the stock panel opens by re-enabling the form's panels,
        /// including panelgrid and PanelStkButton. It then hides the stock panel and returns to
        /// PanelPrd with focus on txtProduct.
        /// </summary>
        private void PanelPrdClose()
        {
            PanelStkButton.Enabled = true;
            paneltop.Enabled = true;
            panelgrid.Enabled = true;
            panelend.Enabled = true;
            panelbutn.Enabled = true;
            Panel_StockInfo.Visible = false;
            PanelPrd.Visible = true;
            txtProduct.Focus();
        }

        /// <summary>
        /// Opens the stock panel to edit the product selected in DgvPrd, and the order of the first
        /// steps matters. AddGroupsMfgName binds the group and maker lists before their
        /// SelectedValue is set below. ClearStockInfo sets flgPrd to 1 before it is overwritten
        /// with 0 to mark an edit.
        /// </summary>
        private void btnUpdatePrd_Click(object sender, EventArgs e)
        {
            AddGroupsMfgName();
            ClearStockInfo();
            flgPrd = 0;
            // The id comes from the sysprd cell of DgvPrd's current row and is kept in the field
            // sysprdGlobal, outside this method.
            sysprdGlobal = Convert.ToInt32(DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString().Trim());
            // Joins stockinfo to its maker and stock group, and accepts a product stored under
            // either the current branch id or the company id.
            string cmdtxt = "select "
                        + "stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,"
                        + "stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,"
                        + "stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,"
                        + "stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,"
                        + "stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,"
                        + "stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,"
                        + "stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,"
                        + "stockinfo.Rt1Rt,stockinfo.Rt2Rt "

                        + "from stockinfo,mfgmast,stkgroup where "
                        + "MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and "
                        + "stockinfo.brnid in (@brnid,@compid) and "
                        + "stockinfo.sysprd=@sysprd";

            SqlDataAdapter da = new SqlDataAdapter(cmdtxt, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprdGlobal);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // When no row matches, the panel still opens with the cleared fields and flgPrd at 0.
            if (dt.Rows.Count > 0)
            {
                txtUBarcode.Text = dt.Rows[0]["unqbarcd"].ToString().Trim();
                // unitid and box are compared as text against "0", and a zero is written directly
                // in that case. Any other text is parsed as an integer.
                if (dt.Rows[0]["unitid"].ToString() != "0")
                {
                    txtUnit.Value = Convert.ToInt32(dt.Rows[0]["unitid"].ToString().Trim());
                }
                else { txtUnit.Value = 0; }
                if (dt.Rows[0]["box"].ToString() != "0")
                {
                    txtBox.Value = Convert.ToInt32(dt.Rows[0]["box"].ToString().Trim());
                }
                else { txtBox.Value = 0; }

                txtPack.Text = GlobalClass.RetriveText(dt.Rows[0]["prdpack"].ToString().Trim());
                txtPrd.Text = GlobalClass.RetriveText(dt.Rows[0]["prdname"].ToString().Trim());
                txtRemark.Text = GlobalClass.RetriveText(dt.Rows[0]["prdremark"].ToString().Trim());
                txtSRack.Text = dt.Rows[0]["SRack"].ToString().Trim();
                // A SQL NULL arrives as DBNull, which is never a C# null but whose ToString is an
                // empty string, so the empty-text test is what sends NULL values to 0. For
                // example, a NULL mrp gives "" and numMrp becomes 0, while a stored 45.50 becomes
                // 45.5.
                if (dt.Rows[0]["mrp"] != null && (dt.Rows[0]["mrp"]).ToString() != "")
                {
                    numMrp.Value = Convert.ToDouble(dt.Rows[0]["mrp"].ToString().Trim());
                }
                else
                {
                    numMrp.Value = 0;
                }

                if (dt.Rows[0]["opstk"] != null && (dt.Rows[0]["opstk"]).ToString() != "")
                {
                    numOpStk.Value = Convert.ToDouble(dt.Rows[0]["opstk"].ToString().Trim());
                }
                else
                {
                    numOpStk.Value = 0;
                }

                if (dt.Rows[0]["prate"] != null && (dt.Rows[0]["prate"]).ToString() != "")
                {
                    numPRate.Value = Convert.ToDouble(dt.Rows[0]["prate"].ToString().Trim());
                }
                else
                {
                    numPRate.Value = 0;
                }

                // The column names differ from the control names: retrate fills numSaleRate,
                // stkrate fills numStkRate and trnrate fills numTrRate.
                if (dt.Rows[0]["retrate"] != null && (dt.Rows[0]["retrate"]).ToString() != "")
                {
                    numSaleRate.Value = Convert.ToDouble(dt.Rows[0]["retrate"].ToString().Trim());
                }
                else
                {
                    numSaleRate.Value = 0;
                }

                if (dt.Rows[0]["stkrate"] != null && (dt.Rows[0]["stkrate"]).ToString() != "")
                {
                    numStkRate.Value = Convert.ToDouble(dt.Rows[0]["stkrate"].ToString().Trim());
                }
                else
                {
                    numStkRate.Value = 0;
                }

                if (dt.Rows[0]["trnrate"] != null && (dt.Rows[0]["trnrate"]).ToString() != "")
                {
                    numTrRate.Value = Convert.ToDouble(dt.Rows[0]["trnrate"].ToString().Trim());
                }
                else
                {
                    numTrRate.Value = 0;
                }

                // These ids only select an entry when AddGroupsMfgName has bound the lists with
                // StkGrpId and Mfgid as value members, and the id falls inside that method's
                // branch filter.
                CmbGrpName.SelectedValue = dt.Rows[0]["stkgrpid"].ToString().Trim();
                CmbMFName.SelectedValue = dt.Rows[0]["mfgid"].ToString().Trim();

                // Each of the three flags is stored as 1 for on. Any other value, NULL included,
                // leaves its box unticked.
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

                if (dt.Rows[0]["txbfdis"].ToString() == "1")
                {
                    chkTaxBDisc.Checked = true;
                }
                else
                {
                    chkTaxBDisc.Checked = false;
                }

                // The stored ...RtOn values start at 1 while combo indexes start at 0, so SlRtOn 1
                // selects the first entry and 3 selects the third. cmbR1Rt and cmbR2Rt are not set
                // here, so they keep index 2 from ClearStockInfo.
                cmbSRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["SlRtOn"].ToString())-1;
                cmbStkRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["StkRtOn"].ToString()) - 1;
                cmbTrRt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TrnRtOn"].ToString()) - 1;
                 if (dt.Rows[0]["SlRt"] != null && (dt.Rows[0]["SlRt"]).ToString() != "")
                {
                    txtSlrt.Value = Convert.ToDouble(dt.Rows[0]["SlRt"].ToString().Trim());
                }
                else {txtSlrt.Value = 0;}

                if (dt.Rows[0]["StkRt"] != null && (dt.Rows[0]["StkRt"]).ToString() != "")
                {
                    txtStkrt.Value = Convert.ToDouble(dt.Rows[0]["StkRt"].ToString().Trim());
                }
                else { txtStkrt.Value = 0; }

                 if (dt.Rows[0]["TrnRt"] != null && (dt.Rows[0]["TrnRt"]).ToString() != "")
                {
                    txtTrnRt.Value = Convert.ToDouble(dt.Rows[0]["TrnRt"].ToString().Trim());
                }
                else { txtTrnRt.Value = 0; }

                 if (dt.Rows[0]["Rt1Rt"] != null && (dt.Rows[0]["Rt1Rt"]).ToString() != "")
                {
                    txtR1Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt1Rt"].ToString().Trim());
                }
                else { txtR1Rt.Value = 0; }

                 if (dt.Rows[0]["Rt2Rt"] != null && (dt.Rows[0]["Rt2Rt"]).ToString() != "")
                {
                    txtR2Rt.Value = Convert.ToDouble(dt.Rows[0]["Rt2Rt"].ToString().Trim());
                }
                else { txtR2Rt.Value = 0; }

            }

            // This lockout matches the one in toolStripMenuItem1_Click, and PanelPrdClose lifts it
            // again.
            paneltop.Enabled = false;
            panelend.Enabled = false;
            panelbutn.Enabled = false;
            Panel_StockInfo.Visible = true;
            Panel_StockInfo.BringToFront();

            txtPrd.Focus();
        }

        /// <summary>
        /// Saves the maker name through GlobalClass.SaveDataMCompany, passing flgCom and mfgidG
        /// through as they were set elsewhere. It then closes the company panel and returns focus
        /// to the maker list.
        /// </summary>
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                string hr = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                PanelStkButton.Enabled = true;
                CmbMFName.Focus();
                // A non-empty result is assigned to CmbMFName.SelectedValue, whose value member is
                // Mfgid. An empty result leaves the current selection alone.
                if (hr != "")
                {
                    CmbMFName.SelectedValue = hr;
                }
                // txtCompany and mfgidG are cleared only after a save, so the next company panel
                // opened after a save starts empty.
                txtCompany.Text = "";
                mfgidG = "";
            }
        }

        /// <summary>
        /// Closes the company panel without saving. Unlike the save path, it leaves txtCompany and
        /// mfgidG as they were.
        /// </summary>
        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }

        /// <summary>
        /// Binds the maker and stock-group combos to new DataViews over the shared GlobalDataTable
        /// tables, filtered to the current branch and sorted by name. The views filter rows without
        /// copying the tables. Their value members are the ids that btnUpdatePrd_Click assigns to
        /// SelectedValue.
        /// </summary>
        private void AddGroupsMfgName()
        {
            DataView dvwmfg = new DataView(GlobalDataTable.Manufacture);
            // The branch id is placed inside quotes in the filter expression. Makers or groups
            // stored under any other id, the company id included, are not listed.
            dvwmfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            dvwmfg.Sort = "MfgName";
            CmbMFName.DataSource = dvwmfg;
            CmbMFName.ValueMember = "Mfgid";
            CmbMFName.DisplayMember = "MfgName";

            DataView dvwgr = new DataView(GlobalDataTable.StockGroupDt);
            dvwgr.RowFilter = "brnid='" + GlobalClass.GlobalBrID + "'";
            dvwgr.Sort = "StkGrpName";
            CmbGrpName.DataSource = dvwgr;
            CmbGrpName.ValueMember = "StkGrpId";
            CmbGrpName.DisplayMember = "StkGrpName";

        }

        /// <summary>
        /// Resets the stock panel to its defaults for a new product. Text and numbers become empty
        /// or 0; allow-discount and tax-before-discount are ticked and keep-stock is unticked. The
        /// sale-rate basis combo goes to its first entry and the other four to their third, and the
        /// formula section is collapsed. The method ends by focusing txtPrd and setting flgPrd to
        /// 1, which an edit caller overwrites afterwards.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            chkAlwDisc.Checked = true;

            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;

            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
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
            exPanFormula.Expanded = false;

            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;

        }

        private void tSMI_Save_Click(object sender, EventArgs e)
        {
            clmSettingSave();
        }

        /// <summary>
        /// Saves the invoice grid's column layout. While flgConfig is 0 it only opens the column
        /// list panel and writes nothing. Otherwise it walks the list, shows or hides each named
        /// column in DGVSaleInv, records that column's active flag in config, adds the width of
        /// every visible column, and sends everything in one GlobalClass.QueryExec call.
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

                // str collects the SQL batch. cnt indexes CheckedIndices, cnt1 holds the ticked
                // index read last, cntt holds the item text being matched, and cc holds a column
                // width.
                string str = "";
                int cnt = 0;
                int cnt1 = -1;
                string cntt = "";
                int cc = 0;
                // Single quotes in the branch id are doubled, because the value is put inside
                // quoted SQL text.
                string brnId = Convert.ToString(GlobalClass.GlobalBrID).Replace("'", "''");
                // Walks the list in item order, with cnt pointing into CheckedIndices. This relies
                // on CheckedIndices being in ascending order, so item i is ticked exactly when it
                // equals the next ticked index.
                for (int i = 0; i < chklPrdLis.Items.Count; i++)
                {
                    // Once every ticked index has been used, CheckedIndices[cnt] throws and is
                    // ignored. cnt1 then keeps the last ticked index, which is below i, so the
                    // rest of the items go to the hide branch.
                    try
                    {

                        // Example with four items where the second and fourth are ticked, so
                        // CheckedIndices is 1 and 3. At i 0, cnt1 is 1 and item 0 is hidden. At i
                        // 1 the values match, so the item is shown and cnt becomes 1. At i 2, cnt1
                        // is 3 and item 2 is hidden. At i 3 they match again and cnt becomes 2.
                        cnt1 = chklPrdLis.CheckedIndices[cnt];
                        cntt = chklPrdLis.Items[chklPrdLis.CheckedIndices[cnt]].ToString();

                    }
                    catch
                    {

                    }
                    // Ticked item: the column is shown and its row is marked active=1.
                    if (i == cnt1)
                    {
                        // Each case text must match a list item exactly, and each column name must
                        // match a grid column and a ColName row in config. A list item with no
                        // case here is skipped, with no SQL for it.
                        switch (cntt)
                        {
                            // Each case shows one column and appends an update for that column,
                            // keyed by branch, vctype '18' and the grid column name. Only the item
                            // text, the column name and the ColName differ from one case to the
                            // next.
                            case "Sl.No":
                                {

                                    DGVSaleInv.Columns["ColSlno"].Visible = true;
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
                        // cnt only advances on a match, so it always points at the next ticked
                        // index still to be met.
                        cnt++;
                    }
                    else
                    {
                        // Unticked item: the column is hidden and its row is marked active=0.
                        cntt = chklPrdLis.Items[i].ToString();
                        // This switch lists the same item texts as the show switch, in a different
                        // order. Order makes no difference, because each text matches exactly one
                        // case.
                        switch (cntt)
                        {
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
                            // This case saves the fill weight into cc, which the width loop below
                            // overwrites.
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
                // Saves the current pixel width of every visible column, including ones shown
                // above. Widths of hidden columns are left as stored.
                for (int i = 0; i < DGVSaleInv.Columns.Count; i++)
                {
                    if (DGVSaleInv.Columns[i].Visible == true)
                    {
                        cc = Convert.ToInt32(DGVSaleInv.Columns[i].Width);
                        // Column names are quote-escaped in the same way as the branch id.
                        str += "update config set clmSize='" + cc + "' where brnid='" + brnId + "' and vctype='18' and ColName='" + Convert.ToString(DGVSaleInv.Columns[i].Name).Replace("'", "''") + "';";
                    }
                }
                // All updates are sent as one batch of statements separated by semicolons. The
                // panel closes only after the call returns.
                GlobalClass.QueryExec(str);
                PanelChkLDgv.Visible = false;
            }
        }


        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, a'b becomes a''b.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Writes a party to fmaster and fmtran and returns a status string: the party id as text
        /// on success, or a duplicate message. All SQL runs on the shared GlobalClassSqlSev.Sqlcon
        /// through one reused command. Its parameters are added at the start, so each later
        /// CommandText can refer to them.
        /// </summary>
        private string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string status = "";
            // These parameters stay on the command across every CommandText set below, and @dupid
            // and the new id are added to or changed in this same collection.
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // @disc is read from dblDisc rather than from the arguments, so the discount written
            // is the one on screen when NewParty runs.
            cmd.Parameters.AddWithValue("@disc", dblDisc.Value);
            cmd.Parameters.AddWithValue("@fname", partyName ?? "");
            if (FlgParty == 0)
            {
                // data is the SET list that SaveParty built, and it goes into the command text as
                // is; only the key values come from parameters. This update runs before the
                // duplicate check, so its changes stay written even when a duplicate is found.
                cmd.CommandText = "update fmaster set " + data + ",updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                cmd.ExecuteNonQuery();
                DataTable dt = new DataTable();
                // ChkDuplPartyU receives the edited party's own id along with the name and town.
                // Any row it returns is treated as a duplicate, and that row's first column is
                // taken as the duplicate's id.
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", FnSysid);
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // On a duplicate, only the found party's timestamp and its current-year
                    // discount are changed. Its id is left in GlobalClass.GId, where SaveParty
                    // reads it.
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @dupid and acyear=@acyear";
                    cmd.ExecuteNonQuery();

                    GlobalClass.GId = dt.Rows[0].ItemArray[0].ToString();
                    status = "Party Name Already Exists";
                }
                else
                {
                    // When there is no duplicate, the name is written again through the @fname
                    // parameter, and the discount goes to this party's fmtran row for the current
                    // year.
                    cmd.CommandText = "update fmaster set fname=@fname,updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @fnsysid and acyear=@acyear";
                    cmd.ExecuteNonQuery();
                }
                // status becomes the edited party's own id when no duplicate was found. Otherwise
                // it keeps the duplicate message.
                if (dt.Rows.Count == 0) { status = FnSysid.ToString(); }
            }
            else
            {
                DataTable dt = new DataTable();
                // For a new party, ChkDuplParty checks the name and town within the branch and
                // gets no id, because the party has none yet.
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplParty @brnid,@fname,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                // A duplicate found on insert refreshes the found party's timestamps and returns
                // at once with a message ending in ~Data, which skips GlobalClass.fetchfnames
                // below. The fmtran update on this path is not limited to the current year.
                if (dt.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    status = "Party Name Already Exists" + "~Data";
                    return status;
                }
                else
                {
                    // The insert and scope_identity run as one batch, so ExecuteScalar returns the
                    // id generated by this insert. The value list in data must follow the column
                    // list written in this text.
                    cmd.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,updt) values (" + data + ",getdate());select scope_identity()";
                    Object FnSIdRA = cmd.ExecuteScalar();
                    FnSysid = Convert.ToInt32(FnSIdRA.ToString());
                    status = FnSysid.ToString();
                    // The @fnsysid parameter added at the start still holds the incoming id, such
                    // as 0 from ClearParty. It is set to the new identity before the fmtran insert
                    // uses it.
                    cmd.Parameters["@fnsysid"].Value = FnSysid;
                    // FTranFlds and FTranData are the column and value lists that SaveParty built
                    // for acyear, active and show, placed between the id and the two dates.
                    cmd.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt,discntper) values (@fnsysid," + FTranData + ",getdate(),getdate(),@disc)";
                    cmd.ExecuteNonQuery();
                }
            }
            // This call is reached on both outcomes of the update path and on a successful insert.
            GlobalClass.fetchfnames();
            return status;
        }

        /// <summary>
        /// Names the controls that the other parts create but do not set up, and wires the
        /// handlers written for them that no other part wires.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbMFName.Name = "CmbMFName";
            this.PanelChkLDgv.Name = "PanelChkLDgv";
            this.PanelDoc.Name = "PanelDoc";
            this.PanelDoctor.Name = "PanelDoctor";
            this.PanelPButton.Name = "PanelPButton";
            this.PanelPart.Name = "PanelPart";
            this.PanelStkButton.Name = "PanelStkButton";
            this.btnClmClose.Name = "btnClmClose";
            this.btnExit.Name = "btnExit";
            this.btnPrdClose.Name = "btnPrdClose";
            this.btnSavePrd.Name = "btnSavePrd";
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.chklPrdLis.Name = "chklPrdLis";
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbSRt.Name = "cmbSRt";
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbTrRt.Name = "cmbTrRt";
            this.dblDisc.Name = "dblDisc";
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.labelX12.Name = "labelX12";
            this.labelX14.Name = "labelX14";
            this.labelX15.Name = "labelX15";
            this.labelX16.Name = "labelX16";
            this.labelX17.Name = "labelX17";
            this.labelX18.Name = "labelX18";
            this.labelX19.Name = "labelX19";
            this.labelX20.Name = "labelX20";
            this.labelX21.Name = "labelX21";
            this.numMrp.Name = "numMrp";
            this.numOpStk.Name = "numOpStk";
            this.numPRate.Name = "numPRate";
            this.numRate1.Name = "numRate1";
            this.numRate2.Name = "numRate2";
            this.numSaleRate.Name = "numSaleRate";
            this.numStkRate.Name = "numStkRate";
            this.numTrRate.Name = "numTrRate";
            this.panelClmSet.Name = "panelClmSet";
            this.panelPrdTop1.Name = "panelPrdTop1";
            this.panel_Check.Name = "panel_Check";
            this.txtAddrr1.Name = "txtAddrr1";
            this.txtAddrr2.Name = "txtAddrr2";
            this.txtBox.Name = "txtBox";
            this.txtDocPhNo.Name = "txtDocPhNo";
            this.txtOtherLic.Name = "txtOtherLic";
            this.txtPack.Name = "txtPack";
            this.txtPhNo.Name = "txtPhNo";
            this.txtPrd.Name = "txtPrd";
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtRemark.Name = "txtRemark";
            this.txtSRack.Name = "txtSRack";
            this.txtSlrt.Name = "txtSlrt";
            this.txtSrin.Name = "txtSrin";
            this.txtStkrt.Name = "txtStkrt";
            this.txtSuplName.Name = "txtSuplName";
            this.txtTin.Name = "txtTin";
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtTwnCty.Name = "txtTwnCty";
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUnit.Name = "txtUnit";
            this.CmbMFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbMFName_KeyPress);
            this.CmbMFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbMFName_KeyUp);
            this.PanelDoctor.VisibleChanged += new System.EventHandler(this.PanelDoctor_VisibleChanged);
            this.btnClmClose.Click += new System.EventHandler(this.btnClmClose_Click);
            this.btnPrdClose.Click += new System.EventHandler(this.btnPrdClose_Click);
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            this.labelX4.DoubleClick += new System.EventHandler(this.labelX4_DoubleClick);
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress);
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            this.panelClmSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseDown);
            this.panelClmSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseMove);
            this.panelClmSet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelClmSet_MouseUp);
            this.panelPrdTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseDown);
            this.panelPrdTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseMove);
            this.panelPrdTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelPrdTop1_MouseUp);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.txtDocPhNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDocPhNo_KeyPress);
            this.txtInvDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvDt_KeyPress);
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
        }
    }
}
