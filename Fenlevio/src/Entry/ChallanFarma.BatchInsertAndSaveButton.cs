/*
 * Turns one row of the sale grid DGVSaleInv into a new batch record and routes Enter key presses
 * between the challan's header fields. InsBatch reads the row's cells into local values, builds a
 * column list and a value list plus a comma-joined copy, and hands them to GlobalClass.NewBatch
 * with ProductId. It then writes GlobalClass.GId back into the row's ColBatchid cell. The save
 * button only calls callBfrSave. The combo-box handlers send focus to the party or cash field
 * based on cmbcrd and the CashParty company setting, and txtadd moves on to txttown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Globalization;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// Takes a grid row index x and returns NewBatch's result. An index outside DGVSaleInv.Rows
        /// throws before anything is built.
        /// </summary>
        private bool InsBatch(int x)
        {
            Boolean functionReturnValue = true;
            string Type = "";
            // Each cell below is guarded only against null. A cell holding an empty string or
            // non-numeric text makes Convert.ToDecimal or Convert.ToInt32 throw, except ColDisc,
            // which also treats "" as 0.
            if (this.DGVSaleInv.Rows[x].Cells["ColType"].Value != null)
                Type = this.DGVSaleInv.Rows[x].Cells["ColType"].Value.ToString();
            // OPrate and RetRate are both read from ColRate. Only OPrate is placed in the insert.
            decimal OPrate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
                OPrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            decimal Opstock = 0;
            if (DGVSaleInv.Rows[x].Cells["ColQnty"].Value != null)
                Opstock = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColQnty"].Value);
            int Size = 0;
            if (DGVSaleInv.Rows[x].Cells["ColStype"].Value != null)
                Size = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColStype"].Value);
            decimal OPPrate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColPrate"].Value != null)
                OPPrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColPrate"].Value);
            decimal RetRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate"].Value != null)
                RetRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate"].Value);
            decimal Rate1 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate1"].Value != null)
                Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate1"].Value);
            decimal Rate2 = 0;
            if (DGVSaleInv.Rows[x].Cells["ColRate2"].Value != null)
                Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColRate2"].Value);
            decimal StkRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColStkRate"].Value != null)
                StkRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColStkRate"].Value);
            decimal TrnRate = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value != null)
                TrnRate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTrnRate"].Value);
            decimal mrp = 0;
            if (DGVSaleInv.Rows[x].Cells["ColMRP"].Value != null)
                mrp = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColMRP"].Value);
            decimal Amount = 0;
            if (DGVSaleInv.Rows[x].Cells["ColAmount"].Value != null)
                Amount = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColAmount"].Value);
            decimal Taxamt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value != null)
                Taxamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColTaxamt"].Value);
            decimal disc = 0;
            // A null or empty discount cell counts as 0.
            if (DGVSaleInv.Rows[x].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[x].Cells["ColDisc"].Value.ToString() == "")
                disc = 0;
            else
                disc = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDisc"].Value);
            decimal discamt = 0;
            if (DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value == null)
                discamt = 0;
            else
                discamt = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColDiscAmt"].Value);
            decimal STaxamt = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColSdamt"].Value == null)
                STaxamt = 0;
            else
                STaxamt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColSdamt"].Value);
            decimal TTaxamt = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value == null)
                TTaxamt = 0;
            else
                TTaxamt = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColTdAmt"].Value);
            decimal sdiscper = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColSDisc"].Value == null)
                sdiscper = 0;
            else
                sdiscper = Convert.ToDecimal(this.DGVSaleInv.Rows[x].Cells["ColSDisc"].Value);
            decimal fqty = 0;
            if (DGVSaleInv.Rows[x].Cells["ColFree"].Value != null)
                fqty = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColFree"].Value);
            int slno = 0;
            if (DGVSaleInv.Rows[x].Cells["ColSlno"].Value != null)
                slno = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColSlno"].Value);
            string multicolor = "";
            // The remarks cell is read only when AllowSaleAddNote is set; otherwise multicolor
            // stays "".
            if (GlobalClass.AllowSaleAddNote)
            {
                if (this.DGVSaleInv.Rows[x].Cells["ColRemarks"].Value != null)
                    multicolor = this.DGVSaleInv.Rows[x].Cells["ColRemarks"].Value.ToString();
            }

            String ProductId = "";
            if (this.DGVSaleInv.Rows[x].Cells["ColPrdid"].Value != null)
                ProductId = this.DGVSaleInv.Rows[x].Cells["ColPrdid"].Value.ToString();
            int pSsysid = 0;
            if (this.DGVSaleInv.Rows[x].Cells["colSsysid"].Value != null)
                pSsysid = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["colSsysid"].Value);
            decimal acturalrate = 0;
            int rateChange = 0;
            if (this.DGVSaleInv.Rows[x].Cells["ColActualRt"].Value != null)
                acturalrate = Convert.ToDecimal(DGVSaleInv.Rows[x].Cells["ColActualRt"].Value);
            if (this.DGVSaleInv.Rows[x].Cells["ColRateVar"].Value != null)
                rateChange = Convert.ToInt32(DGVSaleInv.Rows[x].Cells["ColRateVar"].Value);
            // Unlike the other cells, taxid has no null check. It relies on Convert.ToInt32(null)
            // returning 0.
            int taxid = Convert.ToInt32(this.DGVSaleInv.Rows[x].Cells["Coltaxid"].Value);
            //--Insert---------------------
            String col = "sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,Size,clstk";
            // Values are joined into SQL text, not passed as parameters. Only Type has its single
            // quotes doubled, so text from other cells must not contain quotes. Decimals are
            // formatted with the invariant culture, so the decimal separator is always a dot.
            String val = "'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "','','','','" + Type.Replace("'", "''") + "'," + OPPrate.ToString(CultureInfo.InvariantCulture) + "," + StkRate.ToString(CultureInfo.InvariantCulture) + "," + TrnRate.ToString(CultureInfo.InvariantCulture) + "," + mrp.ToString(CultureInfo.InvariantCulture) + "," + OPrate.ToString(CultureInfo.InvariantCulture) + "," + disc.ToString(CultureInfo.InvariantCulture) + ",0,0,'','" + Rate1.ToString(CultureInfo.InvariantCulture) + "','" + Rate2.ToString(CultureInfo.InvariantCulture) + "','','0'";
            // Joins the columns and values with "~" and adds two trailing "~" separators, as in
            // "cols~vals~~".
            string fromprdfull = col + "~" + val + "~~";
            // This comma-joined copy uses the default ToString for decimals, not the invariant
            // culture used in val, and Type is not quote-doubled here. With a rate of 12.5 and a
            // comma-decimal culture, that value is written as "12,5".
            String NewVal = ProductId + "," + GlobalClass.GlobalAcYear + ",,,," + Type + "," + OPPrate + "," + StkRate + "," + TrnRate + "," + mrp + "," + OPrate + "," + disc + ",0,0,," + Rate1 + "," + Rate2 + ",," + 0;
            // The two file names and both value strings go to NewBatch together. Its bool result
            // becomes this method's return value.
            functionReturnValue = GlobalClass.NewBatch("NewPrd.txt", "NewPrdSrv.txt", fromprdfull, NewVal, ProductId);
            // GId is read straight after NewBatch and written to ColBatchid whether NewBatch
            // returned true or false.
            batchidGlobal = GlobalClass.GId;
            DGVSaleInv.Rows[x].Cells["ColBatchid"].Value = batchidGlobal;
            return functionReturnValue;
        }

        /// <summary>
        /// Saving is delegated entirely to callBfrSave. Nothing is checked here.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            callBfrSave();
        }

        private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) moves focus; every other key is left alone.
            if (e.KeyChar == 13)
            {
                // For index 1 the CashParty setting decides the next field. It is read with "2" as
                // the default argument, and only a value of 1 leads to the party name.
                if (cmbcrd.SelectedIndex == 1)
                {
                    // Convert.ToInt32 throws if the stored setting is not a whole number.
                    if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                    else
                    {
                        ShowCAsh();
                        GlobalClass.navi(e, txtcash);
                    }
                }
                else
                {
                    // Every index other than 1, including -1 when nothing is selected, goes to the
                    // party name.
                    ShowPart();
                    GlobalClass.navi(e, txtPartyName);
                }
            }
        }

        /// <summary>
        /// Same routing as cmbcrd_KeyPress, and it still tests cmbcrd's selection, not cmbstype's.
        /// </summary>
        private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbcrd.SelectedIndex == 1)
                {
                    if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                    else
                    {
                        ShowCAsh();
                        GlobalClass.navi(e, txtcash);
                    }
                }
                else
                {
                    ShowPart();
                    GlobalClass.navi(e, txtPartyName);
                }
            }
        }

        /// <summary>
        /// When cmbCatagory is visible, Enter goes there first. Otherwise it follows the same
        /// cmbcrd and CashParty routing as the other combo boxes.
        /// </summary>
        private void cmbsale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbCatagory.Visible)
                {
                    GlobalClass.navi(e, cmbCatagory);
                }
                else
                {
                    if (cmbcrd.SelectedIndex == 1)
                    {
                        if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                        {
                            ShowPart();
                            GlobalClass.navi(e, txtPartyName);
                        }
                        else
                        {
                            ShowCAsh();
                            GlobalClass.navi(e, txtcash);
                        }
                    }
                    else
                    {
                        ShowPart();
                        GlobalClass.navi(e, txtPartyName);
                    }
                }
            }
        }

        /// <summary>
        /// LockCharacter runs on every key before navi, so it sees the key first. Navigation to
        /// txttown goes through navi on every key press.
        /// </summary>
        private void txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txttown);
        }
    }
}
