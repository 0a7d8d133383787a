/*
 * Saves an edited purchase challan. It reads the header fields from the form controls and turns
 * them into strings and numbers. It then overwrites the invmaster row matched by sysnoGlobal, the
 * global branch and the accounting year. The header statement runs by itself on the shared
 * GlobalClassSqlSev.Sqlcon connection, before any detail work. After that, UpdtD is called only
 * when the item grid has rows, instInvTax only when the tax grid has rows, and UpdatePurchase is
 * called in every case as the last step.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        private void SaveUpdateData(int sysprd)
        {
            // The dtPurchase table is emptied before anything is read, so rows from an earlier
            // save are not carried into this one.
            dtPurchase.Rows.Clear();
            string BillNo = txtBillNo.Text.Trim();
            // Dates are written as month/day/year with no zero padding, so month 3 and day 7 give
            // "3/7/" followed by the year. The challan, receive and LR dates below use the same
            // pattern.
            string BillDt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string RcvDt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string ChlDt = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
            // The combo index is stored one-based, so the first item saves as 1 and an empty
            // selection (index -1) saves as 0.
            int Invform = cmbSaletype.SelectedIndex + 1;
            int cacr = cmbcrd.SelectedIndex + 1;
            // When no godown is selected, "0" is stored; the transport id below works the same
            // way.
            String GodwnId = "0";
            if (cmbGodwn.SelectedValue != null)
            {
                GodwnId = cmbGodwn.SelectedValue.ToString();
            }
            string Invname = txtPartyName.Text.Trim();
            Decimal InvAmt = Convert.ToDecimal(txtsubtotal.Value);
            Int32 brid = GlobalClass.GlobalBrID;
            Int32 acyear = GlobalClass.GlobalAcYear;
            Double DiscPer = txtDiscp.Value;
            string CrNote = txtNote.Text.Trim();
            Int32 FN_Id = Convert.ToInt32(Fn_sysid);
            string mob = mobile;
            String[] WF;
            // The address box holds two lines separated by '/'. Split always returns at least one
            // element, so index 0 is always there. Any part after the second is dropped.
            WF = txtAddress.Text.Split('/');
            string Addr1 = WF[0].Trim();
            string Addr2 = "";
            if (WF.Length > 1)
            {
                Addr2 = WF[1].Trim();
            }
            String[] WFT;
            // Only the text before the first '/' is kept as the town.
            WFT = txtTownCity.Text.Split('/');
            string Town = "";
            if (WFT.Length > 0)
            {
                Town = WFT[0].Trim();
            }
            String[] WTP;
            // The box is split on '/'. The first part is saved as TIN and the third as licence
            // number, and the second part is not read here. For example, "A/B/C" gives Tin "A" and
            // Licno "C".
            WTP = txtTinPanLi.Text.Split('/');
            string Tin = "";
            if (WTP.Length > 0)
            {
                Tin = WTP[0].Trim();
            }
            string Licno = "";
            if (WTP.Length > 2)
            {
                Licno = WTP[2].Trim();
            }
            string tranId = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                tranId = cmbTransAc.SelectedValue.ToString();
            }
            string WayBilLNo = txtWayBilNo.Text.Trim();
            string lrno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int Nocase = txtNoCase.Value;
            double transamt = txtTransAmt.Value;
            string DrName = txtTypeOfGoods.Text.Trim();
            string LrDt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            // A zero debit amount clears the linked note id and its text, so drid is saved as 0.
            // The credit block below does the same for crid.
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
            Int32 crid = GCrNoteId;
            Int32 drid = GDrNoteId;
            string tmp = "";
            string sys = txtSys.Text.Trim();
            str = new string[9999];
            // When the system number box is blank, the next purchase number is taken from
            // GetBillNoPur for this voucher type, branch and year.
            if (sys == "")
            {
                sys = GlobalClass.GetBillNoPur(VcType, brid, acyear.ToString());
            }
            // The sys column is written only when a number is present. Otherwise the second
            // statement leaves the stored sys value as it is.
            if (sys != "")
            {
                tmp = "update invmaster set sys=@sys,vctype=@vctype,invdt=@invdt,rcvdt=@rcvdt,invno=@invno,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid," +
                    "name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt," +
                    "crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear," +
                    "discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid," +
                    "tranname=@tranname,transamt=@transamt,drvname=@drvname,lrdt=@lrdt where sysno=@sysno and brnid=@brnid and acyear=@whereacyear";
            }
            else
            {
                tmp = "update invmaster set vctype=@vctype,invdt=@invdt,rcvdt=@rcvdt,invno=@invno,invform=@invform,cacr=@cacr,fn_sysid=@fn_sysid," +
                    "name=@name,addr1=@addr1,addr2=@addr2,town=@town,mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt," +
                    "crid=@crid,crnote=@crnote,cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear," +
                    "discper=@discper,GodwnId=@GodwnId,nocase=@nocase,lrno=@lrno,waybilno=@waybilno,tranid=@tranid," +
                    "tranname=@tranname,transamt=@transamt,drvname=@drvname,lrdt=@lrdt where  sysno=@sysno and brnid=@brnid and acyear=@whereacyear";
            }
            // ExecuteNonQuery needs this shared connection to be open already.
            SqlCommand cmd = new SqlCommand() { Connection = GlobalClassSqlSev.Sqlcon, CommandText = tmp };
            cmd.Parameters.AddWithValue("@sys", sys ?? "");
            cmd.Parameters.AddWithValue("@vctype", VcType);
            cmd.Parameters.AddWithValue("@invdt", BillDt);
            cmd.Parameters.AddWithValue("@rcvdt", RcvDt);
            cmd.Parameters.AddWithValue("@invno", BillNo);
            cmd.Parameters.AddWithValue("@invform", Invform);
            cmd.Parameters.AddWithValue("@cacr", cacr);
            cmd.Parameters.AddWithValue("@fn_sysid", FN_Id);
            cmd.Parameters.AddWithValue("@name", Invname);
            cmd.Parameters.AddWithValue("@addr1", Addr1);
            cmd.Parameters.AddWithValue("@addr2", Addr2);
            cmd.Parameters.AddWithValue("@town", Town);
            cmd.Parameters.AddWithValue("@mobile", mob ?? "");
            cmd.Parameters.AddWithValue("@tin", Tin);
            cmd.Parameters.AddWithValue("@licno", Licno);
            cmd.Parameters.AddWithValue("@invamt", InvAmt);
            cmd.Parameters.AddWithValue("@crid", crid);
            cmd.Parameters.AddWithValue("@crnote", CrNote);
            cmd.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            cmd.Parameters.AddWithValue("@drid", drid);
            cmd.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            cmd.Parameters.AddWithValue("@acyear", acyear);
            cmd.Parameters.AddWithValue("@discper", DiscPer);
            cmd.Parameters.AddWithValue("@GodwnId", GodwnId);
            cmd.Parameters.AddWithValue("@nocase", Nocase);
            cmd.Parameters.AddWithValue("@lrno", lrno);
            cmd.Parameters.AddWithValue("@waybilno", WayBilLNo);
            cmd.Parameters.AddWithValue("@tranid", tranId);
            cmd.Parameters.AddWithValue("@tranname", tranname);
            cmd.Parameters.AddWithValue("@transamt", transamt);
            cmd.Parameters.AddWithValue("@drvname", DrName);
            cmd.Parameters.AddWithValue("@lrdt", LrDt);
            // The row is found by sysnoGlobal, the branch and the year from GlobalClass.
            // @whereacyear gets the same year value as @acyear, so a row is never moved to another
            // year.
            cmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@whereacyear", GlobalClass.GlobalAcYear);
            cmd.ExecuteNonQuery();
            // Turning off the new-row placeholder makes Rows.Count count only real item lines, so
            // an empty grid skips UpdtD.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Item rows are written under the same system number and receive both the challan
                // date and the bill date.
                UpdtD(sysnoGlobal, ChlDt, BillDt);
            }
            if (DGV_InvTax.Rows.Count > 0)
            {
                instInvTax(brid);
            }
            UpdatePurchase();
        }
    }
}
