/*
 * Belongs to the UtilityInv form and does two jobs: it restores the default grid layout stored in
 * config for voucher type 13 of the current branch, and it recalculates a special discount amount
 * for each invoice row and writes it to ordertran. ReSetColumn replaces the branch's config rows
 * in one batched command and then calls SetClmWidth. Double-clicking panelClmnSet starts that
 * reset. UpdSlDiscamt reads each DGVSaleInv row, computes the discount from the row's rate, unit
 * and quantity and the percentage in txtdsc, and sends one parameterised batch of updates. Both
 * methods run commands on the shared GlobalClassSqlSev.Sqlcon without opening it, so that
 * connection must already be open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// The handler has no body, so double-clicking this panel does nothing.
        /// </summary>
        private void PanelChkLDgv_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes every vctype 13 config row for the current branch and inserts the default set,
        /// so any saved column names, sizes, order or visibility for that branch are lost.
        /// </summary>
        private void ReSetColumn()
        {
            // The delete runs first in the same batch, so repeated resets never pile up duplicate
            // rows. Each default row gives a display name (DisName), a visible flag (active), a
            // width (CLMSIZE) and a position (clmord). clmlck is 1 only for ColSlno, ColPrdName,
            // ColQnty and ColAmount. Rows with an empty ColName are not grid columns. They carry a
            // setting named by DisName, such as RightWidth 500, RowHight 22 and RowFont 11. Any
            // new default row must use vctype 13 and @brnid so that the delete removes it on the
            // next reset.
            string trimQry = @"delete from config where vctype=13 and brnid = @brnid;INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSlno','SL.No',1,@brnid,22.28007,1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdName','Product Name',1,@brnid,200,2,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPacking','Pack',1,@brnid,70,3,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColPrdCode','Product Code',0,@brnid,72.41022,4,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColType','Batch',1,@brnid,90,5,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMRP','M.R.P',1,@brnid,38.99012,6,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColRate','Rate',1,@brnid,38.99012,7,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColQnty','Qnty',1,@brnid,33.4201,8,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColFree','Free',0,@brnid,33,9,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDisc','Disc%',1,@brnid,40,10,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSDisc','S.Disc',0,@brnid,40,11,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColDiscAmt','Disc.Amt',0,@brnid,75,12,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSdamt','S.DiscAmt',0,@brnid,75,13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSplDisAmt','SplDisAmt',0,@brnid,75,13,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTax','Tax Desc.',0,@brnid,80,14,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColTaxamt','TaxAmt',0,@brnid,40,15,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColNetAmt','Net.Amt',0,@brnid,40,16,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColAmount','Amount',1,@brnid,70,17,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColUnit','Unit',1,@brnid,38.99012,18,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSRack','Rack',0,@brnid,50,19,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColBox','Box',0,@brnid,38,20,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColCase','Case',0,@brnid,38,21,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColLoose','Strip',0,@brnid,38,22,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColSize','Size',0,@brnid,38,23,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColExDt','ExDt',1,@brnid,50,24,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColHsn','HSN',0,@brnid,60,25,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Patient Town',0,@brnid,0,26,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Mobile Number',0,@brnid,0,27,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','Hide Memb No',0,@brnid,0,28,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'ColMargin','Margin',0,@brnid,60,29,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RightWidth',1,@brnid,500,30,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowHight',1,@brnid,22,31,0);INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (13,'','RowFont',1,@brnid,11,32,0);";
            SqlCommand cmd = new SqlCommand(trimQry, GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a string, and SQL Server converts it to the column type
            // of brnid when it compares and inserts it.
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.ExecuteNonQuery();
            // SetClmWidth runs only after the batch has completed, so it works on the freshly
            // written default rows.
            SetClmWidth();
        }


        /// <summary>
        /// The column layout is reset as soon as the panel is double-clicked, with no confirmation.
        /// </summary>
        private void panelClmnSet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ReSetColumn();
        }

        /// <summary>
        /// Walks every grid row and computes a special discount of (rate / unit) × qty × txtdsc%.
        /// For each row that has a ColSysrec, it queues an update that sets ordertran.spldisamt.
        /// All the updates go to the database in one command.
        /// </summary>
        private void UpdSlDiscamt()
        {
            // With no rows in the grid, no command is built and nothing is sent.
            if (DGVSaleInv.Rows.Count > 0)
            {
                string strqry = "";
                // Parameter names carry the row index, so each statement in the batch has its own
                // names. For example, row 2 uses @spl2 and @rec2.
                List<SqlParameter> prms = new List<SqlParameter>();
                for (int a = 0; a < DGVSaleInv.Rows.Count; a++)
                {
                    decimal qty = 0;
                    decimal free = 0;

                    decimal disc = 0;
                    decimal sdisc = 0;
                    decimal rate = 0;
                    decimal mrp = 0;
                    decimal posRate = 0;
                    decimal colStkRate = 0;
                    decimal colTrnrate = 0;
                    decimal colRate1 = 0;
                    decimal colRate2 = 0;
                    decimal colPrate = 0;
                    decimal colQty = 0;
                    decimal strip = 0;
                    decimal colDis = 0;
                    int colqtytype = 0, colTxBfDis = 0, colTxOnRt = 0, colTxOnQty = 0;
                    decimal colTxRt = 0;
                    // Each cell is read only when its Value is non-null. A null cell leaves the
                    // local value at 0.
                    if (DGVSaleInv.Rows[a].Cells["ColQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColFree"].Value != null)
                    {
                        free = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColFree"].Value);
                    }

                    if (DGVSaleInv.Rows[a].Cells["ColUnit"].Value != null)
                    {
                        strip = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColUnit"].Value);
                    }

                    // Quantity and free are each converted with Qnty2Lose using the row's unit,
                    // added together, and converted back with Lose2Qnty. This uses the unit as
                    // read from the cell, before any zero-to-one replacement further down.
                    colQty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(qty, strip) + GlobalClass.Qnty2Lose(free, strip)), strip);


                    if (DGVSaleInv.Rows[a].Cells["ColDisc"].Value != null)
                    {
                        disc = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColSDisc"].Value != null)
                    {
                        sdisc = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColSDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColRate"].Value != null)
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRate"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColMRP"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColStkRate"].Value != null)
                    {
                        colStkRate = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColStkRate"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTrnRate"].Value != null)
                    {
                        colTrnrate = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTrnRate"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColRate1"].Value != null)
                    {
                        colRate1 = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRate1"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColRate2"].Value != null)
                    {
                        colRate2 = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColRate2"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColPrate"].Value != null)
                    {
                        colPrate = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColPrate"].Value);
                    }

                    if (DGVSaleInv.Rows[a].Cells["ColDiscAmt"].Value != null)
                    {
                        colDis = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColDiscAmt"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColStype"].Value != null)
                    {
                        colqtytype = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColStype"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTxBfDis"].Value != null)
                    {
                        colTxBfDis = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColTxBfDis"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTxOnRt"].Value != null)
                    {
                        colTxOnRt = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColTxOnRt"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTxOnQty"].Value != null)
                    {
                        colTxOnQty = Convert.ToInt32(DGVSaleInv.Rows[a].Cells["ColTxOnQty"].Value);
                    }
                    if (DGVSaleInv.Rows[a].Cells["ColTxRt"].Value != null)
                    {
                        colTxRt = Convert.ToDecimal(DGVSaleInv.Rows[a].Cells["ColTxRt"].Value);
                    }




                    // The comparisons are exact and case-sensitive. If POSON matches none of the
                    // six labels, posRate stays 0.
                    if (GlobalClass.POSON == "Retail Rate")
                    {
                        posRate = rate;
                    }
                    else if (GlobalClass.POSON == "MRP")
                    {
                        posRate = mrp;
                    }
                    else if (GlobalClass.POSON == "Transfer Rate")
                    {
                        posRate = colTrnrate;
                    }
                    else if (GlobalClass.POSON == "Stock Rate")
                    {
                        posRate = colStkRate;
                    }
                    else if (GlobalClass.POSON == "Rate 1")
                    {
                        posRate = colRate1;
                    }
                    else if (GlobalClass.POSON == "Rate 2")
                    {
                        posRate = colRate2;
                    }


                    // The combo box index is zero-based, so the first item gives 1.
                    int Calctype = cmbsale.SelectedIndex + 1;
                    decimal utcalc = Convert.ToDecimal(txtdsc.Value);
                    // A unit of 0, including an empty ColUnit cell, is treated as 1 so that the
                    // division below cannot divide by zero.
                    if (strip == new decimal(0))
                    {
                        strip = 1;
                    }
                    // The amount is the per-piece rate times the quantity, and free quantity is
                    // not included. Example: rate 120, unit 10, qty 5 gives 12 × 5 = 60.
                    decimal actamt = (rate / strip) * qty;
                    // txtdsc holds a percentage. Continuing the example, txtdsc = 5 gives 60 ×
                    // 0.05 = 3.
                    decimal splDisAmt = actamt * (Convert.ToDecimal(txtdsc.Value) / 100);

                    // Rows without a ColSysrec are skipped, so they get no update.
                    if (DGVSaleInv.Rows[a].Cells["ColSysrec"].Value != null)
                    {
                        // For rows whose ColStype is 8 or 11, the discount is stored as a negative
                        // number, so 3 becomes -3. Every other row stores it as computed.
                        if (colqtytype == 8 || colqtytype == 11)
                        {
                            splDisAmt = 0 - splDisAmt;
                            // Each statement ends with a semicolon so that it can be appended
                            // after the previous row's statement in the same batch.
                            strqry = strqry + "update ordertran set spldisamt=@spl" + a + " where sysrec=@rec" + a + ";";
                            prms.Add(new SqlParameter("@spl" + a, splDisAmt));
                            prms.Add(new SqlParameter("@rec" + a, DGVSaleInv.Rows[a].Cells["ColSysrec"].Value.ToString()));
                        }
                        else
                        {

                            // Same statement as in the branch above, but the discount keeps its
                            // sign.
                            strqry = strqry + "update ordertran set spldisamt=@spl" + a + " where sysrec=@rec" + a + ";";
                            prms.Add(new SqlParameter("@spl" + a, splDisAmt));
                            prms.Add(new SqlParameter("@rec" + a, DGVSaleInv.Rows[a].Cells["ColSysrec"].Value.ToString()));
                        }
                    }

                }

                // strqry stays empty when no row had a ColSysrec, and in that case no command is
                // executed.
                if (strqry != "")
                {
                    SqlCommand cmdupd = new SqlCommand(strqry, GlobalClassSqlSev.Sqlcon);
                    cmdupd.Parameters.AddRange(prms.ToArray());
                    // The whole batch of updates, with two parameters per updated row, is sent in
                    // a single ExecuteNonQuery call.
                    cmdupd.ExecuteNonQuery();
                }
            }
        }

    }
}
