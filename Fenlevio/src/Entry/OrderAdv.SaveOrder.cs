/*
 * Saves a sales order from the OrderAdv form into the database. It recomputes totals, takes a new
 * order number, writes one OrderMast header row and advances the order voucher counter. It then
 * writes one OrderTran row for each grid line that has a quantity or free quantity. The header
 * insert returns its new identity, which is kept in locIdeGlobal, used as OrdId on every detail
 * row and copied to locIdeGlobal1 at the end. All statements share GlobalClassSqlSev.Sqlcon and
 * one reused SqlCommand; afterwards the order's backup text files are deleted and the form is
 * cleared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.AdvTree;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        #region Save Order Sales

        /// <summary>
        /// Steps run in a fixed order: header insert, counter update, then detail rows. No
        /// transaction is shown, so if a later statement fails, the rows already written remain.
        /// </summary>
        void SaveOrder()
        {
            // Runs before any total or discount box is read below, so the header is built from the
            // values it leaves on the form.
            TaxCalcTot();

            // The new number is shown in txtbill and then read back from it, so the saved @ordno
            // is exactly what the form displays.
            txtbill.Text = FetchLBillNo(1, "");
            string billno = txtbill.Text.ToString();

            string note = txtnote.Text.ToString();
            // Nyear1 becomes the header's OrdDt. Nyear2 is written as usrdt on the header and on
            // every detail row.
            string Nyear1 = GlobalClass.YYYY_MM_DD(txtInvDt);
            string Nyear2 = GlobalClass.YYYY_MM_DD(txtCurDt);
            double dis2 = txtdsc.Value;

            // These fixed values of 1 fill the header's invform, ltincl and cacr columns.
            // ltinclGobal and cacr are form fields, so setting them here also changes form state
            // that other code can read.
            int bal = 1;
            ltinclGobal = 1;
            int Type2 = InvType;
            cacr = 1;
            int Fn_sysid2 = Fn_sysid;
            decimal ordamt = Convert.ToDecimal(txtsubtotal.Value);
            string name = txtPartyName.Text.ToString();
            string town = GlobalClass.ReplaceText(txttown.Text.Trim());
          


            decimal Bill_subtot = Convert.ToDecimal(txttot.Value);

            string cash = txtcash.Text.ToString();
            if (cash == "")
            {
                cash = name;
            }

            int year = GlobalClass.GlobalAcYear;


            string add1 = ""; string add2 = ""; string tin = ""; string lic = ""; string pan = "";
            // A nonzero Fn_sysid takes the party details from the cached FMastersale table. That
            // path expects at least one matching row, because Dr[0] throws when Select returns
            // none. For a zero id the details come from the text boxes, and pan and add2 stay
            // empty.
            if (Fn_sysid != 0)
            {
                DataRow[] Dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Fn_sysid + "'");

                tin = Dr[0]["Tin"].ToString();
                lic = Dr[0]["Lic"].ToString();
                pan = Dr[0]["Pan"].ToString();
                add1 = Dr[0]["Address1"].ToString();
                add2 = Dr[0]["Address2"].ToString();

            }
            else
            {
                tin = txt_TIN1.Text.Trim();
                lic = txt_Lic1.Text.Trim();
                add1 = txtadd.Text.Trim();
            }

            string command = "";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            SqlDataAdapter oda;
            DataSet ds = new DataSet();

            // Text values go in as parameters. Numbers, dates and ids are joined into the SQL
            // text, and decimals use the invariant culture so the separator is always a dot:
            // 1234.5 stays "1234.5" even where the UI culture would write "1234,5". The ordamt
            // column gets Bill_subtot, taken from txttot. The trailing select scope_identity()
            // returns the id of the row just inserted.
            command = "insert into OrderMast "
                + "(name,town,addr1,addr2,mobile,tin,licno,invform,ltincl,cacr,OrdNo,OrdDt,ordamt,Doc,discper,fn_sysid,slm_id,acyear,Usrid,brnid,usrdt,vctype) "
                + "values (@name,@town,@addr1,@addr2,@mobile,@tin,@licno,'" + bal + "','" + ltinclGobal + "','" + cacr + "',@ordno,'"
                + Nyear1 + "','" + Bill_subtot.ToString(CultureInfo.InvariantCulture) + "',@doc,'" + dis2.ToString(CultureInfo.InvariantCulture) + "','" + Fn_sysid + "','" + slmidGlobal + "','" + year + "',"
                + GlobalClass.GlobalUserID + "," + GlobalClass.GlobalBrID + ",'" + Nyear2 + "','1');select scope_identity() as LastId";

            // A data adapter is used so that a single Fill both runs the insert and captures the
            // LastId result set in ds.
            oda = new SqlDataAdapter(command, GlobalClassSqlSev.Sqlcon);
            oda.SelectCommand.Parameters.AddWithValue("@name", name);
            oda.SelectCommand.Parameters.AddWithValue("@town", town);
            oda.SelectCommand.Parameters.AddWithValue("@addr1", add1);
            oda.SelectCommand.Parameters.AddWithValue("@addr2", add2);
            // A null mobile is sent as an empty string. A parameter whose value is null is not
            // sent at all, and the statement would fail for the missing @mobile.
            oda.SelectCommand.Parameters.AddWithValue("@mobile", (object)mobile ?? "");
            oda.SelectCommand.Parameters.AddWithValue("@tin", tin);
            oda.SelectCommand.Parameters.AddWithValue("@licno", lic);
            oda.SelectCommand.Parameters.AddWithValue("@ordno", billno);
            oda.SelectCommand.Parameters.AddWithValue("@doc", note);
            oda.Fill(ds);

            // Advances the ORDER counter row for the current branch and accounting year to the
            // value in vchcounter. As with @mobile, a null value is replaced by an empty string.
            command = "update sysinfo set vchcounter=@vchcounter "
                        + "where  brnid='" + GlobalClass.GlobalBrID + "' and vchname='ORDER'  and acyear='" + GlobalClass.GlobalAcYear + "' ";


            cmd.CommandText = command;
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@vchcounter", (object)vchcounter ?? "");
            // ExecuteNonQuery needs Sqlcon to be open already. Fill opens a closed connection only
            // for its own call and then closes it again.
            cmd.ExecuteNonQuery();


            // Reads the LastId column of the first returned row. This is the header id that every
            // detail row stores as OrdId.
            locIdeGlobal = ds.Tables[0].Rows[0].ItemArray[ds.Tables[0].Columns.IndexOf("LastId")].ToString();

            if (DGVOrdInv.Rows.Count > 0)
            {
                // p numbers only the rows that are saved, so slno is always 1, 2, 3… with no gaps.
                // For example, if the second of three grid lines has zero quantity and zero free,
                // lines one and three are saved as 1 and 2. The ColSlno value read below does not
                // go into the insert.
                int p = 0;
                for (int i = 0; i < DGVOrdInv.Rows.Count; i++)
                {

                    string type = "";

                    if (DGVOrdInv.Rows[i].Cells["ColType"].Value != null)
                    {
                        type = DGVOrdInv.Rows[i].Cells["ColType"].Value.ToString();
                    }

                    int proid = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColPrdid"].Value != null)
                    {
                        proid = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColPrdid"].Value.ToString());
                    }

                    double unitid = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitid = Convert.ToDouble(DGVOrdInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    decimal retrate = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColRate"].Value != null)
                    {
                        retrate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRate"].Value);
                    }

                    decimal qty = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColQnty"].Value);
                    }

                   
                    // Only a ColPromot value whose text is exactly "1" gives SType "2". An empty
                    // cell or any other value gives "1".
                    string SType = "";
                    if (DGVOrdInv.Rows[i].Cells["ColPromot"].Value == null)
                    {
                        SType = "1";
                    }
                    else if (DGVOrdInv.Rows[i].Cells["ColPromot"].Value.ToString() == "1")
                    {
                        SType = "2";
                    }
                    else
                    {
                        SType = "1";
                    }

                    decimal mrp = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColMRP"].Value);
                    }

                    decimal prate = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColPrate"].Value != null)
                    {
                        prate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColPrate"].Value);
                    }

                    decimal stkrate = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColStkRate"].Value != null)
                    {
                        stkrate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColStkRate"].Value);
                    }

                    decimal trnrate = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value != null)
                    {
                        trnrate = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value);
                    }

                    decimal amt = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColAmount"].Value != null)
                    {
                        amt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColAmount"].Value);
                    }

                    decimal taxamt = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColTaxamt"].Value != null)
                    {
                        taxamt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTaxamt"].Value);
                    }

                    decimal disc = 0;
                    // Only ColDisc treats an empty string as zero. In the other numeric cells an
                    // empty string reaches Convert.ToDecimal, which throws a FormatException.
                    if (DGVOrdInv.Rows[i].Cells["ColDisc"].Value == null || DGVOrdInv.Rows[i].Cells["ColDisc"].Value.ToString() == "")
                    {
                        disc = 0;
                    }
                    else
                    {
                        disc = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDisc"].Value);
                    }

                    decimal discamt = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value == null)
                    {
                        discamt = 0;
                    }
                    else
                    {
                        discamt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }

                    decimal sdamt = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColSdamt"].Value == null)
                    {
                        sdamt = 0;
                    }
                    else
                    {
                        sdamt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColSdamt"].Value);
                    }

                    decimal spldisamt = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColTdAmt"].Value == null)
                    {
                        spldisamt = 0;
                    }
                    else
                    {
                        spldisamt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColTdAmt"].Value);
                    }

                    decimal sdiscper = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColSDisc"].Value == null)
                    {
                        sdiscper = 0;
                    }
                    else
                    {
                        sdiscper = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColSDisc"].Value);
                    }

                    decimal free = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColFree"].Value);
                    }

                    int slno = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColSlno"].Value != null)
                    {
                        slno = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColSlno"].Value);
                    }

                    string remarks = "";
                    // The ColRemarks cell is read only when AllowSaleAddNote is on. Otherwise
                    // remarks is saved as an empty string.
                    if (GlobalClass.AllowSaleAddNote) 
                    {
                        if (DGVOrdInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            remarks = DGVOrdInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                    }

                    int slmid = 0;
                    if (DGVOrdInv.Rows[i].Cells["colSsysid"].Value != null)
                    {
                        slmid = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["colSsysid"].Value);
                    }

                    decimal actualrt = 0;
                    int ratevar = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColActualRt"].Value != null)
                    {
                        actualrt = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColActualRt"].Value);
                    }
                    if (DGVOrdInv.Rows[i].Cells["ColRateVar"].Value != null)
                    {
                        ratevar = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["ColRateVar"].Value);
                    }

                    // There is no null check here. Convert.ToInt32 turns a null cell into 0, so a
                    // line with no tax id is saved with taxid 0.
                    int taxid = Convert.ToInt32(DGVOrdInv.Rows[i].Cells["Coltaxid"].Value);

                    decimal rq = 0;
                    if (DGVOrdInv.Rows[i].Cells["ColRQ"].Value != null)
                    {
                        rq = Convert.ToDecimal(DGVOrdInv.Rows[i].Cells["ColRQ"].Value);
                    }
                    // A line is saved when qty + free is positive. For example, qty 0 with free 2
                    // is saved, but qty 0 with free 0 is skipped and does not use up an slno.
                    if (qty + free > 0)
                    {
                        p++;

                        // Most values are joined into the SQL as text in the invariant culture's
                        // number format, and only batchno and remarks go in as parameters. proid
                        // goes into the batchid column and ColType into batchno. The OrderTran
                        // slmid column takes slmidGlobal, not the line's own slmid.
                        command = "insert into OrderTran "
                                 + "(batchno,qty,retrate,Usrid,mrp,disamnt,amt,OrdId,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,SType,prate,stkrate,trnrate) "
                                 + "values (@batchno"
                                 + ",'" + qty.ToString(CultureInfo.InvariantCulture) + "','" + retrate.ToString(CultureInfo.InvariantCulture) + "'," + GlobalClass.GlobalUserID + "," + mrp.ToString(CultureInfo.InvariantCulture) + ","
                                 + discamt.ToString(CultureInfo.InvariantCulture) + "," + amt.ToString(CultureInfo.InvariantCulture) + ",'"
                                 + locIdeGlobal + "'," + taxid + "," + p + "," + proid + "," + disc.ToString(CultureInfo.InvariantCulture) + "," + free.ToString(CultureInfo.InvariantCulture) + ""
                                 + ",'" + rq.ToString(CultureInfo.InvariantCulture) + "'"
                                 + ",'" + slmid + "'," + GlobalClass.GlobalBrID
                                 + ",'" + sdiscper.ToString(CultureInfo.InvariantCulture) + "','" + sdamt.ToString(CultureInfo.InvariantCulture) + "','" + spldisamt.ToString(CultureInfo.InvariantCulture) + "','" + Nyear2 + "','" + taxamt.ToString(CultureInfo.InvariantCulture) + "',@remarks,'" + ratevar + "','" + actualrt.ToString(CultureInfo.InvariantCulture) + "','" + slmidGlobal + "'"
                                 + ",'" + unitid.ToString(CultureInfo.InvariantCulture) + "','" + SType + "','" + prate.ToString(CultureInfo.InvariantCulture) + "','" + stkrate.ToString(CultureInfo.InvariantCulture) + "','" + trnrate.ToString(CultureInfo.InvariantCulture) + "')";
                        // The same command object used for the counter update is reused for every
                        // line. Clearing its parameters keeps @vchcounter, and the values from the
                        // previous line, out of this statement.
                        cmd.CommandText = command;
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@batchno", type);
                        cmd.Parameters.AddWithValue("@remarks", remarks);
                        cmd.ExecuteNonQuery();


                    }
                }
            }
            // Keeps the saved header id in locIdeGlobal1 as well. Both fields still hold it after
            // the form is cleared below.
            locIdeGlobal1 = locIdeGlobal;

            // Each backup file name is a prefix, then the branch, the accounting year and
            // SaleTypeV, then ".txt". For example, branch 3, year 5 and type 1 give
            // "Order351.txt". File.Delete does nothing when the file does not exist, but it throws
            // when the directory is missing.
            File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString()+".txt".Trim()));
            File.Delete(GlobalClass.ActualPathForBackUpFile(("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString()+".txt".Trim())));
            File.Delete(GlobalClass.ActualPathForBackUpFile(("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString()+".txt".Trim())));

            // flg is set before Clear(true) runs, so Clear and any handlers it triggers already
            // see the value 100.
            flg = 100;
            Clear(true);
        }

        #endregion

        #region ButtonPress

        /// <summary>
        /// The button does not call SaveOrder directly. Every click goes through callBfrSave first.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            callBfrSave();
        }

        /// <summary>
        /// The key event from the address box is handed to GlobalClass.navi together with txtbill,
        /// the bill number box.
        /// </summary>
        private void txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtbill);
        }

        #endregion

    }
}
