/*
 * Loads a branch's product stock into a grid, lets the user filter it, and writes edited rows back
 * to the database. Display fills dtprd and the sorted, filtered view dvprd, and binds the view to
 * DGV_Prd1. BtnFind_Click calls Display and, when rows exist, shows the results panel and builds
 * the rack list from dtprd. BtnVisible then sets the buttons from that panel's visibility.
 * SaveGridData uses the Pink cell background as the change marker, builds one batched SQL command
 * for every marked row, runs it once and then calls Clear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace Fenlevio.Admin
{
    public partial class PrdMastBBank : Form
    {
        /// <summary>
        /// A row counts as edited only when one of the eleven listed cells is Pink. The branch,
        /// year and user parameters are added once here and shared by every row's statements.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            string strXpr1 = "";
            int inti;
            SqlCommand cmd11 = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
            cmd11.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            cmd11.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID);
            cmd11.Parameters.AddWithValue("@userid", GlobalClass.GlobalUserID);
            for (inti = 0; inti < DgvName.RowCount; inti++)
            {
                // The unitid and sysprd cells are read for each edited row, but their colour never
                // marks a row as edited.
                if (DgvName.Rows[inti].Cells["clstk"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Product"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Packing"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["PrdCode"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Pur Rate"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Sale Rate"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["M R P"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Sale Discount"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["purdis"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Rack"].Style.BackColor == Color.Pink || DgvName.Rows[inti].Cells["Clfrstk"].Style.BackColor == Color.Pink)
                {
                    string PrdName = "";
                    string Packing = "";
                    string PrdCode = "";
                    string Rack = "";
                    string unitid = "";
                    decimal PurRate = 0;
                    decimal SaleRt = 0;
                    decimal MRP = 0;
                    decimal SaleDis = 0;
                    decimal PurDis = 0;
                    decimal Clstk = 0;
                    decimal Clfrstk = 0;
                    // Text cells that are null stay empty strings. A DBNull value also becomes an
                    // empty string through ToString.
                    if (DgvName.Rows[inti].Cells["Product"].Value != null) { PrdName = DgvName.Rows[inti].Cells["Product"].Value.ToString(); }
                    if (DgvName.Rows[inti].Cells["unitid"].Value != null) { unitid = DgvName.Rows[inti].Cells["unitid"].Value.ToString(); }
                    if (DgvName.Rows[inti].Cells["Packing"].Value != null) { Packing = DgvName.Rows[inti].Cells["Packing"].Value.ToString(); }
                    if (DgvName.Rows[inti].Cells["PrdCode"].Value != null) { PrdCode = DgvName.Rows[inti].Cells["PrdCode"].Value.ToString(); }
                    if (DgvName.Rows[inti].Cells["Rack"].Value != null) { Rack = DgvName.Rows[inti].Cells["Rack"].Value.ToString(); }
                    // Numeric cells that are null or DBNull are saved as 0. Any other value goes
                    // through Convert.ToDecimal, which throws on text that is not a number.
                    if (DgvName.Rows[inti].Cells["Pur Rate"].Value != null && DgvName.Rows[inti].Cells["Pur Rate"].Value != DBNull.Value) { PurRate = Convert.ToDecimal(DgvName.Rows[inti].Cells["Pur Rate"].Value); }
                    if (DgvName.Rows[inti].Cells["Sale Rate"].Value != null && DgvName.Rows[inti].Cells["Sale Rate"].Value != DBNull.Value) { SaleRt = Convert.ToDecimal(DgvName.Rows[inti].Cells["Sale Rate"].Value); }
                    if (DgvName.Rows[inti].Cells["M R P"].Value != null && DgvName.Rows[inti].Cells["M R P"].Value != DBNull.Value) { MRP = Convert.ToDecimal(DgvName.Rows[inti].Cells["M R P"].Value); }
                    if (DgvName.Rows[inti].Cells["Sale Discount"].Value != null && DgvName.Rows[inti].Cells["Sale Discount"].Value != DBNull.Value) { SaleDis = Convert.ToDecimal(DgvName.Rows[inti].Cells["Sale Discount"].Value); }
                    if (DgvName.Rows[inti].Cells["purdis"].Value != null && DgvName.Rows[inti].Cells["purdis"].Value != DBNull.Value) { PurDis = Convert.ToDecimal(DgvName.Rows[inti].Cells["purdis"].Value); }
                    if (DgvName.Rows[inti].Cells["clstk"].Value != null && DgvName.Rows[inti].Cells["clstk"].Value != DBNull.Value) { Clstk = Convert.ToDecimal(DgvName.Rows[inti].Cells["clstk"].Value); }
                    if (DgvName.Rows[inti].Cells["Clfrstk"].Value != null && DgvName.Rows[inti].Cells["Clfrstk"].Value != DBNull.Value) { Clfrstk = Convert.ToDecimal(DgvName.Rows[inti].Cells["Clfrstk"].Value); }

                    // The row index is appended to each parameter name so that rows in the same
                    // batch do not clash; for example, row 3 gets @PurRate3 and @sysprd3.
                    cmd11.Parameters.AddWithValue("@PurRate" + inti, PurRate);
                    cmd11.Parameters.AddWithValue("@SaleRt" + inti, SaleRt);
                    cmd11.Parameters.AddWithValue("@SaleDis" + inti, SaleDis);
                    cmd11.Parameters.AddWithValue("@PurDis" + inti, PurDis);
                    cmd11.Parameters.AddWithValue("@MRP" + inti, MRP);
                    // sysprd picks the batchinfo rows to update and the product passed to
                    // ProStkAdj.
                    cmd11.Parameters.AddWithValue("@sysprd" + inti, DgvName.Rows[inti].Cells["sysprd"].Value.ToString());
                    cmd11.Parameters.AddWithValue("@Clstk" + inti, Clstk);
                    cmd11.Parameters.AddWithValue("@Clfrstk" + inti, Clfrstk);
                    cmd11.Parameters.AddWithValue("@unitid" + inti, unitid);

                    // The first edited row's fragment has no leading separator. Each later
                    // fragment is wrapped in semicolons, so rows 0 and 2 give
                    // "update…@unitid0;update…@unitid2;".
                    if (strXpr1 == "")
                    {
                        // Each edited row produces two statements. The first updates prices,
                        // discounts and usrdt in batchinfo, limited to the current year. The
                        // second executes ProStkAdj with the row's stock values, the literal
                        // arguments 0 and 1, and the shared branch, year and user parameters.
                        strXpr1 = "update batchinfo set PRate =@PurRate" + inti + ",retrate=@SaleRt" + inti + ",saldis=@SaleDis" + inti + ",purdis=@PurDis" + inti + ",mrp=@MRP" + inti + " ,usrdt=getdate() where sysprd = @sysprd" + inti + " and acyear=@acyear; exec ProStkAdj @sysprd" + inti + " ,0 ,@Clstk" + inti + ",@Clfrstk" + inti + ",1,@brid,@acyear,@userid,@unitid" + inti;
                    }
                    else
                    {
                        strXpr1 = strXpr1 + ";update batchinfo set PRate =@PurRate" + inti + ",retrate=@SaleRt" + inti + ",saldis=@SaleDis" + inti + ",purdis=@PurDis" + inti + ",mrp=@MRP" + inti + " ,usrdt=getdate() where sysprd = @sysprd" + inti + " and acyear=@acyear; exec ProStkAdj @sysprd" + inti + " ,0 ,@Clstk" + inti + ",@Clfrstk" + inti + ",1,@brid,@acyear,@userid,@unitid" + inti + ";";
                    }
                }
            }

            // The command runs only when at least one row was marked. Clear is called in both
            // cases.
            if (strXpr1 != "")
            {
                cmd11.CommandText = strXpr1;
                // All marked rows are sent in a single round trip over the shared connection.
                cmd11.ExecuteNonQuery();
            }

            Clear();
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            // Resets the size and position of PanelManufacture before the data is reloaded.
            GlobalClass.CtrlSizeLocation(PanelManufacture, 305, 200);
            Display();
            if (DGV_Prd1.Rows.Count > 0)
            {
                // The results panel is filled and shown only when the reload returns rows;
                // otherwise the panel keeps its previous state.
                this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panelEx3.Visible = true;
                Btn_Cancel.Visible = false;
                // The distinct Rack values come from the whole of dtprd, not from the filtered
                // view, and LoginRacks runs after they are built.
                RackDt = dtprd.DefaultView.ToTable(true, new string[] { "Rack" });
                LoginRacks();
                txtFind.Focus();
            }
            // Runs whether or not rows were found, so the buttons always match the panel's current
            // visibility.
            BtnVisible();
        }

        private void BtnVisible()
        {
            // With the results panel shown, Find and Cancel are hidden and the status bar shows
            // the grid's row count. Otherwise both buttons return and the status text is cleared.
            if (panelEx3.Visible == true)
            {
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false; 
                panelStatus.Text = "Total Row(s) : " + DGV_Prd1.RowCount.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                panelStatus.Text = "";
            }
        }

        public void Display()
        {
            // Unbinding first makes the grid drop the old view before dtprd and dvprd are
            // replaced.
            DGV_Prd1.DataSource = null;
            // Selects products of the current branch with active = 0, joined to their stock group,
            // tax and manufacturer. Batch info is left-joined for the current year, and grouping
            // on every selected column keeps one row per product record. The column aliases are
            // the cell names that SaveGridData reads.
            SqlDataAdapter da = new SqlDataAdapter("select vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,h1,form6,vStDtl.stkgrpid from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stockinfo.stkgrpid,mfgid,HSNCode,h1,form6  from stockinfo where brnid = @brid and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6,vStDtl.stkgrpid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            // dtprd is rebuilt on every call; BtnFind_Click later reads it for the rack list.
            dtprd = new DataTable(); da.Fill(dtprd);
            // Rows are ordered by Product and then Packing, whatever filter is applied.
            dvprd = new DataView(dtprd); dvprd.Sort = "Product,Packing";
            // Single quotes are doubled because the text is placed inside a quoted literal in the
            // RowFilter expression.
            string strFind = txtFind.Text.Trim().Replace("'", "''");
            // A filter is applied only when a specific manufacturer is chosen; with "-- All
            // Manufacture --" every row shows and the search text is ignored. For example,
            // manufacturer A with search "par" keeps rows of A whose Product, Packing, PrdCode or
            // Rack contains "par".
            if (cmbManufacture.Text.Trim() != "-- All Manufacture --") { dvprd.RowFilter = "mfgname ='" + cmbManufacture.Text.Trim().Replace("'", "''") + "' and (Product like '%" + strFind + "%' or Packing like '%" + strFind + "%' or PrdCode like '%" + strFind + "%' or Rack like '%" + strFind + "%')"; }

            DGV_Prd1.DataSource = dvprd;

            // DispPrd is called only when the filtered view has at least one row.
            if (dvprd.Count > 0) { DispPrd(); }
        }
    }
}
