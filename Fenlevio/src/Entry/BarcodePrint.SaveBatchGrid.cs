/*
 * Saves the rows of a batch grid to the database and then queues barcode labels for the saved
 * stock. For each row, the save either updates the batch it already names or finds or creates a
 * matching batch. It then records stock movements in invtran under one shared invmaster entry,
 * whose id is kept in invmstid. The product's rack and stock group are written after the loop.
 * btnAdjbathAdd_Click clears UpdateBatchStock before SaveGridData and builds the label list with
 * BatchBarPrint afterwards, so the label rows reflect the grid as it was saved. The remaining
 * handlers toggle reprint quantities, close panels on Escape, uppercase batch numbers and switch
 * the print button's caption.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Walks every row of DgvName and turns it into batchinfo and invtran writes. A row with a
        /// batchid updates that batch. A row without one is matched against existing batches by a
        /// stored procedure and either added to the match or inserted as a new batch. All
        /// statements run one by one on the shared GlobalClassSqlSev.Sqlcon, which must already be
        /// open for ExecuteScalar and ExecuteNonQuery. No transaction wraps them, so an exception
        /// on a later row leaves the writes of earlier rows in place. After the loop, stockinfo is
        /// updated for the product selected in itemgrd.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            // Overwritten at the top of every row, so the starting 1 never reaches a query. An
            // empty UnitId cell becomes 0, because Convert.ToDecimal returns 0 for null.
            decimal gunitid = 1;
            // Rows.Count includes the grid's blank new-row line while AllowUserToAddRows is true;
            // that line is read like any other row.
            for (int i = 0; i < DgvName.Rows.Count; i++)
            {

                // The row's unit id is passed to every Qnty2Lose and Lose2Qnty conversion below
                // and is stored as @unitid on each invtran entry.
                gunitid = Convert.ToDecimal(DgvName.Rows[i].Cells["UnitId"].Value);

                // These text values are reset for each row, so a missing cell never carries over a
                // value from the previous row.
                string hsncode = "", batchno = "", size = "", Batchbarcode = "", Expmnth = "", batchid = "", Sysprd = "", BatchCs = "", Batchrack = "";

                // Price fields are parsed as double and stock fields as decimal. The parsing
                // blocks below set each one to 0 when its cell is null or empty.
                double prate = 0;
                double retrate = 0;
                double mrp = 0;
                double stkrate = 0;
                double transrate = 0;
                double rate1 = 0;
                double rate2 = 0;
                double SalDis = 0;

                // clstk and Cldfstk are the row's closing stock values. OldStk and OldDfstk are
                // the values they are compared with to get the change that is posted to invtran
                // for an existing batch.
                decimal clstk = 0;
                decimal Cldfstk = 0;
                decimal OldStk = 0;
                decimal OldDfstk = 0;

                // The text cells are checked only for null. An empty string in a cell passes
                // through unchanged.
                if (DgvName.Rows[i].Cells["hsncode"].Value != null)
                {
                    hsncode = DgvName.Rows[i].Cells["hsncode"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["batchid"].Value != null)
                {
                    batchid = DgvName.Rows[i].Cells["batchid"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Sysprd"].Value != null)
                {
                    Sysprd = DgvName.Rows[i].Cells["Sysprd"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Batchno"].Value != null)
                {
                    batchno = DgvName.Rows[i].Cells["Batchno"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Size"].Value != null)
                {
                    size = DgvName.Rows[i].Cells["Size"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Barcode"].Value != null)
                {
                    Batchbarcode = DgvName.Rows[i].Cells["Barcode"].Value.ToString();
                }
                if (DgvName.Rows[i].Cells["Expmnth"].Value != null)
                {
                    Expmnth = DgvName.Rows[i].Cells["Expmnth"].Value.ToString();
                }

                // Each numeric cell is parsed only when it is neither null nor empty text.
                // Otherwise it becomes 0. Text that is not a number makes Convert throw, which
                // stops the save partway through the grid.
                if (DgvName.Rows[i].Cells["PRate"].Value != null && DgvName.Rows[i].Cells["PRate"].Value.ToString() != "")
                {
                    prate = Convert.ToDouble(DgvName.Rows[i].Cells["PRate"].Value);
                }
                else
                {
                    prate = 0;
                }

                if (DgvName.Rows[i].Cells["Retrate"].Value != null && DgvName.Rows[i].Cells["Retrate"].Value.ToString() != "")
                {
                    retrate = Convert.ToDouble(DgvName.Rows[i].Cells["Retrate"].Value);
                }
                else
                {
                    retrate = 0;
                }
                if (DgvName.Rows[i].Cells["MRP"].Value != null && DgvName.Rows[i].Cells["MRP"].Value.ToString() != "")
                {
                    mrp = Convert.ToDouble(DgvName.Rows[i].Cells["MRP"].Value);
                }
                else
                {
                    mrp = 0;
                }
                if (DgvName.Rows[i].Cells["StkRate"].Value != null && DgvName.Rows[i].Cells["StkRate"].Value.ToString() != "")
                {
                    stkrate = Convert.ToDouble(DgvName.Rows[i].Cells["StkRate"].Value);
                }
                else
                {
                    stkrate = 0;
                }
                if (DgvName.Rows[i].Cells["TransRate"].Value != null && DgvName.Rows[i].Cells["TransRate"].Value.ToString() != "")
                {
                    transrate = Convert.ToDouble(DgvName.Rows[i].Cells["TransRate"].Value);
                }
                else
                {
                    transrate = 0;
                }

                if (DgvName.Rows[i].Cells["Rate1"].Value != null && DgvName.Rows[i].Cells["Rate1"].Value.ToString() != "")
                {
                    rate1 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate1"].Value);
                }
                else
                {
                    rate1 = 0;
                }
                if (DgvName.Rows[i].Cells["Rate2"].Value != null && DgvName.Rows[i].Cells["Rate2"].Value.ToString() != "")
                {
                    rate2 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate2"].Value);
                }
                else
                {
                    rate2 = 0;
                }

                if (DgvName.Rows[i].Cells["SalDis"].Value != null && DgvName.Rows[i].Cells["SalDis"].Value.ToString() != "")
                {
                    SalDis = Convert.ToDouble(DgvName.Rows[i].Cells["SalDis"].Value);
                }
                else
                {
                    SalDis = 0;
                }

                // The four stock values use Convert.ToDecimal and follow the same
                // null-or-empty-means-zero rule as the rates above.
                if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString() != "")
                {
                    clstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Clstk"].Value);
                }
                else
                {
                    clstk = 0;
                }
                if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString() != "")
                {
                    Cldfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["Cldfstk"].Value);
                }
                else
                {
                    Cldfstk = 0;
                }
                if (DgvName.Rows[i].Cells["OldStk"].Value != null && DgvName.Rows[i].Cells["OldStk"].Value.ToString() != "")
                {
                    OldStk = Convert.ToDecimal(DgvName.Rows[i].Cells["OldStk"].Value);
                }
                else
                {
                    OldStk = 0;
                }
                if (DgvName.Rows[i].Cells["OldDfStk"].Value != null && DgvName.Rows[i].Cells["OldDfStk"].Value.ToString() != "")
                {
                    OldDfstk = Convert.ToDecimal(DgvName.Rows[i].Cells["OldDfStk"].Value);
                }
                else
                {
                    OldDfstk = 0;
                }


                // The first row of a save creates the invmaster header and stores its
                // scope_identity in invmstid. Every later row then sees a non-"0" id and reuses
                // the same header. AddTranParams passes that id as @sysno, so all invtran entries
                // of the save point to one voucher.
                if (invmstid == "0")
                {
                    // The same formatted date of the current day is used for every date column of
                    // the header. usrdt takes the server's getdate() instead.
                    string invdate = GlobalClass.YYYY_MM_DD(DateTime.Now);
                    SqlCommand cmnd1 = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,crnote,drnote) values ('13'," +
                    "@acyear,@usrid,@brnid,@invdt,@invdt,@invdt,getdate()," +
                    "@invdt,@invdt,@invdt,@invdt,'','');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    cmnd1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    cmnd1.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                    cmnd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmnd1.Parameters.AddWithValue("@invdt", invdate);
                    // ExecuteScalar returns the value of the trailing select scope_identity(),
                    // which is the id of the invmaster row just inserted.
                    object res = cmnd1.ExecuteScalar();

                    invmstid = res.ToString();
                }

                // A non-empty batchid means the row already names a batchinfo record, so only the
                // change against OldStk and OldDfStk is posted.
                if (DgvName.Rows[i].Cells["batchid"].Value != null && DgvName.Rows[i].Cells["batchid"].Value.ToString() != "")
                {

                    // Both quantities are changes, not totals. Each side is converted with
                    // Qnty2Lose for the row's unit, the results are subtracted, and the difference
                    // is converted back with Lose2Qnty. cheQnty covers clstk and cheQnty1 covers
                    // Cldfstk.
                    decimal cheQnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(clstk, gunitid) - GlobalClass.Qnty2Lose(OldStk, gunitid)), gunitid);
                    decimal cheQnty1 = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Cldfstk, gunitid) - GlobalClass.Qnty2Lose(OldDfstk, gunitid)), gunitid);

                    string cmd = "";

                    // A non-zero change of clstk adds an stype '10' entry. A negative change is
                    // written as is, as a negative qty.
                    if (cheQnty != 0)
                    {
                        cmd = "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@hsncode,@batchno," +
                        "@mrp,@expmnth,@retrate,@prate," +
                        "@qty,'10',@usrid,@brnid,@unitid,@batchid,@sysno,getdate());";
                    }
                    // The Cldfstk change is appended to the same command text as an stype '14'
                    // entry. Both inserts then run in one round trip with shared parameters, and
                    // only @qty and @qty1 differ.
                    if (cheQnty1 != 0)
                    {
                        cmd += "insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@hsncode,@batchno," +
                        "@mrp,@expmnth,@retrate,@prate," +
                        "@qty1,'14',@usrid,@brnid,@unitid,@batchid,@sysno,getdate());";

                    }
                    // When both changes are zero, cmd stays empty and no invtran entry is written
                    // for the row.
                    if (cmd != "")
                    {
                        SqlCommand cmnd = new SqlCommand(cmd, GlobalClassSqlSev.Sqlcon);
                        AddTranParams(cmnd, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, batchid);
                        cmnd.Parameters.AddWithValue("@qty", cheQnty);
                        // @qty1 is added even when only the '10' insert is present. SQL Server
                        // accepts parameters that the batch does not use.
                        cmnd.Parameters.AddWithValue("@qty1", cheQnty1);
                        cmnd.ExecuteNonQuery();
                    }
                    // With UpdateBatchStock set, the batch's clstk and Cldfstk are overwritten
                    // with the grid values. Without it, only the descriptive columns and rates are
                    // written, and batchinfo's stock columns are left as they are.
                    // btnAdjbathAdd_Click always clears the flag before saving.
                    if (UpdateBatchStock)
                    {
                        SqlCommand cmdupdatebatch6 = new SqlCommand("update batchinfo set hsncode=@hsncode, clstk = @clstk,Cldfstk = @cldfstk,batchno = @batchno,size=@size," +
                            "mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate,saldis=@saldis where batchid = @batchid",
                         GlobalClassSqlSev.Sqlcon);
                        cmdupdatebatch6.Parameters.AddWithValue("@hsncode", hsncode);
                        cmdupdatebatch6.Parameters.AddWithValue("@clstk", clstk);
                        cmdupdatebatch6.Parameters.AddWithValue("@cldfstk", Cldfstk);
                        cmdupdatebatch6.Parameters.AddWithValue("@batchno", batchno);
                        cmdupdatebatch6.Parameters.AddWithValue("@size", size);
                        cmdupdatebatch6.Parameters.AddWithValue("@mrp", mrp);
                        cmdupdatebatch6.Parameters.AddWithValue("@expmnth", Expmnth);
                        cmdupdatebatch6.Parameters.AddWithValue("@retrate", retrate);
                        cmdupdatebatch6.Parameters.AddWithValue("@prate", prate);
                        cmdupdatebatch6.Parameters.AddWithValue("@stkrate", stkrate);
                        cmdupdatebatch6.Parameters.AddWithValue("@saldis", SalDis);
                        cmdupdatebatch6.Parameters.AddWithValue("@batchid", batchid);
                        cmdupdatebatch6.ExecuteNonQuery();
                    }
                    else
                    {
                        // This is the same update without clstk and Cldfstk. Size and saldis are
                        // still written here.
                        SqlCommand cmdupdatebatch6 = new SqlCommand("update batchinfo set  hsncode=@hsncode, batchno = @batchno,size=@size," +
                            "mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate,saldis=@saldis where batchid = @batchid",
                         GlobalClassSqlSev.Sqlcon);
                        cmdupdatebatch6.Parameters.AddWithValue("@hsncode", hsncode);
                        cmdupdatebatch6.Parameters.AddWithValue("@batchno", batchno);
                        cmdupdatebatch6.Parameters.AddWithValue("@size", size);
                        cmdupdatebatch6.Parameters.AddWithValue("@mrp", mrp);
                        cmdupdatebatch6.Parameters.AddWithValue("@expmnth", Expmnth);
                        cmdupdatebatch6.Parameters.AddWithValue("@retrate", retrate);
                        cmdupdatebatch6.Parameters.AddWithValue("@prate", prate);
                        cmdupdatebatch6.Parameters.AddWithValue("@stkrate", stkrate);
                        cmdupdatebatch6.Parameters.AddWithValue("@saldis", SalDis);
                        cmdupdatebatch6.Parameters.AddWithValue("@batchid", batchid);
                        cmdupdatebatch6.ExecuteNonQuery();
                    }
                }
                else
                {
                    // With no batchid, Dt receives any existing batches that match the row. An
                    // empty result leads to a new batchinfo record further down.
                    DataTable Dt = new DataTable();
                    // When GlobalClass.AlowFarma is false, ChkDuplBatchNo compares branch, batch
                    // number, purchase, retail, MRP and stock rates, product, size, expiry, year
                    // and BatchCs. When it is true, ChkDuplBatchNoMrp compares only branch, batch
                    // number, expiry, MRP, product and year.
                    if (!GlobalClass.AlowFarma)
                    {
                        SqlDataAdapter SDA = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno," +
                   "@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear," +
                   "@batchcs,'0'", GlobalClassSqlSev.Sqlcon);
                        SDA.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        SDA.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        SDA.SelectCommand.Parameters.AddWithValue("@prate", prate);
                        SDA.SelectCommand.Parameters.AddWithValue("@retrate", retrate);
                        SDA.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                        SDA.SelectCommand.Parameters.AddWithValue("@stkrate", stkrate);
                        // The product passed to the lookup is the SysprdL field, falling back to
                        // empty when it is null, and not the Sysprd value read from the row.
                        SDA.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                        SDA.SelectCommand.Parameters.AddWithValue("@size", size);
                        SDA.SelectCommand.Parameters.AddWithValue("@expmnth", Expmnth);
                        SDA.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        SDA.SelectCommand.Parameters.AddWithValue("@batchcs", BatchCs);
                        SDA.Fill(Dt);
                    }
                    else
                    {
                        SqlDataAdapter SDA = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno," +
                          "@expmnth,@mrp,@sysprd,@acyear", GlobalClassSqlSev.Sqlcon);
                        SDA.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        SDA.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        SDA.SelectCommand.Parameters.AddWithValue("@expmnth", Expmnth);
                        SDA.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                        SDA.SelectCommand.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                        SDA.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        SDA.Fill(Dt);
                    }
                    // When the lookup returns several batches, only the first row's batchid is
                    // used in the branch below.
                    if (Dt.Rows.Count > 0)
                    {
                        // Clstk is checked before Cldfstk. When both are positive, the stype '10'
                        // and '14' entries are both written for this row. When neither is positive,
                        // nothing is saved for the row at all.
                        if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value) > 0)
                        {
                            // cheQnty and cheQnty1 are computed here but are not passed to any
                            // command in this branch. The entries use the full grid quantities.
                            decimal cheQnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(clstk, gunitid) - GlobalClass.Qnty2Lose(OldStk, gunitid)), gunitid);
                            decimal cheQnty1 = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Cldfstk, gunitid) - GlobalClass.Qnty2Lose(OldDfstk, gunitid)), gunitid);
                            // The batch's stock is read before the entries below, whose invtran
                            // trigger moves it too; the batch is then set to it plus the row's.
                            DataTable DtStk = new DataTable();
                            SqlDataAdapter SDAStk = new SqlDataAdapter("select clstk,cldfstk from batchinfo where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                            SDAStk.SelectCommand.Parameters.AddWithValue("@batchid", Dt.Rows[0]["batchid"].ToString());
                            SDAStk.Fill(DtStk);

                            // For a matched batch, the full clstk goes in as an stype '10' entry
                            // against the matched batchid. For example, a row with Clstk 5 and
                            // Cldfstk 2 posts a '10' entry of 5 and then a '14' entry of 2.
                            SqlCommand cmnd = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@hsncode,@batchno," +
                                "@mrp,@expmnth,@retrate,@prate," +
                                "@qty,'10',@usrid,@brnid,@unitid," +
                                 "@batchid,@sysno,getdate())", GlobalClassSqlSev.Sqlcon);
                            AddTranParams(cmnd, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, Dt.Rows[0]["batchid"].ToString());
                            cmnd.Parameters.AddWithValue("@qty", clstk);
                            cmnd.ExecuteNonQuery();
                            // Cldfstk is only posted when it is positive, so a zero or negative
                            // value adds no '14' entry on this path.
                            if (Cldfstk > 0)
                            {
                                SqlCommand cmnd2 = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@hsncode,@batchno," +
                                    "@mrp,@expmnth,@retrate,@prate," +
                                    "@qty,'14',@usrid,@brnid,@unitid," +
                                     "@batchid,@sysno,getdate())", GlobalClassSqlSev.Sqlcon);
                                AddTranParams(cmnd2, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, Dt.Rows[0]["batchid"].ToString());
                                cmnd2.Parameters.AddWithValue("@qty", Cldfstk);
                                cmnd2.ExecuteNonQuery();
                            }



                                // The matched batch takes the row's batch number, expiry and
                                // rates. This update does not touch size or saldis, while the
                                // Cldfstk-only branch below does write size.
                                SqlCommand cmdupdatebatch6 = new SqlCommand("update batchinfo set hsncode=@hsncode,batchno=@batchno,expmnth=@expmnth,mrp=@mrp,retrate=@retrate,prate =@prate," +
                             "stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                cmdupdatebatch6.Parameters.AddWithValue("@hsncode", hsncode);
                                cmdupdatebatch6.Parameters.AddWithValue("@batchno", batchno);
                                cmdupdatebatch6.Parameters.AddWithValue("@expmnth", Expmnth);
                                cmdupdatebatch6.Parameters.AddWithValue("@mrp", mrp);
                                cmdupdatebatch6.Parameters.AddWithValue("@retrate", retrate);
                                cmdupdatebatch6.Parameters.AddWithValue("@prate", prate);
                                cmdupdatebatch6.Parameters.AddWithValue("@stkrate", stkrate);
                                // The new clstk is the stock read into DtStk plus the row's clstk.
                                // Each is converted with Qnty2Lose for gunitid, and the sum is
                                // converted back with Lose2Qnty.
                                cmdupdatebatch6.Parameters.AddWithValue("@clstk", GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(DtStk.Rows[0]["clstk"]), gunitid) + GlobalClass.Qnty2Lose(clstk, gunitid), gunitid));
                                // Both clstk and Cldfstk in batchinfo are increased by the raw
                                // grid values.
                                cmdupdatebatch6.Parameters.AddWithValue("@cldfstk", GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(DtStk.Rows[0]["cldfstk"]), gunitid) + GlobalClass.Qnty2Lose(Cldfstk, gunitid), gunitid));
                                // The same first matched batchid keys the stock read, both invtran
                                // entries and this update.
                                cmdupdatebatch6.Parameters.AddWithValue("@batchid", Dt.Rows[0]["batchid"].ToString());
                                cmdupdatebatch6.ExecuteNonQuery();
                            
                        }
                        else
                            if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value) > 0)
                            {
                                // This branch is reached only when Clstk is empty or not above
                                // zero but Cldfstk is positive. For example, a row with Clstk 0
                                // and Cldfstk 4 posts a single '14' entry of 4.
                                decimal cheQnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(clstk, gunitid) - GlobalClass.Qnty2Lose(OldStk, gunitid)), gunitid);
                                decimal cheQnty1 = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Cldfstk, gunitid) - GlobalClass.Qnty2Lose(OldDfstk, gunitid)), gunitid);
                                // The matched batch's current stock is read before the insert, in
                                // the same order as in the Clstk branch above.
                                DataTable DtStk = new DataTable();
                                SqlDataAdapter SDAStk = new SqlDataAdapter("select clstk,cldfstk from batchinfo where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                SDAStk.SelectCommand.Parameters.AddWithValue("@batchid", Dt.Rows[0]["batchid"].ToString());
                                SDAStk.Fill(DtStk);

                                SqlCommand cmnd = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@hsncode,@batchno," +
                                  "@mrp,@expmnth,@retrate,@prate," +
                                  "@qty,'14',@usrid,@brnid,@unitid," +
                                   "@batchid,@sysno,getdate())", GlobalClassSqlSev.Sqlcon);
                                AddTranParams(cmnd, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, Dt.Rows[0]["batchid"].ToString());
                                // On this path @qty is the full Cldfstk, and the batch keeps its
                                // stock, increased by the row's.
                                cmnd.Parameters.AddWithValue("@qty", Cldfstk);
                                cmnd.ExecuteNonQuery();

                                
                                    // This update also writes size, unlike the one in the Clstk
                                    // branch. Both stock columns are rebuilt as the stored value
                                    // plus the row's value.
                                    SqlCommand cmdupdatebatch6 = new SqlCommand("update batchinfo set hsncode=@hsncode,batchno = @batchno,size=@size," +
                                  "mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk where batchid = @batchid",
                               GlobalClassSqlSev.Sqlcon);
                                    cmdupdatebatch6.Parameters.AddWithValue("@hsncode", hsncode);
                                    cmdupdatebatch6.Parameters.AddWithValue("@batchno", batchno);
                                    cmdupdatebatch6.Parameters.AddWithValue("@size", size);
                                    cmdupdatebatch6.Parameters.AddWithValue("@mrp", mrp);
                                    cmdupdatebatch6.Parameters.AddWithValue("@expmnth", Expmnth);
                                    cmdupdatebatch6.Parameters.AddWithValue("@retrate", retrate);
                                    cmdupdatebatch6.Parameters.AddWithValue("@prate", prate);
                                    cmdupdatebatch6.Parameters.AddWithValue("@stkrate", stkrate);
                                    // clstk is added here too, although this branch is only
                                    // reached when the grid's Clstk is empty or not positive.
                                    cmdupdatebatch6.Parameters.AddWithValue("@clstk", GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(DtStk.Rows[0]["clstk"]), gunitid) + GlobalClass.Qnty2Lose(clstk, gunitid), gunitid));
                                    cmdupdatebatch6.Parameters.AddWithValue("@cldfstk", GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(DtStk.Rows[0]["cldfstk"]), gunitid) + GlobalClass.Qnty2Lose(Cldfstk, gunitid), gunitid));
                                    cmdupdatebatch6.Parameters.AddWithValue("@batchid", Dt.Rows[0]["batchid"].ToString());

                                cmdupdatebatch6.ExecuteNonQuery();
                                
                            }

                    }
                    else
                    {
                        // No matching batch exists, so a new batchinfo record is inserted. Which
                        // stock value decides the path follows the same Clstk-first order as the
                        // matched case.
                        if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value) > 0)
                        {
                            decimal cheQnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(clstk, gunitid) - GlobalClass.Qnty2Lose(OldStk, gunitid)), gunitid);
                            decimal cheQnty1 = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Cldfstk, gunitid) - GlobalClass.Qnty2Lose(OldDfstk, gunitid)), gunitid);

                            // The insert and select scope_identity() run in one command, so
                            // ExecuteScalar returns the id of the batch just created.
                            string cmdins = "insert into batchinfo(hsncode,sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@hsncode,@sysprd,@brnid," +
                                 "@acyear,@batchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate());select scope_identity()";
                            SqlCommand cmnd1 = new SqlCommand(cmdins, GlobalClassSqlSev.Sqlcon);
                            cmnd1.Parameters.AddWithValue("@hsncode", hsncode);
                            cmnd1.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                            cmnd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmnd1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            // The batch number is taken straight from the cell here, falling back
                            // to empty text when the cell is null.
                            cmnd1.Parameters.AddWithValue("@batchno", DgvName.Rows[i].Cells["Batchno"].Value ?? "");
                            cmnd1.Parameters.AddWithValue("@size", size);
                            cmnd1.Parameters.AddWithValue("@expmnth", Expmnth);
                            cmnd1.Parameters.AddWithValue("@clstk", clstk);
                            cmnd1.Parameters.AddWithValue("@cldfstk", cheQnty1);
                            cmnd1.Parameters.AddWithValue("@prate", prate);
                            cmnd1.Parameters.AddWithValue("@stkrate", stkrate);
                            cmnd1.Parameters.AddWithValue("@transrate", transrate);
                            cmnd1.Parameters.AddWithValue("@mrp", mrp);
                            cmnd1.Parameters.AddWithValue("@retrate", retrate);
                            object res = cmnd1.ExecuteScalar();
                            // Despite its name, this value is the new batch's id. It is passed as
                            // @batchid, while @sysno still comes from invmstid inside
                            // AddTranParams.
                            int sysno = Convert.ToInt32(res);



                            // The opening stock of the new batch is recorded as an stype '10'
                            // entry of the full grid clstk.
                            SqlCommand cmnd = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt) values (@hsncode,@batchno," +
                                  "@mrp,@expmnth,@retrate,@prate,@qty,'10',@usrid,@brnid,@unitid," +
                                  "@batchid,@sysno,getdate())", GlobalClassSqlSev.Sqlcon);
                            AddTranParams(cmnd, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, sysno);
                            cmnd.Parameters.AddWithValue("@qty", clstk);
                            cmnd.ExecuteNonQuery();
                        }
                        else
                        {
                            // A row with neither Clstk nor Cldfstk above zero falls through both
                            // tests, so no batch and no entry is created for it.
                            if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value) > 0)
                            {
                                decimal cheQnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(clstk, gunitid) - GlobalClass.Qnty2Lose(OldStk, gunitid)), gunitid);
                                decimal cheQnty1 = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(Cldfstk, gunitid) - GlobalClass.Qnty2Lose(OldDfstk, gunitid)), gunitid);


                                // The new batch stores cheQnty as clstk and the full Cldfstk as
                                // cldfstk, and then gets a single '14' entry for Cldfstk.
                                string cmdins = "insert into batchinfo(hsncode,sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@hsncode,@sysprd,@brnid," +
                                 "@acyear,@batchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate());select scope_identity()";
                                SqlCommand cmnd1 = new SqlCommand(cmdins, GlobalClassSqlSev.Sqlcon);
                                cmnd1.Parameters.AddWithValue("@hsncode", hsncode);
                                cmnd1.Parameters.AddWithValue("@sysprd", SysprdL ?? "");
                                cmnd1.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                cmnd1.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                cmnd1.Parameters.AddWithValue("@batchno", DgvName.Rows[i].Cells["Batchno"].Value ?? "");
                                cmnd1.Parameters.AddWithValue("@size", size);
                                cmnd1.Parameters.AddWithValue("@expmnth", Expmnth);
                                cmnd1.Parameters.AddWithValue("@clstk", cheQnty);
                                cmnd1.Parameters.AddWithValue("@cldfstk", Cldfstk);
                                cmnd1.Parameters.AddWithValue("@prate", prate);
                                cmnd1.Parameters.AddWithValue("@stkrate", stkrate);
                                cmnd1.Parameters.AddWithValue("@transrate", transrate);
                                cmnd1.Parameters.AddWithValue("@mrp", mrp);
                                cmnd1.Parameters.AddWithValue("@retrate", retrate);
                                object res = cmnd1.ExecuteScalar();
                                // As in the Clstk branch, this is the new batch id that is used as
                                // @batchid below.
                                int sysno = Convert.ToInt32(res);


                                SqlCommand cmnd = new SqlCommand("insert into invtran (hsncode,batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt) values (@hsncode,@batchno," +
                                    "@mrp,@expmnth,@retrate,@prate,@qty,'14',@usrid,@brnid,@unitid," +
                                    "@batchid,@sysno,getdate())", GlobalClassSqlSev.Sqlcon);
                                AddTranParams(cmnd, hsncode, batchno, mrp, Expmnth, retrate, prate, gunitid, sysno);
                                cmnd.Parameters.AddWithValue("@qty", Cldfstk);
                                cmnd.ExecuteNonQuery();
                            }
                        }
                    }
                }

            }

            // The rack text and the selected stock group are written to stockinfo once per save
            // for the product in itemgrd's current row. They are not taken from the saved grid,
            // and itemgrd must have a current row when this runs.
            SqlCommand cmdupdate2 = new SqlCommand("update stockinfo set srack=@srack,stkgrpid=@stkgrpid where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
            cmdupdate2.Parameters.AddWithValue("@srack", txtPrdRack.Text.Trim());
            // A null SelectedValue falls back to empty text for stkgrpid.
            cmdupdate2.Parameters.AddWithValue("@stkgrpid", cmbAdjStkGrp.SelectedValue ?? "");
            cmdupdate2.Parameters.AddWithValue("@sysprd", itemgrd.CurrentRow.Cells["sysprd"].Value.ToString());
            cmdupdate2.ExecuteNonQuery();
            // Turning off AllowUserToAddRows removes the grid's blank new-row line once the rows
            // have been saved.
            DgvName.AllowUserToAddRows = false;
        }

        private void AddTranParams(SqlCommand cmnd, string hsncode, string batchno, double mrp, string expmnth, double retrate, double prate, object unitid, object batchid)
        {
            cmnd.Parameters.AddWithValue("@hsncode", hsncode);
            cmnd.Parameters.AddWithValue("@batchno", batchno);
            cmnd.Parameters.AddWithValue("@mrp", mrp);
            cmnd.Parameters.AddWithValue("@expmnth", expmnth);
            cmnd.Parameters.AddWithValue("@retrate", retrate);
            cmnd.Parameters.AddWithValue("@prate", prate);
            cmnd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            cmnd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmnd.Parameters.AddWithValue("@unitid", unitid);
            cmnd.Parameters.AddWithValue("@batchid", batchid);
            // This reads invmstid when the parameters are added. SaveGridData sets it before any
            // invtran insert is built, so each entry of a save carries the same header id.
            cmnd.Parameters.AddWithValue("@sysno", invmstid ?? "");
        }

        /// <summary>
        /// Adds one label row to DGV_InvDetailsAdj for each DGV_Batch row whose clstk is above
        /// zero. Each label row is then filled from batchinfo through GetDataFromBatchInfo. Rows
        /// with empty or zero stock get no label. clstk must hold a whole number, because
        /// Convert.ToInt32 is used on it.
        /// </summary>
        private void BatchBarPrint()
        {
            for (int i = 0; i < DGV_Batch.Rows.Count; i++)
            {
                if (DGV_Batch.Rows[i].Cells["clstk"].Value != null && Convert.ToInt32(DGV_Batch.Rows[i].Cells["clstk"].Value) > 0)
                {
                    DGV_InvDetailsAdj.Rows.Add(1);
                    // The serial number is the grid's row count after the add, so it is one-based.
                    // For example, with three rows already present, the new row is numbered 4.
                    DGV_InvDetailsAdj.Rows[DGV_InvDetailsAdj.Rows.Count - 1].Cells["ColSlNoAdj"].Value = DGV_InvDetailsAdj.Rows.Count;
                    // x is set to the index of the row just added before it is passed to
                    // GetDataFromBatchInfo. The increment after the call is overwritten on the
                    // next matching row.
                    x = DGV_InvDetailsAdj.Rows.Count - 1;
                    GetDataFromBatchInfo(DGV_Batch.Rows[i].Cells["batchid"].Value.ToString(), x);
                    x = x + 1;
                }
            }
            // The "########." format shows the reprint quantity without decimal places.
            DGV_InvDetailsAdj.Columns["ColumnReQntyAdj"].DefaultCellStyle.Format = "########.";
            // Hiding panelBat ends the batch entry step once the label rows are built.
            panelBat.Visible = false;
        }
        /// <summary>
        /// Passes each key press in the rack box to GlobalClass.navi together with
        /// btnAdjbathAddSave.
        /// </summary>
        private void txtPrdRack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnAdjbathAddSave);
        }
        /// <summary>
        /// A double-click on the reprint quantity header toggles the whole column. The first
        /// double-click copies each row's ColQntyAdj into ColumnReQntyAdj, and the next one sets
        /// every row back to 0. RePritQnt holds which state the column is in.
        /// </summary>
        private void DGV_InvDetailsAdj_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_InvDetailsAdj.Columns["ColumnReQntyAdj"].Index)
            {
                if (RePritQnt == false)
                {
                    for (int i = 0; i < DGV_InvDetailsAdj.Rows.Count; i++)
                    {
                        DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value = DGV_InvDetailsAdj.Rows[i].Cells["ColQntyAdj"].Value;
                    }
                    RePritQnt = true;
                }
                else if (RePritQnt == true)
                {
                    for (int i = 0; i < DGV_InvDetailsAdj.Rows.Count; i++)
                    {
                        DGV_InvDetailsAdj.Rows[i].Cells["ColumnReQntyAdj"].Value = 0;
                    }
                    RePritQnt = false;
                }
            }
        }
        /// <summary>
        /// Escape closes only one panel per press, and panelBat takes precedence over panelPrdDisp.
        /// Closing panelBat also returns focus to the product name box and stores itgrd's current
        /// row index in RowIndex when the grid has rows.
        /// </summary>
        private void BarcodePrint_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (panelBat.Visible)
                {
                    panelBat.Visible = false;
                    txtPrdNameAdj.Focus();
                    if (itemgrd.Rows.Count > 0)
                    {
                        // This reads itemgrd.CurrentRow, which is only done when itemgrd has at
                        // least one row.
                        RowIndex = itemgrd.CurrentRow.Index;
                    }
                }
                else if (panelPrdDisp.Visible)
                {
                    panelPrdDisp.Visible = false;
                }
            }


        }
        /// <summary>
        /// The order is fixed. UpdateBatchStock is cleared so that existing batches keep their
        /// stored stock, the grid is saved, and only then are label rows built from DGV_Batch's
        /// clstk values.
        /// </summary>
        private void btnAdjbathAdd_Click(object sender, EventArgs e)
        {
            UpdateBatchStock = false;
            SaveGridData(DGV_Batch);
            BatchBarPrint();
        }
        /// <summary>
        /// Text typed into the batch number column is forced to upper case while the cell is being
        /// edited, so batch numbers reach SaveGridData in upper case.
        /// </summary>
        private void DGV_Batch_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGV_Batch.CurrentCell.ColumnIndex == DGV_Batch.Columns["batchno"].Index)
            {
                // The editing control is cast with "as", which gives null when the control is not
                // a TextBox.
                TextBox itemget1 = e.Control as TextBox;
                itemget1.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// On every formatting event, each itemgrd row whose delflg is "1" gets a light sky blue
        /// background on its clstk cell. A delflg cell with a null value makes ToString throw here.
        /// </summary>
        private void itemgrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            foreach (DataGridViewRow row in itemgrd.Rows)
            {
                if (row.Cells["delflg"].Value.ToString() == "1")
                {
                    row.Cells["clstk"].Style.BackColor = Color.LightSkyBlue;
                }
            }
        }

        /// <summary>
        /// A right click toggles the button's caption between "Preview" and "&amp;Print". In
        /// "&amp;Print", the ampersand makes Alt+P the button's mnemonic. A left click does not
        /// change the caption.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (btnPrint.Text != "Preview")
                {
                    btnPrint.Text = "Preview";
                }
                else
                {
                    btnPrint.Text = "&Print";
                }
            }
        }



        /// <summary>
        /// Tracks whether the reprint quantity column currently holds the copied quantities (true)
        /// or zeros (false). It starts false, so the first header double-click copies the
        /// quantities.
        /// </summary>
        private bool RePritQnt = false;


        /// <summary>
        /// When true, SaveGridData overwrites clstk and Cldfstk of batches that already have a
        /// batchid with the grid values. When false, only their descriptive columns and rates
        /// change. btnAdjbathAdd_Click sets it to false before saving.
        /// </summary>
        bool UpdateBatchStock = false;
    }
}
