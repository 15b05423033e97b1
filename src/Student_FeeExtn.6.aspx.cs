using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    public void spreadcouserpop()
    {
    }

    public void bindgridpop()
    {
    }

    public int rowIndxClicked()
    {
        return -1;
    }

    protected void typebound(object sender, EventArgs e)
    {
    }

    protected void btnadddate_Click(object sender, EventArgs e)
    {
    }
}
