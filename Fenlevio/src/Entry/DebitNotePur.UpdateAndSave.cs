/*
 * These are the save and update steps of the debit note purchase form. UpdtD walks every row of
 * DGV_Purchase and reads each cell into a typed local. It uses defaults for empty cells and falls
 * back to other rates where a rate is zero. SaveData and SaveDataSinglePur read the same header
 * fields from the form and reset the note ids when their amounts are zero. SaveData builds a
 * column list and a quoted value list for NewPurchase. SaveDataSinglePur takes a new bill number,
 * inserts the invmaster row with parameters and keeps its identity in sysnoGlobal. Both save paths
 * turn off the grid's new-row placeholder before handing the rows to instD.
 */
using System;

namespace Fenlevio.Entry
{
    partial class DebitNotePur
    {
        #region Update
        private void UpdtD(int Sysno, string currDt, string invdt)
        {


            int I = 0;
            if (DGV_Purchase.Rows.Count > 0)
            {
                #region StockMarster1
                // str is replaced with a fresh 9999-slot array each time this runs, so any earlier
                // contents are dropped.
                str = new string[9999];
               
                #endregion
                for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                {
                    #region Qeury Saving
                    string m_Size = "";
                    String m_ExDt = "";
                   
                    if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                    {
                        m_Size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        m_ExDt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() );
                    }
                    if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                    {
                        m_ExDt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    int NB = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // The cell is parsed through its text, so a blank or non-numeric value
                        // throws FormatException instead of giving 0.
                        NB=Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                   
                    string m_Note = "";
                    string m_Mark = "";
                   
                    if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        m_Mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    // Only the exact text "1" marks the row as sale-tax and sets m_Note. A null
                    // cell is written back as "0", so this step changes the grid as well as
                    // reading it.
                    if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            m_Note = "saltax";
                        }
                    }
                    else
                        DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();



                    string m_usrTypId = "";
                    // The bill number is shared by all rows. It is copied only when the box is not
                    // empty.
                    if (txtBillNo.Text != "") { m_usrTypId = txtBillNo.Text; }
                    
                    string m_Type = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        m_Type = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                    }
                    string m_Unit = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        m_Unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    decimal m_pRate = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        m_pRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                    }
                    decimal m_Mrp = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        m_Mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                    }
                    decimal m_spldisamt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        m_spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal on a null object gives 0, so an empty retail-rate cell
                    // leaves m_Retail at 0 before the null check below.
                    decimal m_Retail = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                    if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        m_Retail = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
                    }
                    decimal m_stkRate = 0;
                    decimal m_pRtmp = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value)) == 0)
                    {
                        m_pRtmp = m_pRate ;
                        m_stkRate = 0;
                        //Condition For Zerro
                    }
                    else if ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value)) != 0)
                    {
                        m_pRtmp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        m_stkRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        //Condition For Zerro
                    }
                    else
                    {
                        m_pRtmp = m_pRate ;
                        m_stkRate = 0;
                    }
                    decimal m_Trate = 0;
                    // This uses the same zero rule as the stock rate. A zero or empty
                    // transfer-rate cell falls back to the purchase rate m_pRate. Any non-zero
                    // value is used as it is.
                    if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value)) == 0)
                    {
                        m_Trate = m_pRate ;
                        //Condition For Zerro
                    }
                    else if ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value)) != 0)
                    {
                        m_Trate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                        //Condition For Zerro
                    }
                    else
                    {
                        m_Trate = m_pRate ;
                    }
                    decimal m_Rate1 = 0;
                    // Rate1 falls back to the retail rate m_Retail rather than the purchase rate
                    // when its cell is zero or empty. A non-zero cell wins.
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value)) == 0)
                    {
                        m_Rate1 = m_Retail;
                        //Condition For Zerro
                    }
                    else if ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value)) != 0)
                    {
                        m_Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        //Condition For Zerro
                    }
                    else
                    {
                        m_Rate1 = m_Retail;
                    }


                    decimal m_Rate2 = 0;
                    // Rate2 follows the Rate1 rule. It takes the retail rate when zero or empty,
                    // and otherwise its own cell value.
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value)) == 0)
                    {
                        m_Rate2 = m_Retail;
                        //Condition For Zerro
                    }
                    else if ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value)) != 0)
                    {
                        m_Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        //Condition For Zerro
                    }
                    else
                    {
                        m_Rate2 = m_Retail;
                    }
                    

                    
                    decimal m_Rate3 = 0;
                    // Rate3 has no fallback. An empty cell leaves it at 0 even when a retail rate
                    // is present.
                    if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        m_Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }
                    
                    int m_SType = 0;



                    if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        m_SType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }

                    decimal m_DisPer = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        m_DisPer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal m_DisAmt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        m_DisAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal m_Qnty = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        m_Qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal m_Free = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        m_Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    decimal m_Amt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        m_Amt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }


                    decimal m_BExRt = 0;
                    // This is the value before tax and discount: purchase rate times quantity,
                    // without free units. Example: rate 12.50 × quantity 4 = 50.00.
                    m_BExRt = m_pRate * m_Qnty;
                    int m_TaxId = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        m_TaxId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal m_Taxamt = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        m_Taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    string m_BatchId = "";
                    if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        m_BatchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string m_GodwnId = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                    {
                        m_GodwnId = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                    }
                    
                    string m_SysNo = "0";
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                    {
                        m_SysNo = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                    }
                    int m_SysId = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        m_SysId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    int m_PrdId = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                    {
                        m_PrdId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                    }
                    int m_sysNo2 = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        m_sysNo2 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    int m_slNo = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                    {
                        m_slNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                    }
                    decimal m_SaleDis = 0;
                    if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        m_SaleDis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }

                    // Free units count too. Quantity 0 with 2 free adds one to I, while 0 and 0
                    // does not.
                    if (m_Qnty + m_Free > 0)
                    {
                        I = I + 1;
                    }
                    // The view wraps the project settings table. The AllowExpiry filter is applied
                    // only when that table has rows.
                    System.Data.DataView dataView1 = new System.Data.DataView(GlobalDataTable.PrjSetDt);



                    if (GlobalDataTable.PrjSetDt.Rows.Count > 0)
                    {
                        dataView1.RowFilter = "sname ='AllowExpiry' and active='1'";
                    }
                   

                   
                }
                #endregion
            }
        }
        #endregion

        #region Save Data
        /// <summary>
        /// Gathers the header fields in one pass and builds a column list and a matching value
        /// list. The grid rows go to instD first, and the column and value lists then go to
        /// NewPurchase.
        /// </summary>
        private void SaveData()
        {
            #region StockMarster SaveData
            str = new string[9999];
            string m_invNo = txtBillNo.Text.Trim();
            string m_Date = ""; string m_recdt = ""; string m_chkcoldt = ""; int m_ordType; int m_Crid;
            string m_Godwn; string m_Buy; decimal m_Inamt; int m_Brnid; int m_Acyear; double m_Discp;
            string m_Note; int m_FnId; string m_Mob;
            string m_Add;
            // The dates are built as month/day/year joined by slashes with no zero padding, so
            // single-digit months and days stay one digit.
            m_Date = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
            m_recdt = txtReceDt.Value.Month + "/" + txtReceDt.Value.Day + "/" + txtReceDt.Value.Year;
            m_chkcoldt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
            // Combo positions become 1-based codes: the first item gives 1, and no selection
            // (index -1) gives 0.
            m_ordType = cmbSaletype.SelectedIndex + 1;
            m_Crid = cmbcrd.SelectedIndex + 1;
            m_Godwn = "0"; m_Buy = txtPartyName.Text.ToString();
            m_Inamt = Convert.ToDecimal(txttot.Value); m_Brnid = GlobalClass.GlobalBrID;
            m_Acyear = GlobalClass.GlobalAcYear; m_Discp = Convert.ToDouble(txtDiscp.Value);
            m_Note = txtNote.Text.Trim(); m_FnId = this.Fn_sysid; m_Mob = mobile;
            if (cmbGodwn.SelectedValue != null)
            {
                m_Godwn = cmbGodwn.SelectedValue.ToString();
            }

            #region Address Split
            string[] AddressStr = null;
            // Split always returns at least one element, so index 0 is always there. With "A/B/C",
            // Add1 is "A", Add2 is "B" and any later parts are dropped. The parts are not trimmed
            // here.
            AddressStr = txtAddress.Text.ToString().Split('/');
            string Add1 = AddressStr[0];
            string Add2 = "";
            if (AddressStr.Length > 1)
            {
                Add2 = AddressStr[1];
            }
            #endregion
            #region Town Split
            
            string[] tName = null;
            // Only the text before the first slash is kept as the town.
            tName = txtTownCity.Text.Split('/');
            string town = tName[0];
            #endregion
            #region Tin Split
            string[] TinStr = null;
            // The box holds slash-separated parts. The first becomes tin and the third becomes
            // Lic, and the second is not stored. Example: "T/P/L" gives tin "T" and Lic "L", while
            // "T/P" leaves Lic empty.
            TinStr = txtTinPanLi.Text.Split('/');
            string tin = TinStr[0];
            string Lic = "";
            if (TinStr.Length > 2)
            {
                Lic = TinStr[2];
            }
            #endregion
            

            string m_Crnote = ""; string m_Drnote = "";

            #region Note No

            // A zero debit or credit amount resets the shared note id and clears its text box.
            // This keeps a zero-amount note from being saved with an id left over from earlier.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";
            }
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }


            #endregion
            int m_NoteCrId = GCrNoteId;
            int m_NoteDrid = GDrNoteId;

            #region Transport Details
            // The transport account is read before the panel code below clears cmbTransAc.Text.
            // Moving that step above this one could change the value saved.
            string m_vecID = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                m_vecID = cmbTransAc.SelectedValue.ToString();
            }
            string m_WayBil = txtWayBilNo.Text.Trim();
            string m_LRNo = txtLrNo.Text.Trim();
            string m_FormNo = txtTrnsName.Text.Trim();
            int m_Case = txtNoCase.Value;
            double m_TransAmt = txtTransAmt.Value;
            string m_GoodsDes = txtTypeOfGoods.Text.Trim();
            string m_LRDate = txtLrDt.Value.Month + "/" + txtLrDt.Value.Day + "/" + txtLrDt.Value.Year;
            #region Hide Transport Panel
            // After its value has been taken, the transport combo is cleared. It stays usable only
            // when it has items.
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            #endregion

            #endregion
            // These 34 column names pair by position with the bill number that NewPurchase puts
            // first (sys) and the 33 values in m_Crnote. Adding, removing or reordering a name
            // needs the same change in the value list.
            m_Drnote = "sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname";
            // Text values go through EscapeSqlText so an embedded quote cannot end the literal
            // early. Ids, amounts and dates are concatenated unescaped. Each value sits in single
            // quotes except the two literal 0s for pydis and site. m_Note fills the crnote column.
            m_Crnote = "'" + EscapeSqlText(m_invNo) + "','" + m_ordType + "','" + m_Crid + "','" + VcType + "','" + m_FnId + "','" + EscapeSqlText(m_Buy) + "','" + EscapeSqlText(Add1) + "','" + EscapeSqlText(Add2) + "','" + EscapeSqlText(town) + "','" + EscapeSqlText(m_Mob) + "','" + EscapeSqlText(tin) + "','" + EscapeSqlText(Lic) + "','" + m_Inamt + "','" + m_NoteCrId + "','" + EscapeSqlText(m_Note) + "','" + txtCrAmt.Value + "','" + m_NoteDrid + "','" + txtDrAmt.Value + "','" + m_Acyear + "','" + m_Discp + "',0,0,'" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + EscapeSqlText(m_Godwn) + "','" + GlobalClass.GlobalMacAbr + "','" + m_Case + "','" + EscapeSqlText(m_LRNo) + "','" + EscapeSqlText(m_WayBil) + "','" + EscapeSqlText(m_vecID) + "','" + EscapeSqlText(m_FormNo) + "','" + m_TransAmt + "','" + EscapeSqlText(m_GoodsDes) + "'";

            #region Qeury Saving
            // With AllowUserToAddRows on, the grid's empty new-row placeholder is included in
            // Rows.Count. Turning it off first keeps that blank row out of the count and away from
            // instD.
            DGV_Purchase.AllowUserToAddRows = false;
            // The detail rows are handed to instD before the master values go to NewPurchase.
            if (DGV_Purchase.Rows.Count > 0) { instD(m_Brnid, m_chkcoldt, m_Date); }
            #endregion

            #region Insert
            bool st = NewPurchase(m_Drnote, m_Crnote, VcType, m_recdt, m_Date, m_chkcoldt, m_invNo, m_FnId.ToString(), m_LRDate);
            #endregion
            #endregion
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, for example
        /// "it's" becomes "it''s". A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
       
           
        #endregion

        #region Save Data Single purchase
        /// <summary>
        /// Reads the header like SaveData but inserts invmaster itself with a parameterized
        /// command. The new row's identity goes into sysnoGlobal and sysnoGlobal1 before instD is
        /// called.
        /// </summary>
        private void SaveDataSinglePur()
        {
            #region Save data

            

            // As in the other paths, str is replaced by a fresh 9999-slot array.
            str = new string[9999];
            // invno stores the entered bill number.
            string m_invNo = txtBillNo.Text.Trim();
            string m_Date = ""; string m_recdt = ""; string m_chkcoldt = ""; int m_ordType; int m_Crid;
            string m_Godwn; string m_Buy; decimal m_Inamt; int m_Brnid; int m_Acyear; double m_Discp;
            string m_Note; int m_FnId; string m_Mob;
            string m_Add;
            m_Date = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
            // The receive date is formatted by GlobalClass.YYYY_MM_DD here, unlike SaveData, which
            // builds it as month/day/year.
            m_recdt = GlobalClass.YYYY_MM_DD(txtReceDt);
            m_chkcoldt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
            m_ordType = cmbSaletype.SelectedIndex + 1;
            m_Crid = cmbcrd.SelectedIndex + 1;
            m_Godwn = "0"; m_Buy = txtPartyName.Text.ToString();
            m_Inamt = Convert.ToDecimal(txttot.Value); m_Brnid = GlobalClass.GlobalBrID;
            m_Acyear = GlobalClass.GlobalAcYear; m_Discp = Convert.ToDouble(txtDiscp.Value);
            m_Note = txtNote.Text.Trim(); m_FnId = this.Fn_sysid; m_Mob = mobile;
            if (cmbGodwn.SelectedValue != null)
            {
                m_Godwn = cmbGodwn.SelectedValue.ToString();
            }

            #region Address Split
            string[] AddressStr = null;
            string Add1 = "";
            string Add2 = "";
            // The address is split only when it contains a slash. Index 1 then always exists.
            // Without a slash, the whole text becomes Add1 and Add2 stays empty.
            if (txtAddress.Text.Contains("/"))
            {
                 AddressStr = txtAddress.Text.ToString().Split('/');
                 Add1 = AddressStr[0].Trim();
                 Add2 = AddressStr[1].Trim();
            }
            else
            {
                 Add1 = txtAddress.Text.Trim();
            }
            #endregion
            #region Town Split

            // As in SaveData, the town is the text before the first slash and the tin and licence
            // are the first and third slash-separated parts.
            string[] tName = null;
            tName = txtTownCity.Text.Split('/');
            string town = tName[0];
            #endregion
            #region Tin Split

            string[] TinStr = null;
            TinStr = txtTinPanLi.Text.Split('/');
            string tin = TinStr[0];
            string Lic = "";
            if (TinStr.Length > 2)
            {
                Lic = TinStr[2];
            }
            #endregion


            #region Note No
            // Zero amounts reset GDrNoteId and GCrNoteId before they are copied, so @drid and
            // @crid are 0 for an empty note.
            if (txtDrAmt.Value == 0)
            {
                GDrNoteId = 0;
                txtDrNote.Text = "";
            }
            if (txtCrAmt.Value == 0)
            {
                GCrNoteId = 0;
                txtCrNote.Text = "";
            }
            int m_NoteCrId = GCrNoteId;
            int m_NoteDrid = GDrNoteId;
            #endregion

            #region Transport Details
            string m_vecID = "0";
            if (cmbTransAc.SelectedValue != null)
            {
                m_vecID = cmbTransAc.SelectedValue.ToString();
            }
            // This fixed marker is bound to @waybilno below. This path stores it in the waybilno
            // column instead of the waybill box text.
            string m_Type = "DbNote";
            string m_LRNo = txtLrNo.Text.Trim();
            string m_FormNo = txtTrnsName.Text.Trim();
            int m_Case = txtNoCase.Value;
            double m_TransAmt = txtTransAmt.Value;
            string m_GoodsDes = txtTypeOfGoods.Text.Trim();
            string m_LRDate = txtLrDt.Value.Month + "/" + txtLrDt.Value.Day + "/" + txtLrDt.Value.Year;
            #region Hide Transport Panel
            if (cmbTransAc.Items.Count > 0)
            {
                cmbTransAc.Enabled = true;
                cmbTransAc.Text = "";
            }
            else
            {
                cmbTransAc.Enabled = false;
            }
            #endregion

            #endregion

            #region Get Sys No
            // The bill number for this voucher type, branch and year is fetched first and shown in
            // txtSys. It then becomes the @sys value of the insert.
            string BillSys=GlobalClass.GetBillNoPur(VcType, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear.ToString());
            txtSys.Text = BillSys;
            #endregion
            #region Master Insert
            // The command uses the shared GlobalClassSqlSev.Sqlcon connection. ExecuteScalar
            // requires that connection to be open already.
            System.Data.SqlClient.SqlCommand SqlCmd = new System.Data.SqlClient.SqlCommand();
            SqlCmd.Connection = GlobalClassSqlSev.Sqlcon;
            // pydis and site are fixed at 0, usrdt takes the server's getdate() and drnote is
            // empty. @invdt is used for invdt, chdt, duedt, formdt and orderdt. scope_identity()
            // returns the identity of this inserted row as the scalar result.
            SqlCmd.CommandText = "insert into invmaster(sys,invno,invform,cacr,vctype,fn_sysid,name,addr1,addr2,town,mobile,tin,licno,invamt,crid,crnote,cramt,drid,dramt,acyear,discper,pydis,site,Usrid,brnid,GodwnId,macabr,nocase,lrno,waybilno,tranid,tranname,transamt,drvname,rcvdt,invdt,usrdt,chdt,lrdt,duedt,formdt,orderdt,drnote) values(" +
                "@sys,@invno,@invform,@cacr,@vctype,@fn_sysid,@name,@addr1,@addr2,@town,@mobile,@tin,@licno,@invamt,@crid,@crnote,@cramt,@drid,@dramt,@acyear,@discper,0,0,@usrid,@brnid,@godwnid,@macabr,@nocase,@lrno,@waybilno,@tranid,@tranname,@transamt,@drvname," +
                "@rcvdt,@invdt,getdate(),@invdt,@lrdt,@invdt,@invdt,@invdt,'');select scope_identity()";
            // ?? "" keeps null away from the parameter. A parameter whose value is null is not
            // sent, and the insert would then fail.
            SqlCmd.Parameters.AddWithValue("@sys", BillSys ?? "");
            SqlCmd.Parameters.AddWithValue("@invno", m_invNo);
            SqlCmd.Parameters.AddWithValue("@invform", m_ordType);
            SqlCmd.Parameters.AddWithValue("@cacr", m_Crid);
            SqlCmd.Parameters.AddWithValue("@vctype", VcType);
            SqlCmd.Parameters.AddWithValue("@fn_sysid", m_FnId);
            SqlCmd.Parameters.AddWithValue("@name", m_Buy);
            SqlCmd.Parameters.AddWithValue("@addr1", Add1);
            SqlCmd.Parameters.AddWithValue("@addr2", Add2);
            SqlCmd.Parameters.AddWithValue("@town", town);
            SqlCmd.Parameters.AddWithValue("@mobile", m_Mob ?? "");
            SqlCmd.Parameters.AddWithValue("@tin", tin);
            SqlCmd.Parameters.AddWithValue("@licno", Lic);
            SqlCmd.Parameters.AddWithValue("@invamt", m_Inamt);
            SqlCmd.Parameters.AddWithValue("@crid", m_NoteCrId);
            SqlCmd.Parameters.AddWithValue("@crnote", m_Note);
            SqlCmd.Parameters.AddWithValue("@cramt", txtCrAmt.Value);
            SqlCmd.Parameters.AddWithValue("@drid", m_NoteDrid);
            SqlCmd.Parameters.AddWithValue("@dramt", txtDrAmt.Value);
            SqlCmd.Parameters.AddWithValue("@acyear", m_Acyear);
            SqlCmd.Parameters.AddWithValue("@discper", m_Discp);
            // Concatenating with "" turns the user id into a string before it is bound.
            SqlCmd.Parameters.AddWithValue("@usrid", "" + GlobalClass.GlobalUserID);
            SqlCmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            SqlCmd.Parameters.AddWithValue("@godwnid", m_Godwn);
            SqlCmd.Parameters.AddWithValue("@macabr", "" + GlobalClass.GlobalMacAbr);
            SqlCmd.Parameters.AddWithValue("@nocase", m_Case);
            SqlCmd.Parameters.AddWithValue("@lrno", m_LRNo);
            SqlCmd.Parameters.AddWithValue("@waybilno", m_Type);
            SqlCmd.Parameters.AddWithValue("@tranid", m_vecID);
            SqlCmd.Parameters.AddWithValue("@tranname", m_FormNo);
            SqlCmd.Parameters.AddWithValue("@transamt", m_TransAmt);
            SqlCmd.Parameters.AddWithValue("@drvname", m_GoodsDes);
            SqlCmd.Parameters.AddWithValue("@rcvdt", m_recdt ?? "");
            SqlCmd.Parameters.AddWithValue("@invdt", m_Date);
            SqlCmd.Parameters.AddWithValue("@lrdt", m_LRDate);
            // The command's result is the new row identity from scope_identity().
            Object id = SqlCmd.ExecuteScalar();

            // The identity comes back as a numeric object. It is turned into text and parsed to
            // int, then kept both as a number and as text for later use.
            sysnoGlobal = Convert.ToInt32(id.ToString());
            sysnoGlobal1 = sysnoGlobal.ToString();
            #endregion
        



            #region Qeury Saving
            // The placeholder row is turned off before the count, as in SaveData. instD then runs
            // only after the master row and its identity exist.
            DGV_Purchase.AllowUserToAddRows = false;
            if (DGV_Purchase.Rows.Count > 0) { instD(m_Brnid, m_chkcoldt, m_Date); }
            #endregion

            #endregion
        }
        #endregion
    }
}
