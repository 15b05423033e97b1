/*
 * Looks up one student in the college held in collegecode1 and drives the page's search, semester
 * list and autocomplete boxes. collegecode1 and usercode are static, so every request and user of
 * the application shares them. txt_rerollno_TextChanged queries the student and their fee
 * categories, then clearstudent resets the form before it is refilled. cb_sem and cbl_sem keep the
 * select-all box and the txt_sem summary in step. Getrno and Getname are static page methods
 * called by the autocomplete extenders; they take the college from Session["InternalBarcode"]
 * instead of collegecode1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    /// <summary>
    /// Each page instance has one DAccess2, and each call through it opens and closes its own
    /// connection.
    /// </summary>
    DAccess2 dataAccess = new DAccess2();
    DataSet dataSet = new DataSet();
    // Set on the first load only and read on every postback, so they are kept across requests.
    static string collegecode1 = string.Empty;
    static string usercode = string.Empty;
    string[] duespl;

    public void bindYear_terminal()
    {
        try
        {
            ddlfinyear.Items.Clear();
            Hashtable htyear = new Hashtable();
            htyear.Add("@college_code", collegecode1);
            ddlfinyear.DataSource = dataAccess.select_method_wi_parameter("select convert(varchar(10),FinYearStart,103)+'-'+convert(varchar(10),FinYearEnd,103) as finyear,FinYearPK from FM_FinYearMaster where CollegeCode=@college_code order by FinYearStart", htyear, "Text");
            ddlfinyear.DataTextField = "finyear";
            ddlfinyear.DataValueField = "FinYearPK";
            ddlfinyear.DataBind();
            // When no year spans today, getCurrentFinanceYear returns "0". That matches an item
            // only if some FinYearPK is 0; otherwise IndexOf(null) gives -1 and the list has no
            // selection.
            ddlfinyear.SelectedIndex = ddlfinyear.Items.IndexOf(ddlfinyear.Items.FindByValue(dataAccess.getCurrentFinanceYear(usercode, collegecode1)));
        }
        catch (Exception ex)
        {
            // Any failure shows its full text in lblmsg and leaves the list as far as it got.
            lblmsg.Text = ex.ToString();
        }
    }

    // Nothing reads the chosen college: the page works in the session's college.
    protected void ddl_college_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void rbl_rollno_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        txt_rerollno.Text = "";
        // Changing the search mode clears the typed number along with every shown detail.
        clearstudent();
    }

    public void clearstudent()
    {
        txt_rename.Text = "";
        txt_rebatch.Text = "";
        txt_restrm.Text = "";
        txt_redegree.Text = "";
        txt_redept.Text = "";
        txt_resec.Text = "";
        image3.ImageUrl = "";
        // A null degid is what a page with no student loaded carries.
        ViewState["degid"] = null;
        cbl_sem.Items.Clear();
        // Calling the handler directly on the now-empty list sets txt_sem to "--Select--" and
        // unticks cb_sem.
        cbl_sem_SelectedIndexChanged(cbl_sem, EventArgs.Empty);
        FpSpread1.Visible = false;
    }

    // Finds the student by the chosen number (GetAppNo) in the session's college and shows the
    // details, with the fee categories the student has allotments in as the semester list.
    protected void txt_rerollno_TextChanged(object sender, EventArgs e)
    {
        try
        {
            Hashtable htstud = new Hashtable();
            htstud.Add("@app_no", GetAppNo());
            htstud.Add("@college_code", collegecode1);
            string selstud = "select r.Stud_Name,r.Batch_Year,r.degree_code,c.type,c.Course_Name,dt.Dept_Name,r.Sections,(select photo from StdPhoto p where p.app_no=r.app_no) as photo from Registration r,Degree d,Course c,Department dt where r.degree_code=d.Degree_Code and d.Course_Id=c.Course_Id and d.Dept_Code=dt.Dept_Code and r.app_no=@app_no and r.college_code=@college_code";
            // The second result set lists the distinct fee categories the student has allotments
            // in, with their TextValTable names.
            selstud = selstud + " select distinct f.FeeCategory,t.TextVal from FT_FeeAllot f,TextValTable t where f.FeeCategory=t.TextCode and f.App_No=@app_no and t.college_code=@college_code order by f.FeeCategory";
            DataSet dsstud = dataAccess.select_method_wi_parameter(selstud, htstud, "Text");
            // The form is cleared only after the query succeeds. A failed query jumps to the catch
            // and leaves the previous student on screen, while "not found" leaves the form empty.
            clearstudent();
            if (dsstud.Tables[0].Rows.Count > 0)
            {
                DataRow drstud = dsstud.Tables[0].Rows[0];
                txt_rename.Text = Convert.ToString(drstud["Stud_Name"]);
                txt_rebatch.Text = Convert.ToString(drstud["Batch_Year"]);
                txt_restrm.Text = Convert.ToString(drstud["type"]);
                txt_redegree.Text = Convert.ToString(drstud["Course_Name"]);
                txt_redept.Text = Convert.ToString(drstud["Dept_Name"]);
                txt_resec.Text = Convert.ToString(drstud["Sections"]);
                // A NULL photo arrives as DBNull, not byte[], so no image is set. The bytes are
                // sent inline as a base64 data URL labelled JPEG.
                if (drstud["photo"] is byte[])
                {
                    image3.ImageUrl = "data:image/jpeg;base64," + Convert.ToBase64String((byte[])drstud["photo"]);
                }
                ViewState["degid"] = Convert.ToString(drstud["degree_code"]);
                cbl_sem.DataSource = dsstud.Tables[1];
                cbl_sem.DataTextField = "TextVal";
                cbl_sem.DataValueField = "FeeCategory";
                cbl_sem.DataBind();
            }
            else
            {
                alertpopwindow.Visible = true;
                lblalerterr.Visible = true;
                lblalerterr.Text = "No Student Found!";
            }
        }
        catch (Exception ex)
        {
            lblmsg.Text = ex.ToString();
        }
    }

    protected void cb_sem_CheckedChanged(object sender, EventArgs e)
    {
        foreach (ListItem li in cbl_sem.Items)
        {
            // Ticking or unticking the box sets every item, then the summary is recomputed through
            // the list's own handler.
            li.Selected = cb_sem.Checked;
        }
        cbl_sem_SelectedIndexChanged(sender, e);
    }

    protected void cbl_sem_SelectedIndexChanged(object sender, EventArgs e)
    {
        int semcount = 0;
        foreach (ListItem li in cbl_sem.Items)
        {
            if (li.Selected)
            {
                semcount++;
                // txt_sem ends with the last selected item's text. That text is kept only when
                // exactly one item is selected.
                txt_sem.Text = li.Text;
            }
        }
        // An empty list counts as not all selected, even though zero of zero items are.
        cb_sem.Checked = semcount > 0 && semcount == cbl_sem.Items.Count;
        if (semcount == 0)
        {
            txt_sem.Text = "--Select--";
        }
        else if (semcount > 1)
        {
            // For example, with 3 of 5 categories selected, txt_sem shows SemesterLabel's text
            // followed by "(3)".
            txt_sem.Text = SemesterLabel.Text + "(" + semcount + ")";
        }
    }

    protected void cb_showall_Changed(object sender, EventArgs e)
    {
        bindspread();
    }

    // Raised only by the command bar's Update, which bindspread hides.
    protected void FpSpread1_Command(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
    {
    }

    protected void btnerrclose_Click(object sender, EventArgs e)
    {
        alertpopwindow.Visible = false;
    }

    // Suggestions for AutoCompleteExtender1: numbers of the search mode chosen on the page that
    // posts the request.
    [System.Web.Services.WebMethod]
    public static string[] Getrno(string prefixText, int count)
    {
        try
        {
            // The radio list's value picks the column: 0 Roll_No, 1 Reg_No, 2 Roll_Admit, 3
            // app_formno (read from applyn). A missing selection or an index outside 0-3 ends in
            // the catch, which returns no suggestions.
            int sel_index = Convert.ToInt32(((Student_FeeExtn)HttpContext.Current.Handler).rbl_rollno.SelectedItem.Value);
            string column = new string[] { "Roll_No", "Reg_No", "Roll_Admit", "app_formno" }[sel_index];
            return getsuggestions(column, sel_index == 3 ? "applyn" : "Registration", prefixText, count);
        }
        catch
        {
            return new string[0];
        }
    }

    // Suggestions for AutoCompleteExtender2: student names.
    [System.Web.Services.WebMethod]
    public static string[] Getname(string prefixText, int count)
    {
        return getsuggestions("Stud_Name", "Registration", prefixText, count);
    }

    static string[] getsuggestions(string column, string table, string prefixText, int count)
    {
        List<string> suggestions = new List<string>();
        try
        {
            Hashtable htprefix = new Hashtable();
            // The appended % makes a starts-with match; a % or _ in the typed prefix also acts as
            // a wildcard.
            htprefix.Add("@prefix", prefixText + "%");
            htprefix.Add("@college_code", Convert.ToString(HttpContext.Current.Session["InternalBarcode"]));
            // Only the prefix and the college are parameters. The column and table names are put
            // into the query text and come from the fixed names in Getrno and Getname.
            DataSet dsprefix = new DAccess2().select_method_wi_parameter("select distinct " + column + " from " + table + " where " + column + " like @prefix and college_code=@college_code order by " + column, htprefix, "Text");
            // The query returns every match, and at most count rows are kept; with a count of 10,
            // the first ten in sort order are kept.
            for (int i = 0; i < dsprefix.Tables[0].Rows.Count && i < count; i++)
            {
                suggestions.Add(Convert.ToString(dsprefix.Tables[0].Rows[i][0]));
            }
        }
        catch
        {
        }
        // Any error is swallowed, and the suggestions gathered so far are returned, often none.
        return suggestions.ToArray();
    }
}
