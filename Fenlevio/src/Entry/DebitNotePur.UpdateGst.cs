/*
 * Replaces the tax breakdown stored for the current debit note and lets the purchase amount be
 * filled from, or cleared against, that breakdown. UpdateGst reads every row of DGV_InvTax, then
 * sends one batched command on the shared GlobalClassSqlSev.Sqlcon connection. The batch deletes
 * the invtaxinfo rows for sysnoGlobal and inserts one row per grid row, so the grid must already
 * hold the final tax lines. The connection must be open before the call. labelPurAmt_DoubleClick
 * totals the product-value and tax columns of the same grid into txtPurAmt.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data.Common;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        #region updategst
        //for updation
        private void UpdateGst()
        {
            string strQry = "";
            List<SqlParameter> prms = new List<SqlParameter>();

            // The delete runs inside this check, so an empty grid sends no command and leaves the
            // previously stored rows untouched.
            if (DGV_InvTax.Rows.Count>0)
            {
                strQry = "delete from invtaxinfo where sysno=@sysno;";
                prms.Add(new SqlParameter("@sysno", (object)sysnoGlobal));
                // @brnid is added once, outside the loop, and every insert statement reuses it.
                prms.Add(new SqlParameter("@brnid", (object)GlobalClass.GlobalBrID));

                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                    // The values are reset for each row, so an empty cell is stored as zero rather
                    // than inheriting the previous row's value.
                    int taxid = 0;
                    decimal val = 0;
                    decimal txval = 0;
                    decimal discval = 0;
                    decimal mrp = 0;
                    decimal dr = 0;
                    decimal cr = 0;
                    decimal cgst = 0;
                    decimal sgst = 0;
                    decimal igst = 0;
                    decimal cess = 0;

                    // A null cell keeps its zero default, but a non-null value that cannot convert
                    // to decimal throws and stops the update before anything runs.
                    if (DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value != null)
                    {
                        val = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value);
                    }

                    if (DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value != null)
                    {
                        txval = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value != null)
                    {
                        discval = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["CTaxid"].Value != null)
                    {
                        taxid = Convert.ToInt32(DGV_InvTax.Rows[i].Cells["CTaxid"].Value);
                    }
                    // The grid-to-column mapping crosses names: ColCrNote fills mrp, which goes to
                    // crnote, and ColDiscAmt goes to mrpamt.
                    if (DGV_InvTax.Rows[i].Cells["ColCrNote"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColDrNote"].Value != null)
                    {
                        dr = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColDrNote"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCgst"].Value != null)
                    {
                        cgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColSgst"].Value != null)
                    {
                        sgst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColSgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColIgst"].Value != null)
                    {
                        igst = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColIgst"].Value);
                    }
                    if (DGV_InvTax.Rows[i].Cells["ColCess"].Value != null)
                    {
                        cess = Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                    }


                    // Parameter names carry the row index, so each insert binds its own set. Row 0
                    // uses @taxid0 and @val0, and row 1 uses @taxid1 and @val1. The trailing
                    // semicolon lets all statements run after the delete in one command.
                    strQry = strQry + "insert into invtaxinfo(sysno,taxid,prdvalue,taxamt,mrpamt,drnote,crnote,brnid,cgst,sgst,igst,cess) values" +
                              "(@sysno,@taxid" + i + ",@val" + i + ",@txval" + i + ",@discval" + i + ",@dr" + i + ",@mrp" + i + ",@brnid," +
                              "@cgst" + i + ",@sgst" + i + ",@igst" + i + ",@cess" + i + ");";

                    prms.Add(new SqlParameter("@taxid" + i, (object)taxid));
                    prms.Add(new SqlParameter("@val" + i, (object)val));
                    prms.Add(new SqlParameter("@txval" + i, (object)txval));
                    prms.Add(new SqlParameter("@discval" + i, (object)discval));
                    prms.Add(new SqlParameter("@dr" + i, (object)dr));
                    prms.Add(new SqlParameter("@mrp" + i, (object)mrp));
                    prms.Add(new SqlParameter("@cgst" + i, (object)cgst));
                    prms.Add(new SqlParameter("@sgst" + i, (object)sgst));
                    prms.Add(new SqlParameter("@igst" + i, (object)igst));
                    prms.Add(new SqlParameter("@cess" + i, (object)cess));
                }


                if (strQry!="")
                {
                    // The delete and all inserts travel as a single command text, so the parameter
                    // list must match every placeholder built above.
                    SqlCommand cmdMst = new SqlCommand(strQry, GlobalClassSqlSev.Sqlcon);
                    cmdMst.Parameters.AddRange(prms.ToArray());
                    cmdMst.ExecuteNonQuery();
                }
            }
                        
        }
        #endregion updategst

        #region btnClmSetSave_Click
        private void btnClmSetSave_Click(object sender, EventArgs e)
        {
            // Column settings are saved through clmSettingSave.
            clmSettingSave();

        }

        #endregion btnClmSetSave_Click

        #region labelPurAmt_DoubleClick
        private void labelPurAmt_DoubleClick(object sender, EventArgs e)
        {
            
            // The double-click toggles the field: a zero amount is replaced by the grid total, and
            // any other amount is reset to zero.
            if (txtPurAmt.Value == 0)
            {
                double intTemp=0;
                for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
                {
                   intTemp= intTemp + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) +
                                    Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColCgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColSgst"].Value) + Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColIgst"].Value) +
                                    Convert.ToDouble(DGV_InvTax.Rows[i].Cells["ColCess"].Value);
                }

                txtPurAmt.Value = intTemp;
            }
            else
            {
                txtPurAmt.Value = 0;
            }
        }

        #endregion labelPurAmt_DoubleClick

        delegate void MyDelegate();

    }
}
