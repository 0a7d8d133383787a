/*
 * Saving stores the typed company name through GlobalClass and selects the returned id in
 * CmbMFName, while cancelling only closes the panel. Both re-enable PanelStkTop and PanelStkButton
 * and return focus to CmbMFName. Key presses in txtPack go to two GlobalClass helpers, with
 * CmbMFName as the target.
 */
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

                // An empty sysid leaves the current CmbMFName selection unchanged.
                if (sysid != "")
                {
                    CmbMFName.SelectedValue = sysid;
                }

                // Clearing the box and mfgidG means the next save starts from an empty name and
                // id.
                txtCompany.Text = "";
                mfgidG = "";
            }
        }

        private void btn_CancelComp_Click(object sender, EventArgs e)
        {
            // Cancelling leaves txtCompany and mfgidG as they were, unlike a save.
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

        /// <summary>
        /// Names the controls that the other parts create but do not set up, and wires the
        /// handlers written for them that no other part wires.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.CmbGrpName.Name = "CmbGrpName";
            this.CmbMFName.Name = "CmbMFName";
            this.PanelStkTop.Name = "PanelStkTop";
            this.Panel_StockInfo.Name = "Panel_StockInfo";
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnUpCompany.Name = "btnUpCompany";
            this.chkAlwDisc.Name = "chkAlwDisc";
            this.chkKeepStk.Name = "chkKeepStk";
            this.chkTaxBDisc.Name = "chkTaxBDisc";
            this.cmAddNewCom.Name = "cmAddNewCom";
            this.cmAddProduct.Name = "cmAddProduct";
            this.cmNewPrd.Name = "cmNewPrd";
            this.cmbR1Rt.Name = "cmbR1Rt";
            this.cmbR2Rt.Name = "cmbR2Rt";
            this.cmbSRt.Name = "cmbSRt";
            this.cmbStkRt.Name = "cmbStkRt";
            this.cmbTrRt.Name = "cmbTrRt";
            this.exPanFormula.Name = "exPanFormula";
            this.grpBox_Rate1.Name = "grpBox_Rate1";
            this.grpBox_Rate2.Name = "grpBox_Rate2";
            this.grpBox_SaleRate.Name = "grpBox_SaleRate";
            this.grpBox_StkRate.Name = "grpBox_StkRate";
            this.grpBox_TrRate.Name = "grpBox_TrRate";
            this.labelX12.Name = "labelX12";
            this.labelX14.Name = "labelX14";
            this.labelX15.Name = "labelX15";
            this.labelX16.Name = "labelX16";
            this.labelX17.Name = "labelX17";
            this.labelX2.Name = "labelX2";
            this.labelX21.Name = "labelX21";
            this.labelX5.Name = "labelX5";
            this.labelX6.Name = "labelX6";
            this.labelX7.Name = "labelX7";
            this.numMrp.Name = "numMrp";
            this.numOpStk.Name = "numOpStk";
            this.numPRate.Name = "numPRate";
            this.numRate1.Name = "numRate1";
            this.numRate2.Name = "numRate2";
            this.numSaleRate.Name = "numSaleRate";
            this.numStkRate.Name = "numStkRate";
            this.numTrRate.Name = "numTrRate";
            this.panel_Check.Name = "panel_Check";
            this.panel_RateOn.Name = "panel_RateOn";
            this.txtBox.Name = "txtBox";
            this.txtFind.Name = "txtFind";
            this.txtPrd.Name = "txtPrd";
            this.txtR1Rt.Name = "txtR1Rt";
            this.txtR2Rt.Name = "txtR2Rt";
            this.txtRemark.Name = "txtRemark";
            this.txtSRack.Name = "txtSRack";
            this.txtSlrt.Name = "txtSlrt";
            this.txtStkrt.Name = "txtStkrt";
            this.txtTrnRt.Name = "txtTrnRt";
            this.txtUBarcode.Name = "txtUBarcode";
            this.txtUnit.Name = "txtUnit";
            this.CmbMFName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CmbMFName_KeyUp);
            this.MskFDt.ButtonCustomClick += new System.EventHandler(this.MskFDt_ButtonCustomClick);
            this.MskFDt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MskFDt_KeyPress);
            this.btnUpCompany.Click += new System.EventHandler(this.btnUpCompany_Click);
            this.cmbR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR1Rt_KeyPress);
            this.cmbR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbR2Rt_KeyPress);
            this.cmbSRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSRt_KeyPress);
            this.cmbStkRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStkRt_KeyPress);
            this.cmbTrRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTrRt_KeyPress);
            this.numMrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMrp_KeyPress);
            this.numOpStk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numOpStk_KeyPress);
            this.numPRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPRate_KeyPress);
            this.numSaleRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSaleRate_KeyPress);
            this.numStkRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numStkRate_KeyPress);
            this.numTrRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTrRate_KeyPress);
            this.txtFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            this.txtFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFind_KeyPress);
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            this.txtNote.Leave += new System.EventHandler(this.txtNote_Leave);
            this.txtR1Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR1Rt_KeyPress);
            this.txtR2Rt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtR2Rt_KeyPress);
            this.txtSlrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSlrt_KeyPress);
            this.txtStkrt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStkrt_KeyPress);
            this.txtTrnRt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTrnRt_KeyPress);
        }
    }
}
