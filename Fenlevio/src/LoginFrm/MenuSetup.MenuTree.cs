/*
 * Loads one user's menu rows into the three-level tree tv1, lets the user tick entries and pick
 * shortcuts, and writes the changes back as a batch of UsrMenu updates to SQL Server, and also to
 * SQLite when Comptype is "GarmentOnline". Each node carries its row's slid in StateImageKey, and
 * MnuInsert uses it as the update key, so Menuload must have filled the tree before saving. Check
 * changes spread through tv1_AfterCheck, CheckAllChildren and CheckMyParent, which share the
 * bChildTrigger and bParentTrigger flags to stop events from cascading. The same form also loads
 * and saves company settings (barcode default, bill ordering, quantity decimals, report server,
 * cash party) and fills the bill setup grid. The shownFlg field keeps combobox handlers from
 * saving anything until the form has been shown.
 */
namespace Fenlevio.LoginFrm
{
    using Finisar.SQLite;
    using Fenlevio;
    using Fenlevio.Properties;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MenuSetup : Form
    {
        /// <summary>
        /// Rebuilds tv1 from Usrdt. Top nodes are rows with MenuParent 0. A second-level node's
        /// MenuParent is its top node's 1-based position, and a third-level node's is (top position
        /// × 1000) + child position. Because parents are found by position and not by slid, the
        /// tree is correct only if the rows, ordered by slid, build the top nodes in the order the
        /// MenuParent values expect. The BranchId and UserId parameters are not read; the queries
        /// use GlobalClass.GlobalBrID and ChangeUsrid.
        /// </summary>
        private void Menuload(int BranchId, string UserId)
        {
            // Usrdt is reloaded only when ChangeUsrid holds a real user id. The value "0" and the
            // text a DataRowView gives from ToString both skip the query, and the tree is then
            // rebuilt from whatever rows Usrdt already holds.
            if (ChangeUsrid != "0" && ChangeUsrid != "System.Data.DataRowView")
            {
                Usrdt.Rows.Clear();
                // Any company type other than "GarmentOnline" reads from SQL Server. GarmentOnline
                // reads the same columns from SQLite.
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
                {
                    Usrdt = new DataTable();
                    new SqlDataAdapter("select Slid, CompId, brnid, UsrId, MenuParent, MenuTxt, MenuCmnd, Show, KeyTxt from usrmenu where brnid=" + GlobalClass.GlobalBrID + " and usrid ='" + ChangeUsrid.Replace("'", "''") + "' order by slid ", GlobalClassSqlSev.Sqlcon).Fill(Usrdt);
                }
                else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
                    Usrdt = new DataTable();
                    // The SQLite table names the flag column Shw, so it is aliased to show.
                    // DataTable column lookup ignores case, so the Show reads below work for both
                    // sources.
                    new SQLiteDataAdapter("select Slid, CompId, brnid, UsrId, MenuParent, MenuTxt, MenuCmnd, Shw as show, KeyTxt from usrmenu where brnid=" + GlobalClass.GlobalBrID + " and usrid ='" + ChangeUsrid.Replace("'", "''") + "' order by slid ", cn).Fill(Usrdt);
                }
            }
            // Clearing first means every load starts from an empty tree. Setting Checked below
            // raises tv1_AfterCheck for nodes that load.
            tv1.Nodes.Clear();
            if (Usrdt.Rows.Count > 0)
            {
                for (int i = 0; i < Usrdt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(Usrdt.Rows[i]["MenuParent"]) == 0)
                    {
                        tv1.Nodes.Add(Usrdt.Rows[i]["MenuTxt"].ToString());
                        // StateImageKey is used here to carry the row's slid, not an image.
                        // MnuInsert reads it back as the key of the row to update.
                        tv1.Nodes[tv1.Nodes.Count - 1].StateImageKey = Usrdt.Rows[i]["slid"].ToString();
                        // Only a Show value of exactly 1 gives a ticked node. Any other number
                        // leaves it unticked.
                        if (Convert.ToInt32(Usrdt.Rows[i]["Show"]) == 1)
                        {
                            tv1.Nodes[tv1.Nodes.Count - 1].Checked = true;
                        }
                        else
                        {
                            tv1.Nodes[tv1.Nodes.Count - 1].Checked = false;
                        }
                    }
                }
                // The second pass attaches children. For example, a row with MenuParent 2 is added
                // under tv1.Nodes[1], the second top node. A MenuParent with no matching top node
                // is simply not shown.
                for (int j = 0; j < tv1.Nodes.Count; j++)
                {
                    for (int k = 0; k < Usrdt.Rows.Count; k++)
                    {
                        if (Convert.ToInt32(Usrdt.Rows[k]["MenuParent"]) == Convert.ToInt32(j + 1))
                        {
                            tv1.Nodes[j].Nodes.Add(Usrdt.Rows[k]["MenuTxt"].ToString());
                            // ImageKey carries KeyTxt and ToolTipText carries MenuCmnd. MnuInsert
                            // writes both back unchanged for second-level nodes.
                            tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ImageKey = Usrdt.Rows[k]["KeyTxt"].ToString();
                            tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].ToolTipText = Usrdt.Rows[k]["MenuCmnd"].ToString();
                            tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].StateImageKey = Usrdt.Rows[k]["slid"].ToString();
                            if (Convert.ToInt32(Usrdt.Rows[k]["Show"]) == 1)
                            {
                                tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].Checked = true;
                            }
                            else
                            {
                                tv1.Nodes[j].Nodes[tv1.Nodes[j].Nodes.Count - 1].Checked = false;
                            }
                        }
                    }
                }
            }
            // The third pass checks every row against every existing child. Only MenuParent values
            // of 1000 and above can match, so top and second-level rows never land here.
            if (Usrdt.Rows.Count > 0)
            {
                for (int m = 0; m < Usrdt.Rows.Count; m++)
                {
                    for (int parentIndex = 0; parentIndex < tv1.Nodes.Count; parentIndex++)
                    {
                        for (int childIndex = 0; childIndex < tv1.Nodes[parentIndex].Nodes.Count; childIndex++)
                        {
                            // For example, parentIndex 1 and childIndex 2 give (1+1)*1000 + 2+1 =
                            // 2003, so a row with MenuParent 2003 goes under the third child of
                            // the second top node. This formula must stay in step with the one
                            // MnuInsert writes.
                            if (Convert.ToInt32(Usrdt.Rows[m]["MenuParent"]) == Convert.ToInt32((parentIndex + 1) * 1000) + childIndex + 1)
                            {
                                tv1.Nodes[parentIndex].Nodes[childIndex].Nodes.Add(Usrdt.Rows[m]["MenuTxt"].ToString());
                                tv1.Nodes[parentIndex].Nodes[childIndex].Nodes[tv1.Nodes[parentIndex].Nodes[childIndex].Nodes.Count - 1].ToolTipText = Usrdt.Rows[m]["MenuCmnd"].ToString();
                                tv1.Nodes[parentIndex].Nodes[childIndex].Nodes[tv1.Nodes[parentIndex].Nodes[childIndex].Nodes.Count - 1].StateImageKey = Usrdt.Rows[m]["slid"].ToString();
                                if (Convert.ToInt32(Usrdt.Rows[m]["Show"]) == 1)
                                {
                                    tv1.Nodes[parentIndex].Nodes[childIndex].Nodes[tv1.Nodes[parentIndex].Nodes[childIndex].Nodes.Count - 1].Checked = true;
                                }
                                else
                                {
                                    tv1.Nodes[parentIndex].Nodes[childIndex].Nodes[tv1.Nodes[parentIndex].Nodes[childIndex].Nodes.Count - 1].Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the box state into the one-letter "T" or "F" flag.
        /// </summary>
        private string Active(CheckBox Chk_Active)
        {
            if (Chk_Active.Checked)
            {
                return "T";
            }
            return "F";
        }

        /// <summary>
        /// Gives the 1 or 0 that MnuInsert stores as Show, matching the "== 1" test Menuload uses
        /// when reading it back.
        /// </summary>
        private int ChkboxStatus(TreeNode tn)
        {
            if (tn.Checked)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Saves the text in Com_Shortcut as the shortcut for the selected node, matched by its
        /// trimmed text in the menu table (not UsrMenu), using the BrchId and UserID fields. A node
        /// must be selected before this is called.
        /// </summary>
        private void updtshortcut()
        {
            SqlCommand command = new SqlCommand("update menu set MnuSct=@MnuSct,Updt=getdate() where Brid=@Brid and UsrId = @UsrId and Mnutext=@Mnutext", GlobalClassSqlSev.Sqlcon);
            command.Parameters.AddWithValue("@MnuSct", Com_Shortcut.Text.Trim());
            command.Parameters.AddWithValue("@Brid", BrchId);
            command.Parameters.AddWithValue("@UsrId", UserID);
            command.Parameters.AddWithValue("@Mnutext", tv1.SelectedNode.Text.ToString().Trim());
            // The shared connection is opened only when it is reported as Closed. It is left open
            // after the command runs.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds one string of UPDATE statements joined by ';' and runs it in one ExecuteNonQuery.
        /// The first statement has no leading ';', which is why each level tests whether str is
        /// empty. Top nodes are written only when their ForeColor is Yellow, while every second-
        /// and third-level node is written on every save. Each statement also stamps the current
        /// txtVochs and txtDays values as NoVoch and NoDays.
        /// </summary>
        private void MnuInsert(int CompanyId, int BranchId)
        {
            string str = "";
            int index = 0;
            while (index < tv1.Nodes.Count)
            {
                if (tv1.Nodes[index].ForeColor == Color.Yellow)
                {
                    if (str == "")
                    {
                        // Top nodes always get the fixed strings 'MnuCmd' and 'KeyTxt' in place of
                        // a command and key. Each row is located by branch and by the slid that
                        // Menuload put in StateImageKey.
                        str = string.Concat(new object[] { "update UsrMenu set CompId=", CompanyId, ",BrnId=", BranchId, ",MenuParent=0,MenuTxt='", tv1.Nodes[index].Text.ToString().Replace("'", "''"), "',MenuCmnd='MnuCmd',Show=", this.ChkboxStatus(tv1.Nodes[index]).ToString(), ",KeyTxt='KeyTxt',NoVoch='", Convert.ToInt32(txtVochs.Value), "',NoDays='", Convert.ToInt32(txtDays.Value), "',Updt=getdate() where BrnId=", BranchId, " and slid ='", tv1.Nodes[index].StateImageKey.ToString().Replace("'", "''"), "'  " });
                    }
                    else
                    {
                        str = str + ";update UsrMenu set CompId=" + CompanyId + ",BrnId=" + BranchId + ",MenuParent=0,MenuTxt='" + tv1.Nodes[index].Text.ToString().Replace("'", "''") + "',MenuCmnd='MnuCmd',Show=" + this.ChkboxStatus(tv1.Nodes[index]).ToString() + ",KeyTxt='KeyTxt',NoVoch='" + Convert.ToInt32(txtVochs.Value) + "',NoDays='" + Convert.ToInt32(txtDays.Value) + "',Updt=getdate() where BrnId=" + BranchId + " and slid ='" + tv1.Nodes[index].StateImageKey.ToString().Replace("'", "''") + "'  ";
                    }
                }
                if (tv1.Nodes[index].Nodes.Count > 0)
                {
                    int subIndex = 0;
                    while (subIndex < tv1.Nodes[index].Nodes.Count)
                    {
                        if (str == "")
                        {
                            // MenuParent is recomputed from the node's current position, index +
                            // 1. For example, a child of the third top node is saved with
                            // MenuParent 3 whatever it was loaded with.
                            str = string.Concat(new object[] { "update UsrMenu set MenuParent=", Convert.ToInt32(index + 1), ",MenuTxt='", tv1.Nodes[index].Nodes[subIndex].Text.ToString().Replace("'", "''"), "',MenuCmnd='", tv1.Nodes[index].Nodes[subIndex].ToolTipText.ToString().Trim().Replace("'", "''"), "',Show=", this.ChkboxStatus(tv1.Nodes[index].Nodes[subIndex]).ToString(), ",KeyTxt='", tv1.Nodes[index].Nodes[subIndex].ImageKey.ToString().Trim().Replace("'", "''"), "',NoVoch='", Convert.ToInt32(txtVochs.Value), "',NoDays='", Convert.ToInt32(txtDays.Value), "',Updt=getdate() where BrnId=", BranchId, " and slid ='", tv1.Nodes[index].Nodes[subIndex].StateImageKey.ToString().Replace("'", "''"), "'" });
                        }
                        else
                        {
                            str = str + ";update UsrMenu set MenuParent=" + Convert.ToInt32(index + 1) + ",MenuTxt='" + tv1.Nodes[index].Nodes[subIndex].Text.ToString().Replace("'", "''") + "',MenuCmnd='" + tv1.Nodes[index].Nodes[subIndex].ToolTipText.ToString().Trim().Replace("'", "''") + "',Show=" + this.ChkboxStatus(tv1.Nodes[index].Nodes[subIndex]).ToString() + ",KeyTxt='" + tv1.Nodes[index].Nodes[subIndex].ImageKey.ToString().Trim().Replace("'", "''") + "',NoVoch='" + Convert.ToInt32(txtVochs.Value) + "',NoDays='" + Convert.ToInt32(txtDays.Value) + "',Updt=getdate() where BrnId=" + BranchId + " and slid ='" + tv1.Nodes[index].Nodes[subIndex].StateImageKey.ToString().Replace("'", "''") + "'";
                        }
                        // Third-level rows also match on UsrId from ChangeUsrid, and take
                        // MenuParent (index+1)*1000 + (subIndex+1), the same formula Menuload uses
                        // to place them.
                        if (tv1.Nodes[index].Nodes[subIndex].Nodes.Count > 0)
                        {
                            for (int i = 0; i < tv1.Nodes[index].Nodes[subIndex].Nodes.Count; i++)
                            {
                                if (str == "")
                                {
                                    str = string.Concat(new object[] { "update UsrMenu set CompId=", CompanyId, ",BrnId=", BranchId, ",MenuParent=", Convert.ToInt32((index + 1) * 1000 + (subIndex + 1)), ",MenuTxt='", tv1.Nodes[index].Nodes[subIndex].Nodes[i].Text.ToString().Replace("'", "''"), "',MenuCmnd='", tv1.Nodes[index].Nodes[subIndex].Nodes[i].ToolTipText.ToString().Trim().Replace("'", "''"), "',Show=", this.ChkboxStatus(tv1.Nodes[index].Nodes[subIndex].Nodes[i]).ToString(), ",KeyTxt='", tv1.Nodes[index].Nodes[subIndex].Nodes[i].ImageKey.ToString().Trim().Replace("'", "''"), "',NoVoch='", Convert.ToInt32(txtVochs.Value), "',NoDays='", Convert.ToInt32(txtDays.Value), "',Updt=getdate() where BrnId=", BranchId, " and slid ='", tv1.Nodes[index].Nodes[subIndex].Nodes[i].StateImageKey.ToString().Replace("'", "''"), "' and UsrId='", ChangeUsrid.Replace("'", "''"), "'" });
                                }
                                else
                                {
                                    str = str + ";update UsrMenu set CompId=" + CompanyId + ",BrnId=" + BranchId + ",MenuParent=" + Convert.ToInt32((index + 1) * 1000 + (subIndex + 1)) + ",MenuTxt='" + tv1.Nodes[index].Nodes[subIndex].Nodes[i].Text.ToString().Replace("'", "''") + "',MenuCmnd='" + tv1.Nodes[index].Nodes[subIndex].Nodes[i].ToolTipText.ToString().Trim().Replace("'", "''") + "',Show=" + this.ChkboxStatus(tv1.Nodes[index].Nodes[subIndex].Nodes[i]).ToString() + ",KeyTxt='" + tv1.Nodes[index].Nodes[subIndex].Nodes[i].ImageKey.ToString().Trim().Replace("'", "''") + "',NoVoch='" + Convert.ToInt32(txtVochs.Value) + "',NoDays='" + Convert.ToInt32(txtDays.Value) + "',Updt=getdate() where BrnId=" + BranchId + " and slid ='" + tv1.Nodes[index].Nodes[subIndex].Nodes[i].StateImageKey.ToString().Replace("'", "''") + "' and UsrId='" + ChangeUsrid.Replace("'", "''") + "'";
                                }
                            }
                        }
                        subIndex++;
                    }
                }
                index++;
            }
            // An empty str means no rows were collected, so nothing is sent to either database.
            if (str != "")
            {
                SqlCommand command = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                command.ExecuteNonQuery();
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    new SqlCommand(str, GlobalClassSqlSev.Sqlcon).ExecuteNonQuery();
                    // To fit SQLite, the batch is rewritten: the Show column becomes shw, and each
                    // getdate() call is swapped for the current date text from
                    // GlobalClass.YYYY_MM_DD.
                    SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
                    str = str.Replace(",Show=", ",shw=");
                    str = str.Replace("getdate()", GlobalClass.YYYY_MM_DD(DateTime.Now));
                    new SQLiteCommand(str, cn).ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Choosing a shortcut stores it in the selected node's ImageKey and colours the node
        /// Yellow, which makes MnuInsert include a top node it would otherwise skip. Nothing
        /// changes unless tv1 accepts focus and has nodes.
        /// </summary>
        private void Com_Shortcut_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tv1.Focus())
            {
                if (tv1.Nodes.Count > 0)
                {
                    tv1.SelectedNode.ImageKey = Com_Shortcut.Text.ToString().Trim();
                    tv1.SelectedNode.ForeColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void MenuSetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Sets the whole subtree under tn to bCheck, depth first. bParentTrigger is cleared so the
        /// checks do not climb back up. Each child's own AfterCheck runs with bChildTrigger false,
        /// so it does nothing, and the recursive call handles the grandchildren instead.
        /// bParentTrigger stays false on return.
        /// </summary>
        private void CheckAllChildren(TreeNode tn, bool bCheck)
        {
            this.bParentTrigger = false;
            foreach (TreeNode node in tn.Nodes)
            {
                this.bChildTrigger = false;
                node.Checked = bCheck;
                this.bChildTrigger = true;
                this.CheckAllChildren(node, bCheck);
            }
        }

        /// <summary>
        /// Runs after every check change. A change made in Menuload or by the cascades below finds
        /// the flags cleared and mostly passes through unchanged.
        /// </summary>
        private void tv1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (this.bChildTrigger)
            {
                this.CheckAllChildren(e.Node, e.Node.Checked);
                // A node still at its default colour checked by Menuload (not by the user) is
                // turned Purple and its parents are left alone. A check by the user, or of a node
                // already coloured, turns it Yellow, which marks it for MnuInsert, and the check
                // then spreads to its parents.
                if (e.Node.ForeColor.R == 0 && e.Action == TreeViewAction.Unknown)
                {
                    e.Node.ForeColor = Color.Purple;
                }
                else
                {
                    e.Node.ForeColor = Color.Yellow;
                    this.CheckMyParent(e.Node, e.Node.Checked);
                }
            }
            // After CheckAllChildren, bParentTrigger is true here only if CheckMyParent above
            // found a parent and reset it. So a top node checked by the user never reaches this
            // line.
            if (this.bParentTrigger)
            {
                this.CheckMyParent(e.Node, e.Node.Checked);
            }
        }

        /// <summary>
        /// Gives every ancestor of tn the same state, so ticking one child ticks its parents and
        /// unticking one child unticks them. Both flags are cleared during the change so the
        /// parent's AfterCheck does not push the state back down to its siblings. Both are set to
        /// true again afterwards. For a node with no parent, the flags are left as they were.
        /// </summary>
        private void CheckMyParent(TreeNode tn, bool bCheck)
        {
            if ((tn != null) && (tn.Parent != null))
            {
                this.bChildTrigger = false;
                this.bParentTrigger = false;
                tn.Parent.Checked = bCheck;
                this.CheckMyParent(tn.Parent, bCheck);
                this.bParentTrigger = true;
                this.bChildTrigger = true;
            }
        }

        /// <summary>
        /// Sets the form background from the stored colour settings (default 139, 181, 214) and
        /// binds cmbBarcode to the BarMastDt rows sorted by barId, showing barlbname and returning
        /// barId.
        /// </summary>
        private void BarMastData()
        {
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DataView view1 = new DataView(GlobalDataTable.BarMastDt);
            view1.Sort = "barId";
            this.cmbBarcode.DataSource = view1;
            this.cmbBarcode.ValueMember = "barId";
            this.cmbBarcode.DisplayMember = "barlbname";
        }

        /// <summary>
        /// Each step runs on the form's UI thread through Invoke, which waits for it to finish, so
        /// the order is kept even when this is called from another thread. The barcodes are bound
        /// first so that a default can be read from cmbBarcode, and ProgFrmClose runs last.
        /// </summary>
        public void CompSettigLoad()
        {
            base.Invoke(new MyDelegate(this.BarMastData));
            if (this.cmbBarcode.Items.Count > 0)
            {
                base.Invoke(new MyDelegate(this.SetDefaulBarId));
            }
            base.Invoke(new MyDelegate(this.WinRegistData));
            base.Invoke(new MyDelegate(this.ProgFrmClose));
        }

        private void SetDefaulBarId()
        {
            // Needs a selected value. CompSettigLoad calls this only when cmbBarcode has items.
            GlobalClass.DefaultBarID = this.cmbBarcode.SelectedValue.ToString();
        }

        private void WinRegistData()
        {
            // An empty stored value counts as "Y", so the report-server box is ticked unless the
            // setting holds some other value.
            if (GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "" || GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "Y")
            {
                this.chkRptSrv.Checked = true;
            }
            else
            {
                this.chkRptSrv.Checked = false;
            }
            if (GlobalClass.GetSetting("CompSet", "CashParty", "2") != "")
            {
                // The stored value is 1-based and SelectedIndex is 0-based. For example, the
                // stored "2" selects index 1. A value that is not a number makes Convert.ToInt32
                // throw.
                this.cmbCashParty.SelectedIndex = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) - 1;
            }
        }

        /// <summary>
        /// Picks the bill-ordering option from the first of BOSlno, BOProduct, BOCompany and BORack
        /// that is stored as "Y", in that order, and selects index 1 to 4 to match. When none is
        /// "Y", the serial-number option is used. Index 0 is never selected. Only the chosen global
        /// is set, and the others keep their values.
        /// </summary>
        private void BillOrdingLoad()
        {
            if (GlobalClass.GetSetting("CompSet", "BOSlno", "") == "Y")
            {
                GlobalClassQbills.GlobalBOSlno = "Y";
                this.cmdOrdBill.SelectedIndex = 1;
            }
            else if (GlobalClass.GetSetting("CompSet", "BOProduct", "") == "Y")
            {
                GlobalClassQbills.GlobalBOProduct = "Y";
                this.cmdOrdBill.SelectedIndex = 2;
            }
            else if (GlobalClass.GetSetting("CompSet", "BOCompany", "") == "Y")
            {
                GlobalClassQbills.GlobalBOCompany = "Y";
                this.cmdOrdBill.SelectedIndex = 3;
            }
            else if (GlobalClass.GetSetting("CompSet", "BORack", "") == "Y")
            {
                GlobalClassQbills.GlobalBORack = "Y";
                this.cmdOrdBill.SelectedIndex = 4;
            }
            else
            {
                GlobalClassQbills.GlobalBOSlno = "Y";
                this.cmdOrdBill.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Every change to the decimal count is saved at once.
        /// </summary>
        private void txtQnty_ValueChanged(object sender, EventArgs e)
        {
            this.SetDecimalPlace();
        }

        /// <summary>
        /// Builds the quantity format and divisor from the number of decimals. For example, a value
        /// of 3 gives "########.000", DecZero "000" and DecDvdr 1000, while 0 gives "########." and
        /// DecDvdr 1. The settings are saved first and then read back into the globals, so the
        /// globals hold what was stored.
        /// </summary>
        private void SetDecimalPlace()
        {
            string qtyFormat = "########.";
            string decimalZeros = "";
            for (int i = 0; i < this.txtQnty.Value; i++)
            {
                decimalZeros = decimalZeros + "0";
            }
            qtyFormat = qtyFormat + decimalZeros;
            GlobalClass.SaveSetting("CompSet", "DispFormarQnty", qtyFormat);
            GlobalClass.SaveSetting("CompSet", "DecZero", decimalZeros);
            GlobalClass.QntyDecP = GlobalClass.GetSetting("CompSet", "DispFormarQnty", "");
            GlobalClass.QntyDecPp = GlobalClass.GetSetting("CompSet", "DecZero", "");
            GlobalClass.DecDvdr = Convert.ToDecimal("1" + GlobalClass.QntyDecPp);
        }

        /// <summary>
        /// Ignored until shownFlg is set. The option chosen is saved as "Y" and its global set, and
        /// every key checked before it on the way down is saved as "N". Later keys are not written.
        /// For example, index 2 saves BOSlno N and BOProduct Y but leaves any stored BOCompany or
        /// BORack; BillOrdingLoad still picks BOProduct because it checks in the same order. Index
        /// 0 or -1 saves all four as "N", so the next load falls back to serial number.
        /// </summary>
        private void cmdOrdBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.shownFlg)
            {
                if (this.cmdOrdBill.SelectedIndex == 1)
                {
                    GlobalClass.SaveSetting("CompSet", "BOSlno", "Y");
                    GlobalClassQbills.GlobalBOSlno = "Y";
                    GlobalClassQbills.GlobalBOProduct = "N";
                    GlobalClassQbills.GlobalBOCompany = "N";
                    GlobalClassQbills.GlobalBORack = "N";
                }
                else
                {
                    GlobalClass.SaveSetting("CompSet", "BOSlno", "N");
                    GlobalClassQbills.GlobalBOSlno = "N";
                    if (this.cmdOrdBill.SelectedIndex == 2)
                    {
                        GlobalClass.SaveSetting("CompSet", "BOProduct", "Y");
                        GlobalClassQbills.GlobalBOProduct = "Y";
                        GlobalClassQbills.GlobalBOSlno = "N";
                        GlobalClassQbills.GlobalBOCompany = "N";
                        GlobalClassQbills.GlobalBORack = "N";
                    }
                    else
                    {
                        GlobalClass.SaveSetting("CompSet", "BOProduct", "N");
                        GlobalClassQbills.GlobalBOProduct = "N";
                        if (this.cmdOrdBill.SelectedIndex == 3)
                        {
                            GlobalClass.SaveSetting("CompSet", "BOCompany", "Y");
                            GlobalClassQbills.GlobalBOCompany = "Y";
                            GlobalClassQbills.GlobalBOSlno = "N";
                            GlobalClassQbills.GlobalBOProduct = "N";
                            GlobalClassQbills.GlobalBORack = "N";
                        }
                        else
                        {
                            GlobalClass.SaveSetting("CompSet", "BOCompany", "N");
                            GlobalClassQbills.GlobalBOCompany = "N";
                            if (this.cmdOrdBill.SelectedIndex == 4)
                            {
                                GlobalClass.SaveSetting("CompSet", "BORack", "Y");
                                GlobalClassQbills.GlobalBORack = "Y";
                                GlobalClassQbills.GlobalBOSlno = "N";
                                GlobalClassQbills.GlobalBOProduct = "N";
                                GlobalClassQbills.GlobalBOCompany = "N";
                            }
                            else
                            {
                                GlobalClass.SaveSetting("CompSet", "BORack", "N");
                                GlobalClassQbills.GlobalBORack = "N";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// shownFlg is set before BillOrdingLoad, so a selection that load changes runs
        /// cmdOrdBill_SelectedIndexChanged in full and saves it straight away.
        /// </summary>
        private void MenuSetup_Shown(object sender, EventArgs e)
        {
            this.shownFlg = true;
            if (this.shownFlg)
            {
                this.BillOrdingLoad();
            }
        }

        private void cmbBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only after the form is shown. The stored DefaultBarID is written as "0", while
            // the in-memory GlobalClass.DefaultBarID takes the chosen barId.
            if (this.shownFlg && (this.cmbBarcode.SelectedValue != null))
            {
                GlobalClass.SaveSetting("CompSet", "DefaultBarID", "0");
                GlobalClass.DefaultBarID = this.cmbBarcode.SelectedValue.ToString();
            }
        }

        private void comUsrs_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the menu tree with MnuInsert first, then runs RemvShortCut and saveData in that
        /// order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.MnuInsert(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID);
            this.RemvShortCut();
            this.saveData();
        }

        /// <summary>
        /// Loads this branch's PrjSet rows from SQL Server, ordered by slid, keeps them in PrjSetDv
        /// and copies them cell by cell into DGVSaleBillD. It returns true only when rows came
        /// back. Active must hold a number, or Convert.ToInt32 throws.
        /// </summary>
        private bool DisplaySql()
        {
            DataTable dataTable = new DataTable();
            bool flag = false;
            string selectCommandText = "";
            selectCommandText = "select sname as 'Bill Name',Paths,Active,slid,brnid,slno,val from PrjSet where brnid='" + GlobalClass.GlobalBrID + "' order by slid asc";
            new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon).Fill(dataTable);
            this.PrjSetDv = new DataView(dataTable);
            if ((dataTable.Rows.Count > 0) && dataTable.Columns.Contains("Bill Name"))
            {
                // DataSource is cleared first because a DataGridView that is bound to data does
                // not allow Rows.Clear or Rows.Add.
                this.DGVSaleBillD.DataSource = null;
                this.DGVSaleBillD.Rows.Clear();
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    this.DGVSaleBillD.Rows.Add(1);
                    this.DGVSaleBillD.Rows[i].Cells["Colsname"].Value = dataTable.Rows[i]["Bill Name"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["Colpaths"].Value = dataTable.Rows[i]["Paths"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["ColActive"].Value = Convert.ToInt32(dataTable.Rows[i]["Active"].ToString());
                    this.DGVSaleBillD.Rows[i].Cells["Colslid"].Value = dataTable.Rows[i]["slid"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["ColType"].Value = dataTable.Rows[i]["slno"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["Colval"].Value = dataTable.Rows[i]["val"].ToString();
                    // ColSlno is a 1-based row count, not a stored value. DGVSaleBillD_RowEnter
                    // keeps it up to date.
                    this.DGVSaleBillD.Rows[i].Cells["ColSlno"].Value = i + 1;
                }
                flag = true;
                Font font = new Font("Arial", 9f, FontStyle.Bold);
                this.DGVSaleBillD.ColumnHeadersDefaultCellStyle.Font = font;
            }
            return flag;
        }

        /// <summary>
        /// Fills the same grid as DisplaySql. The SQLite query has no val column, so Colval stays
        /// empty on this path.
        /// </summary>
        private bool DisplaySqlite()
        {
            // This always opens the local Fenlevio.qb file, not the connection used for menus.
            SQLiteConnection connection = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));
            if (connection.State.ToString() == "Closed")
            {
                connection.Open();
            }
            DataTable dataTable = new DataTable();
            bool flag = false;
            string selectCommandText = "";
            selectCommandText = "select sname as 'Bill Name',Paths,Active,slid,brnid,slno from PrjSet where brnid='" + GlobalClass.GlobalBrID + "' order by slid asc";
            new SQLiteDataAdapter(selectCommandText, connection).Fill(dataTable);
            this.PrjSetDv = new DataView(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                this.DGVSaleBillD.DataSource = null;
                this.DGVSaleBillD.Rows.Clear();
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    this.DGVSaleBillD.Rows.Add(1);
                    this.DGVSaleBillD.Rows[i].Cells["Colsname"].Value = dataTable.Rows[i]["Bill Name"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["Colpaths"].Value = dataTable.Rows[i]["Paths"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["ColActive"].Value = Convert.ToInt32(dataTable.Rows[i]["Active"].ToString());
                    this.DGVSaleBillD.Rows[i].Cells["Colslid"].Value = dataTable.Rows[i]["slid"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["ColType"].Value = dataTable.Rows[i]["slno"].ToString();
                    this.DGVSaleBillD.Rows[i].Cells["ColSlno"].Value = i + 1;
                }
                flag = true;
                Font font = new Font("Arial", 9f, FontStyle.Bold);
                this.DGVSaleBillD.ColumnHeadersDefaultCellStyle.Font = font;
            }
            return flag;
        }

        /// <summary>
        /// Sets flgBillCnt to 2, loads the grid from SQLite for GarmentOnline or from SQL Server
        /// otherwise, and swaps panelMS2 for PanelBillSetup.
        /// </summary>
        private void btnBillSetup_Click(object sender, EventArgs e)
        {
            this.flgBillCnt = 2;
            bool flag = false;
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                flag = this.DisplaySql();
            }
            else
            {
                flag = this.DisplaySqlite();
            }
            this.panelMS2.Visible = false;
            this.PanelBillSetup.Visible = true;
            this.PanelBillSetup.BringToFront();
            if (this.DGVSaleBillD.Rows.Count > 0)
            {
                this.DGVSaleBillD.BringToFront();
                this.DGVSaleBillD.Visible = true;
                this.DGVSaleBillD.Focus();
                // When there are rows, the current cell is the name cell of the last row. That
                // column is made read-only and its header set to "Name".
                this.rowindx = this.DGVSaleBillD.Rows.Count - 1;
                this.colindx = this.DGVSaleBillD.Columns["Colsname"].Index;
                this.DGVSaleBillD.CurrentCell = this.DGVSaleBillD.Rows[this.rowindx].Cells[this.colindx];
                this.DGVSaleBillD.Columns["Colsname"].ReadOnly = true;
                this.DGVSaleBillD.Columns["Colsname"].HeaderText = "Name";
            }
            // txtSearch takes focus last, even when the grid was just focused above.
            this.txtSearch.Focus();
        }

        /// <summary>
        /// Renumbers ColSlno from 1 on every row entry, so the numbers stay consecutive after rows
        /// are added or removed. Any exception is swallowed, which stops the renumbering at the
        /// failing row.
        /// </summary>
        private void DGVSaleBillD_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                for (int i = 0; i < this.DGVSaleBillD.Rows.Count; i++)
                {
                    this.DGVSaleBillD.Rows[i].Cells["ColSlno"].Value = i + 1;
                }
            }
            catch
            {
            }
        }
    }
}
