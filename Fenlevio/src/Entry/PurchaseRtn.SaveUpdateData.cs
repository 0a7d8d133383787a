/*
 * Saves an edited purchase-return bill by reading header values from the form controls and
 * splitting the combined address, town and tax-id text. It then updates the invmaster row matched
 * by sysnoGlobal, the current branch and the current year. After that header update it writes
 * detail rows through UpdtD and tax rows through instInvTax, then runs the invupdt procedure last
 * for the same sysno. The method shares form-level state with other code: sysnoGlobal, GCrNoteId,
 * GDrNoteId, str and dtPurchase.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using RtnPrice;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Ionic.Zip;


namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : System.Windows.Forms.Form
    {
        private void SaveUpdateData(int sysprd)
        {
            // dtPurchase is emptied before anything is read, so each save starts with an empty
            // purchase table.
            dtPurchase.Rows.Clear(); ;
            string BillNo = txtBillNo.Text.Trim();
            // These dates are built as unpadded month/day/year text, so month 3, day 7 and year Y
            // become "3/7/Y". Bilt_dt and Dt_InC are passed only to UpdtD, while the header uses
            // GlobalClass.YYYY_MM_DD.
            string Bilt_dt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string dueD = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string Dt_InC = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
            // Combo indices become 1-based codes. With no selection the index is -1, so the stored
            // code is 0.
            int invf = cmbSaletype.SelectedIndex + 1;
            int crd = cmbcrd.SelectedIndex + 1;
            // "0" is stored as the godown id when nothing is selected in the combo.
            string godwn = "0";
            if (cmbGodwn.SelectedValue != null)
            {
                godwn = cmbGodwn.SelectedValue.ToString();
            }
            string PTNm = txtPartyName.Text.Trim();
            decimal amt = Convert.ToDecimal(txttot.Value);
            int brid = GlobalClass.GlobalBrID;
            int prd = GlobalClass.GlobalAcYear;
            double discper = txtDiscp.Value;
            string rem = txtNote.Text.Trim();

            int label8 = Fn_sysid;
            string spno = mobile;
            string[] arr212 = null;
            // The address box holds two lines separated by '/'. "Main St/Block B" gives addr1
            // "Main St" and addr2 "Block B", and any further parts are dropped. Split always
            // returns at least one element, so arr212[0] exists even for empty text.
            arr212 = txtAddress.Text.Split('/');
            string addr1 = arr212[0].Trim();
            string addr2 = "";
            if (arr212.Length > 1)
            {
                addr2 = arr212[1].Trim();
            }
            string[] arrtown = null;
            // Only the text before the first '/' is stored as the town.
            arrtown = txtTownCity.Text.Split('/');
            string town = "";
            if (arrtown.Length > 0)
            {
                town = arrtown[0].Trim();
            }

            string[] arrtin = null;
            // In the combined box, part 0 is the tin and part 2 is the licence number, and part 1
            // is not stored. "A/B/C" gives tin "A" and licno "C". With fewer than three parts,
            // licno stays empty.
            arrtin = txtTinPanLi.Text.Split('/');
            string tin = "";
            if (arrtin.Length > 0)
            {
                tin = arrtin[0].Trim();
            }
            string licno = "";
            if (arrtin.Length > 2)
            {
                licno = arrtin[2].Trim();
            }

            // "0" is stored as the transport account id when nothing is selected.
            string trnsacid = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                trnsacid = cmbTransAc.SelectedValue.ToString();
            }
            string wayBilNo = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string trnsname = txtTrnsName.Text.Trim();
            int nocase = txtNoCase.Value;
            double tramt = txtTransAmt.Value;
            string dricname = txtTypeOfGoods.Text.Trim();
            string lrdt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            string comstr;

            // A zero note amount clears the linked note id and its text, so the update stores id 0
            // for that side.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0; txtDrNote.Text = "";
            }
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0; txtCrNote.Text = "";
            }
            int crid = GCrNoteId;
            int drid = GDrNoteId;
            string qrystr = "";
            string isno = txtSys.Text.Trim();
            str = new string[9999];
            // With no system number on the form, a new one is fetched for this voucher type,
            // branch and year.
            if (isno == "")
            {
                isno = GlobalClass.GetBillNoPur(this.VcType, brid, prd.ToString());
            }

            double rndoff = 0;
            // The debit amount counts as round-off only when the debit note text is exactly "ROUND
            // OFF". In every other case rndof is saved as 0.
            if (txtDrNote.Text.Trim() == "ROUND OFF")
            {
                rndoff = txtDrAmt.Value;
            }
            else
            {
                rndoff = 0;
            }


            // The two statements differ only in whether the sys column is set. It is set whenever
            // isno is non-empty.
            if (isno != "")
            {
                qrystr = "update invmaster set sys=@sys,vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=" +
              "@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof" +
              " where sysno=@sysno and brnid=@brnid and acyear=@whereacyear";
            }
            else
            {
                qrystr = "update invmaster set vctype=@vctype,invno=@invno,invdt=@invdt,rcvdt=@rcvdt,duedt=@duedt,invform=" +
            "@invform,cacr=@cacr,fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid,tranname=@tranname,transamt=@transamt,drvname=@drvname,rndof=@rndof" +
            " where sysno=@sysno and brnid=@brnid and acyear=@whereacyear";
            }
            SqlCommand inst = new SqlCommand(qrystr, GlobalClassSqlSev.Sqlcon);
            // @sys is added only when the statement contains its placeholder.
            if (isno != "")
            {
                inst.Parameters.AddWithValue("@sys", isno);
            }
            inst.Parameters.AddWithValue("@vctype", this.VcType);
            inst.Parameters.AddWithValue("@invno", BillNo);
            // If the formatter returns null, an empty string is sent in its place.
            inst.Parameters.AddWithValue("@invdt", (object)GlobalClass.YYYY_MM_DD(this.txtBillDt) ?? "");
            inst.Parameters.AddWithValue("@rcvdt", (object)GlobalClass.YYYY_MM_DD(this.txtReceDt) ?? "");
            inst.Parameters.AddWithValue("@duedt", (object)GlobalClass.YYYY_MM_DD(this.txtDueDt) ?? "");
            inst.Parameters.AddWithValue("@invform", invf);
            inst.Parameters.AddWithValue("@cacr", crd);
            inst.Parameters.AddWithValue("@fn_sysid", label8);
            inst.Parameters.AddWithValue("@name", PTNm);
            inst.Parameters.AddWithValue("@addr1", addr1);
            inst.Parameters.AddWithValue("@addr2", addr2);
            inst.Parameters.AddWithValue("@town", town);
            inst.Parameters.AddWithValue("@mobile", spno ?? "");
            inst.Parameters.AddWithValue("@tin", tin);
            inst.Parameters.AddWithValue("@licno", licno);
            inst.Parameters.AddWithValue("@invamt", amt);
            inst.Parameters.AddWithValue("@crid", crid);
            inst.Parameters.AddWithValue("@crnote", rem);
            inst.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            inst.Parameters.AddWithValue("@drid", drid);
            inst.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            // @acyear writes the stored year from prd, while @whereacyear finds the row. Both read
            // GlobalClass.GlobalAcYear here.
            inst.Parameters.AddWithValue("@acyear", prd);
            inst.Parameters.AddWithValue("@discper", discper);
            inst.Parameters.AddWithValue("@GodwnId", godwn);
            inst.Parameters.AddWithValue("@nocase", nocase);
            inst.Parameters.AddWithValue("@lrno", lrno);
            inst.Parameters.AddWithValue("@waybilno", wayBilNo);
            inst.Parameters.AddWithValue("@tranid", trnsacid);
            inst.Parameters.AddWithValue("@tranname", trnsname);
            inst.Parameters.AddWithValue("@transamt", tramt);
            inst.Parameters.AddWithValue("@drvname", dricname);
            inst.Parameters.AddWithValue("@rndof", rndoff);
            // The row is matched by sysnoGlobal, not by isno.
            inst.Parameters.AddWithValue("@sysno", sysnoGlobal);
            inst.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            inst.Parameters.AddWithValue("@whereacyear", GlobalClass.GlobalAcYear);
            inst.ExecuteNonQuery();
            // Turning off the new-row placeholder keeps Rows.Count to real rows, so a blank entry
            // row does not start UpdtD.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                UpdtD(sysnoGlobal, Dt_InC, Bilt_dt);
            }

            // Tax rows are written only when the tax grid has rows.
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(brid);
            }

            // invupdt runs after the header, detail and tax writes, with sysnoGlobal placed
            // between quotes in the command text.
            inst = new SqlCommand("exec invupdt '" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
            inst.ExecuteNonQuery();
        }
    }
}
