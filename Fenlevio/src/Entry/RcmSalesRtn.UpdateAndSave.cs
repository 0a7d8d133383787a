/*
 * Turns the return form's header fields and grid rows into saved records. SaveDataSinglePur draws
 * the next return number from sysinfo through GetBillNoRcm, inserts one parameterised invmaster
 * row, keeps the new identity in sysnoGlobal and sysnoGlobal1, then passes the grid to instD.
 * SaveData builds a column list and a matching quoted value string, calls instD, then passes both
 * strings to NewPurchase. UpdtD walks the grid and reads each row's cells, with a default for each
 * empty cell. Both save paths switch off the grid's new-row placeholder before rows are handed on,
 * and each save resets the shared str array.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.Shared;
using Microsoft.Office.Interop;
using System.Data.SqlClient;
using System.ServiceProcess;
using DevComponents.DotNetBar;
using System.Linq;
using System.Windows;
using System.Web.Script.Serialization;


namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {

        #region Methods
        /// <summary>
        /// Reads every grid row in turn. Each empty cell becomes a default: "" or "0" for text and
        /// 0 for numbers. The only outputs are ColIsSaleTax being set to "0" on each row and the
        /// local count of rows with a positive total quantity.
        /// </summary>
        private void UpdtD(int Sysno, string currDt, string invdt)
        {
            int cnt=0;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The shared str array is replaced by a new one with 9999 slots whenever the grid
                // has rows, so any earlier contents are dropped.
                str = new string[9999];
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    #region Getting Values From Datagrid
                    string pcode = "";
                    string pcode1 = "";
                    // Both codes start from the size cell. pcode1 is then overwritten by the
                    // expiry cell when that cell has a value, so pcode1 holds the size only for
                    // rows with no expiry.
                    if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        pcode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        pcode1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }

                    if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                        pcode1 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());

                    int pcode23 = 0;
                    // The NB cell goes through ToString and then Convert.ToInt32, so it must hold
                    // whole-number text or the loop throws.
                    if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                        pcode23 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());


                    string pmark = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                        pmark = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());

                    // Every row is flagged as non-sale-tax ("0") before anything else is read from
                    // it.
                    DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();

                string billno = "";
                if (txtBillNo.Text != "")
                {
                    billno = txtBillNo.Text;
                }

                string typ = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    typ = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();

                string unit = "0";
                if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());



                decimal prate = 0; if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null) prate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());

                decimal mrp = 0; if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null) mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());

                decimal spldisamt = 0; if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null) spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());

                // Convert.ToDecimal on a null object gives 0, so an empty retail-rate cell yields
                // 0 before the null check is reached. A filled cell is converted a second time
                // from its text.
                decimal retailrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value); if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null) retailrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());

                decimal srate = 0;
                decimal prate1 = 0;


                if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                {
                    prate1 = prate;
                    srate = 0;
                }

                else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                {
                    prate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                    srate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                }
                else
                {

                    prate1 = prate;
                    srate = 0;
                }

                decimal trfrate = 0;
                // Follows the same pattern as the stock rate. A zero transfer rate falls back to
                // the purchase rate, and a non-zero one is kept.
                if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                {

                    trfrate = prate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                {

                    trfrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                }

                else
                {
                    trfrate = prate;
                }

                decimal rt1 = 0;
                // Rate1 and Rate2 fall back to the retail rate rather than the purchase rate when
                // their cell is zero or empty. Example: retail 55 with Rate1 0 gives rt1 55.
                if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                {
                    rt1 = retailrate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                {

                    rt1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                }

                else
                {
                    rt1 = retailrate;
                }


                decimal rt2 = 0;
                if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                {
                    rt2 = retailrate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                {

                    rt2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                }

                else
                {
                    rt2 = retailrate;
                }


                // Rate3 has no fallback. An empty cell stays 0.
                decimal rt3 = 0; if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null) rt3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);

                int stype = 0; if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null) stype = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);

                decimal ddper = 0; if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null) ddper = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);

                decimal ddam = 0; if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null) ddam = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);

                decimal qnty = 0; if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null) qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);

                decimal free = 0; if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null) free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);

             

                decimal tot = 0; if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null) tot = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);

                decimal grosam = 0;
                // Gross covers paid quantity at the purchase rate only, with free quantity left
                // out. Example: rate 40, quantity 3 and free 1 give 120.
                grosam = prate * qnty;

                int staxid = 0; if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null) staxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);

                decimal taxamt = 0; if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null) taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);

                string batchid = "";
                if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();

                string godownid = "0";
                if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                    godownid = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();


                string saleord = "0";
                if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    saleord = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();

                int saleordp = 0; if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null) saleordp = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);

                int Srid = 0; if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null) Srid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);

                int psys = 0; if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null) psys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);

                int slno = 0; if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null) slno = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);

                decimal sdis = 0; if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null) sdis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    #endregion
                    // A row counts when paid plus free is above zero. Example: quantity 0 with
                    // free 2 counts, while quantity 0 with free 0 does not.
                    if (qnty + free > 0)
                {
                        cnt++;
                }

                    // The filter on the AllowExpiry setting with active '1' is applied only when
                    // the project settings table has rows; otherwise the view shows the whole
                    // (empty) table.
                    DataView dv = new DataView(GlobalDataTable.PrjSetDt);
                        if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                            dv.RowFilter = "sname ='AllowExpiry' and active='1'";

                    }
            }
        }



        /// <summary>
        /// Builds the return's header as two parallel strings, a column list and a quoted value
        /// list, whose positions must line up. Grid rows go to instD before NewPurchase receives
        /// the strings.
        /// </summary>
        private void SaveData()
        {
            str = new string[9999];

            string sys = txtBillNo.Text.Trim();

            // Dates are written as month/day/year text without zero padding, so single-digit
            // months and days stay one digit.
            string BillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string recedt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string inputdt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            int invform = cmbSaletype.SelectedIndex + 1;
            int cacr = cmbcrd.SelectedIndex + 1;

            string godnid = "0"; 
            if (cmbGodwn.SelectedValue != null)
                godnid = cmbGodwn.SelectedValue.ToString();

            string name = txtPartyName.Text.ToString();
            decimal invamt = Convert.ToDecimal(txttot.Value);

                          
            int brid = GlobalClass.GlobalBrID;
            int acyear = GlobalClass.GlobalAcYear;
            double pydis = txtDiscp.Value;
            string site = txtNote.Text.Trim();

            int fnsys = Fn_sysid;

            string mob = mobile;


            string[] strline = null;
            strline = txtAddress.Text.Split('/');
            string add1 = strline[0];
            string add2 = "";
            if (strline.Length > 1)
                add2 = strline[1];

            string[] towncity = null;
            towncity = txtTownCity.Text.Split('/');
            string town = towncity[0];

            string[] tinnum = null;
            // Only the first and third '/'-separated parts are used: part 0 is the TIN and part 2
            // the licence, while part 1 is skipped. Example: "T/P/L" gives tin T and lic L.
            tinnum = txtTinPanLi.Text.Split('/');
            string tin = tinnum[0];
            string lic = "";
            if (tinnum.Length > 2)
                lic = tinnum[2];

            string vcthistory = "";
            string vchhistory1 = "";

            // A zero debit or credit amount clears the matching note id and text, so the header
            // then stores id 0 for that note.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";
            }

            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }


            int creditnote = GCrNoteId;
            int debitnote = GDrNoteId;
            #region transport
            string transid = "0"; 
            if (cmbTransAc.SelectedValue != null)
                transid = cmbTransAc.SelectedValue.ToString();
            string wbno = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int noc = txtNoCase.Value;
            double freight = txtTransAmt.Value;
            string goods = txtTypeOfGoods.Text.Trim();
            string lrdate = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            // The transport values are captured first. Afterwards the transport combo is cleared
            // and enabled when it has items, or disabled when it is empty.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            #endregion
            #region Filling helpd
            // The value string must list its values in the same order as these columns. Adding or
            // moving a column means editing both strings together.
            vcthistory = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname";

            // Values are matched to columns by position. The note text sits in the crnote slot,
            // the payment discount sits in discper, and the next two slots (pydis and site) get 0.
            // The type-of-goods text lands in drvname.
            vchhistory1 = "'" + sys + "','" + invform + "','" + cacr + "','" + VcType + "','" + fnsys + "','" + name + "','" + add1 + "','" + add2 + "','" + town + "','" + mob + "','" + tin + "','" + lic + "','" + invamt + "','" + creditnote + "','" + site + "','" + txtCrAmt.Value + "','" + debitnote + "','" + txtDrAmt.Value + "','" + acyear + "','" + pydis +"',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + godnid + "','" + GlobalClass.GlobalMacAbr + "','" + noc + "','" + lrno + "','" + wbno + "','" + transid + "','" + tranname + "','" + freight + "','" + goods + "'";

            #endregion
            // With the new-row placeholder off, Rows.Count covers only real rows, and only those
            // reach instD.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                instD(brid, inputdt, BillDate);
            }

            // The result goes into a local flag, not into the form's flag field.
            Boolean flag = NewPurchase(vcthistory, vchhistory1, VcType, recedt, BillDate, inputdt, sys, fnsys.ToString(), lrdate);

        }

        /// <summary>
        /// Parameterised save. The next return number is taken, the invmaster header is inserted,
        /// its identity is read back into sysnoGlobal, and then the grid rows go to instD.
        /// </summary>
        private void SaveDataSinglePur()
        {
            str = new string[9999];

            // This text is read before txtSys is overwritten with the new number, so invno stores
            // what the box held beforehand.
            string sys = txtSys.Text.Trim();

            string BillDate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string recedt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string inputdt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

            int invform = cmbSaletype.SelectedIndex + 1;
            int cacr = cmbcrd.SelectedIndex + 1;

            string godnid = "0";
            if (cmbGodwn.SelectedValue != null)
                godnid = cmbGodwn.SelectedValue.ToString();

            string name = txtPartyName.Text.ToString();
            decimal invamt = Convert.ToDecimal(txttot.Value);


            int brid = GlobalClass.GlobalBrID;

            // Checking "without tax" stores 1 in allowtax, and leaving it unchecked stores 0.
            int Chkwt = 0;
            if (chkWithOutTax.Checked)
                Chkwt = 1;
            else
                Chkwt = 0;


            int acyear = GlobalClass.GlobalAcYear;
            double pydis = txtDiscp.Value;
            string site = txtNote.Text.Trim();

            int fnsys = Fn_sysid;

            string mob = mobile;


            string strline = "";
            string strline1 = "";
            string[] towncity = null;
            string[] tinnum = null;
            // Here the address is split only when it contains '/'. Address text without a slash
            // leaves both lines empty.
            if (txtAddress.Text.Contains("/"))
            {
                string[] aa = txtAddress.Text.Split('/');
                 strline = aa[0].Trim();
                 strline1 = aa[1].Trim();
            }


            towncity = txtTownCity.Text.Split('/');
            string town = towncity[0];

            tinnum = txtTinPanLi.Text.Split('/');
            string tin = tinnum[0];
            string lic = "";
            if (tinnum.Length > 2)
                lic = tinnum[2];

            string vchhistory1 = "";

            int creditnote = GCrNoteId;
            int debitnote = GDrNoteId;
            #region transport
            string transid = "0";
            if (cmbTransAc.SelectedValue != null)
                transid = cmbTransAc.SelectedValue.ToString();
            string wbno = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int noc = txtNoCase.Value;
            double freight = txtTransAmt.Value;
            string goods = txtTypeOfGoods.Text.Trim();
            string lrdate = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            #endregion
            // Each placeholder here fills the column at the same position in the insert list. The
            // literal 0,0 fills pydis and site, and @discper carries the payment discount.
            vchhistory1 = "@invno,@invform,@cacr,@vctype,@fnsys,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname";
            // The counter is incremented in sysinfo at this point, before the insert runs. A
            // number is therefore used up even if the insert that follows fails.
            string Sys = GetBillNoRcm(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());

            txtSys.Text = Sys;

            SqlCommand acsqlcmd = new SqlCommand();
            acsqlcmd.Connection =GlobalClassSqlSev.Sqlcon;
            // The usrdt column takes the server's current time. chdt, duedt, formdt and orderdt
            // all take the bill date, and drnote is stored empty. The trailing scope_identity()
            // returns the new row's identity in the same batch.
            acsqlcmd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,duedt,formdt,orderdt,drnote,allowtax) values(@sys," + vchhistory1 + ",@rcvdt,@invdt,getdate(),@invdt,@lrdt,@invdt,@invdt,@invdt,'',@allowtax);select scope_identity()";
            acsqlcmd.Parameters.AddWithValue("@sys", (object)Sys ?? "");
            acsqlcmd.Parameters.AddWithValue("@invno", sys);
            acsqlcmd.Parameters.AddWithValue("@invform", invform);
            acsqlcmd.Parameters.AddWithValue("@cacr", cacr);
            acsqlcmd.Parameters.AddWithValue("@vctype", VcType);
            acsqlcmd.Parameters.AddWithValue("@fnsys", fnsys);
            acsqlcmd.Parameters.AddWithValue("@name", name);
            acsqlcmd.Parameters.AddWithValue("@addr1", strline);
            acsqlcmd.Parameters.AddWithValue("@addr2", strline1);
            acsqlcmd.Parameters.AddWithValue("@town", town);
            acsqlcmd.Parameters.AddWithValue("@mobile", (object)mob ?? "");
            acsqlcmd.Parameters.AddWithValue("@tin", tin);
            acsqlcmd.Parameters.AddWithValue("@licno", lic);
            acsqlcmd.Parameters.AddWithValue("@invamt", invamt);
            acsqlcmd.Parameters.AddWithValue("@crid", creditnote);
            acsqlcmd.Parameters.AddWithValue("@crnote", site);
            acsqlcmd.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            acsqlcmd.Parameters.AddWithValue("@drid", debitnote);
            acsqlcmd.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            acsqlcmd.Parameters.AddWithValue("@acyear", acyear);
            acsqlcmd.Parameters.AddWithValue("@discper", pydis);
            acsqlcmd.Parameters.AddWithValue("@usrid", (object)GlobalClass.GlobalUserID ?? "");
            acsqlcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            acsqlcmd.Parameters.AddWithValue("@godwnid", godnid);
            acsqlcmd.Parameters.AddWithValue("@macabr", (object)GlobalClass.GlobalMacAbr ?? "");
            acsqlcmd.Parameters.AddWithValue("@nocase", noc);
            acsqlcmd.Parameters.AddWithValue("@lrno", lrno);
            acsqlcmd.Parameters.AddWithValue("@waybilno", wbno);
            acsqlcmd.Parameters.AddWithValue("@tranid", transid);
            acsqlcmd.Parameters.AddWithValue("@tranname", tranname);
            acsqlcmd.Parameters.AddWithValue("@transamt", freight);
            acsqlcmd.Parameters.AddWithValue("@drvname", goods);
            acsqlcmd.Parameters.AddWithValue("@rcvdt", recedt);
            acsqlcmd.Parameters.AddWithValue("@invdt", BillDate);
            acsqlcmd.Parameters.AddWithValue("@lrdt", lrdate);
            acsqlcmd.Parameters.AddWithValue("@allowtax", Chkwt);
            // The identity is kept both as an int and as text in the two fields.
            object scopeid = acsqlcmd.ExecuteScalar();
                sysnoGlobal=Convert.ToInt32(scopeid.ToString());
                sysnoGlobal1 = sysnoGlobal.ToString();
             DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                instD(brid, inputdt, BillDate);
                
            }

        }

        /// <summary>
        /// Issues the next return number for the given branch, voucher type and year from the
        /// sysinfo row named 'RCM RETURNS', then increments that row's stored counter. The read and
        /// the increment run as separate commands.
        /// </summary>
        private string GetBillNoRcm(int VchType, int brnid, string AcYear)
        {
            int vchcounter = 0;
            string invno = "";
            string pre = "";
            DataTable tmpsysno = new DataTable();
            int cnter = 0;
            string sql1 = "";
             // The parameters are passed as strings, so these values are compared as text against
             // the sysinfo columns.
             sql1 = "select vchcounter,Vchprefix from sysinfo where  brnid=@brnid and VchType=@VchType and acyear=@acyear and vchname='RCM RETURNS'";
       
            
            SqlDataAdapter sysinfoadt = new SqlDataAdapter(sql1,GlobalClassSqlSev.Sqlcon);
            sysinfoadt.SelectCommand.Parameters.AddWithValue("@brnid", brnid.ToString());
            sysinfoadt.SelectCommand.Parameters.AddWithValue("@VchType", VchType.ToString());
            sysinfoadt.SelectCommand.Parameters.AddWithValue("@acyear", AcYear ?? "");
            sysinfoadt.Fill(tmpsysno);
            if (tmpsysno.Rows.Count > 0)
            {
                // Both branches produce the stored counter plus one, so a counter of 0 gives 1 and
                // a counter of 41 gives 42.
                if (tmpsysno.Rows[0]["vchcounter"].ToString() == "0")
                {
                    vchcounter = 1;
                }
                else
                {
                    cnter = Convert.ToInt32(tmpsysno.Rows[0]["vchcounter"].ToString()) + 1;
                    vchcounter = cnter;
                }

                pre = tmpsysno.Rows[0]["Vchprefix"].ToString();

                // The number is right-aligned in six characters and every space becomes '0',
                // including any spaces in the prefix. Example: prefix "RR" with 42 gives
                // "RR000042". Numbers of seven or more digits are not padded.
                invno = string.Format(pre + "{0,6}", vchcounter).Replace(' ', '0');
            }


            // This update runs even when no sysinfo row was found. It then changes nothing, and
            // the method returns an empty number.
            string sql = "update sysinfo set vchcounter = vchcounter + 1  where  brnid=@brnid and VchType=@VchType and acyear=@acyear and vchname='RCM RETURNS'";
          
            SqlCommand sqlcmd = new SqlCommand(sql,GlobalClassSqlSev.Sqlcon);
            sqlcmd.Parameters.AddWithValue("@brnid", brnid.ToString());
            sqlcmd.Parameters.AddWithValue("@VchType", VchType.ToString());
            sqlcmd.Parameters.AddWithValue("@acyear", AcYear ?? "");
            sqlcmd.ExecuteNonQuery();


            // After the update, the stored counter equals the number just returned, so the next
            // call yields the following number.
            return invno;

        }
        #endregion
    }
}
