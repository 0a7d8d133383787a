using System;
using System.Data;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods
    {
        /// <summary>
        /// Fills the quick customer buttons btns1 to btns10 with the parties billed most often on
        /// this screen in the current year. Each button keeps the party id in
        /// AccessibleDescription and the full name in Tooltip, as the btns click handlers read
        /// them; buttons without a party stay hidden.
        /// </summary>
        private void DispSchemeName()
        {
            DevComponents.DotNetBar.ButtonX[] buttons = { btns1, btns2, btns3, btns4, btns5, btns6, btns7, btns8, btns9, btns10 };
            DataTable dtParty = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select top 10 fmaster.fn_sysid,rtrim(fmaster.fname) as Name,count(*) as bills from invmaster,fmaster where invmaster.fn_sysid = fmaster.fn_sysid and invmaster.brnid=@brnid and invmaster.acyear=@acyear and invmaster.vctype=@vctype group by fmaster.fn_sysid,fmaster.fname order by count(*) desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@vctype", Convert.ToString(VcType));
            da.Fill(dtParty);
            for (int i = 0; i < buttons.Length; i++)
            {
                if (i < dtParty.Rows.Count)
                {
                    string name = dtParty.Rows[i]["Name"].ToString();
                    buttons[i].AccessibleDescription = dtParty.Rows[i]["fn_sysid"].ToString();
                    buttons[i].Tooltip = name;
                    buttons[i].Text = name.Length > 10 ? name.Substring(0, 10) : name;
                    buttons[i].Visible = true;
                }
                else
                {
                    buttons[i].Visible = false;
                }
            }
            panelSchme.Visible = true;
        }
    }
}
