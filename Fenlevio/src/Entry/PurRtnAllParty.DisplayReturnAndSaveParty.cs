/*
 * Loads a saved purchase voucher from invmaster and invtran into the form header and the
 * DGV_Purchase grid, and lets the user create or edit a supplier party that then becomes the
 * voucher's party. Each loader runs two queries keyed by branch and sysno: the header row goes
 * into dtInvMast for DispInvMastData, and the line rows go into dtInvTran for DispInvTranData,
 * which rebuilds the grid row by row. When GlobalClass.SendVcType is 0, some display steps and the
 * progress-form close go through Invoke, so they run on the thread that owns the form. The New
 * Party and Edit buttons each toggle between opening the party panel and calling SaveParty.
 * FlgParty tells SaveParty whether to insert (1, set by ClearParty) or update (0).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Loads the voucher whose id is in the sysnoGlobal field; sets flag to 1, shows the
        /// progress caption through Invoke first, and closes the progress form directly once the
        /// grid is filled.
        /// </summary>
        public void DispSinglePurchase()
        {
            System.Windows.Forms.MessageBox.Show(GlobalClass.SendVcType.ToString());
            this.Invoke(new MyDelegate(PrgBarCaption));
            this.flag = 1;
            // Header query: date columns come back as dd/mm/yyyy text (style 103), a null invamt
            // becomes 0, and nocase is rounded to a whole number.
            string QryStr = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + this.sysnoGlobal + "'";
            this.dtInvMast = GlobalClass.QueryToDt(QryStr);
            // Must run after dtInvMast is assigned, because it reads the header from that field.
            DispInvMastData();
            // Inner joins to batchinfo, stockinfo and taxmast drop any line whose batch, product
            // or tax row is absent; ordering by slno makes grid row i follow serial order.
            QryStr = "select invtran.othtax,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.UnitId,invtran.chladjsysid from invtran, batchinfo,stockinfo,taxmast where  invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + this.sysnoGlobal + "' order by invtran.slno";
            this.dtInvTran = GlobalClass.QueryToDt(QryStr);
            DispInvTranData();
            this.ProgFrmClose();
        }
        /// <summary>
        /// Same load as DispSinglePurchase, but the sysno comes in as a parameter that hides the
        /// field of the same name, and flg (not flag) is reset to 0.
        /// </summary>
        private void DispSinglePurInv(int sysnoGlobal)
        {
            flg = 0;
            string QryStr = "select sys,convert(nvarchar(10),rcvdt,103) as rcvdt,invno,convert(nvarchar(10),invdt,103) as invdt,invform,cacr,vctype,fn_sysid,rtrim(name) name,addr1,addr2,rtrim(town) town,mobile,tin,licno,case when invamt is null then 0 else invamt end as invamt,crid,crnote,cramt,drid,drnote,dramt,acyear,discper,convert(nvarchar(10),usrdt,103) as usrdt,CAST(round(nocase, 0) AS DECIMAL(5,0)) as nocase,lrno,waybilno,tranid,tranname,transamt,convert(nvarchar(10),Lrdt,103) as Lrdt,drvname from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and sysno='" + sysnoGlobal + "'";
            this.dtInvMast = GlobalClass.QueryToDt(QryStr);
            // With SendVcType 0 the header display is marshalled with Invoke; otherwise it runs on
            // the calling thread.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(DispInvMastData));
            }
            else
            {
                DispInvMastData();
            }
            // Runs after the header is displayed, passing whatever txtReceDt holds at that point
            // together with the current time.
            UserSecurity(txtReceDt.Value, DateTime.Now);
            // Unlike the query in DispSinglePurchase, this one also selects taxsuf, edcess, chlno,
            // chldt (as dd/mm/yyyy text), saldis and rate3, which DispInvTranData reads.
            QryStr = "select invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.edcess,invtran.Spldisamt,invtran.rq,invtran.sysrec,invtran.sysno,invtran.batchid,invtran.batchno,invtran.chlno, convert(nvarchar(10),invtran.chldt,103) chldt,invtran.qty,invtran.free,invtran.retrate,invtran.prate,invtran.stkrate,invtran.trnrate,invtran.mrp,invtran.disper,batchinfo.saldis,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,stockinfo.unqbarcd,batchinfo.prdbarcd,stockinfo.sysprd,taxmast.taxdesc,invtran.fn_sysid,invtran.saltax,invtran.slno,invtran.stype,stockinfo.prdpack,invtran.expmnth,invtran.remarks,CAST(invtran.sqper AS INTEGER) as sqper,invtran.rate1,invtran.rate2,invtran.rate3,invtran.UnitId,invtran.chladjsysid from invtran, batchinfo,stockinfo,taxmast where invtran.taxid=taxmast.taxid and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.sysno='" + sysnoGlobal + "' order by invtran.slno";
            this.dtInvTran = GlobalClass.QueryToDt(QryStr);
            // Both branches call DispInvTranData directly on the calling thread.
            if (GlobalClass.SendVcType == 0)
            {
                DispInvTranData();
            }
            else
            {
                DispInvTranData();
            }
            // The progress form is closed only in the SendVcType 0 case.
            if (GlobalClass.SendVcType == 0)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }
        /// <summary>
        /// Rebuilds DGV_Purchase from dtInvTran one row at a time, keeping grid row i paired with
        /// table row i. It adds tax flags from the cached GlobalDataTable.TaxDt and FnameAll, runs
        /// two SQL lookups per row to find the party name and town, and colours rows by stype.
        /// </summary>
        private void DispInvTranData()
        {
            DGV_Purchase.Rows.Clear();
            for (int i = 0; i < dtInvTran.Rows.Count; i++)
            {
                // The grid was just cleared, so the row appended here gets index i; the field
                // index tracks the row being filled.
                DGV_Purchase.Rows.Add(1);
                index = i;
                DGV_Purchase.Rows[i].Cells["ColMatch"].Value = "";
                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = dtInvTran.Rows[i]["slno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value = dtInvTran.Rows[i]["prdname"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value = dtInvTran.Rows[i]["prdbarcd"].ToString();
                // The batch number is passed through GlobalClass.RetriveText before display.
                DGV_Purchase.Rows[i].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtInvTran.Rows[i]["batchno"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["prate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value = Convert.ToDouble(dtInvTran.Rows[i]["mrp"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["retrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["stkrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtInvTran.Rows[i]["trnrate"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value = dtInvTran.Rows[i]["sysprd"].ToString();
                DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value = dtInvTran.Rows[i]["Spldisamt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value = dtInvTran.Rows[i]["taxid"].ToString();
                // Finds the line's tax in the cached tax table; when no row matches, the tax-rate,
                // tax-flag and tax-amount cells stay empty.
                DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid = '" + dtInvTran.Rows[i]["taxid"].ToString() + "'");
                if (dr1.Length > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColTxRt"].Value = dr1[0]["taxrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value = dr1[0]["txonqty"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value = dr1[0]["txonrt"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                    // dr1 is reused to look up the account named by the tax's txsysid in FnameAll.
                    dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + dr1[0]["txsysid"].ToString() + "'");
                    // Only an exact trimmed name of "SALES TAX/VAT" marks the line as sales tax;
                    // the amount then comes from saltax, otherwise from othtax.
                    if (dr1.Length > 0 && dr1[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 1.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                    }
                    else
                    {
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                        DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                    }
                }
                // The four tax columns map taxsuf to CGST, saltax to SGST, othtax to IGST and
                // edcess to cess.
                DGV_Purchase.Rows[i].Cells["ColumnCgst"].Value = dtInvTran.Rows[i]["taxsuf"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnSgst"].Value = dtInvTran.Rows[i]["saltax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnIgst"].Value = dtInvTran.Rows[i]["othtax"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnCess"].Value = dtInvTran.Rows[i]["edcess"].ToString();
                DGV_Purchase.Rows[i].Cells["ColBillno"].Value = dtInvTran.Rows[i]["chlno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColBillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value = Convert.ToDouble(dtInvTran.Rows[i]["qty"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnFree"].Value = Convert.ToDouble(dtInvTran.Rows[i]["free"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value = Convert.ToDouble(dtInvTran.Rows[i]["saldis"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                // Unlike the other numeric columns, amt is checked for empty text first, so a
                // blank amount shows as "0" instead of being converted.
                if (dtInvTran.Rows[i]["amt"].ToString() != "")
                {
                    DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = Convert.ToDouble(dtInvTran.Rows[i]["amt"].ToString());
                }
                else
                {
                    DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value = "0";
                }
                // Net amount is rq minus the discount amount, for example rq 500 and disamnt 25
                // give 475.
                DGV_Purchase.Rows[i].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rq"].ToString()) - Convert.ToDouble(dtInvTran.Rows[i]["disamnt"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = dtInvTran.Rows[i]["batchid"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value = dtInvTran.Rows[i]["taxdesc"].ToString().Trim();
                DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = dtInvTran.Rows[i]["sysno"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnId"].Value = dtInvTran.Rows[i]["sysrec"].ToString();
                DGV_Purchase.Rows[i].Cells["Colfn_sysid"].Value = dtInvTran.Rows[i]["fn_sysid"].ToString();
                DataTable Dt = new DataTable();
                string supp = "0";

                // supp stays "0" when the line carries no party id, and the lookups below then
                // search for id 0.
                if ((DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value) != null && DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value.ToString() != "")
                {
                    supp = DGV_Purchase.Rows[i].Cells["ColFn_sysid"].Value.ToString();
                }
                // Looks the id up in invtran; a match returns the same id, and no match leaves
                // supp as it was.
                SqlDataAdapter Da_Supp = new SqlDataAdapter("select fn_sysid from invtran where fn_sysid=@fnsysid", GlobalClassSqlSev.Sqlcon);
                Da_Supp.SelectCommand.Parameters.AddWithValue("@fnsysid", supp);
                Da_Supp.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    supp = Dt.Rows[0]["fn_sysid"].ToString();
                }
                // Reads the party's trimmed name and town from fmaster; if no row is found,
                // ColParty and ColTown stay empty for this line.
                SqlDataAdapter Da_Supp1 = new SqlDataAdapter("select rtrim(fname) fname,rtrim(town) town from fmaster where fn_sysid =@fnsysid", GlobalClassSqlSev.Sqlcon);
                Da_Supp1.SelectCommand.Parameters.AddWithValue("@fnsysid", supp);
                Dt = new DataTable();
                Da_Supp1.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    DGV_Purchase.Rows[i].Cells["ColParty"].Value = Dt.Rows[0]["Fname"].ToString();
                    DGV_Purchase.Rows[i].Cells["ColTown"].Value = Dt.Rows[0]["town"].ToString();
                }
                DGV_Purchase.Rows[i].Cells["ColSType"].Value = dtInvTran.Rows[i]["stype"].ToString();
                DGV_Purchase.Rows[i].Cells["ColUnit"].Value = dtInvTran.Rows[i]["UnitId"].ToString();
                // Row colour by stype: 4 gives LightSalmon, 6 and 12 give Pink, 9 gives
                // LightGreen, and any other value gives White.
                if (dtInvTran.Rows[i]["stype"].ToString() == 4.ToString())
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "6")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "9")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (dtInvTran.Rows[i]["stype"].ToString() == "12")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }
                else
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value = dtInvTran.Rows[i]["prdpack"].ToString();
                // The expmnth value goes to the expiry column when GlobalClass.AllowExpiry is set,
                // otherwise to the size column.
                if (GlobalClass.AllowExpiry)
                {
                    DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value = dtInvTran.Rows[i]["expmnth"].ToString();

                }
                else
                {
                    DGV_Purchase.Rows[i].Cells["ColumnSize"].Value = dtInvTran.Rows[i]["expmnth"].ToString();
                }
                DGV_Purchase.Rows[i].Cells["ColumnMark"].Value = dtInvTran.Rows[i]["remarks"].ToString();
                DGV_Purchase.Rows[i].Cells["ColumnNB"].Value = Convert.ToInt32(dtInvTran.Rows[i]["sqper"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate1"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate2"].ToString());
                DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value = Convert.ToDouble(dtInvTran.Rows[i]["rate3"].ToString());
                DGV_Purchase.Rows[i].Cells["colbillno"].Value = dtInvTran.Rows[i]["chlno"].ToString();
                if (dtInvTran.Rows[i]["chldt"].ToString() != "01/01/1900")
                {
                    DGV_Purchase.Rows[i].Cells["colbillDate"].Value = dtInvTran.Rows[i]["chldt"].ToString();
                }
                // Set after the stype colour, so a nonzero chladjsysid makes the whole row
                // LightGreen whatever its stype.
                if (dtInvTran.Rows[i]["chladjsysid"].ToString() != "0")
                {
                    DGV_Purchase.Rows[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                // Highlights the quantity cell of any line whose product matches
                // GlobalClass.SendSysprd.
                if (dtInvTran.Rows[i]["sysprd"].ToString() == GlobalClass.SendSysprd.ToString())
                {
                    DGV_Purchase.Rows[i].Cells["ColumnQnty"].Style.BackColor = Color.LightGreen;
                }
            }
            // Reset after the loop, so the highlight applies only to this one load.
            GlobalClass.SendSysprd = "0";
        }

        /// <summary>
        /// After a Yes answer, empties dtPurchase, turns off the grid's new-row line, and deletes
        /// the backup file. Its name is "Pur" + branch id + account year + ".txt", so branch 3 with
        /// year 7 gives Pur37.txt. Clear() then runs.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dtPurchase.Rows.Clear();
                this.DGV_Purchase.AllowUserToAddRows = false;
                File.Delete(GlobalClass.ActualPathForBackUpFile(("Pur").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + (".txt").Trim()));
                Clear();
            }
        }

        /// <summary>
        /// The button text acts as state: "&amp;New Party" opens the party panel empty and renames
        /// the button to "&amp;Save", and the next click saves.
        /// </summary>
        private void btnNewParty_Click(object sender, EventArgs e)
        {
            if (btnNewParty.Text == "&New Party")
            {
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnNewParty.Text = "&Save";
                // ClearParty sets FlgParty to 1 and Fn_sysid to 0, so the following SaveParty
                // inserts a new party.
                ClearParty();
                btnEditParty.Enabled = false;
                txtSuplName.Focus();
            }
            else
            {
                // Saves as a new party, then sets FlgParty back to 0 and restores the panel and
                // buttons.
                SaveParty(0);
                btnNewParty.Text = "&New Party";
                FlgParty = 0;
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnEditParty.Enabled = true;
            }
        }

        /// <summary>
        /// The first click, which needs a party already shown in txtPartyName, loads the selected
        /// DgvParty row into the edit boxes; the second click saves it.
        /// </summary>
        private void btnEditParty_Click(object sender, EventArgs e)
        {

            if (btnEditParty.Text == "&Edit" && txtPartyName.Text != "")
            {
                // FlgParty 0 makes SaveParty build an update instead of an insert.
                FlgParty = 0;
                if (DgvParty.CurrentRow.Selected == true)
                {
                    index1 = DgvParty.CurrentRow.Index;
                    // The party id is read from the first cell of DgvParty's current row, and
                    // index1 keeps that row index for the save click.
                    Fn_sysid = Convert.ToInt32(DgvParty.Rows[index1].Cells[0].Value.ToString());
                    // Field values come from the cached FMasterPurchase table, not from the
                    // database; when nothing matches, the edit boxes keep their previous text.
                    DataRow[] foundRows = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                    if (foundRows.Length > 0)
                    {
                        txtSuplName.Text = foundRows[0]["Name"].ToString().Trim();
                        txtAddrr1.Text = foundRows[0]["Address1"].ToString().Trim();
                        txtAddrr2.Text = foundRows[0]["Address2"].ToString().Trim();
                        txtOtherLic.Text = foundRows[0]["Lic"].ToString().Trim();
                        txtTin.Text = foundRows[0]["Tin"].ToString().Trim();
                        txtSrin.Text = foundRows[0]["Srin"].ToString().Trim();
                        txtTwnCty.Text = foundRows[0]["Town"].ToString().Trim();
                        txtPhNo.Text = foundRows[0]["telno"].ToString().Trim();
                        txtSuplName.Focus();

                    }
                }
                PanelPart.Visible = true;
                PanelParty.Visible = true;
                DgvParty.Visible = false;
                PanelPart.Dock = DockStyle.Fill;
                PanelPart.BringToFront();
                btnEditParty.Text = "&Save";
                btnNewParty.Enabled = false;
            }
            else
            {
                SaveParty(index1);
                btnEditParty.Text = "&Edit";
                PanelPart.Visible = false;
                PanelParty.Visible = false;
                DgvParty.Visible = false;
                btnNewParty.Enabled = true;
            }
        }

        private void ClearParty()
        {
            txtAddrr1.Text = "";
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
        }

        /// <summary>
        /// Doubles each single quote for use inside an SQL string literal, so it's becomes it''s;
        /// null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates the supplier name, builds SQL fragments for either an insert (FlgParty 1) or
        /// an update (FlgParty 0), and passes them to GlobalClass.NewParty. It takes the party id
        /// from the result, then copies that party from FMasterPurchase into the voucher's party
        /// fields.
        /// </summary>
        private void SaveParty(int index)
        {
            // The name goes through GlobalClass.ReplaceText, while the other fields are quoted
            // with SqlText.
            string suppName = GlobalClass.ReplaceText(txtSuplName.Text.ToString());
            if (suppName == "")
            {
                MessageBox.Show("Suplier Name Should Not Be Blank.");
                txtSuplName.Focus();
            }
            else
            {
                string Addr1 = txtAddrr1.Text.Trim();
                string Addr2 = txtAddrr2.Text.Trim();
                string Lic = txtOtherLic.Text.Trim();
                string Tin = txtTin.Text.Trim();
                string Srin = txtSrin.Text.Trim();
                string Twn = txtTwnCty.Text.Trim();
                string Phno = txtPhNo.Text.Trim();
                double Disc = dblDisc.Value;
                string Fields1 = "";
                string Fields = "";
                string Values = "";
                string activedt, result;
                DataRow[] dr;
                // Builds month/day/year without padding, so month 3 and day 7 give "3/7/" followed
                // by the year.
                activedt = System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Year.ToString();
                if (FlgParty == 1)
                {
                    // Insert case: Fields1 is a value list, and Fields and Values add acyear,
                    // active and show columns.
                    Fields1 = "'" + suppName + "','" + SqlText(Addr1) + "','" + SqlText(Addr2) + "','" + SqlText(Twn) + "','" + SqlText(Tin) + "','" + SqlText(Srin) + "','" + SqlText(Lic) + "','" + SqlText(Phno) + "','17','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "'";
                    Fields = "acyear,active,show";
                    Values = "'" + GlobalClass.GlobalAcYear + "','1','1'";
                }
                if (FlgParty == 0)
                {
                    // Update case: Fields1 is a SET list assigning each column, and Values sets
                    // show to '1'.
                    Fields1 = "fname='" + suppName + "',add1='" + SqlText(Addr1) + "',add2='" + SqlText(Addr2) + "',town='" + SqlText(Twn) + "',tin='" + SqlText(Tin) + "',srin='" + SqlText(Srin) + "',lic1='" + SqlText(Lic) + "',telno='" + SqlText(Phno) + "',grpid='17',usrid='" + GlobalClass.GlobalUserID + "',brnid='" + GlobalClass.GlobalBrID + "'";
                    Fields = "Fields";
                    Values = "show='1'";
                }
                result = GlobalClass.NewParty(Fields1, Fields, Values, suppName, Fn_sysid, activedt, Twn, FlgParty, Disc);
                // For a duplicate name, the existing party's id is taken from GlobalClass.GId, and
                // GId is then cleared so a later call does not read the stale id.
                if (result == "Party Name Already Exists")
                {
                    Fn_sysid = Convert.ToInt32(GlobalClass.GId);
                    GlobalClass.GId = "";
                    txtSuplName.Focus();
                }
                else if (result == "Remote Sever Error.")
                {
                    // Returns without touching the party fields or FlgParty.
                    return;
                }
                else
                {
                    // Any other result is parsed as the party id; text that is not an integer
                    // makes Convert.ToInt32 throw.
                    Fn_sysid = Convert.ToInt32(result);
                }

                // Refreshes the voucher's party fields from the cached FMasterPurchase; with no
                // matching row they keep their earlier values.
                dr = GlobalDataTable.FMasterPurchase.Select("fn_sysid = '" + Fn_sysid + "'");
                if (dr.Length > 0)
                {
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    mobile = dr[0]["Mobile"].ToString();
                    txtPartyName.Text = dr[0]["Name"].ToString();
                    // Address lines are joined with "/", and Tin, Pan and Lic are joined the same
                    // way, as in A/B/C.
                    txtAddress.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                    txtTownCity.Text = dr[0]["Town"].ToString();
                    txtTinPanLi.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();


                }
                txtPartyName.SelectionStart = 0;
                txtPartyName.SelectionLength = GlobStr.Length;
                SelRowIndex = 0;
                // Focus moves to the bill date, and FlgParty returns to 0, so the next save is an
                // update unless ClearParty runs first.
                txtBillDt.Focus();
                FlgParty = 0;
            }
        }
    }
}
