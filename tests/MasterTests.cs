/*
 * Drives the Adminstration master screens the way a user would, through Session's reflection
 * helpers on the form thread. Each test opens a screen, fills its controls with Put and runs its
 * handlers through Click, which returns the messages that call produced. It then queries the
 * tables to check what was saved, and often opens an entry screen that lists the saved item. Find
 * lists are opened on row 0 through First, after the screen's own search has narrowed them.
 * SaveTax, Account and StockGroupWith build the accounts and tax plans that stock groups and
 * products need, and the queries filter on each test's own names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The Adminstration masters on the first start's company: each screen opened from the menu, two items saved
    /// through its own save, one edited, one mistake its code checks, then the item where another screen uses it.
    /// </summary>
    [Collection("Fenlevio")]
    public class MasterTests
    {
        /// <summary>
        /// Sets a control's value on the form thread: a bound list's SelectedValue (an unbound list's SelectedIndex),
        /// a check box's Checked, a number box's Value, else Text.
        /// </summary>
        private static void Put(Control screen, string name, object value)
        {
            // The branches are tested in order, so an int sent to a ComboBox with no DataSource
            // becomes its SelectedIndex rather than its SelectedValue. For example, cmbGrps given
            // 1 selects the row at index 1 when unbound, and value 1 when bound. A string always
            // falls through to Text, even on a list control, so "Credit" sets CmbOpType's text.
            Session.Ui(() =>
            {
                object c = Session.Field(screen, name);
                if (c is ComboBox && ((ComboBox)c).DataSource == null && value is int)
                {
                    ((ComboBox)c).SelectedIndex = (int)value;
                }
                else if (c is ListControl && !(value is string))
                {
                    ((ListControl)c).SelectedValue = value;
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = (bool)value;
                }
                else if (!(value is string))
                {
                    // Number boxes are set through their Value property by reflection. The boxed
                    // value's type must fit the property's type, or SetValue throws an
                    // ArgumentException.
                    c.GetType().GetProperty("Value").SetValue(c, value);
                }
                else
                {
                    ((Control)c).Text = (string)value;
                }
            });
        }

        /// <summary>Calls a handler and returns the message boxes and errors it gave.</summary>
        private static List<string> Click(Control screen, string handler, params object[] args)
        {
            // Anything gathered before the handler runs is discarded here, so the list returned
            // below holds only what this handler gave.
            Session.Messages();
            Session.Call(screen, handler, args);
            return Session.Messages();
        }

        /// <summary>
        /// The click on the list's first row (the screens' Find opens their list on it). The list is narrowed to the
        /// row by the screen's own search first, as under Mono a list cannot move to a row it does not show, and the
        /// test session does not always size the tab.
        /// </summary>
        private static DataGridViewCellEventArgs First(DataGridView grid, string column, string text)
        {
            // Row 0 must hold the expected text after trimming, so a search that lists another row
            // first fails here instead of opening the wrong item. The returned arguments name the
            // column's index and row 0; First clicks nothing itself.
            Assert.Equal(text, Session.Ui(() => Convert.ToString(grid.Rows[0].Cells[column].Value).Trim()));
            return new DataGridViewCellEventArgs(grid.Columns[column].Index, 0);
        }

        [Fact]
        public void FinancialInformationSavesEditsAndChecksAccounts()
        {
            // Two accounts are saved: one in the group chosen by 1 with an opening balance of 500,
            // and one in the group chosen by 11.
            Control fin = Session.Open("Adminstration", "Financial Information");
            Put(fin, "txtAcName", "HDFC BANK"); Put(fin, "cmbGrps", 1); Put(fin, "NumOpBal", 500.0);
            Assert.Empty(Click(fin, "BtnSaveNew_Click"));
            Put(fin, "txtAcName", "PURCHASE GST 12"); Put(fin, "cmbGrps", 11);
            Assert.Empty(Click(fin, "BtnSaveNew_Click"));
            // The same bank name in lower case is refused, so the name check ignores case. The
            // message carries the typed name after the tilde.
            Put(fin, "txtAcName", "hdfc bank"); Put(fin, "cmbGrps", 1);
            Assert.Equal(new List<string> { "message: Name Already Exists~hdfc bank" }, Click(fin, "BtnSaveNew_Click"));
            Put(fin, "txtAcName", "");
            Assert.Equal(new List<string> { "message: Account Name Should not be blank" }, Click(fin, "BtnSaveNew_Click"));

            // The list, then the edit of the bank's opening balance (Credit 750).
            Put(fin, "txtSrchX", "HDFC");
            // The search text is put before Find, so the list opens already narrowed to the bank.
            Click(fin, "BtnFind_Click");
            var grid = (DataGridView)Session.Field(fin, "DGV_FMast");
            Click(fin, "DGV_FMast_CellDoubleClick", grid, First(grid, "fname", "HDFC BANK"));
            Assert.Equal("HDFC BANK", Session.Ui(() => ((Control)Session.Field(fin, "txtAcName")).Text));
            // The opening type is set by its text, as Put does for any string. The credit of 750
            // is read back below as -750.
            Put(fin, "CmbOpType", "Credit"); Put(fin, "NumOpBal", 750.0);
            Assert.Empty(Click(fin, "BtnSaveNew_Click"));

            // Only rows with fn_sysid above 0 and the two names saved here are read; fmtran holds
            // the opening balance joined by the account's id.
            DataTable rows = Session.Query("select fmaster.fname, fmaster.grpid, fmtran.opbal from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid where fmaster.fn_sysid > 0 and fmaster.fname in ('HDFC BANK', 'PURCHASE GST 12') order by fmaster.fname");
            // Two rows mean that the refused duplicate and the blank name saved nothing, and that
            // the edit changed the bank's row instead of adding one.
            Assert.Equal(2, rows.Rows.Count);
            // Rows are ordered by name, so row 0 is the bank; its credit opening balance is stored
            // as a negative number.
            Assert.Equal(-750.0, Convert.ToDouble(rows.Rows[0]["opbal"]));
            Assert.Equal(11, Convert.ToInt32(rows.Rows[1]["grpid"]));
            Session.Close(fin);

            // Bank Entry pays from the accounts of group BANK ACCOUNTS.
            Control bank = Session.Open("Entry", "Bank Entry");
            // Bank Entry lists only the accounts of its group, so the new bank account must appear
            // there and the no-banks message must not.
            Assert.DoesNotContain("message: Banks not available", Session.Messages());
            Assert.Contains("HDFC BANK", Items(bank, "cmbType"));
            Session.Close(bank);
        }

        [Fact]
        public void GroupInformationSavesRenamesAndChecksGroups()
        {
            // The group type is picked by its text; the second group keeps the type left on screen
            // from the first.
            Control grp = Session.Open("Adminstration", "Group Information");
            Put(grp, "TxtGrpName", "SHOP EXPENSES"); Put(grp, "cmbGrpType", "EXPENCES");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            Put(grp, "TxtGrpName", "STAFF LOANS");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            Put(grp, "TxtGrpName", "Shop Expenses");
            // The mixed-case copy of the first name is refused, so group names are also compared
            // without case. The message's spaces are part of the screen's text.
            Assert.Equal(new List<string> { "message:  Group Name Already exist " }, Click(grp, "BtnSaveNew_Click"));
            // A single space counts as blank.
            Put(grp, "TxtGrpName", " ");
            Assert.Equal(new List<string> { "message: Group name should not be blank." }, Click(grp, "BtnSaveNew_Click"));

            Put(grp, "txtSrchX", "STAFF");
            Click(grp, "BtnFind_Click");
            var grid = (DataGridView)Session.Field(grp, "dgvGroup");
            Click(grp, "dgvGroup_CellDoubleClick", grid, First(grid, "groupname", "STAFF LOANS"));
            Put(grp, "TxtGrpName", "STAFF ADVANCES");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));

            // The renamed group must not appear under its old name, and ordering by grpid puts the
            // first group saved before the second.
            DataTable rows = Session.Query("select groupname, grpid, actype from groupinfo where groupname in ('SHOP EXPENSES', 'STAFF LOANS', 'STAFF ADVANCES') order by grpid");
            Assert.Equal(new[] { "SHOP EXPENSES", "STAFF ADVANCES" }, Array.ConvertAll(rows.Select(), r => r[0].ToString()));
            // Each new group takes the branch's next id after the first start's 1 to 21.
            Assert.True(Convert.ToInt32(rows.Rows[0][1]) > 21 && Convert.ToInt32(rows.Rows[1][1]) == Convert.ToInt32(rows.Rows[0][1]) + 1);
            // The expense type chosen as "EXPENCES" is stored as actype 4 on the first group.
            Assert.Equal(4, Convert.ToInt32(rows.Rows[0]["actype"]));
            Session.Close(grp);
        }

        [Fact]
        public void PartyInformationSavesEditsAndChecksCustomersAndSuppliers()
        {
            // The classification boxes take 14 and 17, which come back below as the parties' grpid
            // values.
            Control party = Session.Open("Adminstration", "Party Information (Customer\\Supplier)");
            Put(party, "TxtFname", "RAMESH STORES"); Put(party, "TxtTown", "PUNE"); Put(party, "cmbClsf", 14);
            Assert.Empty(Click(party, "BtnSaveNew_Click"));
            Put(party, "TxtFname", "MEDI DISTRIBUTORS"); Put(party, "TxtTown", "MUMBAI"); Put(party, "cmbClsf", 17); Put(party, "CmbOpType", "Credit"); Put(party, "dblOpBl", 1200.0);
            Assert.Empty(Click(party, "BtnSaveNew_Click"));
            Put(party, "TxtFname", "Ramesh Stores"); Put(party, "TxtTown", "PUNE");
            Assert.Equal(new List<string> { "message: Party Name Already Exists" }, Click(party, "BtnSaveNew_Click"));
            // The save is repeated with nothing new typed, and the screen now reports a blank
            // name, so the duplicate refusal left the name box empty.
            Assert.Equal(new List<string> { "message: Party Name should not be blank" }, Click(party, "BtnSaveNew_Click"));

            // The salesman saved here gives the party's salesman tab a row to hold the credit
            // limit typed by Salesman.
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            Put(sman, "txtSalesMan", "SURESH"); Click(sman, "BtnSaveNew_Click"); Session.Close(sman);
            Click(party, "BtnFind_Click");
            // Here the search text is put after Find has opened the list, and First then checks
            // the narrowed first row.
            Put(party, "txtFind", "MEDI");
            var grid = (DataGridView)Session.Field(party, "DGV_Party");
            Click(party, "DGV_Party_CellDoubleClick", grid, First(grid, "Name", "MEDI DISTRIBUTORS"));
            Put(party, "TxtTown", "THANE"); Put(party, "txtTin", "27AAPFU0939F1ZV");
            Salesman(party, "SURESH", "800");
            Assert.Empty(Click(party, "BtnSaveNew_Click"));
            // The party is opened again so that the limit is read back from what was saved, not
            // from the grid it was typed into.
            Click(party, "BtnFind_Click");
            Put(party, "txtFind", "MEDI D");
            Click(party, "DGV_Party_CellDoubleClick", grid, First(grid, "Name", "MEDI DISTRIBUTORS"));
            Assert.Equal("800", Session.Ui(() => Convert.ToDouble(FindRow((DataGridView)Session.Field(party, "dgvsalesman"), "Colsalesman", "SURESH").Cells["Colcrlimit"].Value).ToString()));

            // Ordering by name puts the distributor first, which is why rows 0 and 1 are read as
            // they are below.
            DataTable rows = Session.Query("select fmaster.fname, fmaster.town, fmaster.grpid, fmtran.opbal, fmaster.gst from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid where fmaster.fn_sysid > 0 and fmaster.fname in ('RAMESH STORES', 'MEDI DISTRIBUTORS') order by fmaster.fname");
            Assert.Equal(new[] { "MEDI DISTRIBUTORS/THANE/17", "RAMESH STORES/PUNE/14" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + r[2]));
            // The distributor's credit opening balance of 1200 is stored as -1200, as the bank's
            // was.
            Assert.Equal(-1200.0, Convert.ToDouble(rows.Rows[0]["opbal"]));
            // The GSTIN typed in an edit reaches the party's gst column too.
            Assert.Equal("27AAPFU0939F1ZV", rows.Rows[0]["gst"].ToString().Trim());
            Session.Close(party);

            // Invoice Entry's party search lists the customer, Purchase's (as the supplier's name is typed) the supplier.
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            // The party name is set first and then the box's Enter handler is run, which is what
            // fills the sale screen's party list.
            Put(sale, "txtPartyName", "RAM");
            Click(sale, "txtPartyName_Enter");
            Assert.NotNull(Session.Ui(() => FindRow((DataGridView)Session.Field(sale, "DgvParty"), "Name", "RAMESH STORES")));
            Session.Close(sale);
            Control purchase = Session.Open("Entry", "Purchase", "Invoice Entry");
            var name = (Control)Session.Field(purchase, "txtPartyName");
            // Purchase fills its party list as keys are pressed, so each letter goes to the
            // KeyPress handler in turn with the name box as sender.
            foreach (char c in "MEDI")
            {
                Click(purchase, "txtPartyName_KeyPress", name, new KeyPressEventArgs(c));
            }
            Assert.NotNull(Session.Ui(() => FindRow((DataGridView)Session.Field(purchase, "DgvParty"), "Name", "MEDI DISTRIBUTORS")));
            Session.Close(purchase);
        }

        [Fact]
        public void MemberInformationSavesEditsAndChecksMembers()
        {
            // The default menu holds the entry when free goods issue is on; its command opens the screen.
            Session.Call(Session.Menu, "MemberInformationClick");
            // The menu command opens the screen in a new tab of tabControl1, and the screen is the
            // first control of the selected tab's attached panel.
            Control member = Session.Ui(() => ((DevComponents.DotNetBar.TabControl)Session.Field(Session.Menu, "tabControl1")).SelectedTab.AttachedControl.Controls[0]);
            Assert.IsType<Admin.PartyMember>(member);
            // The age of 41 comes back below as fn_sysparent on this member's row.
            Put(member, "TxtFname", "SUNITA PATIL"); Put(member, "TxtTown", "PUNE"); Put(member, "txtAge", 41);
            Assert.Empty(Click(member, "BtnSaveNew_Click"));
            Put(member, "TxtFname", "ANIL PATIL"); Put(member, "TxtTown", "PUNE");
            Assert.Empty(Click(member, "BtnSaveNew_Click"));
            // The second member's name and town are typed again, which the screen refuses as a
            // duplicate.
            Put(member, "TxtFname", "ANIL PATIL"); Put(member, "TxtTown", "PUNE");
            Assert.Equal(new List<string> { "message: Party Name Already Exists" }, Click(member, "BtnSaveNew_Click"));
            // As on the party screen, the refusal emptied the name, so the next save reports a
            // blank name.
            Assert.Equal(new List<string> { "message: Party Name should not be blank" }, Click(member, "BtnSaveNew_Click"));

            // The salesman saved here gives the member's salesman tab a row for the limit typed by
            // Salesman.
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            Put(sman, "txtSalesMan", "MOHAN"); Click(sman, "BtnSaveNew_Click"); Session.Close(sman);
            Click(member, "BtnFind_Click");
            Put(member, "txtFind", "SUNITA");
            var grid = (DataGridView)Session.Field(member, "DGV_Party");
            Click(member, "DGV_Party_CellDoubleClick", grid, First(grid, "Name", "SUNITA PATIL"));
            Put(member, "TxtTown", "SATARA");
            Salesman(member, "MOHAN", "500");
            Assert.Empty(Click(member, "BtnSaveNew_Click"));
            // The opened member's salesman tab lists each salesman with what was saved for the member (it stayed empty).
            Click(member, "BtnFind_Click");
            // The member is found and opened again so that the credit limit of 500 is read back
            // from what was saved.
            Put(member, "txtFind", "SUNITA P");
            Click(member, "DGV_Party_CellDoubleClick", grid, First(grid, "Name", "SUNITA PATIL"));
            Assert.Equal("500", Session.Ui(() => Convert.ToDouble(FindRow((DataGridView)Session.Field(member, "dgvsalesman"), "Colsalesman", "MOHAN").Cells["Colcrlimit"].Value).ToString()));

            // The members are rows of fmaster like the parties; the like filter picks both by
            // surname, ordered by name.
            DataTable rows = Session.Query("select fmaster.fname, fmaster.town, fmaster.fn_sysparent, fmaster.grpid from fmaster join fmtran on fmtran.fn_sysid = fmaster.fn_sysid where fmaster.fn_sysid > 0 and fmaster.fname like '%PATIL' order by fmaster.fname");
            // Neither member had a classification chosen, and both are stored with grpid 14.
            Assert.Equal(new[] { "ANIL PATIL/PUNE/14", "SUNITA PATIL/SATARA/14" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + r[3]));
            // Row 1 is the edited member; its age of 41 is kept in fn_sysparent.
            Assert.Equal(41, Convert.ToInt32(rows.Rows[1]["fn_sysparent"]));
            Session.Close(member);
        }

        [Fact]
        public void UserInformationSavesEditsAndChecksUsers()
        {
            // Each user needs a name, a matching confirm password and a type picked by its text.
            Control user = Session.Open("Adminstration", "User Information");
            Put(user, "txtUName", "RAVI"); Put(user, "txtPwd", "r1"); Put(user, "txtRePwd", "r1"); Put(user, "cmbUtype", "Operator");
            Assert.Empty(Click(user, "BtnSaveNew_Click"));
            Put(user, "txtUName", "SEEMA"); Put(user, "txtPwd", "s1"); Put(user, "txtRePwd", "s1"); Put(user, "cmbUtype", "Accountant");
            Assert.Empty(Click(user, "BtnSaveNew_Click"));
            // An existing user name is refused even though the passwords typed match each other.
            Put(user, "txtUName", "RAVI"); Put(user, "txtPwd", "x"); Put(user, "txtRePwd", "x");
            Assert.Equal(new List<string> { "message: User Name Already Exists." }, Click(user, "BtnSaveNew_Click"));
            // The confirm password differs from the password, so nothing is saved for this user.
            Put(user, "txtUName", "GOPAL"); Put(user, "txtPwd", "g1"); Put(user, "txtRePwd", "g2");
            Assert.Equal(new List<string> { "message: Confirm Passwrod Not Matched." }, Click(user, "BtnSaveNew_Click"));
            // After the mismatch the name box is empty, so the repeated save reports a blank user
            // name.
            Assert.Equal(new List<string> { "message: User Name Should Not Be Blank." }, Click(user, "BtnSaveNew_Click"));
            Session.Close(user);

            // Employee Information opens the same screen: its list, searched, then the edit of one user.
            Control employee = Session.Open("Adminstration", "Employee Information");
            // Find opens the list and the search text then narrows it to the one user.
            Click(employee, "BtnFind_Click");
            Put(employee, "txtSrchX", "SEEMA");
            var grid = (DataGridView)Session.Field(employee, "dgvX1");
            Click(employee, "dgvX1_CellDoubleClick", grid, First(grid, "Name", "SEEMA"));
            // The second user's password and type are both changed in this edit.
            Put(employee, "txtPwd", "s2"); Put(employee, "txtRePwd", "s2"); Put(employee, "cmbUtype", "Manager");
            Assert.Empty(Click(employee, "BtnSaveNew_Click"));
            // A user opened and saved with only the type changed keeps the password (it was saved empty).
            Click(employee, "BtnFind_Click");
            // The first user is opened and only the type is changed; the query below expects the
            // password typed at creation.
            Put(employee, "txtSrchX", "RAVI");
            Click(employee, "dgvX1_CellDoubleClick", grid, First(grid, "Name", "RAVI"));
            Put(employee, "cmbUtype", "Accountant");
            Assert.Empty(Click(employee, "BtnSaveNew_Click"));
            // End shows the last user while the hidden list stays on its first row: the save edits the user shown (it
            // wrote SEEMA over ADMIN's row).
            Session.Close(employee);
            // Tab state is thrown away by closing, and the screen is opened fresh so that End is
            // the first move made on it.
            employee = Session.Open("Adminstration", "User Information");
            Click(employee, "btnnEnd_Click");
            Put(employee, "cmbUtype", "Operator");
            Assert.Empty(Click(employee, "BtnSaveNew_Click"));

            // Only names saved or tried here and the first start's administrator are read, ordered
            // by userid.
            DataTable rows = Session.Query("select username, usrpassword, usrtype from userinfo where username in ('ADMIN', 'RAVI', 'SEEMA', 'GOPAL') order by userid");
            // The administrator's row must be unchanged after End and save, and the mismatched
            // user must have no row.
            Assert.Equal(new[] { "ADMIN/secret1/1", "RAVI/r1/3", "SEEMA/s2/4" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + r[2]));
            Session.Close(employee);
        }

        [Fact]
        public void SalesManInformationSavesEditsAndChecksSalesmen()
        {
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            // Name, code and credit limit are set; the limit goes through Put's Value branch as a
            // double.
            Put(sman, "txtSalesMan", "VIJAY"); Put(sman, "txtSmanCode", "V1"); Put(sman, "txtCrLimit", 5000.0);
            Assert.Empty(Click(sman, "BtnSaveNew_Click"));
            // The second salesman keeps the credit limit left in the box from the first, which the
            // query below does not check.
            Put(sman, "txtSalesMan", "KIRAN"); Put(sman, "txtSmanCode", "K1");
            Assert.Empty(Click(sman, "BtnSaveNew_Click"));
            Put(sman, "txtSalesMan", "VIJAY");
            // A repeated name is refused; the message holds the name after two spaces.
            Assert.Equal(new List<string> { "message: Name Already Exists  VIJAY" }, Click(sman, "BtnSaveNew_Click"));
            Put(sman, "txtSalesMan", " ");
            Assert.Equal(new List<string> { "message: SalesMan Name Should Not Be Blank." }, Click(sman, "BtnSaveNew_Click"));

            // The search text is put before Find, so the list opens narrowed to the second
            // salesman.
            Put(sman, "txtFind", "KIR");
            Click(sman, "BtnFind_Click");
            var grid = (DataGridView)Session.Field(sman, "DGVSalesMan");
            Click(sman, "DGVSalesMan_CellDoubleClick", grid, First(grid, "salesman", "KIRAN"));
            // The rename and the new limit of 750 are saved on the opened salesman's row, keeping
            // its code.
            Put(sman, "txtSalesMan", "KIRAN JOSHI"); Put(sman, "txtCrLimit", 750.0);
            Assert.Empty(Click(sman, "BtnSaveNew_Click"));

            // KIRAN, saved with Disactive unticked (show 1), stays so when opened and saved (the box came ticked).
            DataTable rows = Session.Query("select salesman, smancode, crlimit, show from salesman where salesman in ('VIJAY', 'KIRAN', 'KIRAN JOSHI') order by slmid");
            // Only two rows come back: the old name is gone, and the renamed salesman keeps code
            // K1 with limit 750 and show 1.
            Assert.Equal(new[] { "VIJAY/V1/5000/1", "KIRAN JOSHI/K1/750/1" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + Convert.ToDouble(r[2]) + "/" + r[3]));
            Session.Close(sman);

            // Invoice Entry's salesman list.
            Control sale = Session.Open("Entry", "Sale Invoice", "Invoice Entry");
            // The sale screen's salesman list is filled by its Enter handler from the text already
            // in the box.
            Put(sale, "txtSalesMan", "KIR");
            Click(sale, "txtSalesMan_Enter");
            Assert.NotNull(Session.Ui(() => FindRow((DataGridView)Session.Field(sale, "DgvSalesMan"), "salesman", "KIRAN JOSHI")));
            Session.Close(sale);
        }

        /// <summary>
        /// A name refused as a duplicate, then corrected to a new name on the same screen, saves as the new name.
        /// </summary>
        [Fact]
        public void SalesManInformationSavesANewNameTypedAfterADuplicate()
        {
            Control sman = Session.Open("Adminstration", "Sales Man Information");
            // The first salesman is saved with code A1.
            Put(sman, "txtSalesMan", "ANIL"); Put(sman, "txtSmanCode", "A1");
            Assert.Empty(Click(sman, "BtnSaveNew_Click"));
            // The same name with a new code A2 is refused.
            Put(sman, "txtSalesMan", "ANIL"); Put(sman, "txtSmanCode", "A2");
            Assert.Equal(new List<string> { "message: Name Already Exists  ANIL" }, Click(sman, "BtnSaveNew_Click"));
            // Only the name is changed after the refusal; the code A2 typed before stays in its
            // box.
            Put(sman, "txtSalesMan", "ANIL KUMAR");
            Assert.Empty(Click(sman, "BtnSaveNew_Click"));
            Session.Close(sman);
            // Two rows ordered by slmid show the first salesman kept A1 and the corrected one was
            // saved as new with A2.
            DataTable rows = Session.Query("select salesman, smancode from salesman where salesman in ('ANIL', 'ANIL KUMAR') order by slmid");
            Assert.Equal(new[] { "ANIL/A1", "ANIL KUMAR/A2" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1]));
        }

        [Fact]
        public void DoctorInformationSavesEditsAndChecksDoctors()
        {
            Control doc = Session.Open("Adminstration", "Doctor Information");
            // The first doctor has a second address line; the second has only a town.
            Put(doc, "txtUName", "DR MEHTA"); Put(doc, "txtDoctTown", "PUNE"); Put(doc, "txtDoctAddr2", "REG 11");
            Assert.Empty(Click(doc, "BtnSaveNew_Click"));
            Put(doc, "txtUName", "DR DESAI"); Put(doc, "txtDoctTown", "PUNE");
            Assert.Empty(Click(doc, "BtnSaveNew_Click"));
            Put(doc, "txtUName", "DR MEHTA");
            // Doctor names are checked for duplicates on save, with a message of their own.
            Assert.Equal(new List<string> { "message: Doctor Name Already Exists." }, Click(doc, "BtnSaveNew_Click"));
            Put(doc, "txtUName", " ");
            Assert.Equal(new List<string> { "message: Doctor Name Should Not Be Blank." }, Click(doc, "BtnSaveNew_Click"));

            Click(doc, "BtnFind_Click");
            // Find opens the list first, then the search narrows it to the second doctor.
            Put(doc, "txtSrchX", "DESAI");
            var grid = (DataGridView)Session.Field(doc, "dgvX1");
            Click(doc, "dgvX1_CellDoubleClick", grid, First(grid, "Name", "DR DESAI"));
            // The opened doctor's town shows what was saved before it is changed.
            Assert.Equal("PUNE", Session.Ui(() => ((Control)Session.Field(doc, "txtDoctTown")).Text));
            Put(doc, "txtDoctTown", "SATARA"); Put(doc, "txtDoctMob", "9800000001");
            Assert.Empty(Click(doc, "BtnSaveNew_Click"));

            // Docpec rows are read in the order they were saved, with every column joined by
            // slashes.
            DataTable rows = Session.Query("select name, town, addr2, phno from docpec where name like 'DR %' order by docid");
            // Empty or null columns join as nothing, so the first doctor ends with an empty phone
            // and the second has an empty second address.
            Assert.Equal(new[] { "DR MEHTA/PUNE/REG 11/", "DR DESAI/SATARA//9800000001" }, Array.ConvertAll(rows.Select(), r => string.Join("/", r.ItemArray)));
            Session.Close(doc);

            // Pharma Single POS's doctor search, as the doctor's name is typed.
            Control pos = Session.Open("Entry", "Sale Invoice", "Pharma Single POS");
            var name = (Control)Session.Field(pos, "txtDoctorName");
            // The doctor list on Pharma Single POS is filled key by key, so each of the four
            // characters goes to the KeyPress handler.
            foreach (char c in "DR D")
            {
                Click(pos, "txtDoctorName_KeyPress", name, new KeyPressEventArgs(c));
            }
            Assert.NotNull(Session.Ui(() => FindRow((DataGridView)Session.Field(pos, "dgvDoctor"), "Name", "DR DESAI")));
            Session.Close(pos);
        }

        [Fact]
        public void ProductCompaniesSavesEditsAndChecksManufacturers()
        {
            Control mfg = Session.Open("Adminstration", "Product Companies");
            // The company type is picked by its text and comes back below as cmptype 1.
            Put(mfg, "txtCompName", "KOPRAN LTD"); Put(mfg, "txtCompShortName", "KOPRAN"); Put(mfg, "cmbComptype", "Stockist");
            Assert.Empty(Click(mfg, "BtnSaveNew_Click"));
            Put(mfg, "txtCompName", "BLISS GVS"); Put(mfg, "txtCompShortName", "BLISS");
            Assert.Empty(Click(mfg, "BtnSaveNew_Click"));
            Put(mfg, "txtCompName", "KOPRAN LTD");
            // The same company name is refused before anything is saved.
            Assert.Equal(new List<string> { "message: Company Name Already Exists." }, Click(mfg, "BtnSaveNew_Click"));
            Put(mfg, "txtCompName", "");
            Assert.Equal(new List<string> { "message: Company Name Should Not Be Blank." }, Click(mfg, "BtnSaveNew_Click"));

            Click(mfg, "BtnFind_Click");
            // The search text is put after Find has opened the list, as on the doctor screen.
            Put(mfg, "txtSrchX", "BLISS");
            var grid = (DataGridView)Session.Field(mfg, "dgvX1");
            Click(mfg, "dgvX1_CellDoubleClick", grid, First(grid, "mfgname", "BLISS GVS"));
            // The edit renames the company and changes its type to C&F, stored below as cmptype 4.
            Put(mfg, "txtCompName", "BLISS GVS LTD"); Put(mfg, "cmbComptype", "C&F");
            Assert.Empty(Click(mfg, "BtnSaveNew_Click"));
            // Opened again with Enter and saved, the company keeps its type.
            Click(mfg, "BtnFind_Click");
            Put(mfg, "txtSrchX", "BLISS G");
            // First is used here only for its check that row 0 is the renamed company; its result
            // is not needed.
            First(grid, "mfgname", "BLISS GVS LTD");
            // The current cell is put on row 0 so that the key handler sees that row as current,
            // as when Enter is pressed on it.
            Session.Ui(() => grid.CurrentCell = grid.Rows[0].Cells["mfgname"]);
            // The Enter is given to the grid's PreviewKeyDown handler, the screen's other way to
            // open a listed item.
            Click(mfg, "dgvX1_PreviewKeyDown_1", grid, new PreviewKeyDownEventArgs(Keys.Enter));
            Assert.Equal("BLISS GVS LTD", Session.Ui(() => ((Control)Session.Field(mfg, "txtCompName")).Text));
            Assert.Empty(Click(mfg, "BtnSaveNew_Click"));

            // The renamed company's old name must have no row, and both rows keep their short
            // names as billdes.
            DataTable rows = Session.Query("select mfgname, billdes, cmptype, active from mfgmast where mfgname in ('KOPRAN LTD', 'BLISS GVS', 'BLISS GVS LTD') order by mfgid");
            // The type chosen at the edit is still 4 after the second save through Enter, and
            // active is 0 on both rows.
            Assert.Equal(new[] { "KOPRAN LTD/KOPRAN/1/0", "BLISS GVS LTD/BLISS/4/0" }, Array.ConvertAll(rows.Select(), r => string.Join("/", r.ItemArray)));
            Session.Close(mfg);
        }

        [Fact]
        public void CategorySavesEditsAndChecksCategories()
        {
            Control cat = Session.Open("Adminstration", "Category");
            // The type box takes index 1, which is stored below as cmptype 2; the discount of 5 is
            // saved as disper.
            Put(cat, "txtSubCategory", "TABLETS"); Put(cat, "cmbCatType", 1); Put(cat, "txtBillDesc", "TAB"); Put(cat, "dblDisc", 5.0);
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            // The second category takes index 2, stored as cmptype 3, and the first category as
            // its parent by text.
            Put(cat, "txtSubCategory", "SYRUPS"); Put(cat, "cmbCatType", 2); Put(cat, "cmbCategory", "TABLETS");
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            Put(cat, "txtSubCategory", "TABLETS");
            Assert.Equal(new List<string> { "message: Company Name Already Exists." }, Click(cat, "BtnSaveNew_Click"));
            // The name was emptied by the duplicate refusal, so the same save now reports a blank
            // name.
            Assert.Equal(new List<string> { "message: Category Name Should Not Be Blank." }, Click(cat, "BtnSaveNew_Click"));

            // The edit keeps SYRUPS under TABLETS.
            int tablets = Convert.ToInt32(Session.Scalar("select mfgid from mfgmast where mfgname = 'TABLETS'"));
            Click(cat, "BtnFind_Click");
            Put(cat, "txtFind", "SYRUP");
            var grid = (DataGridView)Session.Field(cat, "DGVMfg");
            // The edit opened from the list changes only the bill description.
            Click(cat, "DGVMfg_CellDoubleClick", grid, First(grid, "MfgName", "SYRUPS"));
            Put(cat, "txtBillDesc", "SYP");
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            // Found again and opened with Top, the list closed: its discount, changed, is saved on it.
            Click(cat, "BtnFind_Click");
            Put(cat, "txtFind", "SYRUPS");
            Click(cat, "btnnTop_Click");
            Click(cat, "txtFind_ButtonCustom2Click");
            Put(cat, "dblDisc", 2.5);
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            // A category saved with no parent takes one on an edit.
            Put(cat, "txtSubCategory", "CAPSULES"); Put(cat, "cmbCatType", 1);
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            Click(cat, "BtnFind_Click");
            Put(cat, "txtFind", "CAPSULES");
            Click(cat, "DGVMfg_CellDoubleClick", grid, First(grid, "MfgName", "CAPSULES"));
            // The edit sets its parent by text, and divid must then hold the first category's id.
            Put(cat, "cmbCategory", "TABLETS");
            Assert.Empty(Click(cat, "BtnSaveNew_Click"));
            Assert.Equal(tablets, Convert.ToInt32(Session.Scalar("select divid from mfgmast where mfgname = 'CAPSULES'")));

            // The two rows are ordered by mfgid and joined without divid, which row 1 checks
            // separately.
            DataTable rows = Session.Query("select mfgname, divid, cmptype, billdes, disper from mfgmast where mfgname in ('TABLETS', 'SYRUPS') order by mfgid");
            // The second row shows the bill description from the first edit and the discount of
            // 2.5 from the second, so neither save lost the other.
            Assert.Equal(new[] { "TABLETS/2/TAB/5", "SYRUPS/3/SYP/2.5" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[2] + "/" + r[3] + "/" + Convert.ToDouble(r[4])));
            Assert.Equal(tablets, Convert.ToInt32(rows.Rows[1]["divid"]));
            Session.Close(cat);
        }

        /// <summary>Saves a tax plan from Tax Information: its name, header and type, then a CGST and an SGST line of half the rate.</summary>
        private static List<string> SaveTax(Control tax, string name, string type, double rate)
        {
            // Cancel clears the screen first, so each plan starts empty. The header is the name
            // without spaces: "GST 12 PUR" gives "GST12PUR".
            Click(tax, "Btn_Cancel_Click");
            Put(tax, "txtTxNam", name); Put(tax, "txtTxHdr", name.Replace(" ", "")); Put(tax, "cmbTxType", type); Put(tax, "txtTaxRt", rate);
            var lines = (DataGridView)Session.Field(tax, "dgvtaxinfo");
            foreach (string order in new[] { "CGST", "SGST" })
            {
                // Each Add Tax click appends a line, and the values go into the grid's last row.
                // With a rate of 12 the line is named "CGST 6", and its rate is the text "6".
                Click(tax, "btnAddTax_Click");
                Session.Ui(() =>
                {
                    DataGridViewRow line = lines.Rows[lines.Rows.Count - 1];
                    line.Cells["TaxName"].Value = order + " " + rate / 2;
                    line.Cells["taxrt"].Value = (rate / 2).ToString();
                    line.Cells["txorder"].Value = order;
                });
            }
            // The save's messages are returned so that callers can check nothing was refused.
            return Click(tax, "BtnSaveNew_Click");
        }

        [Fact]
        public void TaxInformationSavesEditsAndChecksTaxPlans()
        {
            Control tax = Session.Open("Adminstration", "Tax Information");
            // A purchase plan and a sales plan of 12 are saved, each with two lines of 6.
            Assert.Empty(SaveTax(tax, "GST 12 PUR", "Purchase", 12));
            Assert.Empty(SaveTax(tax, "GST 12 SAL", "Sales", 12));
            Click(tax, "Btn_Cancel_Click");
            // The sales plan's name, header and type are typed again without lines, and the save
            // is refused as an existing tax.
            Put(tax, "txtTxNam", "GST 12 SAL"); Put(tax, "txtTxHdr", "GST12SAL"); Put(tax, "cmbTxType", "Sales");
            Assert.Equal(new List<string> { "message: Tax Already Exists" }, Click(tax, "BtnSaveNew_Click"));
            Click(tax, "Btn_Cancel_Click");
            // Right after Cancel the name is empty, so the save reports a blank tax name.
            Assert.Equal(new List<string> { "message: Tax Name Not Blank" }, Click(tax, "BtnSaveNew_Click"));

            // The sale plan's lines become 9 % each (18 %).
            Click(tax, "BtnFind_Click");
            Put(tax, "txtFind", "GST 12 SAL");
            var grid = (DataGridView)Session.Field(tax, "DGV_Tax");
            Click(tax, "DGV_Tax_CellDoubleClick", grid, First(grid, "taxdesc", "GST 12 SAL"));
            // The opened plan shows its two saved lines.
            Assert.Equal(2, Session.Ui(() => ((DataGridView)Session.Field(tax, "dgvtaxinfo")).Rows.Count));
            // The plan is renamed along with its new rate, and each line's rate is then set to the
            // text "9" on the form thread.
            Put(tax, "txtTxNam", "GST 18 SAL"); Put(tax, "txtTaxRt", 18.0);
            Session.Ui(() =>
            {
                foreach (DataGridViewRow line in ((DataGridView)Session.Field(tax, "dgvtaxinfo")).Rows)
                {
                    line.Cells["taxrt"].Value = "9";
                }
            });
            Assert.Empty(Click(tax, "BtnSaveNew_Click"));

            // Plan lines are read with their order and the account each one posts to, found
            // through taxinfo.txsysid in fmaster.
            DataTable rows = Session.Query("select taxmast.taxdesc, taxmast.taxtype, taxmast.taxrate, taxinfo.txorder, taxinfo.taxrt, fmaster.sysid from taxmast join taxinfo on taxinfo.taxid = taxmast.taxid join fmaster on fmaster.fn_sysid = taxinfo.txsysid where taxmast.taxdesc like 'GST 1%' order by taxmast.taxid, taxinfo.txorder");
            // Type 1 is the purchase plan and 2 the sales plan; CGST and SGST come back as txorder
            // 1 and 2. The renamed plan has no row under its old name.
            Assert.Equal(new[] { "GST 12 PUR/1/12/1/6/SALESTAX", "GST 12 PUR/1/12/2/6/SALESTAX", "GST 18 SAL/2/18/1/9/SALESTAX", "GST 18 SAL/2/18/2/9/SALESTAX" },
                Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + Convert.ToDouble(r[2]) + "/" + r[3] + "/" + Convert.ToDouble(r[4]) + "/" + r[5]));
            Session.Close(tax);
        }

        /// <summary>
        /// A GST 5 plan's lines of 2.5 % each, typed into the grid: opened again from Find they show 2.5, and saved again
        /// they keep it (taxinfo's rates hold decimals).
        /// </summary>
        [Fact]
        public void TaxInformationKeepsTheRatesDecimalsWhenAPlanIsSavedAgain()
        {
            Control tax = Session.Open("Adminstration", "Tax Information");
            // Cancel empties the screen before the plan's fields are set.
            Click(tax, "Btn_Cancel_Click");
            Put(tax, "txtTxNam", "GST 5 AGAIN"); Put(tax, "txtTxHdr", "GST5AGAIN"); Put(tax, "cmbTxType", "Sales"); Put(tax, "txtTaxRt", 5.0);
            var lines = (DataGridView)Session.Field(tax, "dgvtaxinfo");
            foreach (string part in new[] { "CGST", "SGST" })
            {
                // Each line is added from the context menu item and typed into its cells through
                // GridTypingTests.Type, unlike SaveTax, which sets the cell values directly.
                Session.Call(tax, "addNewTaxToolStripMenuItem_Click");
                int row = Session.Ui(() => lines.Rows.Count - 1);
                GridTypingTests.Type(lines, row, "TaxName", part + " 2.5"); GridTypingTests.Type(lines, row, "taxrt", "2.5"); GridTypingTests.Type(lines, row, "txorder", part);
            }
            Assert.Empty(Click(tax, "BtnSaveNew_Click"));
            Click(tax, "BtnFind_Click");
            Put(tax, "txtFind", "GST 5 AGAIN");
            var grid = (DataGridView)Session.Field(tax, "DGV_Tax");
            Click(tax, "DGV_Tax_CellDoubleClick", grid, First(grid, "taxdesc", "GST 5 AGAIN"));
            // The reopened plan must show 2.5 on both lines, not a rate cut to a whole number.
            Assert.Equal("2.5 2.5", Session.Ui(() => Convert.ToDouble(lines.Rows[0].Cells["taxrt"].Value) + " " + Convert.ToDouble(lines.Rows[1].Cells["taxrt"].Value)));
            // The plan is saved again unchanged, and the query checks that this second save kept
            // the decimals.
            Assert.Empty(Click(tax, "BtnSaveNew_Click"));
            Session.Close(tax);
            // taxcalcrt is read with taxrt, and both must stay 2.5 on each line.
            DataTable rows = Session.Query("select taxinfo.taxrt, taxinfo.taxcalcrt from taxinfo join taxmast on taxmast.taxid = taxinfo.taxid where taxmast.taxdesc = 'GST 5 AGAIN' order by taxinfo.txorder");
            Assert.Equal(new[] { "2.5/2.5", "2.5/2.5" }, Array.ConvertAll(rows.Select(), r => Convert.ToDouble(r[0]) + "/" + Convert.ToDouble(r[1])));
        }

        /// <summary>Saves an account of the group from Financial Information (a name already saved is refused there).</summary>
        private static void Account(string name, int group)
        {
            Control fin = Session.Open("Adminstration", "Financial Information");
            Put(fin, "txtAcName", name); Put(fin, "cmbGrps", group);
            // The save's messages are not checked, so calling this again with a name already saved
            // leaves the first account as it is.
            Click(fin, "BtnSaveNew_Click");
            Session.Close(fin);
        }

        /// <summary>
        /// The purchase and sales accounts and tax plans of a stock group, saved from their screens, then Stock Group
        /// Information open with its lists read again.
        /// </summary>
        private static Control StockGroupWith(string purchase, string sales, string tax)
        {
            // Purchase accounts are saved in the group chosen by 11 and sales accounts in the
            // group chosen by 12.
            Account(purchase, 11);
            Account(sales, 12);
            Control taxes = Session.Open("Adminstration", "Tax Information");
            // Each plan has a rate of 5, split by SaveTax into two lines of 2.5, and is named from
            // the prefix with PUR or SAL added.
            SaveTax(taxes, tax + " PUR", "Purchase", 5);
            SaveTax(taxes, tax + " SAL", "Sales", 5);
            Session.Close(taxes);
            // The stock group screen is opened only after the accounts and plans exist, so its
            // lists can include them.
            return Session.Open("Adminstration", "Stock Group Information");
        }

        /// <summary>A salesman's credit limit typed on the opened party's Salesman tab.</summary>
        private static void Salesman(Control party, string name, string limit)
        {
            var grid = (DataGridView)Session.Field(party, "dgvsalesman");
            // Tab 4 holds the salesman grid; the screen is put back on tab 0 when the limit has
            // been entered.
            Session.Ui(() => ((DevComponents.DotNetBar.TabControl)Session.Field(party, "tabControl1")).SelectedTabIndex = 4);
            // The limit is typed into the editor of the salesman's Colcrlimit cell, and EndEdit
            // commits it to the cell. A salesman with no row makes FindRow return null and the
            // line throw.
            Session.Ui(() => { grid.CurrentCell = FindRow(grid, "Colsalesman", name).Cells["Colcrlimit"]; grid.BeginEdit(true); grid.EditingControl.Text = limit; grid.EndEdit(); });
            Session.Ui(() => ((DevComponents.DotNetBar.TabControl)Session.Field(party, "tabControl1")).SelectedTabIndex = 0);
        }

        /// <summary>The grid's row whose column holds the text (null when none does).</summary>
        private static DataGridViewRow FindRow(DataGridView grid, string column, string text)
        {
            foreach (DataGridViewRow r in grid.Rows)
            {
                // Cell values are converted and trimmed, so null compares as empty and padded text
                // still matches.
                if (Convert.ToString(r.Cells[column].Value).Trim() == text)
                {
                    return r;
                }
            }
            return null;
        }

        /// <summary>The texts of a list's items.</summary>
        private static List<string> Items(Control screen, string list)
        {
            return Session.Ui(() =>
            {
                var box = (ComboBox)Session.Field(screen, list);
                var texts = new List<string>();
                foreach (object item in box.Items)
                {
                    // GetItemText gives the text the box shows for a bound item, trimmed as the
                    // other helpers trim.
                    texts.Add(box.GetItemText(item).Trim());
                }
                return texts;
            });
        }

        [Fact]
        public void StockGroupInformationSavesEditsAndChecksStockGroups()
        {
            // The accounts and tax plans named here are created first, so the group's four lists
            // have entries to offer.
            Control grp = StockGroupWith("LOCAL PURCHASE 5", "LOCAL SALES 5", "GST 5");
            // The lists offer the accounts of groups 11 and 12 and the purchase and sales tax plans.
            Assert.Contains("LOCAL PURCHASE 5", Items(grp, "cmbPurAc"));
            Assert.Contains("LOCAL SALES 5", Items(grp, "cmbSalesAc"));
            Assert.Contains("GST 5 PUR", Items(grp, "cmbPurTax"));
            Assert.Contains("GST 5 SAL", Items(grp, "cmbSaleTax"));
            // The purchase tax list must not offer the sales plan, so each list holds only plans
            // of its own type.
            Assert.DoesNotContain("GST 5 SAL", Items(grp, "cmbPurTax"));

            Put(grp, "txtGrpHrdName", "MEDICINE"); Put(grp, "txtGroupName", "TABLETS 5");
            // The four lists are set by text, which Put applies to the boxes' Text.
            Put(grp, "cmbPurAc", "LOCAL PURCHASE 5"); Put(grp, "cmbSalesAc", "LOCAL SALES 5"); Put(grp, "cmbPurTax", "GST 5 PUR"); Put(grp, "cmbSaleTax", "GST 5 SAL");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            // The second group keeps the accounts and plans left on screen by the first save.
            Put(grp, "txtGrpHrdName", "MEDICINE"); Put(grp, "txtGroupName", "SYRUPS 5");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            Put(grp, "txtGrpHrdName", "MEDICINE"); Put(grp, "txtGroupName", "syrups 5");
            // The lower-case copy of an existing name is refused, with the typed name after the
            // tilde.
            Assert.Equal(new List<string> { "message: Name Already Exists~syrups 5" }, Click(grp, "BtnSaveNew_Click"));
            // With the group name emptied, the save is refused with the screen's message about the
            // header name.
            Put(grp, "txtGroupName", "");
            Assert.Equal(new List<string> { "message: Header Name Should Not Blank" }, Click(grp, "BtnSaveNew_Click"));

            Put(grp, "txtFind", "SYRUPS");
            // The search text was put first, so Find opens the list narrowed to the second group.
            Click(grp, "BtnFind_Click");
            var grid = (DataGridView)Session.Field(grp, "DGV_StkGrp");
            Click(grp, "DGV_StkGrp_CellDoubleClick", grid, First(grid, "stkgrpname", "SYRUPS 5"));
            Put(grp, "txtGroupName", "SYRUPS GST 5");
            Assert.Empty(Click(grp, "BtnSaveNew_Click"));

            // Each join must find its row, so a wrong account or plan id drops the group from the
            // result; stkgrpid above 0 and names ending in 5 pick this test's groups.
            DataTable rows = Session.Query("select stkgroup.grphdr, stkgroup.stkgrpname, p.fname, s.fname, pt.taxdesc, st.taxdesc from stkgroup join fmaster p on p.fn_sysid = stkgroup.psysid join fmaster s on s.fn_sysid = stkgroup.ssysid join taxmast pt on pt.taxid = stkgroup.ptaxid join taxmast st on st.taxid = stkgroup.staxid where stkgroup.stkgrpid > 0 and stkgroup.stkgrpname like '%5' order by stkgroup.stkgrpid");
            // Every column is trimmed. The renamed group keeps both accounts and both plans, and
            // its old name has no row.
            Assert.Equal(new[] { "MEDICINE/TABLETS 5/LOCAL PURCHASE 5/LOCAL SALES 5/GST 5 PUR/GST 5 SAL", "MEDICINE/SYRUPS GST 5/LOCAL PURCHASE 5/LOCAL SALES 5/GST 5 PUR/GST 5 SAL" },
                Array.ConvertAll(rows.Select(), r => string.Join("/", Array.ConvertAll(r.ItemArray, v => v.ToString().Trim()))));
            Session.Close(grp);
        }

        /// <summary>Fills Product Information's entry panel for a new product of the first start's manufacturer and group.</summary>
        private static void Product(Control prd, string name, string pack, double mrp, double opening)
        {
            // The manufacturer and group are picked by the names saved in the product test.
            Put(prd, "txtPrd", name); Put(prd, "txtPack", pack); Put(prd, "CmbMFName", "PRD MAKER"); Put(prd, "CmbGrpName", "PRD GROUP");
            // Rates follow the MRP: an MRP of 20 gives a purchase rate of 14 and a sale rate of
            // 18.
            Put(prd, "numPRate", mrp * 0.7); Put(prd, "numSaleRate", mrp * 0.9); Put(prd, "numMrp", mrp); Put(prd, "numOpStk", opening);
        }

        [Fact]
        public void StockGroupInformationsTopPrevNextEndButtonsShowEachGroup()
        {
            Control grp = StockGroupWith("NAV PURCHASE", "NAV SALES", "NAV GST");
            // Two groups are saved with the same header, accounts and plans.
            foreach (string name in new[] { "NAVA GROUP", "NAVB GROUP" })
            {
                Put(grp, "txtGrpHrdName", "NAV"); Put(grp, "txtGroupName", name);
                Put(grp, "cmbPurAc", "NAV PURCHASE"); Put(grp, "cmbSalesAc", "NAV SALES"); Put(grp, "cmbPurTax", "NAV GST PUR"); Put(grp, "cmbSaleTax", "NAV GST SAL");
                Assert.Empty(Click(grp, "BtnSaveNew_Click"));
            }
            // The find text narrows what the navigation buttons move through to the two groups of
            // this test.
            Put(grp, "txtFind", "NAV");
            var shown = new List<string>();
            // The buttons are pressed in the order Top, Next, Prev, End, and after each one the
            // group name shown is recorded.
            foreach (string button in new[] { "btnnTop_Click_1", "btnnNext_Click_1", "btnnPrev_Click_1", "btnnEnd_Click_1" })
            {
                Assert.Empty(Click(grp, button));
                shown.Add(Session.Ui(() => ((Control)Session.Field(grp, "txtGroupName")).Text.Trim()));
            }
            // With two groups, Top and Prev both show the first one, and Next and End both show
            // the second.
            Assert.Equal(new List<string> { "NAVA GROUP", "NAVB GROUP", "NAVA GROUP", "NAVB GROUP" }, shown);
            Session.Close(grp);
        }

        [Fact]
        public void ProductInformationSavesProductsWithBatchAndOpeningStock()
        {
            // The manufacturer and stock group come from their screens.
            Control mfg = Session.Open("Adminstration", "Product Companies");
            // The manufacturer's save is not checked; Product picks it by name later.
            Put(mfg, "txtCompName", "PRD MAKER");
            Click(mfg, "BtnSaveNew_Click");
            Session.Close(mfg);
            Control grp = StockGroupWith("PRD PURCHASE", "PRD SALES", "PRD GST");
            Put(grp, "txtGrpHrdName", "PRD"); Put(grp, "txtGroupName", "PRD GROUP");
            Put(grp, "cmbPurAc", "PRD PURCHASE"); Put(grp, "cmbSalesAc", "PRD SALES"); Put(grp, "cmbPurTax", "PRD GST PUR"); Put(grp, "cmbSaleTax", "PRD GST SAL");
            // The group is saved with the prefix's accounts and plans, which Product picks as its
            // group.
            Click(grp, "BtnSaveNew_Click");
            Session.Close(grp);

            Control prd = Session.Open("Adminstration", "Product Information");
            // The product screen's lists must offer the manufacturer and group just saved.
            Assert.Contains("PRD MAKER", Items(prd, "CmbMFName"));
            Assert.Contains("PRD GROUP", Items(prd, "CmbGrpName"));
            // A product with one batch of 40 (Add New Batch), then one whose opening stock makes its default batch.
            Product(prd, "PARACET 500", "10 TAB", 20, 40);
            // Add New Batch puts a batch row in DGV_Prd, which the next step fills with a batch
            // number and stock.
            Click(prd, "toolStripMenuItem1_Click");
            Session.Ui(() =>
            {
                DataGridViewRow batch = ((DataGridView)Session.Field(prd, "DGV_Prd")).Rows[0];
                batch.Cells["ColBatNo"].Value = "B001";
                batch.Cells["ColOpStk"].Value = 30;
            });
            // A batch total other than the opening stock saves nothing, so the corrected batch then saves.
            Assert.Equal(new List<string> { "message: Opening Stock not matched" }, Click(prd, "BtnSaveNew_Click"));
            // With the batch's stock raised to the opening stock of 40, the same save goes
            // through.
            Session.Ui(() => { ((DataGridView)Session.Field(prd, "DGV_Prd")).Rows[0].Cells["ColOpStk"].Value = 40; });
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            // No batch is added for the syrup, so its opening stock of 12 goes to a batch with an
            // empty number.
            Product(prd, "COUGH SYRUP", "100 ML", 80, 12);
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            Product(prd, "PARACET 500", "10 TAB", 20, 0);
            // The product name is refused a second time, even with opening stock 0.
            Assert.Equal(new List<string> { "message: Product Already Exists" }, Click(prd, "BtnSaveNew_Click"));
            Put(prd, "txtPrd", "");
            Assert.Equal(new List<string> { "message: Product Name Should Not Be Blank" }, Click(prd, "BtnSaveNew_Click"));

            // The list, then the edit of the syrup's MRP.
            Click(prd, "BtnFind_Click");
            Put(prd, "txtFind", "COUGH");
            var grid = (DataGridView)Session.Field(prd, "DGV_Prd1");
            // The same arguments go first to CellClick and then to CellDoubleClick, as a real
            // double click raises both.
            DataGridViewCellEventArgs syrup = First(grid, "Product", "COUGH SYRUP");
            Click(prd, "DGV_Prd1_CellClick", grid, syrup);
            Click(prd, "DGV_Prd1_CellDoubleClick", grid, syrup);
            Assert.Equal("COUGH SYRUP", Session.Ui(() => ((Control)Session.Field(prd, "txtPrd")).Text));
            Put(prd, "numMrp", 85.0);
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));

            // Each product is joined to its manufacturer, group and batches, ordered by sysprd, so
            // the tablets come first.
            DataTable rows = Session.Query("select stockinfo.prdname, mfgmast.mfgname, stkgroup.stkgrpname, stockinfo.mrp, batchinfo.batchno, batchinfo.opstk, batchinfo.clstk from stockinfo join mfgmast on mfgmast.mfgid = stockinfo.mfgid join stkgroup on stkgroup.stkgrpid = stockinfo.stkgrpid join batchinfo on batchinfo.sysprd = stockinfo.sysprd where stockinfo.prdname in ('PARACET 500', 'COUGH SYRUP') order by stockinfo.sysprd");
            // The syrup's MRP is the edited 85, its batch number is empty, and each product's
            // closing stock equals its opening stock.
            Assert.Equal(new[] { "PARACET 500/PRD MAKER/PRD GROUP/20/B001/40/40", "COUGH SYRUP/PRD MAKER/PRD GROUP/85//12/12" },
                Array.ConvertAll(rows.Select(), r => r[0] + "/" + r[1] + "/" + r[2] + "/" + Convert.ToDouble(r[3]) + "/" + r[4] + "/" + Convert.ToDouble(r[5]) + "/" + Convert.ToDouble(r[6])));
            Session.Close(prd);

            // Pharma Single POS's product list shows the product with its stock; picking it lists its batch with the opening stock.
            Control pos = Session.Open("Entry", "Sale Invoice", "Pharma Single POS");
            // FetchPRD fills DgvPrd with the products and their stock.
            Session.Call(pos, "FetchPRD");
            DataGridViewRow listed = Session.Ui(() => FindRow((DataGridView)Session.Field(pos, "DgvPrd"), "prdname", "PARACET 500"));
            Assert.NotNull(listed);
            Assert.Equal("PRD MAKER/PRD GROUP/40", Session.Ui(() => listed.Cells["mfgname"].Value + "/" + listed.Cells["stkgrpName"].Value + "/" + Convert.ToDouble(listed.Cells["clstk"].Value)));
            // The pick, as Enter on the list's row does: its product id, then the batch.
            Session.Ui(() =>
            {
                // SysprdL is a private field, set by reflection to the listed product's id, which
                // dataclick uses to pick the product.
                pos.GetType().GetField("SysprdL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(pos, listed.Cells["sysprd"].Value.ToString());
                ((Control)Session.Field(pos, "txtProduct")).Text = "PARACET 500";
            });
            // dataclick fills DgvBatch with the picked product's batches.
            Session.Call(pos, "dataclick");
            DataGridViewRow batch = Session.Ui(() => ((DataGridView)Session.Field(pos, "DgvBatch")).Rows[0]);
            // The batch shows its number, the MRP of 20 and the opening stock of 40 as its closing
            // stock.
            Assert.Equal("B001/20/40", Session.Ui(() => batch.Cells["batchno"].Value + "/" + Convert.ToDouble(batch.Cells["MRP"].Value) + "/" + Convert.ToDouble(batch.Cells["ClStk"].Value)));
            Session.Close(pos);
        }

        /// <summary>
        /// A product whose name and pack make the batch log's remark pass 50 characters, when the batch trigger TrigBatch
        /// counts the session's logtable rows (logtable.Sessnid): saved with a batch of 30, then the batch renamed in an edit.
        /// </summary>
        [Fact]
        public void ProductInformationSavesALongNamedProductAndRenamesItsBatch()
        {
            // The sale masters provide the manufacturer and group that the product is saved with.
            SaleTests.Masters();
            Control prd = Session.Open("Adminstration", "Product Information");
            // This name and pack make the long remark described above; the rest is an ordinary
            // product with a batch.
            Put(prd, "txtPrd", "AMOXYCILLIN POTASSIUM CLAVULANATE 625"); Put(prd, "txtPack", "10 TABLETS"); Put(prd, "CmbMFName", "SL PHARMA"); Put(prd, "CmbGrpName", "SL MEDICINE");
            Put(prd, "numPRate", 150.0); Put(prd, "numSaleRate", 190.0); Put(prd, "numMrp", 200.0); Put(prd, "numOpStk", 30.0);
            Click(prd, "toolStripMenuItem1_Click");
            var batches = (DataGridView)Session.Field(prd, "DGV_Prd");
            // The batch number and stock are typed into the batch cells, so the grid's edit
            // handling runs.
            GridTypingTests.Type(batches, 0, "ColBatNo", "AMX1");
            GridTypingTests.Type(batches, 0, "ColOpStk", "30");
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            Click(prd, "BtnFind_Click");
            Put(prd, "txtFind", "AMOXYCILLIN POTASSIUM");
            var grid = (DataGridView)Session.Field(prd, "DGV_Prd1");
            DataGridViewCellEventArgs found = First(grid, "Product", "AMOXYCILLIN POTASSIUM CLAVULANATE 625");
            Click(prd, "DGV_Prd1_CellClick", grid, found);
            Click(prd, "DGV_Prd1_CellDoubleClick", grid, found);
            // The edit renames the batch on row 0 and leaves its stock at 30.
            GridTypingTests.Type(batches, 0, "ColBatNo", "AMX2");
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
            // Batches are joined to the product by name and to the group through batchinfo's own
            // stkgrpid.
            DataTable rows = Session.Query("select batchinfo.batchno, batchinfo.clstk, stkgroup.stkgrpname from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd join stkgroup on stkgroup.stkgrpid = batchinfo.stkgrpid where stockinfo.prdname = 'AMOXYCILLIN POTASSIUM CLAVULANATE 625'");
            // One row means the rename changed the batch instead of adding a second one; its stock
            // and group are kept.
            Assert.Equal(new[] { "AMX2/30/SL MEDICINE" }, Array.ConvertAll(rows.Select(), r => r[0] + "/" + Convert.ToDouble(r[1]) + "/" + r[2]));
        }

        /// <summary>
        /// Opens the menu's Product Master with the company type set to BBank for the opening only, and checks that it is
        /// the blood bank type's screen.
        /// </summary>
        private static Control OpenBloodBankProductMaster()
        {
            Control prd;
            // The company type is written to the section key of the user's app registry, which the
            // menu reads when opening Product Master.
            using (var section = Application.UserAppDataRegistry.CreateSubKey("section")) section.SetValue("Comptype", "BBank");
            try
            {
                prd = Session.OpenTab("Product Master");
            }
            finally
            {
                // The saved company type is written back even if the opening throws, so the next
                // tests open the usual screens.
                using (var section = Application.UserAppDataRegistry.CreateSubKey("section")) section.SetValue("Comptype", Session.Comptype);
            }
            // The blood bank screen is recognised by its type name, and a wrong screen fails here,
            // before any field is used.
            Assert.Equal("PrdMastBBank", prd.GetType().Name);
            return prd;
        }

        /// <summary>
        /// The blood bank type's Product Master (PrdMastBBank, the menu's Product Master for Comptype BBank): a product whose
        /// name holds an apostrophe, entered in the list's New Product panel, is saved with its batch and found again.
        /// </summary>
        [Fact]
        public void ProductMasterOfTheBloodBankTypeSavesAndFindsANameWithAnApostrophe()
        {
            SaleTests.Masters();
            Control prd = OpenBloodBankProductMaster();
            var grid = (DataGridView)Session.Field(prd, "DGV_Prd1");
            // Find opens the list whose New Product item is then clicked, with no sender, to show
            // the entry panel.
            Click(prd, "BtnFind_Click");
            Click(prd, "cmNewPrd_Click", null, EventArgs.Empty);
            Put(prd, "txtPrdGrid", "O'NEIL GEL"); Put(prd, "txtPackGrid", "1 TUBE"); Put(prd, "CmbGrpNameGrid", "SL MEDICINE");
            // The manufacturer box is not filled by Put; its KeyDown handler is run with Down in
            // its place.
            Click(prd, "txtMfgName_KeyDown", Session.Field(prd, "txtMfgName"), new KeyEventArgs(Keys.Down));
            Put(prd, "numPRateGrid", 10.0); Put(prd, "numSaleRateGrid", 12.0); Put(prd, "numMrpGrid", 15.0);
            Assert.Empty(Click(prd, "btnSavePrd_Click"));
            // The SQL literal doubles the apostrophe, so the query finds the name with its single
            // apostrophe.
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from batchinfo join stockinfo on stockinfo.sysprd = batchinfo.sysprd where stockinfo.prdname = 'O''NEIL GEL'")));
            Put(prd, "txtFind", "O'NEIL");
            // The rack box's change handler is run with the apostrophe in the find text, and it
            // must give no message.
            Assert.Empty(Click(prd, "cmbRack_SelectedIndexChanged", null, EventArgs.Empty));
            // The refreshed list holds only the new product, shown with its apostrophe.
            Assert.Equal("1/O'NEIL GEL", Session.Ui(() => grid.Rows.Count + "/" + Convert.ToString(grid.Rows[0].Cells["Product"].Value).Trim()));
            Session.Close(prd);
        }

        /// <summary>
        /// The blood bank type's Product Master: a new product whose batch's opening stock is not the product's opening
        /// stock saves nothing, so the same product with the opening stock corrected then saves once with its batch.
        /// </summary>
        [Fact]
        public void ProductMasterOfTheBloodBankTypeSavesAProductOnceItsOpeningStockMatchesItsBatch()
        {
            SaleTests.Masters();
            Control prd = OpenBloodBankProductMaster();
            Put(prd, "txtPrd", "PLASMA BAG"); Put(prd, "txtPack", "1 BAG"); Put(prd, "CmbMFName", "SL PHARMA"); Put(prd, "CmbGrpName", "SL MEDICINE");
            Put(prd, "numPRate", 100.0); Put(prd, "numSaleRate", 120.0); Put(prd, "numMrp", 150.0); Put(prd, "numOpStk", 20.0);
            Click(prd, "toolStripMenuItem1_Click");
            var batches = (DataGridView)Session.Field(prd, "DGV_Prd");
            GridTypingTests.Type(batches, 0, "ColBatNo", "PB1");
            // The batch's 15 differs from the product's opening stock of 20, which the save must
            // refuse.
            GridTypingTests.Type(batches, 0, "ColOpStk", "15");
            Assert.Equal(new List<string> { "message: Opening Stock not matched" }, Click(prd, "BtnSaveNew_Click"));
            // The refusal saved no product row at all, so the corrected save below is the first
            // insert.
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from stockinfo where prdname = 'PLASMA BAG'")));
            Put(prd, "numOpStk", 15.0);
            Assert.Empty(Click(prd, "BtnSaveNew_Click"));
            Session.Close(prd);
            DataTable rows = Session.Query("select stockinfo.opstk, batchinfo.batchno, batchinfo.opstk from stockinfo join batchinfo on batchinfo.sysprd = stockinfo.sysprd where stockinfo.prdname = 'PLASMA BAG'");
            // One row with 15 on both sides shows that the product and its batch were saved once,
            // with matching stock.
            Assert.Equal(new[] { "15/PB1/15" }, Array.ConvertAll(rows.Select(), r => Convert.ToDouble(r[0]) + "/" + r[1] + "/" + Convert.ToDouble(r[2])));
        }
    }
}
