/*
 * Keeps each popup row's extension-reason list in step with TextValTable and runs the add and
 * delete dialogs. bindreason fills each data row's ddl_reason as the row is bound. Adding or
 * deleting a reason writes TextValTable, then relistreason rebinds every row while keeping each
 * row's choice where it still exists. A delete takes two postbacks: gridViewpop_RowCommand stores
 * the chosen TextCode in ViewState["reason"] and shows the prompt, and btnyes_Click reads it back.
 * bindcollegedetail fills the degree grid of the concession popup.
 */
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
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            bindreason((DropDownList)e.Row.FindControl("ddl_reason"));
        }
    }

    // Extension reasons are kept in TextValTable under TextCriteria 'FEExt'; the list's value is
    // the TextCode that FeesDueExt.ExtReason stores. The row's choice is kept when it still exists.
    public void bindreason(DropDownList ddl_reason)
    {
        // The choice is read before Items.Clear, which drops it.
        string selreason = ddl_reason.SelectedValue;
        Hashtable hatreason = new Hashtable();
        hatreason.Add("@college_code", collegecode1);
        DataSet dsreason = dataAccess.select_method_wi_parameter("select TextCode,TextVal from TextValTable where TextCriteria='FEExt' and college_code=@college_code order by TextVal", hatreason, "Text");
        ddl_reason.Items.Clear();
        ddl_reason.DataSource = dsreason;
        ddl_reason.DataTextField = "TextVal";
        ddl_reason.DataValueField = "TextCode";
        ddl_reason.DataBind();
        // When the saved code is gone, FindByValue gives null and IndexOf gives -1. That clears
        // the selection, so a deleted reason leaves the list on its first item.
        ddl_reason.SelectedIndex = ddl_reason.Items.IndexOf(ddl_reason.Items.FindByValue(selreason));
    }

    public void relistreason()
    {
        foreach (GridViewRow row in gridViewpop.Rows)
        {
            bindreason((DropDownList)row.FindControl("ddl_reason"));
        }
    }

    protected void chk_AddConc_Change(object sender, EventArgs e)
    {
        ddlAddConc.Enabled = chk_AddConc.Checked;
    }

    protected void gridViewpop_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // The clicked button's NamingContainer is its GridViewRow, so this finds the list in the
        // same row.
        DropDownList ddl_reason = (DropDownList)((Control)e.CommandSource).NamingContainer.FindControl("ddl_reason");
        if (e.CommandName == "AddReason")
        {
            lbl_addreason.Text = "Add Reason";
            txt_addreason.Text = "";
            lblerror.Visible = false;
            panel_addreason.Visible = true;
            plusdiv.Visible = true;
        }
        else if (e.CommandName == "DeleteReason" && ddl_reason.SelectedItem != null)
        {
            // ViewState carries the TextCode to btnyes_Click on the next postback. An empty list
            // has no SelectedItem, so no prompt is shown.
            ViewState["reason"] = ddl_reason.SelectedItem.Value;
            lblconfirm.Text = "Do you want to delete the reason \"" + ddl_reason.SelectedItem.Text + "\"?";
            imgDiv1.Visible = true;
        }
    }

    protected void btn_addreason_Click(object sender, EventArgs e)
    {
        // Text that is only spaces is rejected. Accepted text is trimmed before the insert, and
        // nothing checks for an existing reason with the same text.
        if (txt_addreason.Text.Trim() == "")
        {
            lblerror.Text = "Please Enter the Reason";
            lblerror.Visible = true;
            return;
        }
        Hashtable hatreason = new Hashtable();
        hatreason.Add("@TextVal", txt_addreason.Text.Trim());
        hatreason.Add("@college_code", collegecode1);
        dataAccess.update_method_wi_parameter("insert into TextValTable (TextVal,TextCriteria,college_code) values (@TextVal,'FEExt',@college_code)", hatreason, "Text");
        // Every row is rebound before the panel closes, so the new reason appears in every row's
        // list.
        relistreason();
        btn_exitaddreason_Click(sender, e);
    }

    protected void btn_exitaddreason_Click(object sender, EventArgs e)
    {
        lblerror.Visible = false;
        panel_addreason.Visible = false;
        plusdiv.Visible = false;
    }

    protected void btnyes_Click(object sender, EventArgs e)
    {
        Hashtable hatreason = new Hashtable();
        hatreason.Add("@TextCode", Convert.ToString(ViewState["reason"]));
        hatreason.Add("@college_code", collegecode1);
        // The delete also filters on criteria 'FEExt' and the college, so rows of other criteria
        // with the same code are untouched.
        dataAccess.update_method_wi_parameter("delete from TextValTable where TextCode=@TextCode and TextCriteria='FEExt' and college_code=@college_code", hatreason, "Text");
        relistreason();
        btnno_Click(sender, e);
    }

    protected void btnno_Click(object sender, EventArgs e)
    {
        // Only the prompt is hidden; ViewState["reason"] keeps its value until the next delete
        // command overwrites it.
        imgDiv1.Visible = false;
    }

    // Lists the session college's degrees (code, and course - department) in the concession popup's
    // grid, for selectrecordcollege.
    public void bindcollegedetail()
    {
        Hashtable hatdegree = new Hashtable();
        hatdegree.Add("@college_code", collegecode1);
        // Each item's text is Course_Name + " - " + Dept_Name, and its key is Degree_Code, in code
        // order.
        gridCollegeDetail.DataSource = dataAccess.select_method_wi_parameter("select d.Degree_Code,c.Course_Name+' - '+dt.Dept_Name as DegreeName from Degree d,Course c,Department dt where d.Course_Id=c.Course_Id and d.Dept_Code=dt.Dept_Code and d.college_code=@college_code order by d.Degree_Code", hatdegree, "Text");
        gridCollegeDetail.DataBind();
        Panel1.Visible = true;
    }
}
