using System;
using System.IO;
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
        private static string Errors()
        {
            return string.Join(" | ", Session.Messages().FindAll(m => m.StartsWith("error: ")));
        }

        [Fact]
        public void MenuSettingSavesOnANewCompany()
        {
            // A new company has no config rows: POS On and Sales On open with nothing picked.
            Control setup = Session.Open("File", "Setup");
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
    }
}
