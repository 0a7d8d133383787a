/*
 * Saves the sale grid as a reminder order and handles a group of the form's UI events.
 * SaveReminder writes one OrderMast header and one OrderTran row per grid line that has quantity
 * or free goods, all in one transaction on the shared GlobalClassSqlSev.Sqlcon connection. It
 * reads branch, year and user from GlobalClass and line data from DGVSaleInv. The remaining
 * handlers adjust grid fonts, toggle bill-format and doctor-name controls, switch the print mode,
 * convert a saved invoice to inter-state, and run a prefix search of patients into DgvParty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.IO.Compression;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Builds a new reminder voucher number, inserts the header, and captures its identity so
        /// each line can point to it. It then inserts the qualifying grid lines and commits. Any
        /// failure rolls back the header, the counter update and all lines together, and the
        /// exception goes on to the caller. The shared connection must already be open before this
        /// is called, because BeginTransaction is called on it directly.
        /// </summary>
        private void SaveReminder()
        {
            string rem_vch = GenerateBillno("REMINDER");
            // The reminder date from dateRemind becomes OrdDt. The invoice date is used for both
            // rtodt and billdt, and billdt is what the header and lines store as usrdt.
            string rfromdt = GlobalClass.YYYY_MM_DD(dateRemind);
            string rtodt = GlobalClass.YYYY_MM_DD(txtInvDt);
            string billdt = GlobalClass.YYYY_MM_DD(txtInvDt);
            int rordtype = 2;
            string strname = txtPatient.Text.Trim();
            decimal tot = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double rdis = 0;
            string rdoc = "";
            int rtoid = Fn_sysid;
            string rmobile = txtMobno.Text.Trim();
            string rpin = "";
            string rtown = "";
            string radd1 = "";
            string radd2 = "";
            string rstate = "";
            string rcountry = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            DataSet ds = new DataSet();
            object dsl;
            string inid;
            // Column-to-value mapping in order: rordtype (2) lands in cacr, rpin in tin, rstate in
            // licno, and ordtype gets the literal 5 with vctype 6. The batch runs three
            // statements. ExecuteScalar returns the first result set, which is the scope_identity
            // of the new OrderMast row. The sysinfo REMINDER counter for this branch and year is
            // set to the form's current vchcounter value in the same round trip.
            SqlCommand cmdll = new SqlCommand("insert into OrderMast " +
                      "(name,town,addr1,addr2,mobile,tin,licno,ltincl,cacr,OrdNo,OrdDt,"
                                       + "ordamt,Doc,discper,"
                                      + "fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype,ordtype,toid) values ("
                                      + "@name,'" + rtown.Trim() + "','" + radd1.Trim() + "','"
                                      + radd2.Trim() + "',@mobile,'" + rpin.Trim() + "','"
                                      + rstate.Trim() + "','" + ltInclG + "','" + rordtype + "','" + rem_vch + "','" + rfromdt + "',"
                                      + "'" + tot + "','" + rdoc + "','" + rdis + "','" + Fn_sysid + "','0','" + GlobalClass.GlobalAcYear + "',"
                                      + GlobalClass.GlobalUserID + "," + GlobalClass.GlobalBrID + ",'" + billdt + "','6','5','0');"
                                      + "select scope_identity();"
                                      + "update sysinfo set vchcounter='" + vchcounter + "' "
                       + " where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='REMINDER'  and acyear='"
                                  + GlobalClass.GlobalAcYear + "';", GlobalClassSqlSev.Sqlcon);
            cmdll.Parameters.AddWithValue("@name", strname.Trim());
            cmdll.Parameters.AddWithValue("@mobile", rmobile);
            // Both commands must carry the transaction. SqlClient refuses to execute a command on
            // a connection with a pending transaction unless the command's Transaction is set.
            SqlTransaction trnRem = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            cmdll.Transaction = trnRem;
            cmd.Transaction = trnRem;
            try
            {
            dsl = cmdll.ExecuteScalar();

            // inid is the new header's identity as text. It is written into each OrderTran.sysno
            // to link the lines to this header.
            inid = dsl.ToString();

            if (DGVSaleInv.Rows.Count > 0)
            {
                // rlno numbers only the saved lines, so skipped rows leave no gaps. For example,
                // if grid rows 1 and 3 qualify, they get slno 1 and 2.
                int rlno = 0;
                for (int ii = 0; ii < DGVSaleInv.Rows.Count; ii++)
                {
                    string rsize = "";

                    // Each cell falls back to a default when its value is null. Only ColDisc and
                    // ColSDisc also treat an empty string as missing. A blank string in any other
                    // numeric column makes Convert throw, which rolls back the whole reminder.
                    if (DGVSaleInv.Rows[ii].Cells["ColSize"].Value != null)
                    {
                        rsize = GlobalClass.ReplaceText(DGVSaleInv.Rows[ii].Cells["ColSize"].Value.ToString());
                    }
                    string rname = "";

                    if (panelBillNo.Text != "")
                    {
                        rname = panelBillNo.Text;
                    }

                    string rtype = "";
                    if (DGVSaleInv.Rows[ii].Cells["ColType"].Value != null)
                    {
                        rtype = GlobalClass.ReplaceText(DGVSaleInv.Rows[ii].Cells["ColType"].Value.ToString());
                    }

                    int rstype = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColSType"].Value != null)
                    {
                        rstype = Convert.ToInt32(DGVSaleInv.Rows[ii].Cells["ColSType"].Value);
                    }
                    decimal rprate = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColPrate"].Value != null)
                    {
                        rprate = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColPrate"].Value);
                    }
                    decimal rmrp = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColMRP"].Value != null)
                    {
                        rmrp = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColMRP"].Value);
                    }
                    decimal rrate = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColRate"].Value != null)
                    {
                        rrate = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColRate"].Value);
                    }

                    decimal rrate1 = 0;
                    decimal rstrate = 0;
                    // Missing stock or transfer rates fall back to the purchase rate. For example,
                    // ColPrate 10 with ColTrnRate empty gives rstockrate 10. Missing ColRate1 and
                    // ColRate2 fall back to the selling rate rrate instead.
                    if (DGVSaleInv.Rows[ii].Cells["ColStkRate"].Value != null)
                    {
                        rstrate = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColStkRate"].Value);
                        rrate1 = rstrate;
                    }
                    else
                    {
                        rstrate = rprate;
                    }
                    decimal rstockrate = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColTrnRate"].Value != null)
                    {
                        rstockrate = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColTrnRate"].Value);
                    }
                    else
                    {
                        rstockrate = rprate;
                    }
                    decimal rrate1a = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColRate1"].Value != null)
                    {
                        rrate1a = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColRate1"].Value);
                    }
                    else
                    {
                        rrate1a = rrate;
                    }
                    decimal rrate2 = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColRate2"].Value != null)
                    {
                        rrate2 = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColRate2"].Value);
                    }
                    else
                    {
                        rrate2 = rrate;
                    }
                    decimal rdisper = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[ii].Cells["ColDisc"].Value.ToString() != "")
                    {
                        rdisper = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColDisc"].Value);
                    }
                    decimal rdisamt = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColDiscAmt"].Value != null)
                    {
                        rdisamt = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColDiscAmt"].Value);
                    }
                    decimal rqnty = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColQnty"].Value != null)
                    {
                        rqnty = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColQnty"].Value);
                    }
                    decimal rfree = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColFree"].Value != null)
                    {
                        rfree = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColFree"].Value);
                    }
                    decimal ramount = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColAmount"].Value != null)
                    {
                        ramount = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColAmount"].Value);
                    }
                    decimal rcgamount = 0;
                    rcgamount = rprate * rqnty;
                    int rcgid = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColTaxid"].Value != null)
                    {
                        rcgid = Convert.ToInt32(DGVSaleInv.Rows[ii].Cells["ColTaxid"].Value);
                    }
                    decimal rcgpers = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColTaxamt"].Value != null)
                    {
                        rcgpers = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColTaxamt"].Value);
                    }
                    decimal rsgpers = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColTdAmt"].Value != null)
                    {
                        rsgpers = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColTdAmt"].Value);
                    }
                    string rbatchid = "";
                    if (DGVSaleInv.Rows[ii].Cells["ColBatchID"].Value != null)
                    {
                        rbatchid = DGVSaleInv.Rows[ii].Cells["ColBatchID"].Value.ToString();
                    }
                    int rprdid = 0;
                    if (DGVSaleInv.Rows[ii].Cells["ColPrdid"].Value != null)
                    {
                        rprdid = Convert.ToInt32(DGVSaleInv.Rows[ii].Cells["ColPrdid"].Value);
                    }

                    decimal rsdisamt = 0m;
                    if (DGVSaleInv.Rows[ii].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[ii].Cells["ColSDisc"].Value.ToString() != "")
                    {
                        rsdisamt = Convert.ToDecimal(DGVSaleInv.Rows[ii].Cells["ColSDisc"].Value);
                    }
                    string rloc = "0";
                    if (DGVSaleInv.Rows[ii].Cells["ColLocRec"].Value != null)
                    {
                        rloc = DGVSaleInv.Rows[ii].Cells["ColLocRec"].Value.ToString();
                    }

                    string unitname = "0";
                    if (DGVSaleInv.Rows[ii].Cells["ColUnit"].Value != null)
                    {
                        unitname = DGVSaleInv.Rows[ii].Cells["ColUnit"].Value.ToString();
                    }
                    // A line is saved when quantity plus free is positive. For example, qty 0 with
                    // free 2 is saved, while qty 0 with free 0 is skipped and does not consume a
                    // line number.
                    if ((rqnty + rfree) > 0)
                    {
                        rlno++;
                        if (rprate > 0 || rqnty > 0)
                        {
                            rcgamount = rrate * rqnty;
                        }

                        // OrderTran stores the product id in locsys and the header identity in
                        // sysno. The retrate column takes the selling rate rrate, and amt takes
                        // the grid's ColAmount. unitid receives the unit name text from ColUnit,
                        // passed as a parameter.
                        string rsql = "insert into OrderTran (locsys,sysno,slno,batchid,brnid,qty,free,retrate,Usrid,"
                             + "mrp,usrdt,remarks,unitid,amt)"
                             + " values ('" + rprdid + "','" + inid + "'," + rlno + ",@batchid," + GlobalClass.GlobalBrID + ",'" + rqnty + "'," + rfree + ",'" +
                               +rrate + "'," + GlobalClass.GlobalUserID + "," + rmrp + ",'" + billdt + "','',@unitid,'" + ramount + "')";
                        cmd.CommandText = rsql;
                        // The same command object is reused for every line. Clearing first stops a
                        // second line from adding a duplicate @batchid parameter, which the server
                        // would reject.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@batchid", rbatchid);
                        cmd.Parameters.AddWithValue("@unitid", unitname);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
                // Commit comes only after every qualifying line has been inserted. Either the
                // header and all of its lines exist, or none do.
                trnRem.Commit();
            }
            catch
            {
                trnRem.Rollback();
                throw;
            }
            // The panel is hidden only after a successful commit. On failure the rethrow skips
            // this line, so the panel stays open.
            panelReminder.Visible = false;

        }

        /// <summary>
        /// The numeric control's value is kept in RowFont and turned into a bold Arial font. On
        /// DGVSaleInv the font goes on the RowTemplate, so it applies to rows added afterwards. On
        /// DgvPrd and DgvBatch it is set as the default cell style and applies to their cells
        /// directly.
        /// </summary>
        private void nmRFont_ValueChanged(object sender, EventArgs e)
        {
            RowFont = Convert.ToInt32(nmRFont.Value);
            Font rowfont = new Font("Arial", RowFont, FontStyle.Bold); ;
            DGVSaleInv.RowTemplate.DefaultCellStyle.Font = rowfont;
            DgvPrd.DefaultCellStyle.Font = rowfont;
            DgvBatch.DefaultCellStyle.Font = rowfont;
        }

        /// <summary>
        /// Double-clicking the remark box only enables txtBillFormatName. Its visibility is toggled
        /// separately from the bill-number label.
        /// </summary>
        private void txtRemark_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtBillFormatName.Enabled = true;
        }

        /// <summary>
        /// Each double-click flips txtBillFormatName between shown and hidden.
        /// </summary>
        private void lblBillNo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!txtBillFormatName.Visible)
            {
                txtBillFormatName.Visible = true;
            }
            else
            {
                txtBillFormatName.Visible = false;
            }
        }

        /// <summary>
        /// After a Yes confirmation, this selects the second entry of cmbstype. It stores that
        /// position plus one (1 + 1 = 2) as invform on the invoice identified by sysnoGlobal. The
        /// update runs at once on the shared connection, outside any transaction.
        /// </summary>
        private void convertToInterStateInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
          if(  MessageBox.Show("Convert to inter state invoice ?","Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                cmbstype.SelectedIndex = 1;
                int rtype = cmbstype.SelectedIndex + 1;
                SqlCommand cmdupdate = new SqlCommand("update invmaster set invform='" + rtype + "' where sysno='" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
                cmdupdate.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The search runs only when dispData is false and the patient box has focus. That keeps
        /// text set by code from popping up the party list. Each keystroke replaces daPt with a new
        /// adapter and refills DgvParty.
        /// </summary>
        private void txtPatient_TextChanged(object sender, EventArgs e)
        {
            if (!dispData && txtPatient.ContainsFocus)
            {
                PanelParty.Visible = true;

                // Patients are fmaster rows in group 14 for the current branch. The SQL turns
                // within_state 1 and 2 into Male and Female and anything else into an empty
                // string.
                daPt = new SqlDataAdapter("select fn_sysid,rtrim(mobile1) Mobile1,rtrim(Fname) Fname,rtrim(Add1) add1,rtrim(Add2) add2,fn_sysparent,"
                                       + " case when within_state=1 then 'Male' when within_state=2 then 'Female' else '' end Gender from fmaster "
                                       + " where brnid='" + GlobalClass.GlobalBrID + "' and fname like @fname and "
                                       + " fmaster.grpid=14 ",
                                         GlobalClassSqlSev.Sqlcon);
                // The typed text becomes a prefix pattern, so "Ra" searches "Ra%". Any % or _ the
                // user types also acts as a LIKE wildcard.
                daPt.SelectCommand.Parameters.AddWithValue("@fname", txtPatient.Text + "%");

                DataTable dtp = new DataTable();
                daPt.Fill(dtp);
                DgvParty.DataSource = dtp;
                // The grid columns are renamed for display: Mobile1 is headed FamilyId, add2 is
                // headed Cadre, and fn_sysparent is headed Age. fn_sysid is hidden but stays in
                // the grid's data. With no matches the headers are hidden so an empty list shows
                // nothing.
                if (DgvParty.Rows.Count > 0)
                {
                    DgvParty.ColumnHeadersVisible = true;
                    DgvParty.Columns["fn_sysid"].Visible = false;
                    DgvParty.Columns["Mobile1"].HeaderText = "FamilyId";
                    DgvParty.Columns["Gender"].Width = 50;
                    DgvParty.Columns["Mobile1"].Width = 60;
                    DgvParty.Columns["add1"].Width = 120;
                    DgvParty.Columns["add1"].HeaderText = "Address";
                    DgvParty.Columns["add2"].HeaderText = "Cadre";
                    DgvParty.Columns["add2"].Width = 80;
                    DgvParty.Columns["Fname"].HeaderText = "Name";
                    DgvParty.Columns["Fname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DgvParty.Columns["fn_sysparent"].HeaderText = "Age";
                    DgvParty.Columns["fn_sysparent"].Width = 50;
                    DgvParty.Columns["fn_sysparent"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    DgvParty.ColumnHeadersVisible = false;
                }
            }
        }

        private void txt_TIN1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key event to GlobalClass.navi with btnsave as the target control.
            GlobalClass.navi(e, btnsave);
        }

        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Hands the key event to GlobalClass.navi with txtPatient as the target control.
            GlobalClass.navi(e, txtPatient);
        }

        /// <summary>
        /// The handler runs after each row paints, and each run recolours the ColSrack cell of
        /// every row. It only does so while that column is visible.
        /// </summary>
        private void DGVSaleInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (DGVSaleInv.Columns["ColSrack"].Visible)
            {

                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {

                    DGVSaleInv.Rows[i].Cells["ColSrack"].Style.BackColor = Color.Aqua;
                }
            }

        }

        private void btnSaveCompany_Click(object sender, EventArgs e)
        {

        }

        private void txtRelationName_TextChanged(object sender, EventArgs e)
        {

        }

        private void panelSchme_Click(object sender, EventArgs e)
        {

        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets ShowDoctorName active in prjset for the current branch, then updates the in-memory
        /// flag and shows the doctor-name box. The stored setting applies beyond this form
        /// instance. This handler only switches the setting on.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            SqlCommand cmp = new SqlCommand("Update prjset set active=1 where brnid='" + GlobalClass.GlobalBrID
                + "' and sname='ShowDoctorName'", GlobalClassSqlSev.Sqlcon);
            cmp.ExecuteNonQuery();
            GlobalClass.ShowDoctorName = true;
            txtDoctorName.Visible = true;
        }

        /// <summary>
        /// Toggles PrintTypeFull, and the menu text names the mode the next click will switch to.
        /// For example, when PrintTypeFull is false, a click sets it true and the menu then reads
        /// "Print Type Half".
        /// </summary>
        private void CmenuPrintType_Click(object sender, EventArgs e)
        {
            if (!PrintTypeFull)
            {
                PrintTypeFull = true;
                CmenuPrintType.Text = "Print Type Half";
            }
            else
            {
                PrintTypeFull = false;
                CmenuPrintType.Text = "Print Type Full";
            }
        }

        private void panelTot_Click(object sender, EventArgs e)
        {

        }
    }
}
