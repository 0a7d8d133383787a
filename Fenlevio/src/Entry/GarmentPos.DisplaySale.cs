/*
 * Loads a saved sale invoice into the point-of-sale form: the header row of invmaster fills the
 * form's text boxes and combos, the invtran lines go into DGVSaleInv, and the invtaxinfo rows go
 * into DGV_InvTax. The Srv flag picks the source. When true, queries carrying the key as an
 * escaped SQL literal go through GlobalClass.FindDataServerF. When false, parameterised queries
 * run on GlobalClassSqlSev.Sqlcon. A SaleTypeV of 2 switches the invoice number to the challan
 * column and the line key to invtran.chladjsysid. After loading, the form sets its flags back,
 * builds dtLSales and writes it to a text file, then runs UserSecurity on the invoice date.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        /// <summary>
        /// Fills the form from the invoice keyed by locIde. The tax summary is keyed by
        /// this.locIdeGlobal, not by locIde, so the caller must set that field first for the two to
        /// match. Header, lines and taxes are read in that order, followed by the flag reset, the
        /// backup and the security check.
        /// </summary>
        private void disp_Sales(string locIde, bool Srv)
        {
            // flag stays 1 for the whole load and is set back to 0 only near the end. Any
            // exception thrown before that leaves it at 1.
            this.flag = 1;
            string str = "";
            // Doubles each single quote so the key can sit inside the quoted literals of the Srv
            // queries: O'B becomes O''B. A null key becomes an empty string.
            string locIdeLiteral = (locIde ?? "").Replace("'", "''");
            DataTable dataTable = new DataTable();
            if (Srv)
            {
                // For sale type 2 the challan column is aliased as invno, so the rest of the
                // method reads the same column name for both types.
                if (this.SaleTypeV == 2)
                    str = "select addr1,addr2,orderno as ref,challan as invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where sysno='" + locIdeLiteral + "'";
                else
                    str = "select addr1,addr2,orderno as ref,invno,name,town,case when invamt is null then 0 else invamt end as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where sysno='" + locIdeLiteral + "'";
                // Lists the 26 columns the header code reads, in the order the query selects them,
                // and is passed alongside the SQL to FindDataServerF.
                string[] reqcol = new string[26]
        {
          "addr1",
          "addr2",
          "ref",
          "invno",
          "name",
          "town",
          "invamt",
          "cacr",
          "invdt",
          "invform",
          "ltincl",
          "discper",
          "tin",
          "licno",
          "transamt",
          "tranname",
          "fn_sysid",
          "slm_id",
          "mfrid",
          "crid",
          "cramt",
          "drid",
          "dramt",
          "rem",
          "Sys",
          "invtype"
        };
                // The table returned by FindDataServerF replaces dataTable, and the header code
                // below reads from that result.
                dataTable = GlobalClass.FindDataServerF(str, reqcol, dataTable, 0);
            }
            else
            {
                // The local query filters on vctype (the sale type, unquoted), the branch and the
                // key, and sorts by sysno descending. If several rows share the key, row 0 is the
                // one with the highest sysno.
                if (this.SaleTypeV == 2)
                {
                    object[] objArray = new object[5]
                    {
            (object) "select addr1,addr2,orderno as ref,challan as invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where vctype=",
            (object) this.SaleTypeV,
            (object) " and brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and locIde=@locIde  order by sysno desc"
                    };
                    str = string.Concat(objArray);
                }
                else
                {
                    object[] objArray = new object[5]
                    {
            (object) "select addr1,addr2,orderno as ref,invno,name,town,round(invamt,2) as invamt,cacr,Convert(nvarchar(10),invdt,103) as invdt,invform,ltincl,discper,tin,licno,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt,rem,Sys,invtype from invmaster where vctype=",
            (object) this.SaleTypeV,
            (object) " and brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and locIde=@locIde  order by sysno desc"
                    };
                    str = string.Concat(objArray);
                }
                // Only this local path binds the key as the @locIde parameter instead of splicing
                // it into the SQL text.
                System.Data.SqlClient.SqlDataAdapter masterAdapter = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                // A null locIde is sent as DBNull. Comparing a column to NULL matches no row, so
                // the header stays empty.
                masterAdapter.SelectCommand.Parameters.AddWithValue("@locIde", (object) locIde ?? DBNull.Value);
                masterAdapter.Fill((System.Data.DataTable) dataTable);
                // Only the local path resets sysnoGlobal to "0"; the Srv path leaves its previous
                // value.
                this.sysnoGlobal = 0.ToString();
            }
            // With no header row, the form controls keep their current values and the method still
            // goes on to load lines and taxes.
            if (dataTable.Rows.Count > 0)
            {
                this.txtPatient.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("addr1")].ToString();
                this.txtPatientTown.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("addr2")].ToString();
                // The party lookup is skipped when fn_sysid is "0" or empty. Name, town and mobile
                // then keep their earlier values.
                if (dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("fn_sysid")].ToString() != 0.ToString() && !(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("fn_sysid")].ToString() == ""))
                {
                    // Matches the party by fn_sysid in the cached GlobalDataTable.FMastersale.
                    // Only the first matching row is used.
                    DataRow[] dataRowArray = GlobalDataTable.FMastersale.Select("fn_sysid = '" + dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("fn_sysid")].ToString() + "'");
                    if (dataRowArray.Length > 0)
                    {
                        // Stores the same party id in both fn_sysid1 and Fn_sysid.
                        this.fn_sysid1 = this.Fn_sysid = Convert.ToInt32(dataRowArray[0]["fn_sysid"].ToString());
                        this.txtPartyName.Text = dataRowArray[0]["Name"].ToString();
                        this.PartyTown = dataRowArray[0]["Town"].ToString();
                        this.mobile = dataRowArray[0]["Mobile"].ToString();
                    }
                }
                // slm_id must hold integer text; an empty or non-numeric value makes
                // Convert.ToInt32 throw.
                this.slmidGlobal = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("slm_id")].ToString());
                // Keeps the salesman id only if it appears in GlobalDataTable.SalesMenDt. An id
                // missing from that cache is replaced by 0.
                if (GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'").Length > 0)
                    this.slmidGlobal = Convert.ToInt32(GlobalDataTable.SalesMenDt.Select("slmid = '" + (object) this.slmidGlobal + "'")[0]["slmid"].ToString());
                else
                    this.slmidGlobal = 0;
                this.mfridGlobal = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("mfrid")].ToString();
                if (Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("transamt")].ToString()) == 0.0)
                    this.txtrt.Value = 0.0;
                else
                    this.txtrt.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("transamt")].ToString());
                string invType = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("invtype")].ToString();
                this.txtRemark.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("rem")].ToString();
                // Both the server query and the local query (style 103) return the date
                // as dd/MM/yyyy text. ParseExact throws if none of GlobalClass.Formats matches
                // that text.
                this.txtInvDt.Value = DateTime.ParseExact(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, (IFormatProvider) System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                this.InvNo1 = this.txtBillNo.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("invno")].ToString();
                // cacr is stored starting at 1 and combo indexes start at 0, so cacr 1 selects
                // item 0 and cacr 2 selects item 1. A value of 0 gives -1, which clears the
                // selection.
                this.cmbcrd.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("cacr")].ToString()) - 1;
                // ltincl uses the same 1-based to 0-based shift: 1 selects the first item of
                // cmbsale.
                this.cmbsale.SelectedIndex = Convert.ToInt32(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("ltincl")].ToString()) - 1;
                this.txtDoctorName.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("tranname")].ToString();
                this.txtRefNo.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("ref")].ToString();
                this.txtPatient.Text = dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("addr1")].ToString();
                this.txtdsc.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("discper")].ToString());
                // The Srv query turns a null invamt into 0. The local query only rounds it to two
                // places and does not replace null.
                this.txttot.Value = Convert.ToDouble(dataTable.Rows[0].ItemArray[dataTable.Columns.IndexOf("invamt")].ToString());
            }
            // Line items are read next. Every read below looks up columns by name, so both query
            // variants must expose the same column names.
            DataTable dtMain1 = new DataTable();
            if (Srv)
            {
                // For sale type 2 the lines are keyed by invtran.chladjsysid, aliased as sysno,
                // and not by invtran.sysno.
                if (this.SaleTypeV == 2)
                {
                    object[] objArray = new object[5]
                    {
            (object) "select invtran.slno,invtran.chladjsysid as sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup where invtran.chladjsysid='",
            (object) locIdeLiteral,
            (object) "' and batchinfo.brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and  StkGroup.Staxid=Invtran.taxid and stkgroup.stkgrpid = stockinfo.stkgrpid order by invtran.slno"
                    };
                    str = string.Concat(objArray);
                }
                else
                {
                    object[] objArray = new object[5]
                    {
            (object) "select invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.batchid,invtran.rq,invtran.qty,invtran.free,invtran.retrate,invtran.mrp,invtran.disper,invtran.disamnt,invtran.amt,invtran.taxid,stockinfo.prdname,invtran.sysrec,stockinfo.prdpack,stockinfo.unqbarcd,stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.othtax,invtran.remarks,invtran.RateVar,invtran.ActualRt,stkgrpName,invtran.sqper,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup where invtran.sysno='",
            (object) locIdeLiteral,
            (object) "' and batchinfo.brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd  and  StkGroup.Staxid=Invtran.taxid and stkgroup.stkgrpid = stockinfo.stkgrpid  order by invtran.slno"
                    };
                    str = string.Concat(objArray);
                }
                // Holds 35 names. Some differ from the SQL aliases in case or wording: Size for
                // size, PrdPack for prdpack, ProdCode for unqbarcd. The reads below expect the
                // names Size, PrdPack and ProdCode to exist in the result.
                string[] reqcol = new string[35]
        {
          "slno",
          "sysno",
          "Size",
          "batchno",
          "batchid",
          "rq",
          "qty",
          "free",
          "retrate",
          "mrp",
          "disper",
          "disamnt",
          "amt",
          "taxid",
          "prdname",
          "sysrec",
          "PrdPack",
          "ProdCode",
          "sysprd",
          "fn_sysid",
          "stype",
          "othtax",
          "remarks",
          "RateVar",
          "ActualRt",
          "stkgrpName",
          "sqper",
          "sqamt",
          "spldisamt",
          "unitid",
          "box",
          "LocRec",
          "LocSysPrd",
          "LocBatchid",
          "expmnth"
        };
                // The result of FindDataServerF becomes dtMain1, the source for the grid loop.
                dtMain1 = GlobalClass.FindDataServerF(str, reqcol, dtMain1, 0);
            }
            else
            {
                // The local line query also joins invmaster on locide. A line is returned only if
                // its key matches an invmaster.locide.
                if (this.SaleTypeV == 2)
                {
                    // sysrec is selected as an empty string, so ColSysrec is blank for locally
                    // loaded lines. LocRec is read from the tables here, while the Srv query
                    // returns '' for it.
                    object[] objArray = new object[3]
                    {
            (object) "select '' as sysrec,invtran.slno,invtran.chladjsysid as sysno,batchinfo.size, invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup,invmaster where  invtran.chladjsysid=@locIde and batchinfo.brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and invtran.chladjsysid=invmaster.locide and batchinfo.batchid=invtran.batchid and  stockinfo.sysprd=batchinfo.sysprd  and StkGroup.Staxid=Invtran.taxid and stkgroup.stkgrpid = stockinfo.stkgrpid order by invtran.slno "
                    };
                    str = string.Concat(objArray);
                }
                else
                {
                    object[] objArray = new object[3]
                    {
            (object) "select '' as sysrec,invtran.slno,invtran.sysno,batchinfo.size,invtran.batchno,invtran.rq,invtran.qty,invtran.mrp,invtran.retrate,invtran.disper,invtran.batchid,invtran.taxid,invtran.disamnt,invtran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.free,invtran.stype,invtran.othtax,invtran.remarks,RateVar,ActualRt,invtran.sqper,stkgrpName,invtran.sqamt,invtran.spldisamt,invtran.unitid as unitid,stockinfo.box,LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid,invtran.expmnth from invtran, batchinfo,stockinfo,stkgroup,invmaster where  invtran.sysno=@locIde and batchinfo.brnid='",
            (object) GlobalClass.GlobalBrID,
            (object) "' and invtran.sysno=invmaster.locide and  batchinfo.batchid=invtran.batchid and  stockinfo.sysprd=batchinfo.sysprd and   StkGroup.Staxid=Invtran.taxid and stkgroup.stkgrpid = stockinfo.stkgrpid order by invtran.slno "
                    };
                    str = string.Concat(objArray);
                }
                System.Data.SqlClient.SqlDataAdapter tranAdapter = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                tranAdapter.SelectCommand.Parameters.AddWithValue("@locIde", (object) locIde ?? DBNull.Value);
                tranAdapter.Fill((System.Data.DataTable) dtMain1);
            }
            // Line i of dtMain1 is written to grid row i. Rows.Add(1) adds one row at the end, so
            // the two stay aligned only if DGVSaleInv holds no rows when the method starts.
            // DGV_InvTax is cleared before its own loop; this grid is not cleared here.
            for (int index = 0; index < dtMain1.Rows.Count; ++index)
            {
                this.DGVSaleInv.Rows.Add(1);
                // DataColumnCollection.IndexOf retries a name without regard to case when no exact
                // match exists. That is how "LocSysprd" finds the LocSysPrd column and "size"
                // finds size. A name with no column at all returns -1, and ItemArray[-1] throws.
                this.DGVSaleInv.Rows[index].Cells["ColLocSysprd"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("LocSysprd")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColLocBatchid"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("LocBatchid")].ToString();
                // The serial number goes into both ColSlno and ColSlNo1, and the batch id likewise
                // into ColBatchid and ColBatchid1.
                this.DGVSaleInv.Rows[index].Cells["ColSlno"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("slno")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSlNo1"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("slno")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSysno"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sysno")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColType"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("batchno")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSize"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("size")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColBatchid"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("batchid")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColBatchid1"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("batchid")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColUnit"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("unitid")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColExDt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("expmnth")].ToString();
                // ColQnty is the text of GlobalClass.Qnty2Lose, which receives the stored qty and
                // the unit id as decimals. unitid must therefore be numeric text.
                this.DGVSaleInv.Rows[index].Cells["ColQnty"].Value = (object) GlobalClass.Qnty2Lose(Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("qty")]), Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("unitid")].ToString())).ToString();
                // The whole part of qty goes to ColCase: 3.25 gives 3. Truncate moves toward zero,
                // so -3.25 gives -3.
                this.DGVSaleInv.Rows[index].Cells["ColCase"].Value = (object) Math.Truncate(Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("qty")].ToString()));
                // The fraction of qty is scaled by GlobalClass.DecDvdr for ColLoose: qty 3.25
                // gives 0.25 × DecDvdr. A negative qty gives a negative loose part.
                this.DGVSaleInv.Rows[index].Cells["ColLoose"].Value = (object) ((Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("qty")].ToString()) - Math.Truncate(Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("qty")].ToString()))) * GlobalClass.DecDvdr);
                // ColQntyClone holds qty plus free as a double: qty 5 with free 1 gives 6.
                this.DGVSaleInv.Rows[index].Cells["ColQntyClone"].Value = (object) (Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("qty")].ToString()) + Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("free")].ToString()));
                this.DGVSaleInv.Rows[index].Cells["ColFree"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("free")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColRate"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("retrate")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColMRP"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("mrp")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColDisc"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("disper")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColDiscAmt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("disamnt")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColAmount"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("amt")].ToString();
                this.DGVSaleInv.Rows[index].Cells["Coltaxid"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("taxid")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColRQ"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("rq")].ToString();
                // Adds the three discount amounts on the line: disamnt, sqamt and spldisamt.
                double num = Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("disamnt")].ToString()) + Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sqamt")].ToString()) + Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("spldisamt")].ToString());
                // Net amount is rq minus all three discounts. With rq 1000, disamnt 50, sqamt 20
                // and spldisamt 10, ColNetAmt is 1000 − 80 = 920.
                this.DGVSaleInv.Rows[index].Cells["ColNetAmt"].Value = (object) (Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("rq")].ToString()) - num);
                this.DGVSaleInv.Rows[index].Cells["ColPrdName"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("prdname")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSysrec"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sysrec")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColPacking"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("PrdPack")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColPrdCode"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("ProdCode")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColPrdid"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sysprd")].ToString();
                this.DGVSaleInv.Rows[index].Cells["colSsysid"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("fn_sysid")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColStype"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("stype")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTaxamt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("othtax")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSDisc"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sqper")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColSdamt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sqamt")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTdAmt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("spldisamt")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColBox"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("box")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColLocRec"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("LocRec")].ToString();
                // Marks the quantity cell of the product whose sysprd equals
                // GlobalClass.SendSysprd. That global is reset to "0" after the loop, so the mark
                // applies to this load only.
                if (dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("sysprd")].ToString() == GlobalClass.SendSysprd.ToString())
                    this.DGVSaleInv.Rows[index].Cells["ColQnty"].Style.BackColor = System.Drawing.Color.LightGreen;
                // Line colour comes from stype: 8 gives pink, 11 gives light goldenrod, and any
                // other value gives white.
                if (dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("stype")].ToString() == 8.ToString())
                    this.DGVSaleInv.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.Pink;
                else if (dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("stype")].ToString() == 11.ToString())
                    this.DGVSaleInv.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                else
                    this.DGVSaleInv.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                this.DGVSaleInv.Rows[index].Cells["ColRateVar"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("RateVar")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColActualRt"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("ActualRt")].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTax"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("stkgrpName")].ToString();
                // num2 holds retrate, num1 holds ActualRt and num3 holds RateVar. Each stays 0
                // when its source is zero or, for RateVar, empty.
                Decimal num1 = new Decimal();
                Decimal num2 = new Decimal();
                int num3 = 0;
                if (Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("retrate")].ToString()) != 0.0)
                    num2 = Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("retrate")].ToString());
                if (Convert.ToDouble(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("ActualRt")].ToString()) != 0.0)
                    num1 = Convert.ToDecimal(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("ActualRt")].ToString());
                if (dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("RateVar")].ToString() != "")
                    num3 = Convert.ToInt32(dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("RateVar")].ToString());
                // When the charged rate equals the actual rate, RateVar 1 to 7 picks the rate
                // cell's colour, and any other RateVar leaves it unchanged. When the rates differ,
                // the cell is light steel blue whatever RateVar holds. Both rates at 0 count as
                // equal.
                if (num2 == num1)
                {
                    if (num3 == 1)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCoral;
                    else if (num3 == 2)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightCyan;
                    else if (num3 == 3)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    else if (num3 == 4)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGray;
                    else if (num3 == 5)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightGreen;
                    else if (num3 == 6)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                    else if (num3 == 7)
                        this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSkyBlue;
                }
                else
                    this.DGVSaleInv.Rows[index].Cells["ColRate"].Style.BackColor = System.Drawing.Color.LightSteelBlue;
                // Reads the tax rules for the line from GlobalDataTable.TaxDt by taxid. Index 0 is
                // read without a length check, so every taxid on the invoice must be present in
                // that table.
                DataRow[] dataRowArray = GlobalDataTable.TaxDt.Select("taxid = '" + this.DGVSaleInv.Rows[index].Cells["Coltaxid"].Value + "'");
                this.DGVSaleInv.Rows[index].Cells["ColTxRt"].Value = (object) dataRowArray[0]["taxrt"].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTxOnQty"].Value = (object) dataRowArray[0]["txonqty"].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTxOnRt"].Value = (object) dataRowArray[0]["txonrt"].ToString();
                this.DGVSaleInv.Rows[index].Cells["ColTxAftDis"].Value = (object) dataRowArray[0]["txaftdisc"].ToString();
                // ColTxBfDis is the inverse of txaftdisc: "1" gives "0", and any other text, empty
                // included, gives "1".
                if (dataRowArray[0]["txaftdisc"].ToString() == "1")
                    this.DGVSaleInv.Rows[index].Cells["ColTxBfDis"].Value = (object) 0.ToString();
                else
                    this.DGVSaleInv.Rows[index].Cells["ColTxBfDis"].Value = (object) 1.ToString();
                this.DGVSaleInv.Rows[index].Cells["ColRemarks"].Value = (object) dtMain1.Rows[index].ItemArray[dtMain1.Columns.IndexOf("remarks")].ToString();
            }
            // Clears the product marker so a later load does not highlight the same product again.
            GlobalClass.SendSysprd = "0";
            DataTable dataTable1 = new DataTable();
            // The tax summary joins invtaxinfo to taxmast for the tax description, filtered by
            // branch and the @sysno parameter.
            object[] objArray1 = new object[3]
            {
        (object) "select  invtaxinfo.taxid,invtaxinfo.prdvalue,invtaxinfo.taxamt,invtaxinfo.mrpamt,invtaxinfo.drnote,invtaxinfo.crnote,taxmast.taxdesc as TaxType from invtaxinfo,taxmast where invtaxinfo.taxid=taxmast.taxid and  invtaxinfo.sysno=@sysno and invtaxinfo.brnid='",
        (object) GlobalClass.GlobalBrID,
        (object) "'"
            };
            str = string.Concat(objArray1);
            System.Data.SqlClient.SqlDataAdapter taxAdapter = new System.Data.SqlClient.SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            // The key here is this.locIdeGlobal, not the locIde argument. A null field is sent as
            // DBNull and matches no rows.
            taxAdapter.SelectCommand.Parameters.AddWithValue("@sysno", (object) this.locIdeGlobal ?? DBNull.Value);
            taxAdapter.Fill((System.Data.DataTable) dataTable1);
            // The tax grid is cleared before filling, so the Rows[index] writes below land in the
            // rows just added.
            this.DGV_InvTax.Rows.Clear();
            for (int index = 0; index < dataTable1.Rows.Count; ++index)
            {
                this.DGV_InvTax.Rows.Add(1);
                this.DGV_InvTax.Rows[index].Cells["CTaxid"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("taxid")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColTaxType"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("TaxType")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColPrdVal"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("prdvalue")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColTaxVal"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("taxamt")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColMRP1"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("mrpamt")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColDrNote"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("drnote")].ToString();
                this.DGV_InvTax.Rows[index].Cells["ColCrNote"].Value = (object) dataTable1.Rows[index].ItemArray[dataTable1.Columns.IndexOf("crnote")].ToString();
            }
            // Ends the loading state set at the top of the method, together with flg.
            this.flg = 0;
            this.flag = 0;
            // A fresh dtLSales is passed in turn to BackUpSaleTable, CheckInvMast and CheckInvTran
            // before it is written out. The table those three calls leave behind is what goes to
            // the file.
            this.dtLSales = new DataTable();
            GlobalClass.BackUpSaleTable(this.dtLSales);
            this.CheckInvMast(this.dtLSales);
            this.CheckInvTran(this.dtLSales);
            DataTable dt = this.dtLSales;
            // Builds the backup file name from a fixed prefix, the branch, the account year and
            // the sale type. Branch 3, year 5 and type 2 give Pos2Log352.txt, so each branch, year
            // and sale type writes to its own file.
            string[] Colname = new string[5]
            {
        "Pos2Log".Trim(),
        GlobalClass.GlobalBrID.ToString().Trim(),
        GlobalClass.GlobalAcYear.ToString().Trim(),
        this.SaleTypeV.ToString(),
        ".txt".Trim()
            };
            GlobalClass.DtToBachUpTxtFile(dt, string.Concat(Colname));
            // Any exception from UserSecurity is caught and dropped, so the method returns
            // normally whatever that check does.
            try
            {
                this.UserSecurity(this.txtInvDt.Value, DateTime.Now);
            }
            catch
            {
            }
        }
    }
}
