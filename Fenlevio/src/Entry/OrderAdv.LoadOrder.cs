/*
 * Loads one saved sales order into the entry form, then runs follow-up checks and logging. The
 * order comes from GlobalClass.FindDataServerF when y is true, or from the local SQL Server
 * connection when y is false. datafetchOrder fills the header from the first master row and
 * resolves the party and salesman through cached tables in GlobalDataTable. It then appends one
 * grid row per order line, colours the rate cell and copies tax settings from
 * GlobalDataTable.TaxDt. When loading ends it clears flag and flg, runs CheckOrdMast and
 * CheckInvTran on dtLOrder, and writes dtLOrder to a text backup. Smaller handlers hide the party
 * panel, renumber grid rows and build the empty dtInvTaxDt layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Fenlevio.Reports;
using System.Globalization;
using System.Media;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Web.Script.Serialization;

namespace Fenlevio.Entry
{
    public partial class OrderAdv : Form
    {
        /// <summary>
        /// Item lines are written to DGVOrdInv.Rows[i] right after each Rows.Add(1), so index i is
        /// the new row only when the grid holds no rows before the call. Header fields are filled
        /// only when a master row is found, but item lines are loaded either way.
        /// </summary>
        private void datafetchOrder( string locIde, bool y)
        {
            // flag stays 1 while fields and grid are being filled and returns to 0 only near the
            // end. An exception anywhere in between, such as a failed lookup, leaves flag at 1.
            flag = 1;
            string st;
            DataTable dt = new DataTable();
            
            // The true branch builds its SQL as text, so locIde passes through SqlLiteral to
            // double any quotes, and the order is matched on Ordid. The false branch binds
            // parameters and matches on locIde instead.
            if (y == true)//using clickone, true
            {
                // Style 103 gives the date as dd/mm/yyyy, the same shape as the local
                // query, so one ParseExact call below handles both sources.
                st = "select OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,invform,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype "
                   + " from OrderMast where brnid='" + GlobalClass.GlobalBrID + "' and Ordid='" + SqlLiteral(locIde) + "' and vctype=1 order by OrdNo desc";
                // items names the same fifteen columns as the select list, in the same order.
                string[] items = { "OrdNo", "name", "town", "OrdAmt", "cacr", "OrdDt", "invform", "ltincl", "discper", "tin", "licno", "fn_sysid", "slm_id", "doc", "vctype" };
                dt = GlobalClass.FindDataServerF(st, items, dt, 0);
            }
            else //using db ,false
            {
                // Uses style 103 so the date string matches the server's style 103
                // output.
                st = "select OrdNo,name,town,round(OrdAmt,2) as OrdAmt,cacr,Convert(nvarchar(10),OrdDt,103) as OrdDt,invform,ltincl,discper,tin,licno,fn_sysid,slm_id,doc,vctype"
                 + " from OrderMast where brnid=@brnid and locIde=@locIde  and vctype=1 order by OrdNo desc";
                // A null locIde is sent as an empty string, and the branch id is sent as text.
                SqlDataAdapter da = new SqlDataAdapter(st, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                da.Fill(dt);
            }

            // Only the first row is read; with order by OrdNo desc, this is the row with the
            // highest OrdNo when several rows match.
            if (dt.Rows.Count > 0)
            {
                // An fn_sysid of 0 or empty means the order has no linked party record, so name,
                // town, licence and TIN come from the order row itself. The name goes into both
                // txtcash and txtPartyName.
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString() == 0.ToString() || dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString() == "")
                {
                    txtcash.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString();
                    txtPartyName.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("name")].ToString();
                    txttown.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("town")].ToString();
                    txt_Lic1.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("licno")].ToString();
                    txt_TIN1.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("tin")].ToString();
                }
                else
                {
                    // The linked party is read from the cached FMastersale table. If no row there
                    // matches, dr[0] throws and the rest of the load does not run.
                    DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + dt.Rows[0].ItemArray[dt.Columns.IndexOf("fn_sysid")].ToString() + "'");
                    Fn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                    txtPartyName.Text = dr[0]["Name"].ToString();
                    // The two address lines are joined with a slash; Address1 "A1" and an empty
                    // Address2 give "A1/".
                    txtadd.Text = dr[0]["Address1"].ToString() + "/" + dr[0]["Address2"].ToString();
                    txttown.Text = dr[0]["Town"].ToString();
                    mobile = dr[0]["Mobile"].ToString();
                    // TIN, PAN and licence are shown together as one slash-separated string in
                    // txtpan.
                    txtpan.Text = dr[0]["Tin"].ToString() + "/" + dr[0]["Pan"].ToString() + "/" + dr[0]["Lic"].ToString();
                }

                // Any failure here, such as an empty or non-numeric slm_id or no matching row in
                // SalesMenDt, falls through to the catch. The catch sets the salesman id to 0 and
                // clears the box.
                try
                {
                    slmidGlobal = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("slm_id")].ToString());
                    DataRow[] drr = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    slmidGlobal = Convert.ToInt32(drr[0]["slmid"].ToString());
                    txtSalesMan.Text = drr[0]["salesman"].ToString();
                }
                catch
                {
                    slmidGlobal = 0;
                    txtSalesMan.Text = "";
                }

                txtnote.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("doc")].ToString();
                // The OrdDt string is parsed with the invariant culture against
                // GlobalClass.Formats, and AssumeLocal gives the result a Local kind.
                txtInvDt.Value = System.DateTime.ParseExact(dt.Rows[0].ItemArray[dt.Columns.IndexOf("OrdDt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtbill.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("OrdNo")].ToString();
                txtdsc.Value =Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("discper")].ToString());
                txttot.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("OrdAmt")].ToString());
            }

            DataTable dt2 = new DataTable();
            if (y==true)//using clickone
            {
                // Only this source returns a real sysrec and joins OrderMast on Ordid. The local
                // query returns an empty sysrec and joins on locide. Both queries return an empty
                // LocBatchid.
                st = "select OrderTran.sysrec,OrderTran.slno,OrderTran.OrdId,OrderTran.batchno,OrderTran.rq,OrderTran.qty,OrderTran.mrp,OrderTran.retrate,OrderTran.disper,OrderTran.batchid,OrderTran.taxid,OrderTran.disamnt,OrderTran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,OrderTran.fn_sysid,OrderTran.free,OrderTran.othtax,OrderTran.remarks,RateVar,ActualRt,OrderTran.sqper,stkgrpName,OrderTran.sqamt,OrderTran.spldisamt,OrderTran.unitid,stockinfo.box,OrderTran.stype,OrderTran.Prate,OrderTran.stkrate,OrderTran.trnrate,stockinfo.LocSysPrd,'' as LocBatchid from OrderTran,stockinfo,stkgroup,OrderMast where OrderTran.OrdId=OrderMast.Ordid and " +
                    "  stockinfo.sysprd=OrderTran.batchid and stkgroup.stkgrpid = stockinfo.stkgrpid and " +
                    " OrderTran.taxid= stkgroup.staxid and OrderTran.OrdId='" + SqlLiteral(locIde) + "' and OrderTran.brnid='" + GlobalClass.GlobalBrID + "' order by OrderTran.slno ";
                string[] itms = { "sysrec", "slno", "OrdId", "batchno", "rq", "qty", "mrp", "retrate", "disper", "batchid", "taxid", "disamnt", "amt", "prdname", "PrdPack",
                                        "ProdCode","sysprd","fn_sysid","free", "othtax", "remarks", "RateVar",  "ActualRt", "sqper", "stkgrpName","sqamt","spldisamt","unitid","box",
                                        "stype","Prate","stkrate","trnrate","LocSysPrd","LocBatchid" };
                dt2 = GlobalClass.FindDataServerF(st, itms, dt2, 0);
            }
            else//using db,false
            {
                st = "select  '' as sysrec,OrderTran.slno,OrderTran.OrdId,OrderTran.batchno,OrderTran.rq,OrderTran.qty,OrderTran.mrp,OrderTran.retrate,OrderTran.disper,OrderTran.batchid,OrderTran.taxid,OrderTran.disamnt,OrderTran.amt,stockinfo.prdname,stockinfo.prdpack,stockinfo.unqbarcd as 'ProdCode',stockinfo.sysprd,OrderTran.fn_sysid,OrderTran.free,OrderTran.othtax,OrderTran.remarks,RateVar,ActualRt,OrderTran.sqper,stkgrpName,OrderTran.sqamt,OrderTran.spldisamt,OrderTran.unitid,stockinfo.box,OrderTran.stype,OrderTran.Prate,OrderTran.stkrate,OrderTran.trnrate,stockinfo.LocSysPrd,'' as LocBatchid from OrderTran, stockinfo,stkgroup,OrderMast where OrderTran.OrdId=OrderMast.locide and  stockinfo.sysprd=OrderTran.batchid  and stkgroup.stkgrpid = stockinfo.stkgrpid and " +
                  " OrderTran.taxid= stkgroup.staxid and OrderTran.OrdId=@locIde and OrderTran.brnid=@brnid order by OrderTran.slno ";
                SqlDataAdapter da = new SqlDataAdapter(st, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@locIde", locIde ?? "");
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                da.Fill(dt2);
            }

            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DGVOrdInv.Rows.Add(1);
                DGVOrdInv.Rows[i].Cells["ColLocSysprd"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("LocSysprd")].ToString();
                DGVOrdInv.Rows[i].Cells["ColLocBatchid"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("LocBatchid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColSlno"].Value =  dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("slno")].ToString();
                DGVOrdInv.Rows[i].Cells["ColSlNo1"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("slno")].ToString();
                DGVOrdInv.Rows[i].Cells["ColType"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("batchno")].ToString();
                DGVOrdInv.Rows[i].Cells["ColStype"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("stype")].ToString();
                // ColPromot is "0" when stype is "1" and "1" for any other stype, including an
                // empty one.
                if (dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("stype")].ToString() == 1.ToString())
                {
                    DGVOrdInv.Rows[i].Cells["ColPromot"].Value = 0.ToString();
                }
                else
                {
                    DGVOrdInv.Rows[i].Cells["ColPromot"].Value = 1.ToString();
                }
                DGVOrdInv.Rows[i].Cells["ColBatchid"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("batchid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColBatchid1"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("batchid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColQnty"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("qty")].ToString();
                // Quantity is split into whole and fractional parts. ColCase is the truncated qty,
                // and ColLoose is the fraction times GlobalClass.DecDvdr. For example, qty 3.5
                // with DecDvdr 10 gives case 3 and loose 5.0.
                DGVOrdInv.Rows[i].Cells["ColCase"].Value = Decimal.Truncate(Convert.ToDecimal(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("qty")].ToString()));
                DGVOrdInv.Rows[i].Cells["ColLoose"].Value = ((Convert.ToDecimal(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("qty")].ToString()) - Decimal.Truncate(Convert.ToDecimal(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("qty")].ToString()))) * GlobalClass.DecDvdr);
                // ColQntyClone holds ordered plus free quantity; qty 10 and free 2 give 12.
                DGVOrdInv.Rows[i].Cells["ColQntyClone"].Value = (Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("qty")].ToString()) + Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("free")].ToString()));
                DGVOrdInv.Rows[i].Cells["ColFree"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("free")].ToString();
                DGVOrdInv.Rows[i].Cells["ColRate"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("retrate")].ToString();
                DGVOrdInv.Rows[i].Cells["ColMRP"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("mrp")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPrate"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("prate")].ToString();
                DGVOrdInv.Rows[i].Cells["ColStkRate"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("stkrate")].ToString();
                DGVOrdInv.Rows[i].Cells["ColTrnRate"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("trnrate")].ToString();
                DGVOrdInv.Rows[i].Cells["ColDisc"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("disper")].ToString();
                DGVOrdInv.Rows[i].Cells["ColDiscAmt"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("disamnt")].ToString();
                DGVOrdInv.Rows[i].Cells["ColAmount"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("amt")].ToString();
                DGVOrdInv.Rows[i].Cells["Coltaxid"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("taxid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColRQ"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("rq")].ToString();
                // value adds the three discount amounts: ordinary, sqamt and special. ColNetAmt is
                // rq minus that sum, so rq 500 with discounts 20, 5 and 10 gives 465.
                double value = Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("disamnt")].ToString()) + Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("sqamt")].ToString()) + Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("spldisamt")].ToString());
                DGVOrdInv.Rows[i].Cells["ColNetAmt"].Value = (Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("rq")].ToString()) - value);
                DGVOrdInv.Rows[i].Cells["ColPrdName"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("prdname")].ToString();
                DGVOrdInv.Rows[i].Cells["ColOrdId"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("OrdId")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPacking"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("PrdPack")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPrdCode"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("ProdCode")].ToString();
                DGVOrdInv.Rows[i].Cells["ColPrdid"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("sysprd")].ToString();
                DGVOrdInv.Rows[i].Cells["colSsysid"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("fn_sysid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColSysrec"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("sysrec")].ToString();
                DGVOrdInv.Rows[i].Cells["ColTaxamt"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("othtax")].ToString();

                DGVOrdInv.Rows[i].Cells["ColSDisc"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("sqper")].ToString();
                DGVOrdInv.Rows[i].Cells["ColSdamt"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("sqamt")].ToString();
                DGVOrdInv.Rows[i].Cells["ColTdAmt"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("spldisamt")].ToString();
                DGVOrdInv.Rows[i].Cells["ColUnit"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("unitid")].ToString();
                DGVOrdInv.Rows[i].Cells["ColBox"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("box")].ToString();
                DGVOrdInv.Rows[i].Cells["ColRateVar"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("RateVar")].ToString();
                DGVOrdInv.Rows[i].Cells["ColActualRt"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("ActualRt")].ToString();
                DGVOrdInv.Rows[i].Cells["ColTax"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("stkgrpName")].ToString();

                // ColCheckValue1 takes the stored retrate and ColCheckValue takes ActualRt. Each
                // stays 0 when its field is 0, and rateVarCode stays 0 when RateVar is empty.
                decimal ColCheckValue = new decimal(0.00);
                decimal ColCheckValue1 = new decimal(0.00);
                int rateVarCode = 0;
                if (!(Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("retrate")].ToString()) == 0))
                    ColCheckValue1 = Convert.ToDecimal(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("retrate")].ToString());

                if (!(Convert.ToDouble(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("ActualRt")].ToString()) == 0))
                    ColCheckValue = Convert.ToDecimal(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("ActualRt")].ToString());

                if (dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("RateVar")].ToString() != "")
                    rateVarCode = Convert.ToInt32(dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("RateVar")].ToString());

                // When retrate equals ActualRt, the rate cell's colour follows RateVar codes 1 to
                // 7, and any other code leaves the default colour. When the two rates differ, the
                // cell is LightSteelBlue whatever the code. For example, retrate 10 with ActualRt
                // 12 gives steel blue.
                if (ColCheckValue1 == ColCheckValue)
                {
                    if (rateVarCode == 1)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCoral;
                    }
                    else if (rateVarCode == 2)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightCyan;
                    }
                    else if (rateVarCode == 3)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGoldenrodYellow;
                     }
                    else if (rateVarCode == 4)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGray;
                    }
                    else if (rateVarCode == 5)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightGreen;
                    }
                    else if (rateVarCode == 6)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSalmon;
                    }
                    else if (rateVarCode == 7)
                    {
                        DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                else
                    DGVOrdInv.Rows[i].Cells["ColRate"].Style.BackColor = Color.LightSteelBlue;

                // Tax settings are copied per row from the cached TaxDt by the row's taxid. A
                // taxid with no match makes dr1[0] throw and stops the load.
                DataRow[] dr1 = GlobalDataTable.TaxDt.Select("taxid = '" + DGVOrdInv.Rows[i].Cells["Coltaxid"].Value + "'");
                DGVOrdInv.Rows[i].Cells["ColTxRt"].Value = dr1[0]["taxrt"].ToString();
                DGVOrdInv.Rows[i].Cells["ColTxOnQty"].Value = dr1[0]["txonqty"].ToString();
                DGVOrdInv.Rows[i].Cells["ColTxOnRt"].Value = dr1[0]["txonrt"].ToString();
                DGVOrdInv.Rows[i].Cells["ColTxAftDis"].Value = dr1[0]["txaftdisc"].ToString();
                // ColTxBfDis is the opposite of txaftdisc: "1" gives "0", and any other value
                // gives "1".
                if (dr1[0]["txaftdisc"].ToString() == 1.ToString())
                {
                    DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value = 0.ToString();
                }
                else
                {
                    DGVOrdInv.Rows[i].Cells["ColTxBfDis"].Value = 1.ToString();
                }
                DGVOrdInv.Rows[i].Cells["ColRemarks"].Value = dt2.Rows[i].ItemArray[dt2.Columns.IndexOf("remarks")].ToString();
            }
            // txttot is set again from OrdAmt after all rows are added, so any change made to it
            // while rows were being added is overwritten with the stored amount.
            if (dt.Rows.Count > 0)
                txttot.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("OrdAmt")].ToString());
            flg = 0;
            flag = 0;
            // These checks run only after flag and flg are back at 0, and before dtLOrder is
            // backed up.
            CheckOrdMast(dtLOrder);
            CheckInvTran(dtLOrder);

            // The backup name joins "OrderLog", branch id, account year and SaleTypeV. Branch 2,
            // year 5 and sale type 1 give OrderLog251.txt.
            GlobalClass.DtToBachUpTxtFile(dtLOrder, "OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + SaleTypeV.ToString() + ".txt".Trim());

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; a'b becomes a''b.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void txtPartyName_TextChanged(object sender, EventArgs e)
        {
            HideParty();
        }

        /// <summary>
        /// Acts only when the party name is empty: it clears GlobStr and gbstr and hides
        /// PanelParty. Non-empty text leaves everything unchanged.
        /// </summary>
        private void HideParty()
        {
            if (txtPartyName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelParty.Visible = false;
            }
        }

       
        private void txttot_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnsave);
        }

        /// <summary>
        /// Every time a row is entered, ColSlno in all rows is renumbered 1 to n. This replaces the
        /// stored slno loaded into ColSlno, while ColSlNo1 keeps the stored value. Any exception
        /// here is swallowed.
        /// </summary>
        private void DGVOrdInv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < DGVOrdInv.Rows.Count; i++)
                {
                    DGVOrdInv.Rows[i].Cells["ColSlno"].Value = (i + 1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces dtInvTaxDt with a new empty table of five string columns, dropping any rows the
        /// previous table held.
        /// </summary>
        private void InvTaxDt()
        {
            dtInvTaxDt = new DataTable();
            dtInvTaxDt.Columns.Add(new DataColumn("CTaxid", typeof(string)));
            dtInvTaxDt.Columns.Add(new DataColumn("ColTaxType", typeof(string)));
            dtInvTaxDt.Columns.Add(new DataColumn("ColPrdVal", typeof(string)));
            dtInvTaxDt.Columns.Add(new DataColumn("ColTaxVal", typeof(string)));
            dtInvTaxDt.Columns.Add(new DataColumn("ColMRP1", typeof(string)));
        }
    }
    
}
