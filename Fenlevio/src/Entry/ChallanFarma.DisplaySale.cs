/*
 * Loads one saved sale or challan into the entry form for viewing or editing. disp_Sales reads the
 * invoice header from invmaster, either from the server through GlobalClass.FindDataServerF when
 * Srv is true or through the local SQL connection, and fills the party, salesman, doctor, note and
 * total controls from the first row returned. It then reads the item lines from invtran joined
 * with the batch, product and tax tables. It adds one DGVSaleInv row per line, with derived case,
 * loose, net amount and colour codes, and fills DGV_InvTax from invtaxinfo. Finally it snapshots
 * the loaded sale to a backup text file and sets DataSaleLoad, working through shared form fields
 * such as flag, locIdeGlobal and SaleTypeV.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace Fenlevio.Entry
{
    partial class ChallanFarma
    {
        /// <summary>
        /// locIde identifies the invoice. Srv picks the server query path, where the value is
        /// spliced into the SQL text, or the local path, where it is passed as a parameter.
        /// SaleTypeV decides whether challan numbers or invoice numbers are shown.
        /// </summary>
        private void disp_Sales(string locIde, bool Srv)
        {
            // flag is 1 while the sale is loading and goes back to 0 only at the end of the
            // method, so an exception partway through leaves it at 1.
            flag = 1;

            string sqlext = "";
            DataTable tmp1 = new DataTable();
            SqlDataAdapter adap1;

            // Single quotes are doubled so the value can sit inside a SQL string literal on the
            // server path, so O'Neil becomes O''Neil. A null locIde becomes an empty string here
            // and in the local parameters.
            string locIdeLiteral = (locIde ?? "").Replace("'", "''");

            if (Srv)
            {
                if (SaleTypeV == 2)
                    sqlext = "select addr1,orderno as ref,challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,addr2 from invmaster where sysno='" + locIdeLiteral + "'";

                else
                    sqlext = "select addr1,orderno as ref,invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,addr2 from invmaster where sysno='" + locIdeLiteral + "'";

                // The names match the select list in order, including the aliases ref and invno,
                // because every field below is found with Columns.IndexOf by these names. A name
                // that is missing gives -1, and ItemArray[-1] throws.
                string[] mobj = new string[] { "addr1", "ref", "invno", "name", "town", "invamt", "cacr", "invdt", "invform", "ltincl", "discper", "tin", "licno", "transadv", "tranname", "fn_sysid", "slm_id", "mfrid", "crid", "cramt", "drid", "dramt", "rem", "Sys", "invtype", "addr2" };
                tmp1 = GlobalClass.FindDataServerF(sqlext, mobj, tmp1, 0);
            }
            else
            {
                // The local query filters by voucher type and branch and orders by sysno
                // descending, so when several headers share one locIde, row 0 is the one with the
                // highest sysno.
                if (SaleTypeV == 2)
                    sqlext = "select addr1,orderno as ref,challan as invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,addr2 from invmaster where vctype=" + SaleTypeV + " and brnid=@brnid and locIde=@locIde order by sysno desc";
                else
                    sqlext = "select addr1,orderno as ref,invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transadv,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype,addr2 from invmaster where vctype=" + SaleTypeV + " and brnid=@brnid and locIde=@locIde order by sysno desc";

                adap1 = new SqlDataAdapter(sqlext, GlobalClassSqlSev.Sqlcon);
                adap1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                adap1.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                adap1.Fill(tmp1);
                // On the local path sysnoGlobal is reset to "0". The server path leaves it
                // unchanged.
                sysnoGlobal = 0.ToString();
            }
           
            // With no header row the controls keep their current values, but the lines, tax
            // summary and backup steps below still run.
            if (tmp1.Rows.Count > 0)
            {
                DataRow[] dr;
                // A party id of 0 or empty marks a cash sale. The stored name is then shown in
                // both the cash and the party boxes, and Fn_sysid is not touched.
                if (tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("fn_sysid")].ToString() == 0.ToString() || tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("fn_sysid")].ToString() == "")
                {
                    txtcash.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("name")].ToString();
                    txtPartyName.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("name")].ToString();

                }
                else
                {
                    // dr[0] is read with no length check, so the party id must exist in
                    // GlobalDataTable.FMastersale. Fn_sysid and fn_sysid1 both receive the id, and
                    // the mobile number is kept for later use by the form.
                    dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("fn_sysid")].ToString() + "'");
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    fn_sysid1 = Fn_sysid;
                    txtPartyName.Text = dr[0]["Name"].ToString();
                    txtcash.Text = dr[0]["Name"].ToString();
                    mobile = dr[0]["Mobile"].ToString();
                }
             
                // Any failure, such as an empty slm_id that Convert.ToInt32 cannot parse or a
                // salesman missing from SalesMenDt, resets the salesman to id 0 with a blank name.
                try
                {
                    slmidGlobal = Convert.ToInt32(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("slm_id")].ToString());
                    dr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    slmidGlobal = Convert.ToInt32(dr[0]["slmid"].ToString());
                    txtSalesMan.Text = dr[0]["salesman"].ToString();
                }
                catch
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }


                txtadd.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("addr1")].ToString();
                txtRefNo.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("ref")].ToString();
                txttown.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("addr2")].ToString();
                txt_Lic1.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("licno")].ToString();
                txt_TIN1.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("tin")].ToString();

                mfridGlobal = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("mfrid")].ToString();
                // The manufacturer combo is set only for a non-empty, non-zero id. Otherwise it
                // keeps its current selection.
                if (mfridGlobal != "" && mfridGlobal != 0.ToString())
                {
                    cmbCatagory.SelectedValue = mfridGlobal;
                }
                // The doctor is matched by name against DoctorPecentDt. If no row matches, the raw
                // stored name is shown and DocId keeps whatever value it held before.
                try
                {
                    dr = GlobalDataTable.DoctorPecentDt.Select("name = '" + tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("tranname")].ToString() + "'");
                    DocId = Convert.ToInt32(dr[0]["DocId"].ToString());
                    txtDoctorName.Text = dr[0]["name"].ToString();
                }
                catch
                {
                    txtDoctorName.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("tranname")].ToString();
                }

                if (Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("transadv")].ToString()) == 0)
                {
                    txtrt.Value = 0;
                }
                else
                {
                    txtrt.Value = Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("transadv")].ToString());
                }

                // Only invtype "4" shows the system number label. For other types the label's
                // visibility is left as it was.
                string invty = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("invtype")].ToString();
                if (invty == "4")
                {
                    lbl_Sysno.Visible = true;
                    lbl_Sysno.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("Sys")].ToString();
                }
                txtnote.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("rem")].ToString();

                // The query formats invdt with SQL style 103, day/month/year. ParseExact with
                // GlobalClass.Formats must accept that exact shape, or it throws FormatException.
                txtInvDt.Value = DateTime.ParseExact(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);


                // InvNo1 keeps its own copy of the loaded invoice number alongside the text box.
                InvNo1 = txtbill.Text = tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("invno")].ToString();

                // cacr is stored 1-based and SelectedIndex is 0-based, so a stored 2 selects index
                // 1, the same mapping CompDefSetting uses.
                cmbcrd.SelectedIndex = Convert.ToInt32(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("cacr")].ToString()) - 1;
                txtdsc.Value = Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("discper")].ToString());

                // A credit note id with no FnameAll match clears the text, but GCrNoteId keeps its
                // earlier value. The debit note block below works the same way with GDrNoteId.
                try
                {
                    DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("crid")] + "'");
                    txtCrNote.Text = dr1[0]["fname"].ToString();
                    GCrNoteId = Convert.ToInt32(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("crid")]);
                }
                catch
                {
                    txtCrNote.Text = "";
                }
                try
                {
                    DataRow[] dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("drid")] + "'");
                    txtDrNote.Text = dr1[0]["fname"].ToString();
                    GDrNoteId = Convert.ToInt32(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("drid")]);
                }
                catch
                {
                    txtDrNote.Text = "";
                }
                // The note amounts and the invoice total come straight from the header, not
                // recalculated from the lines loaded below.
                txtCrAmt.Value = Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("cramt")].ToString());
                txtDrAmt.Value = Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("dramt")].ToString());
                txttot.Value = Convert.ToDouble(tmp1.Rows[0].ItemArray[tmp1.Columns.IndexOf("invamt")].ToString());
            }


            DataTable tmp = new DataTable();

            // The line queries mirror the header choice: the server path matches by literal id and
            // the local path by parameter. SaleTypeV 2 matches lines through chladjsysid, the
            // others through sysno.
            if (Srv)
            {

                // In the challan query the tax name comes from the stock group, joined where the
                // line's taxid equals the group's staxid. The other query takes taxdesc from
                // taxmast and aliases it as stkgrpName, so the grid fills ColTax from one column
                // name in every case.
                if (SaleTypeV == 2)
                    sqlext = "select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup where  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stockinfo.stkgrpid= stkgroup.stkgrpid and  invtran.taxid= stkgroup.staxid and invtran.chladjsysid='" + locIdeLiteral + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
          
                else
                    sqlext = "select invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,taxdesc as stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='" + locIdeLiteral + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.slno";
                // The server queries select an empty LocRec and the local queries an empty sysrec,
                // so both result shapes carry the same column set for the loop below.
                string[] mobj1 = new string[] { "slno", "sysno", "Size", "batchno", "batchid", "rq", "qty", "free", "retrate", "mrp", "disper", "disamnt", "amt", "taxid", "prdname", "sysrec", "PrdPack", "ProdCode", "sysprd", "fn_sysid", "stype", "othtax", "remarks", "RateVar", "ActualRt", "stkgrpName", "sqper", "sqamt", "spldisamt", "unitid", "box" ,"LocRec","LocSysPrd","LocBatchid","expmnth"};
                tmp = GlobalClass.FindDataServerF(sqlext, mobj1, tmp, 0);
            }
            else
            {
                if (SaleTypeV == 2)
                    sqlext = "select '' as sysrec,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size, invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup,invmaster where invtran.chladjsysid=invmaster.locide and batchinfo.batchid=invtran.batchid and stockinfo.stkgrpid= stkgroup.stkgrpid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and invtran.chladjsysid=@locIde and invtran.brnid=@brnid order by invtran.slno ";
                else
                    sqlext = "select '' as sysrec,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,taxdesc as stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.locide and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid= taxmast.taxid  and invtran.sysno=@locIde and invtran.brnid=@brnid order by invtran.slno ";

                adap1 = new SqlDataAdapter(sqlext, GlobalClassSqlSev.Sqlcon);
                adap1.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                adap1.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                adap1.Fill(tmp);
            }
            // Rows.Add(1) followed by Rows[i] addresses the newly added row only when DGVSaleInv
            // held no data rows beforehand. The caller must clear the grid before calling this
            // method, unlike DGV_InvTax, which is cleared below.
            for (int i = 0; i < tmp.Rows.Count; i++)
            {
                DGVSaleInv.Rows.Add(1);
                DGVSaleInv.Rows[i].Cells["ColExDt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("expmnth")].ToString();

                DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("LocSysprd")].ToString();
                DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("LocBatchid")].ToString();
          
                DGVSaleInv.Rows[i].Cells["ColSlno"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("slno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("slno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysno"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sysno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColType"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("batchno")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSize"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("size")].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("batchid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("batchid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColQnty"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("qty")].ToString();
                // The quantity is split into whole and fractional parts. With qty 2.4 the case
                // column shows 2, and with a DecDvdr of 10 the loose column shows 0.4 × 10 = 4.
                DGVSaleInv.Rows[i].Cells["ColCase"].Value = Decimal.Truncate(Convert.ToDecimal(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("qty")].ToString()));
                DGVSaleInv.Rows[i].Cells["ColLoose"].Value = ((Convert.ToDecimal(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("qty")].ToString()) - Decimal.Truncate(Convert.ToDecimal(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("qty")].ToString()))) * GlobalClass.DecDvdr);
                // The clone holds quantity plus free goods, so 10 sold with 2 free stores 12.
                DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value = Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("qty")].ToString()) + Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("free")].ToString());
                DGVSaleInv.Rows[i].Cells["ColFree"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("free")].ToString();
                DGVSaleInv.Rows[i].Cells["ColRate"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("retrate")].ToString();
                DGVSaleInv.Rows[i].Cells["ColMRP"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("mrp")].ToString();
                DGVSaleInv.Rows[i].Cells["ColDisc"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("disper")].ToString();
                DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("disamnt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColAmount"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("amt")].ToString();
                DGVSaleInv.Rows[i].Cells["Coltaxid"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("taxid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColRQ"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("rq")].ToString();
                // Net amount is rq minus all three discounts. For rq 500, disamnt 25, sqamt 10 and
                // spldisamt 5, disc is 40 and ColNetAmt is 460. Each of these columns must convert
                // to a number.
                double disc = Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("disamnt")].ToString())+ Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sqamt")].ToString())+ Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("spldisamt")].ToString());
                DGVSaleInv.Rows[i].Cells["ColNetAmt"].Value = Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("rq")].ToString()) - disc;
                DGVSaleInv.Rows[i].Cells["ColPrdName"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("prdname")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSysrec"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sysrec")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPacking"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("PrdPack")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("ProdCode")].ToString();
                DGVSaleInv.Rows[i].Cells["ColPrdid"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sysprd")].ToString();
                DGVSaleInv.Rows[i].Cells["colSsysid"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("fn_sysid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColStype"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("stype")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("othtax")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSDisc"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sqper")].ToString();
                DGVSaleInv.Rows[i].Cells["ColSdamt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("sqamt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("spldisamt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColUnit"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("unitid")].ToString();
                DGVSaleInv.Rows[i].Cells["ColBox"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("box")].ToString();
                DGVSaleInv.Rows[i].Cells["ColLocRec"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("LocRec")].ToString();

                // Line type 8 colours the whole row pink, type 11 light yellow, and every other
                // type resets it to white.
                if (tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("stype")].ToString() == 8.ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;

                }
                else if (tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("stype")].ToString() == 11.ToString())
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                }
                else
                {
                    DGVSaleInv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }

                DGVSaleInv.Rows[i].Cells["ColRateVar"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("RateVar")].ToString();
                DGVSaleInv.Rows[i].Cells["ColActualRt"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("ActualRt")].ToString();
                DGVSaleInv.Rows[i].Cells["ColTax"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("stkgrpName")].ToString();

                // A zero rate stays at the decimal 0 default and an empty RateVar stays 0, so
                // equal rates with RateVar 0 get no rate-cell colour.
                decimal ActualRt = 0;
                decimal retrate = 0;
                int RateVar = 0;

                if (!(Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("retrate")].ToString()) == 0))
                {
                    retrate = Convert.ToDecimal(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("retrate")].ToString());
                }

                if (!(Convert.ToDouble(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("ActualRt")].ToString()) == 0))
                {
                    ActualRt = Convert.ToDecimal(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("ActualRt")].ToString());
                }

                if (tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("RateVar")].ToString() != "")
                {
                    RateVar = Convert.ToInt32(tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("RateVar")].ToString());
                }

                // When the sold rate equals the actual rate, RateVar 1 to 7 each picks a colour
                // for the rate cell, and other values leave its style unchanged.
                if (retrate == ActualRt)
                {
                    if (RateVar == 1)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (RateVar == 2)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (RateVar == 3)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (RateVar == 4)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (RateVar == 5)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (RateVar == 6)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (RateVar == 7)
                    {
                        DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                {
                    // Any difference between the sold rate and the actual rate marks the rate cell
                    // in light steel blue, whatever RateVar holds.
                    DGVSaleInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;
                }

              

                   // dr[0] requires the line's taxid to exist in GlobalDataTable.TaxDt. The tax
                   // rate and the quantity, rate and after-discount flags are copied onto the row
                   // as text.
                   DataRow[] dr = GlobalDataTable.TaxDt.Select("taxid = '" + DGVSaleInv.Rows[i].Cells["Coltaxid"].Value + "'");
                  DGVSaleInv.Rows[i].Cells["ColTxRt"].Value= dr[0]["taxrt"].ToString();
                     DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value = dr[0]["txonqty"].ToString();
                    DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value = dr[0]["txonrt"].ToString();
                  DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value = dr[0]["txaftdisc"].ToString();
             // ColTxBfDis is the inverse of txaftdisc: a "1" gives "0", and any other value,
             // including an empty one, gives "1".
             if(dr[0]["txaftdisc"].ToString()==1.ToString())
                DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
            else
                     DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
             



                DGVSaleInv.Rows[i].Cells["ColRemarks"].Value = tmp.Rows[i].ItemArray[tmp.Columns.IndexOf("remarks")].ToString();
            }



            /* Load tax Info */

            DataTable dttaxInfo = new DataTable();
            // This summary always uses the local connection, even when Srv is true.
            string sq = "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid=@brnid";
            SqlDataAdapter adap = new SqlDataAdapter(sq, GlobalClassSqlSev.Sqlcon);
            // The summary is keyed by locIdeGlobal rather than the locIde argument, so the caller
            // must set locIdeGlobal to the same invoice first.
            adap.SelectCommand.Parameters.AddWithValue("@sysno", locIdeGlobal == null ? "" : locIdeGlobal.ToString());
            adap.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            adap.Fill(dttaxInfo);

            // Clearing first means the tax summary never carries rows over from a previously shown
            // invoice.
            DGV_InvTax.Rows.Clear();

            for (int i = 0; i < dttaxInfo.Rows.Count; i++)
            {
                DGV_InvTax.Rows.Add(1);


                DGV_InvTax.Rows[i].Cells["CTaxid"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("taxid")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxType"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("TaxType")].ToString();
                DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("prdvalue")].ToString();
                DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("taxamt")].ToString();
                DGV_InvTax.Rows[i].Cells["ColMRP1"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("mrpamt")].ToString();
                DGV_InvTax.Rows[i].Cells["ColDrNote"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("drnote")].ToString();
                DGV_InvTax.Rows[i].Cells["ColCrNote"].Value = dttaxInfo.Rows[i].ItemArray[dttaxInfo.Columns.IndexOf("crnote")].ToString();
            }



            // Both flags are reset once every grid is filled, ending the loading state set at the
            // top.
            flg = 0; flag = 0;
            dtLChlPharma = new System.Data.DataTable();
            // A fresh table is used for each load, so the backup holds only this sale's header and
            // lines as built by CheckInvMast and CheckInvTran.
            GlobalClass.BackUpSaleTable(dtLChlPharma);
            CheckInvMast(dtLChlPharma);
            CheckInvTran(dtLChlPharma);
            // The backup file name joins the branch, the accounting year and the sale type. Branch
            // 3, year 7 and SaleTypeV 2 give SaleLog372.txt, so each combination has its own file.
            GlobalClass.DtToBachUpTxtFile(dtLChlPharma, "SaleLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());

            

            // The previous and next buttons are shown only when the SalesFind table has rows. They
            // are never hidden here.
            if (QblDs.Tables["SalesFind"].Rows.Count > 0)
            {
                btnPrev.Visible = true;
                btnNext.Visible = true;
            }
            // DataSaleLoad is set only after a full, successful load, so it stays false if any
            // step above throws.
            DataSaleLoad = true;
        }
    }
}
