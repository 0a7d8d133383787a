/*
 * Updates the header row of an existing purchase-return invoice in invmaster from the form's
 * controls, then calls TotalSave. SaveUpdateData reads dates, combo choices and amounts, splits
 * the slash-separated address, town and tax fields into columns, binds each value as a SQL
 * parameter, and runs the UPDATE through a data adapter keyed by sysnoGlobal.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        private void SaveUpdateData(string locide)
        {
            string systxt = txtSys.Text.Trim();
            string date2 = GlobalClass.YYYY_MM_DD(txtBillDt);
            string date3 = GlobalClass.YYYY_MM_DD(txtReceDt);
            string str3 = GlobalClass.YYYY_MM_DD(Dt_InputC);
            // Combo positions are stored one-based: the first item becomes 1, and no selection
            // (-1) becomes 0.
            int val1 = cmbSaletype.SelectedIndex + 1;
            int val2 = cmbcrd.SelectedIndex + 1;
            string str4 = txtPartyName.Text.ToString().Trim();
            decimal str5 = Convert.ToDecimal(this.txttot.Value);
            int brID = GlobalClass.GlobalBrID;
            int acYear = GlobalClass.GlobalAcYear;
            string tDs = txtNote.Text.Trim();
            int fnSysID = Fn_sysid;
            double discPer = txtDiscp.Value;
            string mob = mobile;
            string[] addrArr;
            string str8;
            string str9;
            string[] resAddr;
            string[] resArr2;
            string str6;
            string tin;
            string liscNo;
            int crID;
            int drID;

            // The address box holds "line1/line2"; "12 Main St/Block B" gives addr1 "12 Main St"
            // and addr2 "Block B", and text with no slash leaves addr2 empty.
            addrArr = txtAddress.Text.Split('/');
            str8 = "";
            if (addrArr.Length > 0)
            {
                str8 = addrArr[0].Trim();
            }
            str9 = "";
            if (addrArr.Length > 1)
            {
                str9 = addrArr[1].Trim();
            }
            resAddr = null;
            // Only the text before the first slash is stored as town.
            resAddr = txtTownCity.Text.Split('/');
            str6 = resAddr[0].Trim();
            resArr2 = null;
            // The tax box is split by slashes: "T1/P2/L3" gives tin "T1" and licno "L3"; the
            // middle part is not stored, and with fewer than three parts licno stays empty.
            resArr2 = txtTinPanLi.Text.Split('/');
            tin = resArr2[0];
            liscNo = "";
            if (resArr2.Length > 2)
            {
                liscNo = resArr2[2];
            }
            crID = GCrNoteId;
            drID = GDrNoteId;

            // invno takes the same @sys value as sys, and chdt reuses @invdt, so both mirror other
            // columns; the note text is written to crnote.
            string str1 = "update invmaster set " +
            "vctype=@vctype,sys=@sys, invno=@sys,invform=@invform,cacr=@cacr," +
            "fn_sysid=@fn_sysid,name=@name,addr1=@addr1,addr2=@addr2,town=@town," +
            "mobile=@mobile,tin=@tin,licno=@licno,invamt=@invamt,crid=@crid,crnote=@crnote," +
            "cramt=@cramt,drid=@drid,dramt=@dramt,acyear=@acyear,discper=@discper," +
            "invdt=@invdt,usrdt=@usrdt,chdt=@invdt,rcvdt=@rcvdt where sysno=@sysno";

            SqlDataAdapter adapter14 = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
            SqlParameterCollection prms = adapter14.SelectCommand.Parameters;
            prms.AddWithValue("@vctype", VcType);
            prms.AddWithValue("@sys", systxt);
            prms.AddWithValue("@invform", val1);
            prms.AddWithValue("@cacr", val2);
            prms.AddWithValue("@fn_sysid", fnSysID);
            prms.AddWithValue("@name", str4);
            prms.AddWithValue("@addr1", str8);
            prms.AddWithValue("@addr2", str9);
            prms.AddWithValue("@town", str6);
            // A null mobile is sent as DBNull so the column is set to NULL rather than leaving the
            // parameter without a value.
            prms.AddWithValue("@mobile", (object)mob ?? DBNull.Value);
            prms.AddWithValue("@tin", tin);
            prms.AddWithValue("@licno", liscNo);
            prms.AddWithValue("@invamt", str5);
            prms.AddWithValue("@crid", crID);
            prms.AddWithValue("@crnote", tDs);
            prms.AddWithValue("@cramt", this.txtCrAmt.Value);
            prms.AddWithValue("@drid", drID);
            prms.AddWithValue("@dramt", this.txtDrAmt.Value);
            prms.AddWithValue("@acyear", acYear);
            prms.AddWithValue("@discper", discPer);
            prms.AddWithValue("@invdt", date2);
            prms.AddWithValue("@usrdt", str3);
            prms.AddWithValue("@rcvdt", date3);
            prms.AddWithValue("@sysno", this.sysnoGlobal);
            DataTable table2 = new DataTable();
            // Fill runs the UPDATE; the table it fills is not read afterwards.
            adapter14.Fill(table2);
            // The grid's empty new-row placeholder is removed before TotalSave runs.
            DGV_Purchase.AllowUserToAddRows = false;

            TotalSave();
        }
    }
}
