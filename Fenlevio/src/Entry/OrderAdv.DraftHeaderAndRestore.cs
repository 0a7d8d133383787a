/*
 * Keeps the order-entry form and an in-memory order table in step. CheckOrdMast copies the header
 * controls into one header row of the table it is given, disp_BackUpSale rebuilds the header
 * controls and the item grid from dtOrder and adjusts cached closing stock, and callBfrSave checks
 * the header before handing off to a save routine. Header rows are tagged in column "M" as "M" or
 * "MU" and item rows as "MBI" or "MBIU", and item values are stored in columns that share header
 * column names. The shared fields flg, OrdIdGlobal and locIdeGlobal link the three: a restored
 * "MU" row sets flg to 0, which makes CheckOrdMast write "MU" and callBfrSave choose an update
 * save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Globalization;
using Fenlevio.Properties;


namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        #region Methods
        /// <summary>
        /// Upserts the single header row of dtOrderU from the form controls. The tag it writes
        /// depends on flg: "MU" when flg is 0 and "M" for any other value. An existing row with
        /// that tag is overwritten in place, and a new row is added only when none exists, so
        /// repeated calls keep one header row per tag. Nothing is written when the field flag
        /// equals 1.
        /// </summary>
        private void CheckOrdMast(DataTable dtOrderU)
        {
            // Builds an unpadded day/month/year string, so 5 March 2024 becomes "5/3/2024", before
            // GlobalClass.d2ddDate turns it into the stored invdt value. disp_BackUpSale reads
            // that value back with GlobalClass.Formats, so the two must agree.
            String dtt = "" + txtInvDt.Value.Day.ToString() + @"/" + txtInvDt.Value.Month.ToString() + @"/" + txtInvDt.Value.Year.ToString();
            String dbDate = GlobalClass.d2ddDate(dtt);
            String dd2 = "" + System.DateTime.Now.Day.ToString() + @"/" + System.DateTime.Now.Month.ToString() + @"/" + System.DateTime.Now.Year.ToString();
            String dd = GlobalClass.d2ddDate(dd2);

            double dsc;
            const int sal = 1;


            // When flag is 1 the whole method does nothing, and the table keeps whatever header
            // row it already had.
            if (flag != 1)
            {
                String invno = txtbill.Text.ToString();
                String remarks = txtnote.Text.ToString();



                const int ltincl = 1;
                // The constant 1 is copied into the shared field ltinclGobal on every call that
                // gets past the flag check.
                ltinclGobal = ltincl;

                int InvTyp = InvType;
                int sysid = Fn_sysid;

                // cacr is a form field, so setting it to 1 here also changes what other methods of
                // the form read afterwards.
                cacr = 1;

                decimal amt = Convert.ToDecimal(txtsubtotal.Value);

                // dsc takes the discount box value as is; a value of 0 is kept as 0 and goes into
                // discper as "0".
                if (txtdsc.Value == 0)
                    dsc = 0;
                else
                    dsc = txtdsc.Value;

                String name = txtPartyName.Text.ToString();
                // Only the town is passed through GlobalClass.ReplaceText; the name, address and
                // tax parts are only trimmed.
                String Addr2 = GlobalClass.ReplaceText(txttown.Text.Trim());

                String Addr1;

                decimal tot = Convert.ToDecimal(txttot.Value);

                String Addr;

                String cash = txtcash.Text.ToString();
                if (cash == "")
                {
                    cash = name;   //name
                }

                int acyear = GlobalClass.GlobalAcYear;

                string PanPart3 = "";

                string[] addrString = null;
                String Addr3 = "";
                string wper = "";

                // The tax field holds up to three '/'-separated parts in the order
                // tin/middle/licno; missing parts are left empty. disp_BackUpSale writes it back as tin
                // + "//" + licno, so "AB12//L9" splits into "AB12", "" and "L9".
                if (txtpan.Text != "")
                {
                    string[] TinLic = txtpan.Text.Split('/');
                    Addr3 = TinLic[0];
                    wper = TinLic.Length > 2 ? TinLic[2] : "";
                    PanPart3 = TinLic.Length > 1 ? TinLic[1] : "";

                }

                // The address field holds two '/'-separated parts, addr1/addr2; a missing addr2 is
                // left empty. This matches how disp_BackUpSale rebuilds it with a single "/".
                if (txtadd.Text != "")
                {
                    addrString = txtadd.Text.Split('/');
                    Addr = addrString[0];
                    Addr1 = addrString.Length > 1 ? addrString[1] : "";
                }

                else
                {
                    Addr = "";
                    Addr1 = "";
                }

                // flg 0 writes and looks up the "MU" row, any other value the "M" row. The two
                // branches differ only in that tag.
                if (flg == 0)
                {

                    try
                    {
                        // If no "MU" row exists, Select returns an empty array and fnUnqOdr[0]
                        // throws, which sends control to the catch block below to append a new row
                        // instead.
                        DataRow[] fnUnqOdr = dtOrderU.Select("M = 'MU'");

                        // A server order id counts as present only when OrdIdGlobal is neither "0"
                        // nor empty. In that case sys holds it and Srv is "1". Otherwise sys holds
                        // locIdeGlobal and Srv is "0". disp_BackUpSale reads Srv back to decide
                        // which of the two fields to restore.
                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                        {
                            fnUnqOdr[0]["sys"] = OrdIdGlobal.Trim();
                            fnUnqOdr[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            fnUnqOdr[0]["sys"] = locIdeGlobal.Trim();
                            fnUnqOdr[0]["Srv"] = 0.ToString();
                        }

                        fnUnqOdr[0]["vctype"] = VcType.ToString().Trim();
                        fnUnqOdr[0]["invno"] = invno.Trim();
                        fnUnqOdr[0]["invform"] = sal.ToString().Trim();
                        fnUnqOdr[0]["cacr"] = cacr.ToString().Trim();
                        fnUnqOdr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        fnUnqOdr[0]["name"] = name.Trim();
                        fnUnqOdr[0]["addr1"] = Addr.Trim();
                        fnUnqOdr[0]["addr2"] = Addr1.Trim();
                        fnUnqOdr[0]["town"] = Addr2.Trim();
                        fnUnqOdr[0]["tin"] = Addr3.Trim();
                        fnUnqOdr[0]["licno"] = wper.Trim();
                        // invamt stores the grand total from txttot, not the subtotal, and
                        // disp_BackUpSale puts this value back into txttot.
                        fnUnqOdr[0]["invamt"] = tot.ToString().Trim();
                        fnUnqOdr[0]["crnote"] = remarks.Trim();
                        fnUnqOdr[0]["acyear"] = acyear.ToString().Trim();
                        fnUnqOdr[0]["discper"] = dsc.ToString().Trim();
                        fnUnqOdr[0]["invdt"] = dbDate.Trim();
                        fnUnqOdr[0]["slmid"] = slmidGlobal.ToString().Trim();
                    }
                    catch
                    {
                        // Any exception in the try block lands here. The expected case is the
                        // missing row, and a new row is then built with the same values plus the
                        // "MU" tag and appended.
                        DataRow drCAch1 = dtOrderU.NewRow();

                        drCAch1["M"] = "MU".Trim();


                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                        {
                            drCAch1["sys"] = OrdIdGlobal.Trim();
                            drCAch1["Srv"] = 1.ToString();
                        }
                        else
                        {
                            drCAch1["sys"] = locIdeGlobal.Trim();
                            drCAch1["Srv"] = 0.ToString();
                        }

                        drCAch1["vctype"] = VcType.ToString().Trim();
                        drCAch1["invno"] = invno.Trim();
                        drCAch1["invform"] = sal.ToString().Trim();
                        drCAch1["cacr"] = cacr.ToString().Trim();
                        drCAch1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        drCAch1["name"] = name.Trim();
                        drCAch1["addr1"] = Addr.Trim();
                        drCAch1["addr2"] = Addr1.Trim();
                        drCAch1["town"] = Addr2.Trim();
                        drCAch1["tin"] = Addr3.Trim();
                        drCAch1["licno"] = wper.Trim();
                        drCAch1["invamt"] = tot.ToString().Trim();
                        drCAch1["crnote"] = remarks.Trim();
                        drCAch1["acyear"] = acyear.ToString().Trim();
                        drCAch1["discper"] = dsc.ToString().Trim();
                        drCAch1["invdt"] = dbDate.Trim();
                        drCAch1["slmid"] = slmidGlobal.ToString().Trim();

                        dtOrderU.Rows.Add(drCAch1);
                    }

                    

                }
                else
                {
                    try
                    {
                        // Same lookup for the "M" header row. When none exists the indexing throws
                        // and the catch below appends one.
                        DataRow[] fnUnqOdr = dtOrderU.Select("M = 'M'");

                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                        {
                            fnUnqOdr[0]["sys"] = OrdIdGlobal.Trim();
                            fnUnqOdr[0]["Srv"] = 1.ToString();
                        }
                        else
                        {
                            fnUnqOdr[0]["sys"] = locIdeGlobal.Trim();
                            fnUnqOdr[0]["Srv"] = 0.ToString();
                        }

                        fnUnqOdr[0]["vctype"] = VcType.ToString().Trim();
                        fnUnqOdr[0]["invno"] = invno.Trim();
                        fnUnqOdr[0]["invform"] = sal.ToString().Trim();
                        fnUnqOdr[0]["cacr"] = cacr.ToString().Trim();
                        fnUnqOdr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        fnUnqOdr[0]["name"] = name.Trim();
                        fnUnqOdr[0]["addr1"] = Addr.Trim();
                        fnUnqOdr[0]["addr2"] = Addr1.Trim();
                        fnUnqOdr[0]["town"] = Addr2.Trim();
                        fnUnqOdr[0]["tin"] = Addr3.Trim();
                        fnUnqOdr[0]["licno"] = wper.Trim();
                        fnUnqOdr[0]["invamt"] = tot.ToString().Trim();
                        fnUnqOdr[0]["crnote"] = remarks.Trim();
                        fnUnqOdr[0]["acyear"] = acyear.ToString().Trim();
                        fnUnqOdr[0]["discper"] = dsc.ToString().Trim();
                        fnUnqOdr[0]["invdt"] = dbDate.Trim();
                        fnUnqOdr[0]["slmid"] = slmidGlobal.ToString().Trim();
                    }
                    catch
                    {
                        // Builds the "M" header row when none existed, with the same field mapping
                        // as the update path above.
                        DataRow drCAch1 = dtOrderU.NewRow();

                        drCAch1["M"] = "M".Trim();


                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                        {
                            drCAch1["sys"] = OrdIdGlobal.Trim();
                            drCAch1["Srv"] = 1.ToString();
                        }
                        else
                        {
                            drCAch1["sys"] = locIdeGlobal.Trim();
                            drCAch1["Srv"] = 0.ToString();
                        }

                        drCAch1["vctype"] = VcType.ToString().Trim();
                        drCAch1["invno"] = invno.Trim();
                        drCAch1["invform"] = sal.ToString().Trim();
                        drCAch1["cacr"] = cacr.ToString().Trim();
                        drCAch1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        drCAch1["name"] = name.Trim();
                        drCAch1["addr1"] = Addr.Trim();
                        drCAch1["addr2"] = Addr1.Trim();
                        drCAch1["town"] = Addr2.Trim();
                        drCAch1["tin"] = Addr3.Trim();
                        drCAch1["licno"] = wper.Trim();
                        drCAch1["invamt"] = tot.ToString().Trim();
                        drCAch1["crnote"] = remarks.Trim();
                        drCAch1["acyear"] = acyear.ToString().Trim();
                        drCAch1["discper"] = dsc.ToString().Trim();
                        drCAch1["invdt"] = dbDate.Trim();
                        drCAch1["slmid"] = slmidGlobal.ToString().Trim();

                        dtOrderU.Rows.Add(drCAch1);
                    }
                }
            }
        }

        public void disp_BackUpSale()
        {
            int I = 0;

            // Clearing first means a repeated call shows only the current dtOrder contents.
            // BatchInfoDt stock adjustments are still applied again on each call.
            DGVOrdInv.Rows.Clear();

            string dis = "";

            // amt and dis carry the invamt and discper values of the latest header row seen. They
            // are applied to txttot on every pass and to txtdsc after the loop.
            string amt = "";
            

            for (int q = 0; q < dtOrder.Rows.Count; q++)
            {
                string isNextRecord;
                // The "M" column tells header rows from item rows. Rows with any other tag only
                // reach the txttot assignment at the end of the pass.
                isNextRecord = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("M")].ToString();
                if (isNextRecord == "M" || isNextRecord == "MU")
                {
                    Fn_sysid = Convert.ToInt32(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("fn_sysid")].ToString());
                    dis = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("discper")].ToString();
                    txtbill.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invno")].ToString();
                    // The date string must match one of GlobalClass.Formats exactly, or ParseExact
                    // throws and the restore stops here.
                    txtInvDt.Value = DateTime.ParseExact(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                   
                    amt = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invamt")].ToString();
                    txtPartyName.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("name")].ToString();
                    txtdsc.Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("discper")].ToString());

                    txtnote.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("crnote")].ToString();

                    // Puts the two stored address parts back as addr1 + "/" + addr2. An empty
                    // addr2 still leaves a trailing "/", which CheckOrdMast splits back into the
                    // same two parts.
                    txtadd.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("addr1")].ToString() + "/" + dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("addr2")].ToString();
                    txttown.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("town")].ToString();
                    // Rebuilds the tax field as tin + "//" + licno, so the middle part is always
                    // empty after a restore. For example tin "AB12" and licno "L9" give
                    // "AB12//L9".
                    txtpan.Text = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("tin")].ToString() + "//" + dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("licno")].ToString();

                    try
                    {
                        // The salesman id is taken from the table's first row, not from row q. It
                        // is then confirmed against GlobalDataTable.SalesMenDt, so an id with no
                        // matching salesman row ends in the catch.
                        slmidGlobal = Convert.ToInt32(dtOrder.Rows[0].ItemArray[dtOrder.Columns.IndexOf("slmid")].ToString());
                        DataRow[] selROws = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(selROws[0]["slmid"].ToString());
                        
                        txtSalesMan.Text = selROws[0]["salesman"].ToString();
                    }
                    catch
                    {
                        // A non-numeric slmid, or no matching salesman, clears the salesman
                        // selection rather than keeping a stale one.
                        slmidGlobal = 0;
                        txtSalesMan.Text = "";
                    }

                    // Only "MU" rows restore an order id. An "M" row leaves OrdIdGlobal,
                    // locIdeGlobal and flg as they were.
                    if (isNextRecord == "MU")
                    {
                        // Reverses the Srv coding from CheckOrdMast. An empty value or "0" means
                        // sys holds a local id, and any other value means it holds a server order
                        // id.
                        if (dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Srv")].ToString() == "" || dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Srv")].ToString() == "0")
                        {
                            locIdeGlobal = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Sys")].ToString();
                        }
                        else
                        {
                            OrdIdGlobal = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Sys")].ToString();
                        }
                        // Setting flg to 0 makes later calls to CheckOrdMast write the "MU" row
                        // and makes callBfrSave take an update path instead of SaveOrder.
                        flg = 0;
                    }
                }
                // Item rows hold line values in header-named columns. For example the quantity is
                // in invform, the rate in fn_sysid, the batch id in VcType and the line amount in
                // invamt.
                if (isNextRecord == "MBI" || isNextRecord =="MBIU")
                {
                    // An item row with an empty brnid is skipped entirely. It gets no grid row and
                    // no stock adjustment.
                    if (dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        DGVOrdInv.Rows.Add(1);
                        DGVOrdInv.Rows[I].Cells["ColSize"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("size")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColPrdid"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Usrid")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColSlno"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("dramt")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColSlNo1"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("SlNo1")].ToString();

                        DGVOrdInv.Rows[I].Cells["ColPrdName"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("brnid")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColPrdCode"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("unqbarcd")].ToString();
                        // The stored invno text goes through GlobalClass.RetriveText before it is
                        // shown in ColType.
                        DGVOrdInv.Rows[I].Cells["ColType"].Value = GlobalClass.RetriveText(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invno")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColPrate"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("name")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColMRP"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("town")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColRate"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("fn_sysid")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColStkRate"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("addr1")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTrnRate"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("addr2")].ToString());
                        DGVOrdInv.Rows[I].Cells["Coltaxid"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("crnote")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColQnty"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invform")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColQntyClone"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("qtyback")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColFree"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("cacr")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColDisc"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("mobile")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColDiscAmt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("licno")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColAmount"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invamt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColBatchid"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("VcType")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColBatchid1"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("BatchId1")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColRemarks"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("site")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColTax"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("taxdesc")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColOrdId"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Sys")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColSysrec"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("sysrec")].ToString();
                        DGVOrdInv.Rows[I].Cells["colSsysid"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("cramt")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColTaxamt"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("drid")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColSType"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("crid")].ToString();
                        
                        // The crid value, also shown in ColSType, sets the row colour. "8" gives
                        // pink, "11" gives light goldenrod yellow, and anything else gives white,
                        // so reused grid rows never keep an old colour.
                        if (dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("crid")].ToString() == "8")
                        {
                            DGVOrdInv.Rows[I].DefaultCellStyle.BackColor = Color.Pink;
                        }
                        else if (dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("crid")].ToString() == "11")
                        {
                            DGVOrdInv.Rows[I].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                            
                        }
                        
                        else
                        {
                            DGVOrdInv.Rows[I].DefaultCellStyle.BackColor = Color.White;
                        }
                        DGVOrdInv.Rows[I].Cells["ColPacking"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("prdpack")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColLocBatchid"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("LocBatchid")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColLocSysprd"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("LocSysprd")].ToString();
                        // ColSDisc is first set from discper as text. A few lines below it is
                        // replaced with the parsed SDisc column, so the SDisc value is what the
                        // grid keeps.
                        DGVOrdInv.Rows[I].Cells["ColSDisc"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("discper")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColUnit"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("acyear")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColExDt"].Value = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("duedt")].ToString();
                        DGVOrdInv.Rows[I].Cells["ColRate1"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invdt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColRate2"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("pydis")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTxOnQty"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TxOnQty")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTxOnRt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TxOnRt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTxAftDis"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TxAftDis")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTxBfDis"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TxBfDis")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColSdamt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Sdamt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTdAmt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TdAmt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColRateVar"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("RateVar")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColActualRt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("ActualRt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColClStk"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("ClStk")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColTxRt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TxRt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColRQ"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("RQ")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColSDisc"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("SDisc")].ToString());

                        DGVOrdInv.Rows[I].Cells["ColBox"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Box")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColCase"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Case")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColLoose"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Loose")].ToString());


                        // Net line amount is RQ minus the sum of the discount amount (licno),
                        // Sdamt and TdAmt. For example RQ 500, licno 20, Sdamt 5 and TdAmt 10 give
                        // 500 - 35 = 465.
                        double nnnnnnt = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("licno")].ToString()) + Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("Sdamt")].ToString()) + Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("TdAmt")].ToString());
                        DGVOrdInv.Rows[I].Cells["ColNetAmt"].Value = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("RQ")].ToString()) - nnnnnnt;

                        double nnn = 0;

                        string batchidf = dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("VcType")].ToString();
                        double qnty = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("invform")].ToString());
                        double qntyClone = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("qtyback")].ToString());
                        // clsnn is the closing stock saved in the order row, not the current
                        // BatchInfoDt value. The adjustments below are therefore based on the
                        // stock level at the time the row was stored.
                        double clsnn = Convert.ToDouble(dtOrder.Rows[q].ItemArray[dtOrder.Columns.IndexOf("ClStk")].ToString());

                        // For a new line the batch stock drops by the full quantity. A stored
                        // ClStk of 50 with quantity 3 writes 47.
                        if (isNextRecord == "MBI")
                        {
                            try
                            {
                                // Single quotes in the batch id are doubled so the
                                // DataTable.Select filter stays a valid string literal. If no
                                // batch row matches, dr[0] throws and the empty catch leaves stock
                                // unchanged.
                                DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidf.Replace("'", "''") + "'");
                                nnn = clsnn - qnty;
                                dr[0]["ClStk"] = nnn;
                            }
                            catch
                            {
                            }
                        }
                        if (isNextRecord == "MBIU")
                        {
                            try
                            {
                                // For an edited line only the change from the earlier quantity in
                                // qtyback is taken off. ClStk 50 with quantity 5 and qtyback 3
                                // writes 50 - 2 = 48, and a lower quantity raises the stock.
                                nnn = qnty - qntyClone;
                                DataRow[] dr = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchidf.Replace("'", "''") + "'");
                                dr[0]["ClStk"] = clsnn - nnn;
                            }
                            catch
                            {
                            }
                        }

                        I = I + 1;
                    }
                }
                txttot.Value = Convert.ToDouble(amt);
            }
            // Turning off the new-row placeholder keeps the grid to exactly the restored item
            // rows.
            DGVOrdInv.AllowUserToAddRows = false;

            // The discount is set once more after the loop from the last header row's discper.
            // Like amt, dis must be numeric whenever the table has rows.
            if (dtOrder.Rows.Count > 0)
            {
                txtdsc.Value = Convert.ToDouble(dis);
            }
        }

        /// <summary>
        /// Checks the header before saving, then picks a save routine from flg and OrdIdGlobal. flg
        /// 1 goes to SaveOrder. flg 0 goes to SaveUpOdrServer when OrdIdGlobal holds an id other
        /// than "0", and to SaveUpdateOrder otherwise. Any other flg value saves nothing.
        /// </summary>
        private void callBfrSave()
        {
            FlgDis = 0;
            // The find grid is hidden before any message box or save, so it is not left open over
            // the form.
            if (DgvOrdFind.Visible)
            {
                HideFindDgv();
            }


            // A save is refused only when both the party name and the cash name are blank. A cash
            // name alone is enough.
            if (txtPartyName.Text == "" && txtcash.Text.Trim() == "")
            {
                MessageBox.Show("Party Name Should Not Be Blank");
                txtPartyName.Focus();
            }
            else
            {
                // A blank bill number stops the save and only shows a message. Focus stays where
                // it was.
                if (txtbill.Text.Trim() == "")
                {
                    MessageBox.Show("Bill number not generated");
                }
                else
                {
                    if (flg == 1)
                    {
                        SaveOrder();
                    }
                    if (flg == 0)
                    {
                        // Uses the same test for a server id as CheckOrdMast, so the chosen update
                        // path matches the Srv value written into the "MU" row.
                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "")
                        {
                            SaveUpOdrServer();
                        }
                        else
                        {
                            SaveUpdateOrder();
                        }
                    }

                }
            }
        }
        #endregion
    }

}
