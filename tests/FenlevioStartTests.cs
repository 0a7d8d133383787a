using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fenlevio.LoginFrm;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The program's start on SQL Server (Session: the stand-in in this process, the forms Program.Main runs,
    /// driven from a timer on their own thread): schema, company registration, login, the menu.
    /// </summary>
    [Collection("Fenlevio")]
    public class FenlevioStartTests
    {
        private static int Count(string sql)
        {
            return Convert.ToInt32(Session.Scalar(sql));
        }

        [Fact]
        public void FirstStartBuildsTheSchemaRegistersTheCompanyAndLogsIn()
        {
            List<string> seen = Session.Start();

            Assert.Equal(new[] { "CompReg", "Login wrong", "Login secret1", "MenuForm" }, seen.FindAll(s => !s.StartsWith("message: ") && !s.StartsWith("forms: ") && !s.StartsWith("menus: ")));
            // The first user gets the default menu, as MenuSetup adds it.
            Assert.True(seen.Contains("menus: &File,&Entry,&Adminstration,&Report,&Utility,&Help"), string.Join(" | ", seen));
            Assert.Equal(1, Count("select count(*) from sysobjects where name = 'Usrmenu'"));
            Assert.Equal(1, Count("select count(*) from company, mac, acyear where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and company.brnid > 0"));
            Assert.Equal(1, Count("select count(*) from userinfo, company where userinfo.brnid = company.brnid and username = 'ADMIN' and usrpassword = 'secret1' and usrtype = 1"));
            // The sale screens number their bills from the year's voucher series.
            Assert.Equal(1, Count("select count(*) from sysinfo, acyear where sysinfo.brnid = acyear.brnid and sysinfo.acyear = acyear.acyr and vchname = 'RETAILINVCE'"));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            List<string> seen = Session.Start();

            int wrong = seen.IndexOf("Login wrong");
            Assert.Equal("message: Invalid Password", seen.Find(s => seen.IndexOf(s) > wrong && s.StartsWith("message: ")));
            Assert.True(seen.IndexOf("MenuForm") > seen.IndexOf("Login secret1"));
        }

        [Fact]
        public void MenuSettingSavesTheRowLimit()
        {
            Control setup = Session.Open("File", "Setup");

            Assert.IsType<MenuSetup>(setup);
            Session.Ui(() => ((DevComponents.Editors.IntegerInput)Session.Field(setup, "txtMrf")).Value = 77);
            // A top-level menu hidden from the tree's menu (Deactivate), its box clicked again and saved, is shown again.
            Session.Call(setup, "comUsrs_Enter");
            var tree = (TreeView)Session.Field(setup, "tv1");
            string slid = Session.Ui(() => (tree.SelectedNode = tree.Nodes[tree.Nodes.Count - 1]).StateImageKey);
            Session.Call(setup, "diactivateMenuToolStripMenuItem_Click");
            Session.Call(setup, "comUsrs_SelectedValueChanged");
            var click = Session.Ui(() => { var b = tree.Nodes[tree.Nodes.Count - 1].Bounds; return new MouseEventArgs(MouseButtons.Left, 1, b.Left + 10 - tree.Indent, b.Top + b.Height / 2, 0); });
            Session.Call(tree, "OnMouseDown", click);
            Assert.True(Session.Ui(() => tree.Nodes[tree.Nodes.Count - 1].Checked));
            Session.Call(setup, "btnSave_Click");
            Assert.Equal(1, Count("select show from usrmenu where slid = " + Convert.ToInt32(slid)));
            // Zip makes file.zip of the file named; a file already zipped is left as it is (no file.zip.zip).
            string file = System.IO.Path.GetTempFileName();
            foreach (string name in new[] { file, file + ".zip" })
            {
                PurchaseTests.Put(setup, "txtZipFilePath", name);
                Session.Call(setup, "btnzip_Click");
            }
            Assert.True(System.IO.File.Exists(file + ".zip"));
            Assert.False(System.IO.File.Exists(file + ".zip.zip"));
            foreach (string name in new[] { file, file + ".zip", file + ".zip.zip" }) System.IO.File.Delete(name);
            Session.Close(setup);
            using (var compSet = Application.UserAppDataRegistry.OpenSubKey("CompSet"))
            {
                Assert.Equal("77", compSet.GetValue("MaxRowFind"));
            }
        }
    }
}
