using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// File > Setup (Menu Setting) and the Utility menu's jobs, on the session's fresh company (Session).
    /// </summary>
    [Collection("Fenlevio")]
    public class UtilityTests
    {
        private static string Rows(System.Data.DataTable table)
        {
            var rows = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRow row in table.Rows)
            {
                rows.Add(string.Join("|", row.ItemArray));
            }
            return string.Join("\n", rows);
        }

        private static string Errors()
        {
            return string.Join(" | ", Session.Messages().FindAll(m => m.StartsWith("error: ")));
        }

        [Fact]
        public void MenuSettingSavesOnANewCompany()
        {
            // A new company has no config rows: POS On and Sales On open with nothing picked.
            const string menuRows = "select slid, menuparent, menutxt, menucmnd, show from usrmenu order by slid";
            Control setup = Session.Open("File", "Setup");
            string before = Rows(Session.Query(menuRows));
            try
            {
                Session.Ui(() => ((DevComponents.Editors.IntegerInput)Session.Field(setup, "txtQnty")).Value = 3);
                Session.Call(setup, "btnSave_Click");
            }
            finally
            {
                Session.Close(setup);
            }

            Assert.Equal("", Errors());
            Assert.Equal(3, Convert.ToInt32(Session.Scalar("select nmdec from company where company = @p0", Session.Company)));
            // Each menu row is written back to itself.
            Assert.Equal(before, Rows(Session.Query(menuRows)));
        }

        /// <summary>Sets the Paths cell of the named row of Menu Setting's Default Setting grid and saves the grid.</summary>
        private static void DefaultSetting(string name, string paths)
        {
            Control setup = Session.Open("File", "Setup");
            try
            {
                Session.Call(setup, "btnBillSetup_Click");
                Session.Ui(() =>
                {
                    foreach (DataGridViewRow row in ((DataGridView)Session.Field(setup, "DGVSaleBillD")).Rows)
                    {
                        if (Convert.ToString(row.Cells["Colsname"].Value) == name)
                        {
                            row.Cells["Colpaths"].Value = paths;
                        }
                    }
                });
                Session.Call(setup, "btnSBSave_Click");
            }
            finally
            {
                Session.Close(setup);
            }
        }

        [Fact]
        public void BackupWritesTheDatabaseToTheFoldersMenuSettingSets()
        {
            string first = Path.Combine(Path.GetTempPath(), "fenlevio-backup-" + Guid.NewGuid().ToString("N").Substring(0, 8)) + "/";
            string second = first.TrimEnd('/') + "b/";
            DefaultSetting("BackupLocalDb", first + "," + second);
            Assert.Equal(first + "," + second, Session.Scalar("select paths from prjset where sname = 'BackupLocalDb'"));

            try
            {
                Session.Open("Utility", "Backup");

                Assert.Equal("", Errors());
                string day = DateTime.Now.DayOfWeek.ToString();
                Assert.Single(Directory.GetFiles(first + day, "Fins-*.bak.zip"));
                Assert.Single(Directory.GetFiles(second + day, "Fins-*.bak.zip"));
            }
            finally
            {
                Directory.Delete(first, true);
                Directory.Delete(second, true);
            }
        }
    
        /// <summary>Answers the next colour dialog with the colour (its own OK button), from a thread of its own.</summary>
        private static void PickColour(Color colour)
        {
            new Thread(() =>
            {
                for (int i = 0; i < 100; i++, Thread.Sleep(100))
                {
                    foreach (Form form in Session.OpenForms())
                    {
                        var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as ColorDialog;
                        if (dialog != null && form.Visible)
                        {
                            form.BeginInvoke(new Action(() =>
                            {
                                ((Panel)Session.Field(dialog, "selectedColorPanel")).BackColor = colour;
                                ((Button)Session.Field(dialog, "okButton")).PerformClick();
                            }));
                            return;
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }

        private static string SavedColour()
        {
            using (var section = Application.UserAppDataRegistry.OpenSubKey("section"))
            {
                return section.GetValue("ColorR") + "," + section.GetValue("ColorG") + "," + section.GetValue("ColorB");
            }
        }

        [Fact]
        public void WindowColourIsSavedAndDefaultColourPutsTheDefaultBack()
        {
            PickColour(Color.FromArgb(10, 20, 30));
            Session.Open("Utility", "Window Colour");
            Assert.Equal("10,20,30", SavedColour());
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Session.Ui(() => ((DevComponents.DotNetBar.PanelEx)Session.Field(Session.Menu, "panelEx1")).Style.BackColor1.Color.ToArgb()));

            // A colour with a zero channel is not taken.
            PickColour(Color.FromArgb(255, 0, 0));
            Session.Open("Utility", "Window Colour");
            Assert.Equal("10,20,30", SavedColour());

            Session.Open("Utility", "Default Colour");
            Assert.Equal("139,181,214", SavedColour());
            Assert.Equal("", Errors());
        }
    
        [Fact]
        public void ConvertFindsTheFirstStartsSchemaComplete()
        {
            Session.Open("Utility", "Convert");

            Assert.Equal("", Errors());
            // The columns and table it makes where an older database lacks them.
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from sysobjects where name = 'Smsinfo'")));
            Assert.Equal(5, Session.Query("select stockinfo.h1, stockinfo.form6, prdpos.h1, prdpos.form6, invmaster.cardamt from stockinfo, prdpos, invmaster where 1 = 0").Columns.Count);
        }

        [Fact]
        public void DownloadUpdatedDataSaysTheDataServerCannotBeReached()
        {
            Session.Open("Utility", "DownLoad Updated Data");

            string message = Session.Messages().Find(m => m.StartsWith("message: "));
            Assert.StartsWith("message: Error in  ---> System.Net.WebException", message);
        }
    }
}
