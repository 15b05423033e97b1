using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    DAccess2 dataAccess = new DAccess2();
    DataSet dataSet = new DataSet();
    // Set on the first load only and read on every postback, so they are kept across requests.
    static string collegecode1 = string.Empty;
    static string usercode = string.Empty;
    string[] duespl;

    public void bindYear_terminal()
    {
    }

    protected void ddl_college_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void rbl_rollno_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void txt_rerollno_TextChanged(object sender, EventArgs e)
    {
    }

    protected void cb_sem_CheckedChanged(object sender, EventArgs e)
    {
    }

    protected void cbl_sem_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void cb_showall_Changed(object sender, EventArgs e)
    {
    }

    protected void FpSpread1_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void btnerrclose_Click(object sender, EventArgs e)
    {
    }

    public static string[] Getrno(string prefixText, int count)
    {
        return new string[0];
    }

    public static string[] Getname(string prefixText, int count)
    {
        return new string[0];
    }
}
