/*
 * Saves one row of the DGVSaleInv grid to the ordertran table and writes the new key back into the
 * grid, so that a later save of the same row updates the stored record instead of adding another.
 * insertToOrdtran first reads each cell it needs into a local, using zero or an empty string when
 * a cell is null. When CopyToSaleReturn is set, it negates the amount, tax, discount and RQ
 * figures. The ColSysrec cell then decides the SQL: a positive key updates or deletes the existing
 * record, and a null or empty key inserts a new one for Stype 1 or 8. All commands run on the
 * shared GlobalClassSqlSev.Sqlcon, which must already be open, and they also use form state such
 * as OrdIdGlobal, slmidGlobal, txtInvDt and GlobalClass settings.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class DoctPres : Form
    {
        #region Functions
        /// <summary>
        /// INSERT 
        /// </summary>
        private void insertToOrdtran(int rowindx)
        {
            // The value read from ColSlno is not what gets stored: both insert paths replace it
            // with rowindx + 1, and the update of a record with a positive key does not write slno
            // at all. An index outside DGVSaleInv.Rows throws before anything reaches the
            // database.
            int slno = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value != null)
            {
                slno = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value);
            }

            // Unit defaults to 1, not 0, when ColUnit is empty. Every statement passes it with the
            // quantity into dbo.l2q and also stores it as unitid.
            decimal Unit = 1;
            if (DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value != null)
            {
                Unit = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);
            }

            // Nothing in this method changes these four values, so "0" is stored in stkdis, shq,
            // shf and chladjsysid on the Stype 1 insert. The Stype 8 insert writes only stkdis and
            // chladjsysid.
            string othadd1 = "0", othadd2 = "0", othadd3 = "0", othadd4 = "0";
            #region Batch Blank Check

            // A ColBatchid of 0 shows a message and returns before any SQL runs. A null ColBatchid
            // leaves batcsh at 0 and is let through. The message gives a one-based row, so rowindx
            // 4 reports "Check Row 5". Text that is not numeric makes Convert.ToInt32 throw
            // FormatException.
            int batcsh = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value != null)
            {
                batcsh = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString());
                if (batcsh == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (rowindx + 1));
                    return;
                }
            }

            #endregion

            // Both insert statements bind ColSysprd, not ColBatchid, to @batchid. The batcsh value
            // from ColBatchid is stored as batchid only when a record with a positive key is
            // updated.
            int Sysprd = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value != null)
            {
                Sysprd = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value.ToString());
            }

            string Hsn = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value != null)
            {
                Hsn = DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value.ToString();
            }
            // The stock group id stays as text, with "0" when the cell is empty, and is passed to
            // SQL unconverted.
            string Stkgrpid = "0";
            if (DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value != null)
            {
                Stkgrpid = DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value.ToString();
            }

            // The batchno column is filled from ColType, not from a batch cell.
            string BatchNo = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColType"].Value != null)
            {
                BatchNo = DGVSaleInv.Rows[rowindx].Cells["ColType"].Value.ToString();
            }

            // The expiry text goes into expmnth exactly as the cell shows it; no date parsing
            // happens here.
            string ExDt = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value != null)
            {
                ExDt = DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value.ToString();
            }

            string PrdBarCd = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value != null)
            {
                PrdBarCd = DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value.ToString();
            }

            decimal Rate = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null)
            {
                Rate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
            }

            decimal Qty = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
            {
                Qty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
            }

            // In return mode, any non-null ColStype becomes 8, which sends a new row down the
            // Stype 8 insert. A null ColStype leaves Stype at 0, which matches neither insert
            // branch, so a new row without a type is not saved.
            int Stype = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    Stype = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    Stype = 8;
                }
            }

            decimal MRP = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value != null)
            {
                MRP = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value);
            }

            // Outside return mode, TaxCalculation(rowindx) runs before ColAmount and ColTaxamt are
            // read, so anything it writes into those cells is what gets stored. In return mode it
            // is skipped and the current cell values are negated: a ColAmount of 250.00 becomes
            // Amount -250.00.
            decimal Amount = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    TaxCalculation(rowindx);
                    Amount = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    Amount = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
            }

            // The tax amount is stored in the othtax column on every path.
            decimal TaxAmt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    TaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    TaxAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
            }

            // ColDisc alone treats empty text like null. The discount cells below only check for
            // null, so empty text there reaches Convert.ToDecimal, which throws FormatException.
            decimal DiscPer = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() == "")
            {
                DiscPer = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    DiscPer = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    DiscPer = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
            }

            // In return mode, DiscAmt, Sdamt, TdAmt and SQPer are negated like the amount. Qty,
            // Free, Rate, MRP and the two tax rates keep their sign in both modes.
            decimal DiscAmt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value == null)
            {
                DiscAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    DiscAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
            }

            decimal Sdamt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value == null)
            {
                Sdamt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    Sdamt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    Sdamt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
            }

            decimal TdAmt = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value == null)
            {
                TdAmt = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    TdAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    TdAmt = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
            }

            decimal SQPer = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value == null)
            {
                SQPer = 0;
            }
            else
            {
                if (CopyToSaleReturn == false)
                {
                    SQPer = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    SQPer = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
            }
            
            // Free is never negated, so the Qty + Free tests below behave the same for sale rows
            // and return rows.
            decimal Free = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null)
            {
                Free = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
            }

            // When GlobalClass.AllowSaleAddNote is false, ColRemarks is ignored and an empty
            // remark is written. On the update path this replaces whatever remark was stored.
            string Remarks = "";
            if (GlobalClass.AllowSaleAddNote == true)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null)
                {
                    Remarks = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                }
            }

            // sysrec keeps the key as text, "0" when blank. The update and delete of an existing
            // record read the ColSysrec cell directly instead of using this local.
            string sysrec = "0";
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null &&
                DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() != "")
            {
                sysrec = DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString();
            }



            // A null or empty colSsysid leaves fn_sysid at 0.
            int fn_sysid = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value != null &&
                DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value.ToString() != "")
            {
                fn_sysid = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value);
            }

            // ActualRt and RateVar are stored unchanged on every path, with no sign flip in return
            // mode.
            decimal ActualRt = 0;
            int RateVar = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null)
            {
                ActualRt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
            }

            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
            {
                RateVar = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
            }

            // There is no null check here: Convert.ToInt32 of a null cell gives 0, so a missing
            // Coltaxid stores taxid 0 instead of throwing.
            int taxsysid = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value);


            // RQ follows the same sign rule as the amounts: it is negated when CopyToSaleReturn is
            // set.
            decimal RQ = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value != null)
            {
                if (CopyToSaleReturn == false)
                {
                    RQ = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
                else if (CopyToSaleReturn == true)
                {
                    RQ = 0 - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
            }

            // ColSgst is stored in saltax and Colcgst in taxsuf, in every statement below.
            decimal salestax1 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value != null)
            {
                salestax1 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value);
            }

            decimal salestax2 = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value != null)
            {
                salestax2 = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value);
            }

            // A ColSysrec that parses to a positive number means the record already exists. A key
            // of "0" or a negative number fails this test and also the null-or-empty test below,
            // so such a row is neither written nor deleted. Key text that is not numeric makes
            // Convert.ToInt32 throw FormatException.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null &&
                DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() != "" &&
                Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value) > 0)
            {
                // A positive total overwrites the record, a total of exactly zero deletes it, and
                // a negative total does nothing. For example, Qty 2 with Free 1 updates, and Qty 0
                // with Free 0 deletes.
                if (Qty + Free > 0)
                {
                    // This update leaves sysno, usrid, brnid, slno, chldt and the placeholder
                    // columns as they were first inserted. It refreshes usrdt and moddt from the
                    // server clock and stores the quantity through dbo.l2q with the unit and 3.
                    var Qrystr = "Update ordertran set  stkgrpid=@stkgrpid, unitid=@unit,remarks=@remarks,rq=@rq,stype=@stype, batchno=@batchno" +
                                 ",hsncode=@hsncode,qty= dbo.l2q(@qty,@unit,3),retrate=@retrate,mrp=@mrp,disamnt =@disamnt,disper=@disper" +
                                 ",amt=@amt ,batchid=@batchid,taxid=@taxid,free=@free,othtax=@othtax" +
                                 ",fn_sysid=@fn_sysid,usrdt=getdate(),sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,taxsuf=@taxsuf,saltax=" +
                                 "@saltax,RateVar=@RateVar,ActualRt=@ActualRt,slmid=@slmid,expmnth=@expmnth,prdbarcd=@prdbarcd" +
                                 ",moddt=getdate(),macaddr=@macaddr where sysrec=@sysrec";

                    // CommandTimeout is in seconds, so 6000 allows up to 100 minutes. The Stype 1
                    // insert sets no timeout and keeps the ADO.NET default of 30 seconds.
                    var Cmd = new SqlCommand(Qrystr, GlobalClassSqlSev.Sqlcon);
                    Cmd.CommandTimeout = 6000;
                    Cmd.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                    Cmd.Parameters.AddWithValue("@unit", Unit);
                    Cmd.Parameters.AddWithValue("@remarks", Remarks);
                    Cmd.Parameters.AddWithValue("@rq", RQ);
                    Cmd.Parameters.AddWithValue("@stype", Stype);
                    Cmd.Parameters.AddWithValue("@batchno", BatchNo);
                    Cmd.Parameters.AddWithValue("@hsncode", Hsn);
                    Cmd.Parameters.AddWithValue("@qty", Qty);
                    Cmd.Parameters.AddWithValue("@retrate", Rate);
                    Cmd.Parameters.AddWithValue("@mrp", MRP);
                    Cmd.Parameters.AddWithValue("@disamnt", DiscAmt);
                    Cmd.Parameters.AddWithValue("@disper", DiscPer);
                    Cmd.Parameters.AddWithValue("@amt", Amount);
                    // Only this update binds batchid from ColBatchid, through batcsh.
                    Cmd.Parameters.AddWithValue("@batchid", batcsh);
                    Cmd.Parameters.AddWithValue("@taxid", taxsysid);
                    Cmd.Parameters.AddWithValue("@free", Free);
                    Cmd.Parameters.AddWithValue("@othtax", TaxAmt);
                    Cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                    Cmd.Parameters.AddWithValue("@sqper", SQPer);
                    Cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                    Cmd.Parameters.AddWithValue("@spldisamt", TdAmt);
                    Cmd.Parameters.AddWithValue("@taxsuf", salestax2);
                    Cmd.Parameters.AddWithValue("@saltax", salestax1);
                    Cmd.Parameters.AddWithValue("@RateVar", RateVar);
                    Cmd.Parameters.AddWithValue("@ActualRt", ActualRt);
                    Cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
                    Cmd.Parameters.AddWithValue("@expmnth", ExDt);
                    Cmd.Parameters.AddWithValue("@prdbarcd", PrdBarCd);
                    // Concatenating with "" turns a null MacAddrLocal into an empty string.
                    // SqlClient treats a parameter whose value is null as not supplied, and the
                    // command would fail.
                    Cmd.Parameters.AddWithValue("@macaddr", "" + GlobalClass.MacAddrLocal);
                    Cmd.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value);
                    Cmd.ExecuteNonQuery();
                }
                else if (Qty + Free == 0)
                {
                    // A zero total removes the stored record by its key alone; no other column is
                    // checked.
                    var Cmd = new SqlCommand("delete ordertran where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                    Cmd.CommandTimeout = 6000;
                    Cmd.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value);
                    Cmd.ExecuteNonQuery();
                }
            }
            else if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null ||
                     DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "")
            {
                // The invoice date text comes from txtInvDt through GlobalClass.MM_DD_YYYY and is
                // stored as chldt by both inserts.
                var InvDttemp = GlobalClass.MM_DD_YYYY(txtInvDt);

                // A Stype 1 row is inserted only when Qty + Free is above zero. Rows with a zero
                // total are skipped without a message.
                if (Stype == 1)
                {
                    string str = "";
                    if (Qty + Free > 0)
                    {
                        // The serial is the one-based grid position, whatever ColSlno holds:
                        // rowindx 0 stores slno 1, and rowindx 5 stores slno 6.
                        slno = rowindx + 1;

                        if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null ||
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "" ||
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "0")
                        {
                            // The statement ends with SELECT SCOPE_IDENTITY() in the same batch,
                            // so ExecuteScalar returns the new record's identity without a second
                            // round trip.
                            str = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid," +
                                       "sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,shq,shf,taxsuf," +
                                       "saltax) " +
                                       "values (@stkgrpid,@batchno,@hsncode,dbo.l2q(@qty,@unit,3),@retrate,@usrid,@mrp" +
                                       ",@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq" +
                                       ",@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@othtax,@remarks,@RateVar" +
                                       ",@ActualRt,@slmid,@unit,@expmnth,@chldt,@chladjsysid,@prdbarcd,getdate()," +
                                       "@macaddr,@stkdis,@shq,@shf,@taxsuf,@saltax" +
                                       ");select SCOPE_IDENTITY() as astId";

                            // No CommandTimeout is set on this command, so the 30 second default
                            // applies, unlike the other commands here.
                            var Cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            Cmd.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                            Cmd.Parameters.AddWithValue("@batchno", BatchNo);
                            Cmd.Parameters.AddWithValue("@hsncode", Hsn);
                            Cmd.Parameters.AddWithValue("@qty", Qty);
                            Cmd.Parameters.AddWithValue("@unit", Unit);
                            Cmd.Parameters.AddWithValue("@retrate", Rate);
                            Cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            Cmd.Parameters.AddWithValue("@mrp", MRP);
                            Cmd.Parameters.AddWithValue("@disamnt", DiscAmt);
                            Cmd.Parameters.AddWithValue("@amt", Amount);
                            // The ?? "" keeps the sysno parameter non-null when no order id is set
                            // on the form.
                            Cmd.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
                            Cmd.Parameters.AddWithValue("@stype", Stype);
                            Cmd.Parameters.AddWithValue("@taxid", taxsysid);
                            Cmd.Parameters.AddWithValue("@slno", slno);
                            // The batchid column takes Sysprd, read from ColSysprd, not the
                            // ColBatchid value checked earlier.
                            Cmd.Parameters.AddWithValue("@batchid", Sysprd);
                            Cmd.Parameters.AddWithValue("@disper", DiscPer);
                            Cmd.Parameters.AddWithValue("@free", Free);
                            Cmd.Parameters.AddWithValue("@rq", RQ);
                            Cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                            Cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            Cmd.Parameters.AddWithValue("@sqper", SQPer);
                            Cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                            Cmd.Parameters.AddWithValue("@spldisamt", TdAmt);
                            Cmd.Parameters.AddWithValue("@othtax", TaxAmt);
                            Cmd.Parameters.AddWithValue("@remarks", Remarks);
                            Cmd.Parameters.AddWithValue("@RateVar", RateVar);
                            Cmd.Parameters.AddWithValue("@ActualRt", ActualRt);
                            Cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
                            Cmd.Parameters.AddWithValue("@expmnth", ExDt);
                            // Concatenating with "" converts the date to a string and turns a null
                            // result into an empty string, so the parameter always has a value.
                            Cmd.Parameters.AddWithValue("@chldt", "" + InvDttemp);
                            Cmd.Parameters.AddWithValue("@chladjsysid", othadd4);
                            Cmd.Parameters.AddWithValue("@prdbarcd", PrdBarCd);
                            Cmd.Parameters.AddWithValue("@macaddr", "" + GlobalClass.MacAddrLocal);
                            Cmd.Parameters.AddWithValue("@stkdis", othadd1);
                            Cmd.Parameters.AddWithValue("@shq", othadd2);
                            Cmd.Parameters.AddWithValue("@shf", othadd3);
                            Cmd.Parameters.AddWithValue("@taxsuf", salestax2);
                            Cmd.Parameters.AddWithValue("@saltax", salestax1);
                            // The SQL text is copied into GlobalClass.GlobalQry before execution.
                            // Only the text is kept there, not the parameter values.
                            GlobalClass.GlobalQry = str;
                            // Writing the new identity back into ColSysrec sends the next call for
                            // this row down the update-or-delete branch. For example, an identity
                            // of 1057 leaves "1057" in the cell.
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = Cmd.ExecuteScalar().ToString();
                        }
                        else
                        {
                            str = "update ordertran set stkgrpid=@stkgrpid,batchno=@batchno,hsncode=@hsncode,qty=dbo.l2q(@qty,@unit,3),retrate=@retrate" +
                                   ",Usrid=@usrid,mrp=@mrp,disamnt=@disamnt,amt=@amt,sysno=@sysno,stype=@stype" +
                                   ",taxid=@taxid,slno=@slno,batchid=@batchid,disper=@disper,free=@free,rq=@rq,fn_sysid=@fn_sysid" +
                                   ",sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,usrdt=getdate(), taxsuf=@taxsuf,saltax=@saltax" +
                                   ",remarks=@remarks,RateVar=@RateVar" +
                                   ",ActualRt=@ActualRt,slmid=@slmid,unitid=@unit,expmnth=@expmnth,chldt=@chldt,chladjsysid=@chladjsysid" +
                                   ",prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr,stkdis=@stkdis,shq=@shq,shf=@shf" +
                                   " where sysrec=@sysrec;";
                            var Cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                            Cmd.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                            Cmd.Parameters.AddWithValue("@batchno", BatchNo);
                            Cmd.Parameters.AddWithValue("@hsncode", Hsn);
                            Cmd.Parameters.AddWithValue("@qty", Qty);
                            Cmd.Parameters.AddWithValue("@unit", Unit);
                            Cmd.Parameters.AddWithValue("@retrate", Rate);
                            Cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                            Cmd.Parameters.AddWithValue("@mrp", MRP);
                            Cmd.Parameters.AddWithValue("@disamnt", DiscAmt);
                            Cmd.Parameters.AddWithValue("@amt", Amount);
                            Cmd.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
                            Cmd.Parameters.AddWithValue("@stype", Stype);
                            Cmd.Parameters.AddWithValue("@taxid", taxsysid);
                            Cmd.Parameters.AddWithValue("@slno", slno);
                            Cmd.Parameters.AddWithValue("@batchid", Sysprd);
                            Cmd.Parameters.AddWithValue("@disper", DiscPer);
                            Cmd.Parameters.AddWithValue("@free", Free);
                            Cmd.Parameters.AddWithValue("@rq", RQ);
                            Cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                            Cmd.Parameters.AddWithValue("@sqper", SQPer);
                            Cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                            Cmd.Parameters.AddWithValue("@spldisamt", TdAmt);
                            Cmd.Parameters.AddWithValue("@taxsuf", salestax2);
                            Cmd.Parameters.AddWithValue("@saltax", salestax1);
                            Cmd.Parameters.AddWithValue("@remarks", Remarks);
                            Cmd.Parameters.AddWithValue("@RateVar", RateVar);
                            Cmd.Parameters.AddWithValue("@ActualRt", ActualRt);
                            Cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
                            Cmd.Parameters.AddWithValue("@expmnth", ExDt);
                            Cmd.Parameters.AddWithValue("@chldt", "" + InvDttemp);
                            Cmd.Parameters.AddWithValue("@chladjsysid", othadd4);
                            Cmd.Parameters.AddWithValue("@prdbarcd", PrdBarCd);
                            Cmd.Parameters.AddWithValue("@macaddr", "" + GlobalClass.MacAddrLocal);
                            Cmd.Parameters.AddWithValue("@stkdis", othadd1);
                            Cmd.Parameters.AddWithValue("@shq", othadd2);
                            Cmd.Parameters.AddWithValue("@shf", othadd3);
                            Cmd.Parameters.AddWithValue("@sysrec", sysrec);
                            GlobalClass.GlobalQry = str;
                            Cmd.ExecuteNonQuery();
                        }
                    }
                }
                else if (Stype == 8)
                {
                    // Unlike Stype 1, this branch has no quantity test, so a row whose Qty + Free
                    // is 0 is still inserted. Its serial is also rowindx + 1.
                    slno = rowindx + 1;

                    // The column list matches the Stype 1 insert except that shq and shf are left
                    // out. Amounts and discounts arrive here already negated when CopyToSaleReturn
                    // is set.
                    string str = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid," +
                                 "sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,taxsuf,saltax) values (" +
                                 "@stkgrpid,@batchno,@hsncode,dbo.l2q(@qty,@unit,3),@retrate,@usrid,@mrp,@disamnt" +
                                 ",@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq" +
                                 ",@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@othtax,@remarks,@RateVar," +
                                 "@ActualRt,@slmid,@unit,@expmnth,@chldt,@chladjsysid,@prdbarcd,getdate()," +
                                 "@macaddr,@stkdis,@taxsuf,@saltax);select SCOPE_IDENTITY() as astId";
                    var Cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                    // This insert gets the same 6000 second timeout as the update and delete of
                    // existing records.
                    Cmd.CommandTimeout = 6000;
                    Cmd.Parameters.AddWithValue("@stkgrpid", Stkgrpid);
                    Cmd.Parameters.AddWithValue("@batchno", BatchNo);
                    Cmd.Parameters.AddWithValue("@hsncode", Hsn);
                    Cmd.Parameters.AddWithValue("@qty", Qty);
                    Cmd.Parameters.AddWithValue("@unit", Unit);
                    Cmd.Parameters.AddWithValue("@retrate", Rate);
                    Cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                    Cmd.Parameters.AddWithValue("@mrp", MRP);
                    Cmd.Parameters.AddWithValue("@disamnt", DiscAmt);
                    Cmd.Parameters.AddWithValue("@amt", Amount);
                    Cmd.Parameters.AddWithValue("@sysno", OrdIdGlobal ?? "");
                    Cmd.Parameters.AddWithValue("@stype", Stype);
                    Cmd.Parameters.AddWithValue("@taxid", taxsysid);
                    Cmd.Parameters.AddWithValue("@slno", slno);
                    Cmd.Parameters.AddWithValue("@batchid", Sysprd);
                    Cmd.Parameters.AddWithValue("@disper", DiscPer);
                    Cmd.Parameters.AddWithValue("@free", Free);
                    Cmd.Parameters.AddWithValue("@rq", RQ);
                    Cmd.Parameters.AddWithValue("@fn_sysid", fn_sysid);
                    Cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    Cmd.Parameters.AddWithValue("@sqper", SQPer);
                    Cmd.Parameters.AddWithValue("@sqamt", Sdamt);
                    Cmd.Parameters.AddWithValue("@spldisamt", TdAmt);
                    Cmd.Parameters.AddWithValue("@othtax", TaxAmt);
                    Cmd.Parameters.AddWithValue("@remarks", Remarks);
                    Cmd.Parameters.AddWithValue("@RateVar", RateVar);
                    Cmd.Parameters.AddWithValue("@ActualRt", ActualRt);
                    Cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
                    Cmd.Parameters.AddWithValue("@expmnth", ExDt);
                    Cmd.Parameters.AddWithValue("@chldt", "" + InvDttemp);
                    Cmd.Parameters.AddWithValue("@chladjsysid", othadd4);
                    Cmd.Parameters.AddWithValue("@prdbarcd", PrdBarCd);
                    Cmd.Parameters.AddWithValue("@macaddr", "" + GlobalClass.MacAddrLocal);
                    Cmd.Parameters.AddWithValue("@stkdis", othadd1);
                    Cmd.Parameters.AddWithValue("@taxsuf", salestax2);
                    Cmd.Parameters.AddWithValue("@saltax", salestax1);

                    // As with the Stype 1 insert, the returned identity is stored in ColSysrec, so
                    // the next save of this row updates or deletes this record instead of
                    // inserting again.
                    DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = Cmd.ExecuteScalar().ToString();
                }
            }
        }
        #endregion

    }
}
