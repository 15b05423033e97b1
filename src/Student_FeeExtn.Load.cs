/*
 * Sets up and drives a page where the user picks either a fee category or a concession head and
 * then opens a college-selection popup. On the first request, Page_Load hides most panels, reads
 * the college and user codes from session, relabels two labels from master_settings and fills the
 * college lists. Two modes share the ddl_detre dropdown: sortfeeamt fills it with fee categories
 * and checks cbfeeamt, while loadconsession fills it with concession heads and checks cbcons. Each
 * clears the list first, so whichever runs last decides its contents. Both queries filter on a
 * column name that GetGroupOrUserCodeColumn picks from the Student_type setting.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using DravanoDataAccess;


public partial class Student_FeeExtn : System.Web.UI.Page
{
    DAccess2 dacc = new DAccess2();
    String sql = String.Empty;
    String grouporusercode = String.Empty;
    /// <summary>
    /// The plus and minus buttons store the selected dropdown value in Session["master"] before
    /// opening the popup.
    /// </summary>
    Hashtable hat = new Hashtable();
    Hashtable hatt = new Hashtable();
    /// <summary>
    /// Reused by sortfeeamt and loadconsession; each clears it and then replaces it with the result
    /// of its own query.
    /// </summary>
    DataSet ds = new DataSet();
    DataTable dt = new DataTable();
    DataRow dr = null;
    DataSet dsprint = new DataSet();
    /// <summary>
    /// These counters are static, so every request and every user in the application domain shares
    /// them rather than each page instance having its own copy.
    /// </summary>
    static int printck1 = 0, printck = 0, printck2 = 0, SAVE = 0;
    string x1 = "", matrixcolumn = "", borref = "", consessionnames = "", concessioname = "", consessionids = "";
    char selorde = Convert.ToChar(27);
    bool spreadboolcheck = false;
    /// <summary>
    /// Caches the column name chosen by GetGroupOrUserCodeColumn; it starts empty on each new page
    /// instance.
    /// </summary>
    string grouporusercodetf = string.Empty;
    string[] gphcolarr;
    Boolean flag_true = false;

    UserLoginInformation userDetails;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first GET; on postbacks the controls keep their state from view state.
        if (!IsPostBack)
        {

            lblerr.Visible = false;
            btndelclose.Visible = false;
            lblrptnamedel.Visible = false;
            lblvalidation1.Visible = false;
            btncolgo.Visible = false;
            imgbtnpop.Visible = false;
            btncoladd.Visible = false;
            // Both session keys must be set before this page loads, otherwise ToString on a null
            // entry throws.
            collegecode1 = Session["InternalBarcode"].ToString();
            usercode = Session["usercode"].ToString();


            // Must run before the labels are used, because it reads each label's current text as
            // the settings key to look up.
            setLabelText();
            Load_DDl_College();
            bindYear_terminal();
            txt_comdt.Enabled = false;
            cb_comdt.Checked = false;
            concess_yr.Visible = false;
            concess_term_popup.Visible = false;
            cb_comreason.Checked = false;
            cb_comreason.Visible = false;

            cb_comdt.Visible = true;
            tbl_suspand.Visible = false;
            tblfeecategory.Visible = false;
            tbl_concess.Visible = false;
            tblhostel.Visible = false;
            tablecommon.Visible = true;
            div_spreadfeeextn.Visible = false;
            tblAddConc.Visible = false;
            tblExpo.Visible = false;
            btnaddconc.Attributes.Add("Style", "background-image:url(../images/book96.jpg);background-repeat: no-repeat; background-position: 1.9% 50%;");
            btnExpo.Attributes.Add("Style", "background-image:url(../images/excel1_food1.gif);background-repeat: no-repeat; background-position: center;");
        }
        // Runs on every request, postbacks included, so the report panel stays hidden whenever the
        // column-add button or the save popup is showing.
        if ((btncoladd.Visible == true) || div_popup_save.Visible == true)
            div_report.Visible = false;

       
    }
    /// <summary>
    /// Maps the Student_type setting to a column name: "0" gives "group_code" and "1" gives
    /// "user_code". Any other value, a missing row or a swallowed exception leaves the cached field
    /// unchanged, which is empty on a fresh page instance. Callers paste the result straight into
    /// SQL as a column name.
    /// </summary>
    public string GetGroupOrUserCodeColumn()
    {
        try
        {
            DataSet dssturin = dacc.selectScalarHTForStud("SELECT DISTINCT value FROM Master_Settings WHERE settings like '%Student_type%'", "");
            if (dssturin.Tables.Count > 0 && dssturin.Tables[0].Rows.Count > 0 && dssturin.Tables[0].Rows[0]["value"].ToString() == "0")
                grouporusercodetf = "group_code";
            else if (dssturin.Tables.Count > 0 && dssturin.Tables[0].Rows.Count > 0 && dssturin.Tables[0].Rows[0]["value"].ToString() == "1")
                grouporusercodetf = "user_code";
        }
        catch
        {

        }
        return grouporusercodetf;
    }

    /// <summary>
    /// Binds the same college result set to the dropdown and to three checkbox lists.
    /// </summary>
    protected void Load_DDl_College()
    {

        DataSet collegeld = new DataSet();
        grouporusercode = GetGroupOrUserCodeColumn();
        collegeld.Clear();
        ddl_college.Items.Clear();
        cblavalcoll.Items.Clear();
        cbladjcoll.Items.Clear();
        cblsedcoll.Items.Clear();
        // Single quotes are doubled so the session code stays inside the SQL string literal; the
        // IN list holds just that one quoted value.
        sql = "select collname,college_code from collinfo where college_code in ('" + Convert.ToString(collegecode1).Replace("'", "''") + "')";
        collegeld = dacc.selectScalarHTForStud(sql, "");
        if (collegeld.Tables.Count > 0 && collegeld.Tables[0].Rows.Count > 0)
        {
            ddl_college.DataSource = collegeld;
            ddl_college.DataTextField = "collname";
            ddl_college.DataValueField = "college_code";
            ddl_college.DataBind();

            cblavalcoll.DataSource = collegeld;
            cblavalcoll.DataTextField = "collname";
            cblavalcoll.DataValueField = "college_code";
            cblavalcoll.DataBind();

            cbladjcoll.DataSource = collegeld;
            cbladjcoll.DataTextField = "collname";
            cbladjcoll.DataValueField = "college_code";
            cbladjcoll.DataBind();
            // "ALL" is added only when rows exist, and only to ddl_college, so the checkbox lists
            // never contain it.
            ddl_college.Items.Insert(0, "ALL");

            cblsedcoll.DataSource = collegeld;
            cblsedcoll.DataTextField = "collname";
            cblsedcoll.DataValueField = "college_code";
            cblsedcoll.DataBind();
        }
        // Because "ALL" is inserted only after a successful bind, the count is either 0 (no rows,
        // so disabled) or at least 2. For example, one college gives "ALL" plus one item, a count
        // of 2, and the dropdown stays enabled.
        if (ddl_college.Items.Count <= 1)
        {
            ddl_college.Enabled = false;
        }
        else
        {
            ddl_college.Enabled = true;
        }




    }

    /// <summary>
    /// Treats each label's design-time text as a master_settings key. A non-null value other than
    /// "0" replaces the text; otherwise a fixed default is used. Any exception's full text goes to
    /// lblmsg.
    /// </summary>
    public void setLabelText()
    {
        try
        {
            string stream = lbldegree.Text;
            string setvalue = dacc.GetFunction("select value from master_settings where settings = '" + stream.Replace("'", "''") + "'");
            if (setvalue != null && setvalue != "0")
            {
                lbldegree.Text = setvalue;
            }
            else
            {
                lbldegree.Text = "Stream";
            }
            string reg = lblrollno1.Text;

            string reg1 = dacc.GetFunction("select value from master_settings where settings = '" + reg.Replace("'", "''") + "'");
            if (reg1 != null && reg1 != "0")
            {
                lblrollno1.Text = reg1;
            }
            else
            {
                lblrollno1.Text = "Roll No";
            }
        }
        catch (Exception ex)
        {
            lblmsg.Text = ex.ToString();
        }
    }

    /// <summary>
    /// Closes the popup before rebuilding the grid through bindspread; errors are shown in lblmsg
    /// rather than thrown.
    /// </summary>
    protected void btn_go_Click(object sender, EventArgs e)
    {
        try
        {
            div_popup.Visible = false;
            bindspread();
        }
        catch (Exception ex)
        {
            lblmsg.Text = ex.ToString();
        }
    }

   

    protected void rblconsType_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtreportname.Text = "";
        // Only the second option (index 1) enables the add-concession button; any other selection
        // disables it.
        if (rblconsType.SelectedIndex == 1)
        {
            btnAddConc.Enabled = true;
        }
        else
        {
            btnAddConc.Enabled = false;
        }
    }
    /// <summary>
    /// Opens the add-concession table and forces the sort field on. The handler is called directly
    /// because setting Checked in code does not raise CheckedChanged.
    /// </summary>
    protected void btnAddConc_Click(object sender, EventArgs e)
    {
        multipples_conversion.Visible = false;
        divMessageBox.Visible = false;
        div_popup_save.Visible = false;

        div_Template.Visible = false;

        div_report.Visible = false;

        chksortfield.Checked = true;
        chksortfield_CheckedChanged(sender, e);
        // In the reverse order of cbcons_OnCheckedChanged, sortfeeamt runs last. ddl_detre
        // therefore ends up holding fee categories with cbfeeamt checked, while cbcons stays
        // checked from loadconsession.
        loadconsession();
        sortfeeamt();
        tblAddConc.Visible = true;
        btngo_spread.Visible = false;
        spreadcouserpop();

    }
    public void chksortfield_CheckedChanged(object sender, EventArgs e)
    {
        if (chksortfield.Checked == true)
        {
            txtspecalorder.Visible = true;
        }
        else
        {
            txtspecalorder.Visible = false;
        }
    }

    public void imagebtnpop_click(object sender, EventArgs e)
    {
        imgdiv2.Visible = false;
        imgbtnpop.Visible = false;
        btndelclose.Visible = false;
        lblrptnamedel.Visible = false;
        lblvalidation1.Visible = false;
        lblerr.Visible = false;
        div_report.Visible = true;
        Panel1.Visible = false;
    }
    public void btncolgo_Click(object sender, EventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {
            lblmsg.Text = ex.ToString();
        }
    }

    /// <summary>
    /// Joins the lbldgcode and lbldgcode_name labels of every grid row into two comma-separated
    /// strings. For example, rows with codes "13" and "14" give "13,14". An empty grid leaves both
    /// strings empty. Every row must contain both labels, or the cast result is null and reading
    /// Text throws.
    /// </summary>
    protected void selectrecordcollege(object sender, EventArgs e)
    {
        string rptname = "";
        string degree = "";

        for (int i = 0; i < gridCollegeDetail.Rows.Count; i++)
        {

            // The first row is written without a leading comma, so the result has no stray
            // separator.
            if (i == 0)
            {
                rptname = ((Label)gridCollegeDetail.Rows[i].FindControl("lbldgcode")).Text;
                degree = ((Label)gridCollegeDetail.Rows[i].FindControl("lbldgcode_name")).Text;

            }
            else
            {
                rptname = rptname + "," + ((Label)gridCollegeDetail.Rows[i].FindControl("lbldgcode")).Text;
                degree = degree + "," + ((Label)gridCollegeDetail.Rows[i].FindControl("lbldgcode_name")).Text;

            }

        }

        collegenamecc.Text = rptname;
        dgfromcc.Text = degree;
        Panel1.Visible = false;
        div_popup.Visible = false;
    }

    protected void imagepopclose_click(object sender, EventArgs e)
    {
        div_popup.Visible = false;
        ImageButton1.Visible = false;

    }



    protected void cbcons_OnCheckedChanged(object sender, EventArgs e)
    {
        if (cbcons.Checked == true)
        {
            // Order matters here too: loadconsession runs last, so cbcons stays checked and
            // ddl_detre holds concessions.
            sortfeeamt();
            loadconsession();
        }
    }
    /// <summary>
    /// Switches the page to fee-amount mode. It checks cbfeeamt, disables the plus and minus
    /// buttons and the dropdown, and enables the add/decrease checkboxes. It does not uncheck
    /// cbcons.
    /// </summary>
    public void sortfeeamt()
    {
        cbfeeamt.Checked = true;
        btn_plus_detre.Enabled = false;
        btn_minus_detre.Enabled = false;
        ddl_detre.Enabled = false;
        cbfeeamtadd.Enabled = true;
        cbfeeamtdecrs.Enabled = true;
        // The list is cleared before the query, so an empty result leaves the dropdown empty
        // rather than showing the previous mode's items.
        ddl_detre.Items.Clear();
       grouporusercode = GetGroupOrUserCodeColumn();
        // Lists the distinct fee categories (master1) used in fee_info for the session college,
        // limited to FeeCategory rows owned by the session user under the configured column.
        sql = "select distinct master1 from fee_info where college_code='" + Convert.ToString(Session["InternalBarcode"]).Replace("'", "''") + "' and master1 in(select FeeCategory from FeeCategory where " + grouporusercode + "='" + Convert.ToString(Session["usercode"]).Replace("'", "''") + "')";
        ds.Clear();
        ds = dacc.selectScalarHTForStud(sql);
        // Assumes the query returns at least one table; only the row count is checked.
        if (ds.Tables[0].Rows.Count > 0)
        {
            ddl_detre.DataSource = ds;
            ddl_detre.DataTextField = "master1";
            ddl_detre.DataValueField = "master1";
            ddl_detre.DataBind();
        }

    }
     /// <summary>
     /// Resets to fee-amount-only mode: it unchecks cbcons and disables both concession checkboxes
     /// before sortfeeamt repopulates the dropdown.
     /// </summary>
     public void faminterface()
    {
        cbcons.Checked = false;
        btn_plus_detre.Enabled = false;
        btn_minus_detre.Enabled = false;
        ddl_detre.Enabled = false;
        cbconsdecrs.Enabled = false;
        cb_concesstbl.Enabled = false;
        sortfeeamt();
    }

    /// <summary>
    /// ddl_detre must have a selected item, or SelectedItem is null and this throws. Depending on
    /// the active mode, the stored value is a fee category name or a concession head ID.
    /// </summary>
    protected void btn_plus_detre_Click(object sender, EventArgs e)
    {
        imgdiv5.Visible = false;
        div_popup.Visible = false;
        cb_comreason.Checked = false;
        div_popup_save.Visible = false;
        divMessageBox.Visible = false;
        multipples_conversion.Visible = false;

        divPopupAlert.Visible = false;

        Session["master"] = ddl_detre.SelectedItem.Value;
        bindcollegedetail();
        div_Template.Visible = true;
        div_popup.Visible = true;
    }
    /// <summary>
    /// Apart from the order of the hide steps, this handler matches the plus button: it stores the
    /// selection in Session["master"] and opens the same college popup.
    /// </summary>
    protected void btn_minus_detre_Click(object sender, EventArgs e)
    {
        cb_comreason.Checked = false;
        imgdiv5.Visible = false;
        div_popup_save.Visible = false;
        div_popup.Visible = false;
        divMessageBox.Visible = false;
        multipples_conversion.Visible = false;

        divPopupAlert.Visible = false;

        Session["master"] = ddl_detre.SelectedItem.Value;
        bindcollegedetail();
        div_Template.Visible = true;
        div_popup.Visible = true;
    }
    /// <summary>
    /// Switches the page to concession mode. It unchecks cbfeeamt, checks cbcons and cb_concesstbl,
    /// disables the fee-amount checkboxes and resets the common-date and reason controls.
    /// </summary>
    public void loadconsession()
    {
        cbfeeamt.Checked = false;
        btn_plus_detre.Enabled = false;
        btn_minus_detre.Enabled = false;
        ddl_detre.Enabled = false;
        cbfeeamtadd.Enabled = false;
        cbfeeamtdecrs.Enabled = false;
        cbcons.Checked = true;
        cb_concesstbl.Enabled = true;
        cbconsdecrs.Enabled = true;
        cb_concesstbl.Checked = true;
        ddl_detre.Items.Clear();
        // Binding a null source after clearing empties the dropdown even when the query below
        // returns no rows.
        ddl_detre.DataSource = null;
        ddl_detre.DataBind();
        txt_comdt.Enabled = false;
        cb_comdt.Checked = false;
        concess_yr.Visible = false;
        concess_term_popup.Visible = false;
        cb_comreason.Checked = false;
        cb_comreason.Visible = false;
        grouporusercode = GetGroupOrUserCodeColumn();
        // Concession heads for the session user and college; the name is shown and the head ID is
        // used as the value.
        sql = "select ConsessionName,Consession_Head_ID from Consession_Master where " + grouporusercode + "='" + Convert.ToString(Session["Usercode"]).Replace("'", "''") + "' and college_code='" + Convert.ToString(Session["InternalBarcode"]).Replace("'", "''") + "'";
        ds.Clear();
        ds = dacc.selectScalarHTForStud(sql);
        if (ds.Tables[0].Rows.Count > 0)
        {
            ddl_detre.DataSource = ds;
            ddl_detre.DataTextField = "ConsessionName";
            ddl_detre.DataValueField = "Consession_Head_ID";
            ddl_detre.DataBind();
        }
    }
    /// <summary>
    /// Only a check reloads the concession list; unchecking leaves the dropdown as it is.
    /// </summary>
    protected void cb_concesstbl_Changed(object sender, EventArgs e)
    {
        if (cb_concesstbl.Checked == true)
        {
            ddl_detre.Items.Clear();
            ddl_detre.DataSource = null;
            loadconsession();
        }
    }
    protected void cbconsdecrs_Changed(object sender, EventArgs e)
    {
        if (cbconsdecrs.Checked == true)
        {
            ddl_detre.Items.Clear();
            ddl_detre.DataSource = null;
            loadconsession();
        }
    }
    /// <summary>
    /// Hides every popup before reloading, so no popup stays open over the fee-category list.
    /// </summary>
    protected void cbfeeamt_OnCheckedChanged(object sender, EventArgs e)
    {
        if (cbfeeamt.Checked == true)
        {
            multipples_conversion.Visible = false;
            divMessageBox.Visible = false;
            div_popup_save.Visible = false;
            div_popup.Visible = false;
            div_Template.Visible = false;
            sortfeeamt();
        }
    }
    /// <summary>
    /// Like the decrease checkbox below, checking this reloads the fee categories; unchecking does
    /// nothing.
    /// </summary>
    protected void cbfeeamtadd_Changed(object sender, EventArgs e)
    {

        if (cbfeeamtadd.Checked == true)
        {
            ddl_detre.Items.Clear();
            ddl_detre.DataSource = null;
            sortfeeamt();
        }
    }
    protected void cbfeeamtdecrs_Changed(object sender, EventArgs e)
    {
        if (cbfeeamtdecrs.Checked == true)
        {
            ddl_detre.Items.Clear();
            ddl_detre.DataSource = null;
            sortfeeamt();
        }
    }





}
