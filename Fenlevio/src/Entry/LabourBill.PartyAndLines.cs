/*
 * Runs the party editor and the labour line grid of the labour bill form, and builds the next bill
 * number. The New Party and Edit buttons toggle between their own caption and "Save&Exit", and the
 * caption is the only record of which mode is active. FlgParty (1 for a new party, 0 for an edit),
 * Fn_sysid, index1 and partySaved are shared between the click handlers and SaveParty. The
 * handlers call SaveParty and then read partySaved to decide whether to close the editor. In the
 * grid, each line's amount is rate times quantity, the amounts are summed into txtsubtotal, and
 * txttot is that subtotal plus txtrt, rounded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Media;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;

namespace Fenlevio.Entry
{
    public partial class LabourBill : Form
    {
        /// <summary>
        /// Set to false at the start of SaveParty and to true only after a save has been resolved
        /// and its record loaded back, so callers must read it right after the call.
        /// </summary>
        private bool partySaved;
        /// <summary>
        /// Does nothing while txtPartyName is blank. With the "&amp;Edit" caption it loads the
        /// selected party into the editor; with "Save&amp;Exit" it saves and closes the editor only
        /// if the save succeeded.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {
            if (txtPartyName.Text == "")
            {

            }
            else if (btnEditParty.Text == "&Edit")
            {
                // Edit mode makes SaveParty build a column=value update list instead of an insert
                // value list.
                FlgParty = 0;  
                if (DgvParty.CurrentRow.Selected == true)
                {
                    // index1 is kept for the later Save&Exit click, and grid cell 0 holds the
                    // party's fn_sysid.
                    index1 = DgvParty.CurrentRow.Index;
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // The id must exist in FMastersale, because an empty result makes dr[0] throw.
                    DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");
                    txtSuplName.Text = dr[0]["Name"].ToString();
                    txtAddrr1.Text = dr[0]["Address1"].ToString();
                    txtAddrr2.Text = dr[0]["Address2"].ToString();


                    txtOtherLic.Text = dr[0]["Lic"].ToString();
                    txtTin.Text = dr[0]["Tin"].ToString();
                    txtSrin.Text = dr[0]["Srin"].ToString();

                    txtTwnCty.Text = dr[0]["Town"].ToString();
                    txtPhNo.Text = dr[0]["telno"].ToString();
                    // The discount is loaded only when grid cell 10 is non-empty; otherwise
                    // dblDisc keeps whatever value it already had.
                    if (DgvParty.Rows[index1].Cells[10].Value.ToString() != "")
                    {
                        dblDisc.Value = Convert.ToDouble(dr[0]["discntper"].ToString());
                    }



                }
                // The editor panel fills the form and covers the grid, and New Party is disabled
                // so only one mode can be active.
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "Save&Exit";
                btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                // If the save fails (blank name or a remote error), the editor stays open and the
                // button keeps its "Save&Exit" caption, so the next click retries.
                if (!partySaved) return;
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }
        /// <summary>
        /// Validates the name and builds SQL fragments for GlobalClass.NewParty according to
        /// FlgParty. It resolves the returned string to a party id, then copies that party's record
        /// from FMastersale into the bill header fields.
        /// </summary>
        private void SaveParty(int index)
        {
            partySaved = false;
            string Name = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            // A blank name (after ReplaceText) stops the save with a message and leaves partySaved
            // false.
            if (Name == "")
            {

                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string caddrr1 = txtAddrr1.Text.Trim();
                string caddrr2 = txtAddrr2.Text.Trim();
                string chLic = txtOtherLic.Text.Trim();
                string ctin = txtTin.Text.Trim();
                string csrin = txtSrin.Text.Trim();
                string ctown = txtTwnCty.Text.Trim();
                string ctelno = txtPhNo.Text.Trim();
                double cdiscper = dblDisc.Value;
                string vcid = "";
                // Month and day are not zero-padded, so month 3 and day 7 give "3/7/" followed by
                // the year.
                string updt = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
                string columns = "";
                string fields = "";

                // For a new party, vcid is a positional value list in this order: name, address1,
                // address2, town, tin, srin, lic, phone, discount, group '14', user and branch.
                // The extra column names and values for year, active and show go separately in
                // columns and fields.
                if (FlgParty == 1)
                {
                    vcid = "'" + Name + "','" + SqlLiteral(caddrr1) + "','" + SqlLiteral(caddrr2) + "','" + SqlLiteral(ctown) + "','" + SqlLiteral(ctin) + "','" + SqlLiteral(csrin) + "','" + SqlLiteral(chLic)
                  + "','" + SqlLiteral(ctelno) + "','" + cdiscper + "','14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    columns = "acyear,active,show";
                    fields = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                // For an edit, vcid is a set list with grpid fixed at 14. Any FlgParty value other
                // than 0 or 1 leaves all three fragments empty.
                if (FlgParty == 0)
                {
                    vcid = "fname='" + Name + "',add1='" + SqlLiteral(caddrr1) + "',add2='" + SqlLiteral(caddrr2) + "',town='" + SqlLiteral(ctown) + "',tin='" + SqlLiteral(ctin) + "',srin='" + SqlLiteral(csrin) + "',lic1='" + SqlLiteral(chLic)
                                        + "',telno='" + SqlLiteral(ctelno) + "',discntper='" + cdiscper + "',grpid='14',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    columns = "Fields";
                    fields = "show='1'";

                }

                string rvalue=GlobalClass.NewParty(vcid, columns, fields, Name, Fn_sysid, updt, ctown, FlgParty, cdiscper);
                // The returned string selects the outcome: the duplicate-name message takes the
                // existing party's id from GlobalClass.GId, "Remote Sever Error." aborts with
                // partySaved still false, and any other value is parsed as the saved party's id.
                if (rvalue == "Party Name Already Exists")
                {
                    txtSuplName.Focus();
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    // GId is cleared after use, so a later duplicate cannot pick up a stale id.
                    GlobalClass.GId = ""; 

                }
                else if (rvalue == "Remote Sever Error.")
                {
                    return;
                }
                else
                {
                    Fn_sysid = Convert.ToInt32(rvalue);

                }
                // The grid refresh runs before the lookup below, which finds the party in
                // FMastersale by the resolved Fn_sysid.
                DgvPartyCustom();

                DataRow[] drv = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid.ToString() + "'");
                Fn_sysid = Convert.ToInt32(drv[0]["fn_sysid"].ToString());
                txtPartyName.Text = drv[0]["Name"].ToString();
                // The address parts are joined with a slash even when one is empty, so "A" and ""
                // give "A/".
                txtadd.Text = drv[0]["Address1"].ToString() + "/" + drv[0]["Address2"].ToString();

                txttown.Text = GlobalClass.RetriveText(drv[0]["Town"].ToString());
                mobile = drv[0]["Mobile"].ToString();
                // Shown as Tin/Pan/Lic, for example "T1", "" and "L9" give "T1//L9".
                txtpan.Text = drv[0]["Tin"].ToString() + "/" + drv[0]["Pan"].ToString() + "/" + drv[0]["Lic"].ToString();

                txtPartyName.SelectionStart = 0; txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                txtJobDt.Focus();
                // Resetting to edit mode means only ClearParty switches the next save back to an
                // insert.
                FlgParty = 0;
                partySaved = true;

            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// ab'c becomes ab''c; null becomes an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Empties every editor field and sets Fn_sysid to 0 and FlgParty to 1, so the next
        /// SaveParty takes the insert branch.
        /// </summary>
        private void ClearParty()
        {
            txtAddrr1.Text = "";
            txtAddrr2.Text = "";
            txtOtherLic.Text = ""; txtSuplName.Text = ""; txtSrin.Text = "";
            txtTin.Text = ""; txtTwnCty.Text = ""; txtPhNo.Text = "";
            dblDisc.Value = 0;
            Fn_sysid = 0; FlgParty = 1;
            txtSuplName.Focus();
        }
        /// <summary>
        /// Works like the Edit toggle: the first click opens an empty editor, and the second saves
        /// with index 0 and closes the editor only if partySaved is true.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {

            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = System.Windows.Forms.DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "Save&Exit";
                ClearParty();
                btnEditParty.Enabled = false;
            }
            else
            {
                SaveParty(0);
                if (!partySaved) return;
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
                txtPartyName.Focus();
            }
        }

        private void btnPCancel_Click(object sender, EventArgs e)
        {
            // The grid is rebound to a fresh DataView of FMastersale sorted by Name. Both buttons
            // get their idle captions back and are re-enabled, which discards any pending New or
            // Edit mode.
            DataView b = new DataView(GlobalDataTable.FMastersale);
            b.Sort = "Name";
            DgvParty.DataSource = b;
            PanelParty.Visible = false;
            DgvParty.Visible = true;
            btnNewParty.Text = "&New Party";
            btnEditParty.Text = "&Edit";
            btnNewParty.Enabled = true;
            btnEditParty.Enabled = true;

        }

        /// <summary>
        /// Each field hands its key press to GlobalClass.navi with the next control. The order is
        /// name, address 1, address 2, town, phone, tin, srin, lic, then discount.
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
            GlobalClass.navi(e, dblDisc  );
        }
        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The enabled button is the one currently showing "Save&Exit", so navigation ends on
            // the button that will save.
            if (btnNewParty.Enabled == true)
            {
                GlobalClass.navi(e, btnNewParty);
            }
            else
            {
                GlobalClass.navi(e, btnEditParty);
            }
        }
        private void txtInvDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 38 is the Up arrow, which returns focus to the party name.
            if (e.KeyValue == 38)
            {
                txtPartyName.Focus();
            }
        }
        private void txtInvDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtJobDt);
        }
        /// <summary>
        /// Reads the counter, prefix and machine abbreviation for the branch, voucher name and
        /// year, then returns prefix+abbreviation+counter with the counter padded to six digits.
        /// For example, prefix "LB", abbreviation "M" and a stored counter of 41 give vchcounter
        /// "42" and "LBM000042". If no row is found it returns "".
        /// </summary>
        public string GetBillNo(string vchname)
        {
            string vchid = "";
            string billno = "";
            DataTable st = new DataTable();
            int h = 0;
            SqlCommand cmd = new SqlCommand("select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and vchname=@vchname and acyear=@acyear ", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@vchname", vchname ?? "");
            cmd.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            SqlDataAdapter dty = new SqlDataAdapter(cmd);
            dty.Fill(st);
            if (st.Rows.Count > 0)
            {
                // A stored 0 yields 1; any other value is parsed and incremented, and the result
                // is kept in vchcounter for later use.
                if (st.Rows[0].ItemArray[st.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                {
                    vchcounter = 1.ToString();
                }
                else
                {
                    h = Convert.ToInt32(st.Rows[0].ItemArray[st.Columns.IndexOf("vchcounter")].ToString()) + 1;
                    vchcounter = h.ToString();
                }
                billno = st.Rows[0].ItemArray[st.Columns.IndexOf("Vchprefix")].ToString() + st.Rows[0].ItemArray[st.Columns.IndexOf("MacAbr")].ToString();
                // The padding spaces from {0,6} become zeros, and the Replace acts on the whole
                // string, including any spaces in the prefix.
                vchid = String.Format(billno + "{0,6}", vchcounter).Replace(' ', '0');
            }
            return vchid;
        }
        /// <summary>
        /// Renumbers ColSlno as 1..n over every row, the new-row placeholder included, each time a
        /// row is entered; any exception is ignored.
        /// </summary>
        private void dgvLabour_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvLabour.Rows.Count; i++)
                {
                    dgvLabour.Rows[i].Cells["ColSlno"].Value = i + 1;                    
                }
            }
            catch
            {

            }
        }

        private void dgvLabour_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) either leaves the grid when the current line has no particulars or
            // advances to the next input cell.
            if (e.KeyChar == (char)13)
            {
                gbstr = "";
                decimal netamount;
                if (dgvLabour.Rows.Count > 0)
                {
                    if (dgvLabour.CurrentRow.Cells["ColParticulars"].Value == null)
                    {
                        txtnote.Focus();
                        dgvLabour.AllowUserToAddRows = false;
                        // Leaving the grid stops new rows being added and sets txttot to subtotal
                        // plus txtrt, rounded.
                        if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
                        {
                            netamount = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                            // decimal.Round with 0 digits rounds halves to even, so 12.5 gives 12
                            // and 13.5 gives 14.
                            txttot.Text = decimal.Round(netamount, 0).ToString();

                        }
                        return;
                    }
                    if (dgvLabour.CurrentCell.Selected == true)
                    {
                        int cellcount = dgvLabour.Columns.Count;
                        int currentcol = dgvLabour.CurrentRow.Cells.IndexOf(dgvLabour.CurrentCell);
                        int currentrow = dgvLabour.CurrentRow.Index;
                        if (currentcol < cellcount)
                        {
                            // From Amount, an empty quantity sends focus back to ColQnty before
                            // any new line can be started.
                            if (dgvLabour.CurrentCell == dgvLabour.Rows[currentrow].Cells["ColAmount"] && dgvLabour.CurrentRow.Cells["ColQnty"].Value == null)
                            {
                                dgvLabour.CurrentCell = dgvLabour.Rows[currentrow].Cells["ColQnty"];
                            }
                            else if (dgvLabour.CurrentCell == dgvLabour.Rows[currentrow].Cells["ColAmount"] && dgvLabour.CurrentRow.Cells["ColQnty"].Value != null)
                            {
                                if (dgvLabour.Rows[currentrow].Cells["ColParticulars"].Value != null)
                                {
                                    dgvLabour.AllowUserToAddRows = true;
                                    // Rows[currentrow + 1] exists because enabling
                                    // AllowUserToAddRows adds the new-row placeholder under the
                                    // last line.
                                    dgvLabour.CurrentCell = dgvLabour.Rows[currentrow + 1].Cells["ColParticulars"];
                                    dgvLabour.Focus();
                                }
                            }
                           
                            else
                            {

                                // Hidden columns are skipped so focus moves to the next visible
                                // cell to the right.
                                while (!dgvLabour.Rows[currentrow].Cells[currentcol + 1].Visible)
                                    currentcol++;
                                if (dgvLabour.Rows[currentrow].Cells[currentcol + 1].Visible)
                                    dgvLabour.CurrentCell = dgvLabour.Rows[currentrow].Cells[currentcol + 1];
                            }
                        }
                    }
                }
                else
                {
                    txtnote.Focus();
                    if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
                    {
                        netamount = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                        txttot.Text = decimal.Round(netamount, 0).ToString();

                    }
                }
                
            }
            // Char 18 (Ctrl+R) unlocks the Rate column and moves to it.
            if (e.KeyChar == (char)18)
            {

                dgvLabour.Columns["ColRate"].ReadOnly = false;
                dgvLabour.CurrentCell = dgvLabour.CurrentRow.Cells["ColRate"];

            }
        }

        private void dgvLabour_Enter(object sender, EventArgs e)
        {
            // Entering the line grid hides the party editor.
            PanelParty.Visible = false;
        }
        private void dgvLabour_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Adding rows is turned off first and re-enabled only when a finished line moves to a
            // new one.
            dgvLabour.AllowUserToAddRows = false;

                if (dgvLabour.CurrentCell.Selected == true)
                {
                    int cellcount = dgvLabour.Columns.Count;
                    int currentcol = dgvLabour.CurrentRow.Cells.IndexOf(dgvLabour.CurrentCell);
                    int currentrow = dgvLabour.CurrentRow.Index;
                    if (currentcol < cellcount)
                    {
                        if (dgvLabour.CurrentCell == dgvLabour.Rows[currentrow].Cells["ColAmount"])
                        {
                            if (dgvLabour.Rows[currentrow].Cells["ColParticulars"].Value != null)
                            {
                                dgvLabour.AllowUserToAddRows = true;
                                dgvLabour.CurrentCell = dgvLabour.Rows[currentrow + 1].Cells["ColParticulars"];
                                dgvLabour.Focus();
                                return;
                            }
                        }
                        else if (dgvLabour.CurrentCell == dgvLabour.CurrentRow.Cells["ColRate"] ||
                            dgvLabour.CurrentCell == dgvLabour.CurrentRow.Cells["ColQnty"] ||
                            dgvLabour.CurrentCell == dgvLabour.CurrentRow.Cells["ColAmount"])
                        {
                            decimal quantity = 0;
                            decimal currentrate = 0;
                            if (dgvLabour.CurrentRow.Cells["ColQnty"].Value != null)
                            {
                                quantity = Convert.ToDecimal(dgvLabour.CurrentRow.Cells["ColQnty"].Value);
                            }
                            if (dgvLabour.CurrentRow.Cells["ColRate"].Value != null)
                            {
                                currentrate = Convert.ToDecimal(dgvLabour.CurrentRow.Cells["ColRate"].Value);
                            }
                            decimal calamt = 0;

                            calamt = currentrate * quantity;
                            dgvLabour.CurrentRow.Cells["ColAmount"].Value = calamt;
                        }
                        // The cursor then moves to the next visible column, the same as the Enter
                        // handling.
                        while (!dgvLabour.Rows[currentrow].Cells[currentcol + 1].Visible)
                            currentcol++;
                        if (dgvLabour.Rows[currentrow].Cells[currentcol + 1].Visible)
                            dgvLabour.CurrentCell = dgvLabour.Rows[currentrow].Cells[currentcol + 1];

                    }
                }
        }

        /// <summary>
        /// Recomputes the subtotal from every row's ColAmount on each cell change;
        /// Convert.ToDecimal treats null as 0, so 37.50, 20 and an empty row give 57.50.
        /// </summary>
        private void dgvLabour_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            txtsubtotal.Text = 0.ToString();
            decimal total = 0;
            for (int i = 0; i < dgvLabour.Rows.Count; i++)
            {
                total += Convert.ToDecimal(dgvLabour.Rows[i].Cells["ColAmount"].Value);
            }
            txtsubtotal.Text = total.ToString();
        }
            /// <summary>
            /// The Up arrow from the note returns to the first line's particulars.
            /// </summary>
            private void txtnote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 38)
            {
                dgvLabour.Focus();
                dgvLabour.CurrentCell = dgvLabour.Rows[0].Cells["ColParticulars"];
            }
        }

        /// <summary>
        /// The footer chain runs note, txtdsc, txttras, txtrt, then the save button.
        /// </summary>
        private void txtnote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtdsc);
        }

        private void txtdsc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txttras);
        }

        private void txttras_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtrt);
        }
        private void txtrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        /// <summary>
        /// Recomputes the total on leaving txtrt: the subtotal text plus txtrt, rounded half to
        /// even, so 57.50 plus 5 gives 62. With an empty subtotal, txtrt is shown unrounded.
        /// </summary>
        private void txtrt_Leave(object sender, EventArgs e)
        {
            if (txtsubtotal.Text != "")
            {
                decimal netamount = Convert.ToDecimal((Convert.ToDouble(txtsubtotal.Text) + (txtrt.Value)));
                txttot.Text = decimal.Round(netamount, 0).ToString();
            }
            else
            {
                txttot.Text = Convert.ToString(Convert.ToDouble(txtrt.Value));
            }
        }

        /// <summary>
        /// Runs the same calculation on every value change, so txttot follows txtrt while it is
        /// being edited.
        /// </summary>
        private void txtrt_ValueChanged(object sender, EventArgs e)
        {
            if (txtsubtotal.Text != "")
            {
                decimal netamount = Convert.ToDecimal((Convert.ToDouble(txtsubtotal.Text) + (txtrt.Value)));
                txttot.Text = decimal.Round(netamount, 0).ToString();
            }
            else
            {
                txttot.Text = Convert.ToString(Convert.ToDouble(txtrt.Value));
            }
        }
    }
}
