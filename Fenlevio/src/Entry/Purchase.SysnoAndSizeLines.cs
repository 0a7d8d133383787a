/*
 * Creates the purchase invoice header row when none exists yet and spreads the size lines picked
 * in a size panel into the main purchase grid. GenerateSysno reads the header controls and, only
 * while sysnoGlobal is 0, inserts one invmaster row; it keeps the returned identity in sysnoGlobal
 * and sysnoGlobal1, so later calls write nothing. btnOk_Click copies each DGV_SizeD row into
 * DGV_Purchase. The first row fills the current row, and each later row is appended with the first
 * row's product and handed to UpdtSingleD along with sysnoGlobal. Both methods work through the
 * connection held by GlobalClassSqlSev.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
       
     


      
     
       
       
      

        /// <summary>
        /// Builds every header value from the form controls, then inserts the invmaster row only
        /// when sysnoGlobal is still 0. It opens no connection itself, so GlobalClassSqlSev.Sqlcon
        /// must already be open or ExecuteScalar throws.
        /// </summary>
        void GenerateSysno()
        {
            String billno = txtBillNo.Text.Trim();
            // Dates become unpadded month/day/year strings and are sent to SQL as text. For
            // example, month 3, day 5 and year Y give "3/5/Y".
            string dt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
            string rceDt = txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Year.ToString();
            string usrDT = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
            // The combo index is shifted by one, so the first entry stores 1. With nothing
            // selected, SelectedIndex is -1 and the stored value is 0.
            int saleT = cmbSaletype.SelectedIndex + 1;
            int cr = cmbcrd.SelectedIndex + 1;
            string g = "0";
            // The godown stays "0" when the combo has no items at all.
            if (cmbGodwn.Items.Count > 0)
            {
                g = cmbGodwn.SelectedValue.ToString();
            }
            string nm = txtPartyName.Text.ToString();
            decimal tot = Convert.ToDecimal(txttot.Value);

            int par = GlobalClass.GlobalBrID;
            int year = GlobalClass.GlobalAcYear;
            double disp = txtDiscp.Value;
           
            string note = txtNote.Text.Trim();
            int sysno = Fn_sysid;

            
       
            string mp = mobile;
            string add1 = "", add2 = "";
            string[] ads = null;
            // Only text containing a slash is split. The first two pieces become addr1 and addr2,
            // so "A/B/C" gives "A" and "B" and drops "C". Without a slash, both stay empty.
            if (txtAddress.Text.Contains("/"))
            {
                ads = txtAddress.Text.Split('/');
                add1 = ads[0].Trim();
                add2 = ads[1].Trim();
            }

            string[] town = null;
            // Split always returns at least one element, so town is the text before the first
            // slash, or the whole text when there is none.
            town = txtTownCity.Text.Split('/');
            string tc = town[0];


            string[] tin = null;
            // The first slash-separated piece goes to tin and the third goes to licno. For "T/P/L"
            // that gives "T" and "L". The second piece is never stored, and licno stays empty when
            // there are fewer than three pieces.
            tin = txtTinPanLi.Text.Split('/');
            string txnr = tin[0];
            string txnr1 = "";
            if (tin.Length > 2)
            {
                txnr1 = tin[2];
            }

            string upd = "";
            int cridid = GCrNoteId;
            int dridid = GDrNoteId;

            // "0" is stored as the transport account when the combo has no selected value.
            string transid = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                transid = cmbTransAc.SelectedValue.ToString();
            }
            // Each variable reads the other control, and the parameters at the insert swap them
            // back. As a result, txtLrNo ends up in the lrno column and txtWayBilNo in the
            // waybilno column.
            string lrno = txtWayBilNo.Text.Trim();
            string waybillno = txtLrNo.Text.Trim();
            string tranname = txtTrnsName.Text.Trim();
            int nocase = txtNoCase.Value;
            double transamt = txtTransAmt.Value;
            string drvname = txtTypeOfGoods.Text.Trim();
            string lrdt = txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Year.ToString();
            

           // This runs after transid has been read, so clearing the combo text here does not
           // change the value this insert uses.
           if (cmbTransAc.Items.Count > 0)
           {
               cmbTransAc.Enabled = true;
               cmbTransAc.Text = "";
           }
           else
           {
               cmbTransAc.Enabled = false;
           }
    

            // This is the value list shared with the insert below. The pydis and site columns
            // always get a literal 0.
            upd = "@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile," +
                "@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt," +
                "@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno," +
                "@tranid,@tranname,@transamt,@drvname";

            // Once an invoice row exists, repeat calls only reread the controls and reset
            // cmbTransAc, without writing anything.
            if (sysnoGlobal == 0)
            {
                // The sys number comes from GetBillNoPur for this voucher type, branch and year,
                // and is shown in txtSys.
                String s = GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
                txtSys.Text = s;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                // The usrdt column gets the server's getdate(), not usrDT. The bill date fills
                // invdt, chdt and orderdt, and drnote is an empty string. Because scope_identity()
                // follows in the same batch, ExecuteScalar returns the identity of this new row.
                cmd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,drnote,orderdt) values(@sys," + upd +
                ",@rcvdt,@invdt,getdate(),@invdt,@lrdt,'',@invdt);select scope_identity()";
                // A null sys string is stored as an empty string.
                cmd.Parameters.AddWithValue("@sys", (object)s ?? "");
                cmd.Parameters.AddWithValue("@invno", billno);
                cmd.Parameters.AddWithValue("@invform", saleT);
                cmd.Parameters.AddWithValue("@cacr", cr);
                cmd.Parameters.AddWithValue("@vctype", VcType);
                cmd.Parameters.AddWithValue("@fn_sysid", sysno);
                cmd.Parameters.AddWithValue("@name", nm);
                cmd.Parameters.AddWithValue("@addr1", add1);
                cmd.Parameters.AddWithValue("@addr2", add2);
                cmd.Parameters.AddWithValue("@town", tc);
                cmd.Parameters.AddWithValue("@mobile", (object)mp ?? "");
                cmd.Parameters.AddWithValue("@tin", txnr);
                cmd.Parameters.AddWithValue("@licno", txnr1);
                cmd.Parameters.AddWithValue("@invamt", tot);
                cmd.Parameters.AddWithValue("@crid", cridid);
                cmd.Parameters.AddWithValue("@crnote", note);
                cmd.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
                cmd.Parameters.AddWithValue("@drid", dridid);
                cmd.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
                cmd.Parameters.AddWithValue("@acyear", year);
                cmd.Parameters.AddWithValue("@discper", disp);
                cmd.Parameters.AddWithValue("@usrid", Convert.ToString((object)GlobalClass.GlobalUserID));
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.Parameters.AddWithValue("@godwnid", g);
                cmd.Parameters.AddWithValue("@macabr", Convert.ToString((object)GlobalClass.GlobalMacAbr));
                cmd.Parameters.AddWithValue("@nocase", nocase);
                cmd.Parameters.AddWithValue("@lrno", waybillno);
                cmd.Parameters.AddWithValue("@waybilno", lrno);
                cmd.Parameters.AddWithValue("@tranid", transid);
                cmd.Parameters.AddWithValue("@tranname", tranname);
                cmd.Parameters.AddWithValue("@transamt", transamt);
                cmd.Parameters.AddWithValue("@drvname", drvname);
                cmd.Parameters.AddWithValue("@rcvdt", rceDt);
                cmd.Parameters.AddWithValue("@invdt", dt);
                cmd.Parameters.AddWithValue("@lrdt", lrdt);
              // The identity comes back as a numeric object, so it is converted to int through its
              // string form. It is also kept as a string in sysnoGlobal1.
              object r = cmd.ExecuteScalar();
              sysnoGlobal = Convert.ToInt32(r.ToString());
              sysnoGlobal1 = sysnoGlobal.ToString();
              // Turning off the blank new-row line means Rows.Count counts only real rows.
              // btnOk_Click depends on this when it computes the index of each appended row.
              DGV_Purchase.AllowUserToAddRows = false;

            }
          
        }



        /// <summary>
        /// Writes the chosen size lines into the purchase grid, then hides the size panel and
        /// leaves the cursor on the last row.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The connection is opened first because UpdtSingleD is called inside the loop.
            GlobalClassSqlSev.OpenSqlCon();
            string prdid = "";
            string prnam = "";
            string ppack = "";
            {
                for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
                {
                    // The first size line overwrites the row the user is on. If the purchase grid
                    // has no rows, even the first size line falls to the else branch, where prdid,
                    // prnam and ppack are still empty.
                    if (i == 0 && DGV_Purchase.Rows.Count > 0)
                    {
                       
                        DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                       
                       
                        DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;

                        DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                        // The tax type is trimmed before storing. ToString throws here if the cell
                        // holds null.
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                        DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                        // The cursor moves to the quantity cell and editing starts before the
                        // remaining cells are filled.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        DGV_Purchase.BeginEdit(true);
                        DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                        DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;


                        // The current row's product id, name and pack are captured here and reused
                        // for every appended size line. ToString throws if any of these cells is
                        // null.
                        prdid = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        prnam = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                        ppack = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                    }
                    else
                    {
                        // One row is appended, and j becomes the new count, so j - 1 is that row's
                        // index. For example, 3 rows grow to 4, the new row is index 3, and its
                        // serial number is 4.
                        DGV_Purchase.Rows.Add(1);
                        int j = DGV_Purchase.Rows.Count;
                        // The new row is filled from stock data for the captured product before
                        // the size values below overwrite their own cells.
                        GetDataFromStockInfo(DGV_Purchase, prdid, "", j - 1);

                        // This value is overwritten below by the size line's own ColumnSysno3
                        // value.
                        DGV_Purchase.Rows[j - 1].Cells["ColumnSysno"].Value = sysnoGlobal;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnType"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                      
                       
                        DGV_Purchase.Rows[j - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                        DGV_Purchase.Rows[j - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;

                        DGV_Purchase.Rows[j - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;

                        // The serial number equals the row count after the add, so serial numbers
                        // run from 1 with no gaps only while the rows above are already numbered
                        // in order.
                        DGV_Purchase.Rows[j - 1].Cells["ColumnSlNo"].Value = j;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnSysprd"].Value = prdid;
                        DGV_Purchase.Rows[j - 1].Cells["ColumnPrdName"].Value = prnam;
                        DGV_Purchase.Rows[j - 1].Cells["ColPrdPack"].Value = ppack;
                        // The dates are rebuilt on every pass in the same unpadded month/day/year
                        // form that GenerateSysno uses.
                        string dt = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                     
                        string usrDT = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                        // UpdtSingleD receives the index of the grid's current row, not j - 1.
                        UpdtSingleD(sysnoGlobal, usrDT, dt, DGV_Purchase.CurrentRow.Index);

                        // Editing restarts on the quantity cell of whichever row is current.
                        DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
                        DGV_Purchase.BeginEdit(true);

                    }
                }

                // The size panel is hidden before focus returns to the purchase grid.
                PanelSize.Visible = false;
                DGV_Purchase.Focus();
                // The cursor ends on the last row's Mark cell when that column is visible, and
                // otherwise on its quantity cell. CIndex and RIndex record the chosen cell.
                // Rows.Count - 1 is -1 when the grid is empty, and indexing Rows with it throws.
                if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                    CIndex = DGV_Purchase.Columns["ColumnMark"].Index;
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                else
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                    CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
                    RIndex = DGV_Purchase.Rows.Count - 1;
                }
                
            }


        }

       

        #region Declaration
        
       
      
        #endregion
    }
}
