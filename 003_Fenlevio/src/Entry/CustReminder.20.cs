using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The company panel and packing box handlers that CustReminder's designer wires, written
    /// after the same handlers of the purchase forms beside it.
    /// </summary>
    public partial class CustReminder : Form
    {
        private void btnSaveCompany_Click(object sender, EventArgs e)
        {
            if (txtCompany.Text == "")
            {
                MessageBox.Show("Manufacture Name Should Not Be Blank.");
                txtCompany.Focus();
            }
            else
            {
                string sysid = GlobalClass.SaveDataMCompany(txtCompany.Text.Trim(), flgCom, mfgidG);
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                PanelStkButton.Enabled = true;
                CmbMFName.Focus();

                if (sysid != "")
                {
                    CmbMFName.SelectedValue = sysid;
                }

                txtCompany.Text = "";
                mfgidG = "";
            }
        }

        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            PanelCompany.Visible = false;
            PanelStkTop.Enabled = true;
            PanelStkButton.Enabled = true;
            CmbMFName.Focus();
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbMFName);
        }
    }
}
