/*
 * Attaches the lines of earlier challans, or of replacement entries, to the purchase invoice being
 * edited, and handles a few related grid and menu actions on the same form. Ticking invoices in
 * dgvChallanInv causes its RowPostPaint handler to collect their sysno values into SelectSysno and
 * filter DvAllChallan into dgvChallanDtls. The add button then goes one of two ways, picked by
 * AddItems. SaveChalToPurch inserts an invmaster header when sysnoGlobal is 0 and moves the ticked
 * invtran lines under it. PurRtnReplaceInPurch tags lines with this invoice's bill number and
 * sysno. Both paths close panelChallan and redisplay the invoice, and sysnoGlobal, SessnId and the
 * text boxes are shared form state that each step reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Linq;

using System.Drawing.Printing;

using System.Security.Cryptography;


using CrystalDecisions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace Fenlevio.Entry
{
    public partial class Purchase : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs on every repaint of any invoice row and rebuilds the detail grid each time.
        /// SelectSysno must hold "0" on entry because "0" marks an empty list: the first ticked
        /// Sysno replaces it and later ones are appended after a comma. For example, ticked rows
        /// with Sysno 12 and 15 give "12,15" and a RowFilter of "sysno in (12,15)".
        /// </summary>
        private void dgvChallanInv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < dgvChallanInv.Rows.Count; i++)
            {
                // A null checkbox value means the row was never ticked; ticked rows hold a value
                // whose text is "1".
                if (dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value != null)
                {
                    if (dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value.ToString() == "1")
                    {
                        if (SelectSysno == "0")
                        {
                            SelectSysno = dgvChallanInv.Rows[i].Cells["Sysno"].Value.ToString();
                        }
                        else
                        {
                            SelectSysno = SelectSysno + "," + dgvChallanInv.Rows[i].Cells["Sysno"].Value.ToString();
                        }
                    }
                }
            }
            // The grid is detached before the view is refiltered, so it rebinds to the new filter
            // result.
            dgvChallanDtls.DataSource = null;
            if (AddItems == "Challanitems")
            {
                // With nothing ticked the filter stays "sysno in (0)", which matches only rows
                // whose sysno is 0. SelectSysno is reset afterwards so the next paint starts again
                // from the "0" marker.
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                SelectSysno = "0";
            }
            else if (AddItems == "Replaceitems")
            {
                DvAllChallan.RowFilter = "sysno in (" + SelectSysno + ")";
                dgvChallanDtls.DataSource = DvAllChallan;
                SelectSysno = "0";

                // sVal sums amt over lines already linked to an invoice through chladjsysid, and
                // nsVal sums the rest. Both totals are shown in panelChalnDown.
                decimal sVal = new decimal(0), nsVal = new decimal(0);

                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    // A line counts as already adjusted only when chladjsysid is non-null, not "0"
                    // and not empty. Such lines are pre-ticked and shown green, so saving again
                    // keeps their link; PurRtnReplaceInPurch clears the link on unticked lines.
                    if (dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value != null && dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value.ToString() != "0" && dgvChallanDtls.Rows[i].Cells["chladjsysid"].Value.ToString() != "")
                    {
                        dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value = 1;
                        dgvChallanDtls.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                        sVal = sVal + Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["amt"].Value);
                    }
                    else
                    {
                        dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value = 0;
                        dgvChallanDtls.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        nsVal = nsVal + Convert.ToDecimal(dgvChallanDtls.Rows[i].Cells["amt"].Value);
                    }
                }
                // Each total is formatted to two decimals and parsed back, so 10.456 is shown as
                // 10.46.
                panelChalnDown.Text = "Settlement amount : " + Convert.ToDecimal(string.Format("{0:0.00}", sVal)) + ", " + "Nonsettlement amount : " + Convert.ToDecimal(string.Format("{0:0.00}", nsVal));
            }
            // Column settings run only when the filter returned rows; with no rows the headers are
            // hidden instead. Columns are looked up by name, and only invamt, prate and amt are
            // checked with Contains before use.
            if (dgvChallanDtls.Rows.Count > 0)
            {
                this.dgvChallanDtls.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvChallanDtls.Columns["batchid"].Visible = false;
                this.dgvChallanDtls.ColumnHeadersVisible = true;
                this.dgvChallanDtls.Columns["sysrec"].Visible = false;
                this.dgvChallanDtls.Columns["sysno"].Visible = false;
                this.dgvChallanDtls.Columns["chladjsysid"].Visible = false;
                this.dgvChallanDtls.Columns["Name"].Visible = false;
                this.dgvChallanDtls.Columns["Town"].Visible = false;
                this.dgvChallanDtls.Columns["Invno"].Visible = false;
                this.dgvChallanDtls.Columns["Invdt"].Visible = false;
                this.dgvChallanDtls.Columns["PrdName"].HeaderText = "Products";
                this.dgvChallanDtls.Columns["PrdPack"].HeaderText = "Pack";
                this.dgvChallanDtls.Columns["Batchno"].HeaderText = "Batch";
                this.dgvChallanDtls.Columns["expmnth"].HeaderText = "Exp";
                this.dgvChallanDtls.Columns["Qty"].HeaderText = "Qty";
                this.dgvChallanDtls.Columns["Free"].HeaderText = "Free";
                this.dgvChallanDtls.Columns["Mrp"].HeaderText = "MRP";

                this.dgvChallanDtls.Columns["PrdName"].ReadOnly = true;
                this.dgvChallanDtls.Columns["Prdpack"].ReadOnly = true;
                this.dgvChallanDtls.Columns["Qty"].ReadOnly = true;
                this.dgvChallanDtls.Columns["free"].ReadOnly = true;
                this.dgvChallanDtls.Columns["expmnth"].ReadOnly = true;
                this.dgvChallanDtls.Columns["mrp"].ReadOnly = true;
                this.dgvChallanDtls.Columns["Batchno"].ReadOnly = true;

                this.dgvChallanDtls.Columns["PrdName"].Width = 120;
                this.dgvChallanDtls.Columns["Prdpack"].Width = 60;
                this.dgvChallanDtls.Columns["Qty"].Width = 60;
                this.dgvChallanDtls.Columns["free"].Width = 40;
                this.dgvChallanDtls.Columns["expmnth"].Width = 40;
                this.dgvChallanDtls.Columns["mrp"].Width = 80;
                this.dgvChallanDtls.Columns["Batchno"].Width = 100;

                if (dgvChallanDtls.Columns.Contains("invamt"))
                {
                    this.dgvChallanDtls.Columns["invamt"].Width = 80;
                    this.dgvChallanDtls.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // This format shows Qty and Free without a fractional part.
                this.dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Format = "#########.";
                this.dgvChallanDtls.Columns["Free"].DefaultCellStyle.Format = "#########.";

                this.dgvChallanDtls.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvChallanDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvChallanDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                if (dgvChallanDtls.Columns.Contains("prate"))
                {
                    this.dgvChallanDtls.Columns["prate"].Width = 60;
                    this.dgvChallanDtls.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvChallanDtls.Columns.Contains("amt"))
                {
                    this.dgvChallanDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }
            else
            {
                this.dgvChallanDtls.ColumnHeadersVisible = false;
            }

        }

        /// <summary>
        /// A click on the header row (RowIndex -1) passes the grid and its checkbox column to
        /// GlobalClass.AllCheck; clicks on data rows do nothing here.
        /// </summary>
        private void dgvChallanInv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvChallanInv, "ColChalCheck");
            }
        }

        private void dgvChallanDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvChallanDtls, "ColChalDtlsCheck");
            }
        }

        /// <summary>
        /// AddItems decides which save path runs; any other value makes the button do nothing.
        /// </summary>
        private void btnChalItemAdd_Click(object sender, EventArgs e)
        {
            if (AddItems == "Challanitems")
            {
                SaveChalToPurch();
            }
            else if (AddItems == "Replaceitems")
            {
                PurRtnReplaceInPurch();

            }
        }

        /// <summary>
        /// Creates the invoice header on first use and then moves the ticked challan lines into it.
        /// Dates are built as month/day/year text with no zero padding before being placed into the
        /// SQL.
        /// </summary>
        private void SaveChalToPurch()
        {
            string Pur_InvNo = txtBillNo.Text.Trim();
            string _inDate = this.txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string _inDate1 = this.txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string _inDate2 = this.Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            // Combo indexes are stored plus one, so the first item is saved as 1.
            int _Salty = cmbSaletype.SelectedIndex + 1;
            int _ChqC = this.cmbcrd.SelectedIndex + 1;
            string _branchid = "0";
            // The godown id stays "0" when cmbGodwn has no items.
            if (cmbGodwn.Items.Count > 0)
            {
                _branchid = cmbGodwn.SelectedValue.ToString();
            }
            string sparty = txtPartyName.Text.ToString();
            decimal _InVal = Convert.ToDecimal(this.txttot.Value);
            int _BrnId = GlobalClass.GlobalBrID;
            int _AcYear = GlobalClass.GlobalAcYear;
            double _DiscPersA = this.txtDiscp.Value;
            string _SiteName = txtNote.Text.Trim();
            int _Id = Fn_sysid;
            string _Mob = this.mobile;

            string strFName = "", strLName = "";
            string[] nameIndx = null;
            // The address box holds two parts split by '/'. Without a '/' both parts stay empty,
            // and any part after the second is ignored.
            if (txtAddress.Text.Contains("/"))
            {
                nameIndx = txtAddress.Text.Split('/');
                strFName = nameIndx[0].Trim();
                strLName = nameIndx[1].Trim();
            }

            string[] address = null;
            // The town is the text before the first '/', or the whole text when there is none.
            address = txtTownCity.Text.Split('/');
            string _add2 = address[0];

            string[] IndIndx = null;
            // The first '/'-separated part is saved as TIN and the third as licence number when at
            // least three parts exist; the second part is not used.
            IndIndx = txtTinPanLi.Text.Split('/');
            string _tinno = IndIndx[0];
            string _licNo = "";
            if (IndIndx.Length > 2)
            {
                _licNo = IndIndx[2];
            }

            int fCrNoteid = GCrNoteId;
            int fDrNoteid = GDrNoteId;


            string transporterSysid = "0";
            if (cmbTransAc.SelectedValue != null)
                transporterSysid = cmbTransAc.SelectedValue.ToString();
            string trnwaybl = txtWayBilNo.Text.Trim();
            string trlrno = txtLrNo.Text.Trim();
            string trdrvname = txtTrnsName.Text.Trim();
            int trNoCase = txtNoCase.Value;
            double trAmt = txtTransAmt.Value;
            string trTypeofGds = txtTypeOfGoods.Text.Trim();
            string trLrdt = this.txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();

            // The transporter combo is cleared only after its SelectedValue has been read above,
            // so this reset does not affect the value saved.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            // The values are concatenated in the same order as the invmaster columns listed after
            // sys in the insert below, so a new field must go at the same position in both lists.
            // Text fields go through named parameters: @crnote receives the note text, @tranname
            // the transporter-name box and @drvname the type-of-goods box.
            string Query = "@invno" +
                      ",'" + _Salty
                  + "','" + _ChqC
                  + "','" + VcType
                  + "','" + _Id
                  + "',@name,@addr1,@addr2,@town,@mobile,@tin,@licno"
                  + ",'" + _InVal
                  + "','" + fCrNoteid
                  + "',@crnote"
                  + ",'" + txtCrAmt.Value
                  + "','" + fDrNoteid
                  + "','" + txtDrAmt.Value
                  + "','" + _AcYear
                  + "','" + _DiscPersA
                  + "',0,0"
                  + ",'" + GlobalClass.GlobalUserID
                  + "','" + GlobalClass.GlobalBrID
                  + "','" + _branchid
                  + "','" + GlobalClass.GlobalMacAbr
                  + "','" + trNoCase
                  + "',@lrno,@waybilno"
                  + ",'" + transporterSysid
                  + "',@tranname"
                  + ",'" + trAmt
                  + "',@drvname";


            // A sysnoGlobal of 0 means no header exists yet. The sys value comes from
            // GlobalClass.GetBillNoPur, and scope_identity() returns the new row's identity, which
            // becomes sysnoGlobal and its string copy sysnoGlobal1.
            if (sysnoGlobal == 0)
            {
                string sGetID = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
                txtSys.Text = sGetID;
                SqlCommand cmdps = new SqlCommand();
                cmdps.Connection = GlobalClassSqlSev.Sqlcon;
                // cmdpsadd refers to the same command object as cmdps, so setting its CommandText
                // sets the text of cmdps.
                SqlCommand cmdpsadd = cmdps;
                // After the shared values, the receipt date fills rcvdt, the bill date fills
                // invdt, chdt and orderdt, the LR date fills lrdt, usrdt takes the server time and
                // drnote is empty.
                cmdpsadd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values('" + sGetID + "'," + Query + ",'" + _inDate1 + "','" + _inDate + "',getdate(),'" + _inDate + "','" + trLrdt + "','','" + _inDate + "');select scope_identity()";
                cmdps.Parameters.AddWithValue("@invno", Pur_InvNo);
                cmdps.Parameters.AddWithValue("@name", sparty);
                cmdps.Parameters.AddWithValue("@addr1", strFName);
                cmdps.Parameters.AddWithValue("@addr2", strLName);
                cmdps.Parameters.AddWithValue("@town", _add2);
                cmdps.Parameters.AddWithValue("@mobile", _Mob ?? "");
                cmdps.Parameters.AddWithValue("@tin", _tinno);
                cmdps.Parameters.AddWithValue("@licno", _licNo);
                cmdps.Parameters.AddWithValue("@crnote", _SiteName);
                cmdps.Parameters.AddWithValue("@lrno", trlrno);
                cmdps.Parameters.AddWithValue("@waybilno", trnwaybl);
                cmdps.Parameters.AddWithValue("@tranname", trdrvname);
                cmdps.Parameters.AddWithValue("@drvname", trTypeofGds);
                object objFirst = cmdps.ExecuteScalar();
                sysnoGlobal = Convert.ToInt32(objFirst.ToString());
                sysnoGlobal1 = sysnoGlobal.ToString();

                // New-row entry in DGV_Purchase is turned off once the header exists.
                DGV_Purchase.AllowUserToAddRows = false;
            }

            // Every ticked line's invtran row is moved to this invoice and stamped with SessnId,
            // and its batch gets the bill number and bill date. All statements go in one batch,
            // and the single @binvno parameter serves each of them.
            if (sysnoGlobal != 0)
            {
                string Query1 = "";
                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null)
                    {
                        if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
                        {
                            Query1 = Query1 + "update invtran set sessnid='" + SessnId + "', sysno='" + sysnoGlobal + "' where sysrec = '" + dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString() + "';"
                                                + "update batchinfo set binvno=@binvno,binvdt='" + _inDate + "' where batchid = '" + dgvChallanDtls.Rows[i].Cells["batchid"].Value.ToString() + "';";
                        }
                    }
                }

                // Nothing is sent when no line is ticked, but the panel still closes and the
                // invoice is redisplayed.
                if(Query1.Trim()!="")
                {
                    SqlCommand cmdprd1 = new SqlCommand(Query1, GlobalClassSqlSev.Sqlcon);
                    cmdprd1.Parameters.AddWithValue("@binvno", Pur_InvNo);
                    cmdprd1.ExecuteNonQuery();
                }
            }
            panelChallan.Visible = false;
            DispSinglePurInv(sysnoGlobal);
            BtnVisible();
        }
        
        /// <summary>
        /// Writes this invoice's link onto the listed lines instead of moving them. GenerateSysno
        /// is called when no invoice exists yet; if sysnoGlobal is still 0 afterwards, nothing is
        /// written.
        /// </summary>
        private void PurRtnReplaceInPurch()
        {
            if (sysnoGlobal == 0)
            {
                GenerateSysno();
            }
            string Pur_InvNo = txtBillNo.Text.Trim();
            if (sysnoGlobal != 0)
            {
                string Query1 = "";
                for (int i = 0; i < dgvChallanDtls.Rows.Count; i++)
                {
                    // Every listed line's source invoice gets rem 'Exp Adjust', whether ticked or
                    // not. Ticked lines get chlno set to the bill number and chladjsysid set to
                    // this invoice. Unticked lines are reset to '' and '0', which releases a line
                    // that had been linked earlier.
                    if (dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value != null && dgvChallanDtls.Rows[i].Cells["ColChalDtlsCheck"].Value.ToString() == "1")
                    {
                        Query1 = Query1 + "update invmaster set rem='Exp Adjust' where sysno='" + dgvChallanDtls.Rows[i].Cells["sysno"].Value + "';"+
                                            "update invtran set sessnid='" + SessnId + "', chlno=@chlno,chladjsysid='"+ sysnoGlobal + "' where sysrec = '" + dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString() + "';";
                    }
                    else
                    {
                        Query1 = Query1 + "update invmaster set rem='Exp Adjust' where sysno='" + dgvChallanDtls.Rows[i].Cells["sysno"].Value + "';" +
                                            "update invtran set sessnid='" + SessnId + "', chlno='',chladjsysid='0' where sysrec = '" + dgvChallanDtls.Rows[i].Cells["sysrec"].Value.ToString() + "';";
                    }
                }

                if (Query1!="")
                {
                    SqlCommand cmdprd1 = new SqlCommand(Query1, GlobalClassSqlSev.Sqlcon);
                    // The timeout is raised to 6000 seconds because the batch holds two statements
                    // per listed line.
                    cmdprd1.CommandTimeout = 6000;
                    cmdprd1.Parameters.AddWithValue("@chlno", Pur_InvNo);
                    cmdprd1.ExecuteNonQuery();
                }
            }
            panelChallan.Visible = false;
            DispSinglePurInv(sysnoGlobal);
            BtnVisible();
        }

        private void updateVatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateGst();
        }

        /// <summary>
        /// Replaces all invtaxinfo rows of sysnoGlobal with the current contents of DGV_InvTax.
        /// When the grid has no rows, nothing runs and the stored rows stay unchanged.
        /// </summary>
        private void UpdateGst()
        {

            string InvTaxQurey = "";
            if (DGV_InvTax.Rows.Count > 0)
            {
                InvTaxQurey = "delete from invtaxinfo where sysno='" + sysnoGlobal + "';";

                for (int x = 0; x < DGV_InvTax.Rows.Count; x++)
                {
                    // Every amount defaults to 0 when its cell is null, so missing cells are saved
                    // as zero.
                    int taxid = 0;
                    decimal prdval = 0;
                    decimal prdTaxVal = 0;
                    decimal mrpamt = 0;
                    decimal Cramt = 0;
                    decimal Dramt = 0;

                    decimal cgst = 0;
                    decimal sgst = 0;
                    decimal igst = 0;
                    decimal Cess = 0;


                    if (DGV_InvTax.Rows[x].Cells["ColPrdVal"].Value != null)
                    {
                        prdval = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColPrdVal"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColTaxVal"].Value != null)
                    {
                        prdTaxVal = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColTaxVal"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColDiscAmt"].Value != null)
                    {
                        // The ColDiscAmt cell is stored in the mrpamt column.
                        mrpamt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColDiscAmt"].Value);
                    }


                    if (DGV_InvTax.Rows[x].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[x].Cells["CTaxid"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColCrNote"].Value != null)
                    {
                        Cramt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColDrNote"].Value != null)
                    {
                        Dramt = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColDrNote"].Value);
                    }

                    if (DGV_InvTax.Rows[x].Cells["ColCgst"].Value != null)
                    {
                        cgst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColSgst"].Value != null)
                    {
                        sgst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColSgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColIgst"].Value != null)
                    {
                        igst = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColIgst"].Value);
                    }
                    if (DGV_InvTax.Rows[x].Cells["ColCess"].Value != null)
                    {
                        Cess = Convert.ToDecimal(DGV_InvTax.Rows[x].Cells["ColCess"].Value);
                    }
                    // Rows whose product value is 0 are skipped. If every row is skipped, only the
                    // delete runs and the invoice is left with no tax rows.
                    if (prdval != 0)
                    {
                        InvTaxQurey += "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values('" + sysnoGlobal + "','" + taxid + "','" + prdval + "','" + prdTaxVal + "','" + mrpamt + "','" + Dramt + "','" + Cramt + "','" + GlobalClass.GlobalBrID + "','" + cgst + "','" + sgst + "','" + igst + "','"+ Cess + "');";
                    }
                }

                if (InvTaxQurey != "")
                {
                    SqlCommand cmdpsdt = new SqlCommand(InvTaxQurey, GlobalClassSqlSev.Sqlcon);
                    cmdpsdt.ExecuteNonQuery();
                }

            }
        }

        /// <summary>
        /// Sets the current purchase row's ColSType to "9", colours it green and opens its quantity
        /// cell for editing. ReplValue is called even when the grid has no rows.
        /// </summary>
        private void tmenuReplacement_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DGV_Purchase.CurrentRow.Cells["ColSType"].Value = "9";
                DGV_Purchase.CurrentRow.DefaultCellStyle.BackColor = Color.LightGreen;

                DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
                DGV_Purchase.BeginEdit(true);
            }
            ReplValue();
        }

        /// <summary>
        /// Needs a selected supplier (Fn_sysid not 0). After ReplMntAdd, every row of dgvChallanInv
        /// is ticked, so the next repaint lists all of their lines in the detail grid.
        /// </summary>
        private void btnReplmnt_Click(object sender, EventArgs e)
        {
            if (Fn_sysid != 0)
            {
                ReplMntAdd(Fn_sysid);
                for (int i = 0; i < dgvChallanInv.Rows.Count; i++)
                {
                    dgvChallanInv.Rows[i].Cells["ColChalCheck"].Value = 1;
                }
            }
            else
            {
                MessageBox.Show("Supplier name not selected", "Message");
                txtPartyName.Focus();
            }
        }

      


        /// <summary>
        /// Toggles the global GlobalClass.PurchasePrdCodeSearch flag and shows its state through
        /// the focus colour: green when on, peach (255, 224, 192) when off. The flag is global, so
        /// the choice carries over to every other reader of it.
        /// </summary>
        private void txt_prdName_DoubleClick(object sender, EventArgs e)
        {
            if (GlobalClass.PurchasePrdCodeSearch == false)
            {
                GlobalClass.PurchasePrdCodeSearch = true;
                this.txt_prdName.FocusHighlightColor = Color.LightGreen;
            }
            else
            {
                GlobalClass.PurchasePrdCodeSearch = false;
                txt_prdName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            }
        }

        /// <summary>
        /// Applies the same colour rule on focus, so the colour matches the flag even if the flag
        /// was changed elsewhere.
        /// </summary>
        private void txt_prdName_Enter(object sender, EventArgs e)
        {
            if (GlobalClass.PurchasePrdCodeSearch == false)
            {
                txt_prdName.FocusHighlightColor = Color.FromArgb(255, 224, 192);
            }
            else
            {
                txt_prdName.FocusHighlightColor = Color.LightGreen;
            }
        }


        /// <summary>
        /// Enter (key code 13) always passes through. When AllowModify is false every other key is
        /// swallowed, which makes the grid read-only from the keyboard.
        /// </summary>
        private void DGV_Purchase_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                if (!AllowModify)
                {
                    e.Handled = true;
                }
                else
                {
                    // Typing a key on the selected product-name cell opens the product lookup
                    // panel and disables the purchase grid while the lookup is in use.
                    if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnPrdName"])
                    {
                        if (DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Selected)
                        {
                            DGV_Purchase.Enabled = false;
                            PanelPrd.Visible = true;
                            DgvBatch.Visible = false;
                            DGV_Prd.BringToFront();

                            // The typed key, upper-cased, seeds the search box. A fresh
                            // KeyPressEventArgs then carries the same key to txt_prdName_KeyPress,
                            // after gbstr and BatchFilter have been reset so the search starts
                            // from a clean state.
                            txt_prdName.Text = e.KeyChar.ToString().ToUpper();
                            KeyPressEventArgs ep = new KeyPressEventArgs(e.KeyChar);

                            gbstr = "";
                            BatchFilter = false;
                            txt_prdName_KeyPress(txt_prdName, ep);
                            DGV_Prd.Dock = DockStyle.Fill;
                            DGV_Prd.BringToFront();
                            // FetchPRD loads the product list. The purchase cell is then restored,
                            // the lookup row index reset to 0, and flag set to 2.
                            FetchPRD();
                            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"];
                            GlobalClass.SetRowIndex = 0;
                            flag = 2;

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs the PurBilMrgn procedure for the sysno of the current DGV_Invoice row. The result
        /// fills PurBillMargin in a new DataSetReport, which is passed with purBillMargin.rpt to
        /// GlobalClass.PrintPreview.
        /// </summary>
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            Fenlevio.Datasets.DataSetReport DSReport = new Fenlevio.Datasets.DataSetReport();
            DSReport.Tables["PurBillMargin"].Rows.Clear();
            SqlDataAdapter sda = new SqlDataAdapter("exec PurBilMrgn " + DGV_Invoice.CurrentRow.Cells["sysno"].Value, GlobalClassSqlSev.Sqlcon);
            sda.Fill(DSReport.Tables["PurBillMargin"]);
            GlobalClass.PrintPreview(DSReport.Tables["PurBillMargin"], "purBillMargin.rpt");

        }

        /// <summary>
        /// The key event goes first to GlobalClass.LockCharacter and then to GlobalClass.navi, with
        /// txtRemark as its target.
        /// </summary>
        private void txtHSNCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRemark);
        }


    }
}
