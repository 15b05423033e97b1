using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    protected void typegrid_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void chk_AddConc_Change(object sender, EventArgs e)
    {
    }

    protected void gridViewpop_RowCommand(object sender, GridViewCommandEventArgs e)
    {
    }

    protected void btn_addreason_Click(object sender, EventArgs e)
    {
    }

    protected void btn_exitaddreason_Click(object sender, EventArgs e)
    {
    }

    protected void btnyes_Click(object sender, EventArgs e)
    {
    }

    protected void btnno_Click(object sender, EventArgs e)
    {
    }
}
