/*
 * Checks, for the grid row the user is working on, that each due extension date from the fifth to
 * the tenth is not earlier than the one before it. When a date is earlier, it puts the previous
 * date back and shows an alert. Each date handler finds the row through rowIndxClicked, reads two
 * text boxes two cells apart and parses them through the shared duespl field. On a violation it
 * shows alertpopwindow and lblalerterr. Two checkbox handlers switch on their own input and untick
 * and lock the concession and fee amount options. GetAppNo turns the identifier typed in
 * txt_rerollno into an application number, using the identifier type chosen in rbl_rollno.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.OleDb;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    #region..................Fee Extension with finyear
    /// <summary>
    /// Runs when the fifth due extension date changes. The fourth date sits in cell 16 and the
    /// fifth in cell 18, and the later handlers keep the same two-cell step up to cell 28 for the
    /// tenth date.
    /// </summary>
    protected void txt_dueext5_OnTextChanged(object sender, EventArgs e)
    {
        // Any failure lands in the empty catch, for example a box whose text does not split into
        // three parts or does not parse as a date. The row is then left exactly as the user typed
        // it and no alert is shown.
        try
        {


            DateTime txt_dueext4Date;
            DateTime txt_dueext5Date = new DateTime();
            // Only the row whose position equals this index is checked. j counts rows as the loop
            // walks the grid, so every other row is passed over.
            int rowIndex = rowIndxClicked();
            int j = 0;
            // The loop ends early only on the accept path. After an alert the loop keeps going,
            // but no other row matches rowIndex, so nothing else changes.
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext4 = (TextBox)row1.Cells[16].FindControl("txt_dueext4");
                    string txt_dueext4Datestr = txt_dueext4.Text;
                    // The box holds day/month/year, and the parts are put back together as
                    // month/day/year before Convert.ToDateTime reads them. Text that splits into
                    // d, m and y is therefore parsed from the string m/d/y under the current
                    // culture.
                    duespl = txt_dueext4Datestr.Split('/');
                    txt_dueext4Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext5 = (TextBox)row1.Cells[18].FindControl("txt_dueext5");
                    string txt_dueext5Datestr = txt_dueext5.Text;
                    duespl = txt_dueext5Datestr.Split('/');
                    txt_dueext5Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    // Only a strictly earlier fifth date is refused; equal dates take the else
                    // branch and are kept.
                    if (txt_dueext4Date > txt_dueext5Date)
                    {

                        // The fifth date is overwritten with the fourth date's text, so after an
                        // alert both boxes show the same date.
                        txt_dueext5.Text = txt_dueext4Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due5 should be greater than the Due4!";
                    }
                    else
                    {

                        // Writing back the same text leaves the box unchanged, and the return ends
                        // the loop because the clicked row has been handled.
                        txt_dueext5.Text = txt_dueext5Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    /// <summary>
    /// Has no body, so a change to the fifth concession box does no work here.
    /// </summary>
    protected void txt_addconcess5_OnTextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Same steps as the fifth date handler, one column further on: the fifth date from cell 18 is
    /// compared with the sixth date in cell 20.
    /// </summary>
    protected void txt_dueext6_OnTextChanged(object sender, EventArgs e)
    {
        try
        {


            DateTime txt_dueext5Date;
            DateTime txt_dueext6Date = new DateTime();
            int rowIndex = rowIndxClicked();
            int j = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext5 = (TextBox)row1.Cells[18].FindControl("txt_dueext5");
                    string txt_dueext5Datestr = txt_dueext5.Text;
                    duespl = txt_dueext5Datestr.Split('/');
                    txt_dueext5Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext6 = (TextBox)row1.Cells[20].FindControl("txt_dueext6");
                    string txt_dueext6Datestr = txt_dueext6.Text;
                    duespl = txt_dueext6Datestr.Split('/');
                    txt_dueext6Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    // Equal dates pass; only a sixth date before the fifth is reset and reported.
                    if (txt_dueext5Date > txt_dueext6Date)
                    {

                        txt_dueext6.Text = txt_dueext5Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due6 should be greater than the Due5!";
                    }
                    else
                    {

                        txt_dueext6.Text = txt_dueext6Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    protected void txt_addconcess6_OnTextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Compares the sixth date in cell 20 with the seventh in cell 22 and resets the seventh to the
    /// sixth's text when it is earlier.
    /// </summary>
    protected void txt_dueext7_OnTextChanged(object sender, EventArgs e)
    {
        try
        {


            DateTime txt_dueext6Date;
            DateTime txt_dueext7Date = new DateTime();
            int rowIndex = rowIndxClicked();
            int j = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext6 = (TextBox)row1.Cells[20].FindControl("txt_dueext6");
                    string txt_dueext6Datestr = txt_dueext6.Text;
                    duespl = txt_dueext6Datestr.Split('/');
                    txt_dueext6Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext7 = (TextBox)row1.Cells[22].FindControl("txt_dueext7");
                    string txt_dueext7Datestr = txt_dueext7.Text;
                    duespl = txt_dueext7Datestr.Split('/');
                    txt_dueext7Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    if (txt_dueext6Date > txt_dueext7Date)
                    {

                        txt_dueext7.Text = txt_dueext6Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due7 should be greater than the Due6!";
                    }
                    else
                    {

                        txt_dueext7.Text = txt_dueext7Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    protected void txt_addconcess7_OnTextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Compares the seventh date in cell 22 with the eighth in cell 24, with the same reset and
    /// alert.
    /// </summary>
    protected void txt_dueext8_OnTextChanged(object sender, EventArgs e)
    {
        try
        {


            DateTime txt_dueext7Date;
            DateTime txt_dueext8Date = new DateTime();
            int rowIndex = rowIndxClicked();
            int j = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext7 = (TextBox)row1.Cells[22].FindControl("txt_dueext7");
                    string txt_dueext7Datestr = txt_dueext7.Text;
                    duespl = txt_dueext7Datestr.Split('/');
                    txt_dueext7Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext8 = (TextBox)row1.Cells[24].FindControl("txt_dueext8");
                    string txt_dueext8Datestr = txt_dueext8.Text;
                    duespl = txt_dueext8Datestr.Split('/');
                    txt_dueext8Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    if (txt_dueext7Date > txt_dueext8Date)
                    {

                        txt_dueext8.Text = txt_dueext7Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due8 should be greater than the Due7!";
                    }
                    else
                    {

                        txt_dueext8.Text = txt_dueext8Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    protected void txt_addconcess8_OnTextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Compares the eighth date in cell 24 with the ninth in cell 26, with the same reset and
    /// alert.
    /// </summary>
    protected void txt_dueext9_OnTextChanged(object sender, EventArgs e)
    {
        try
        {


            DateTime txt_dueext8Date;
            DateTime txt_dueext9Date = new DateTime();
            int rowIndex = rowIndxClicked();
            int j = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext8 = (TextBox)row1.Cells[24].FindControl("txt_dueext8");
                    string txt_dueext8Datestr = txt_dueext8.Text;
                    duespl = txt_dueext8Datestr.Split('/');
                    txt_dueext8Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext9 = (TextBox)row1.Cells[26].FindControl("txt_dueext9");
                    string txt_dueext9Datestr = txt_dueext9.Text;
                    duespl = txt_dueext9Datestr.Split('/');
                    txt_dueext9Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    if (txt_dueext8Date > txt_dueext9Date)
                    {

                        txt_dueext9.Text = txt_dueext8Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due9 should be greater than the Due8!";
                    }
                    else
                    {

                        txt_dueext9.Text = txt_dueext9Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    protected void txt_addconcess9_OnTextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Compares the ninth date in cell 26 with the tenth in cell 28, the last pair in this chain.
    /// Each handler checks only its own pair, so changing one date does not recheck the dates after
    /// it.
    /// </summary>
    protected void txt_dueext10_OnTextChanged(object sender, EventArgs e)
    {
        try
        {


            DateTime txt_dueext9Date;
            DateTime txt_dueext10Date = new DateTime();
            int rowIndex = rowIndxClicked();
            int j = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {

                if (rowIndex == j)
                {
                    TextBox txt_dueext9 = (TextBox)row1.Cells[26].FindControl("txt_dueext9");
                    string txt_dueext9Datestr = txt_dueext9.Text;
                    duespl = txt_dueext9Datestr.Split('/');
                    txt_dueext9Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);
                    TextBox txt_dueext10 = (TextBox)row1.Cells[28].FindControl("txt_dueext10");
                    string txt_dueext10Datestr = txt_dueext10.Text;
                    duespl = txt_dueext10Datestr.Split('/');
                    txt_dueext10Date = Convert.ToDateTime(duespl[1] + '/' + duespl[0] + "/" + duespl[2]);


                    if (txt_dueext9Date > txt_dueext10Date)
                    {

                        txt_dueext10.Text = txt_dueext9Datestr;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due10 should be greater than the Due9!";
                    }
                    else
                    {

                        txt_dueext10.Text = txt_dueext10Datestr;
                        return;
                    }
                }
                j++;
            }
        }
        catch { }
    }

    protected void txt_addconcess10_OnTextChanged(object sender, EventArgs e)
    {
    }

    #endregion
    /// <summary>
    /// Turning the date-with-amount option on shows its text box empty and unticks all six
    /// concession and fee amount checkboxes. It then locks four of them, leaving cbcons and
    /// cbfeeamt enabled so only those two can be ticked again.
    /// </summary>
    protected void cb_datewithamnt_OnCheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (cb_datewithamnt.Checked == true)
            {
                txt_datewithamnt.Visible = true;
                txt_datewithamnt.Text = "";

                cbcons.Checked = false;
                cb_concesstbl.Checked = false;
                cbconsdecrs.Checked = false;
                cbfeeamt.Checked = false;
                cbfeeamtadd.Checked = false;
                cbfeeamtdecrs.Checked = false;


                cb_concesstbl.Enabled = false;
                cbconsdecrs.Enabled = false;
                cbfeeamtadd.Enabled = false;
                cbfeeamtdecrs.Enabled = false;
            }

            else
            {
                // Turning the option off hides and clears the box, but this handler does not
                // re-enable the four checkboxes it locked.
                txt_datewithamnt.Visible = false;
                txt_datewithamnt.Text = "";
            }
        }
        catch { }
    }
    /// <summary>
    /// Follows the same rule as the date-with-amount option: checking cb_comdt enables txt_comdt,
    /// unticks the six concession and fee amount checkboxes and locks four of them. Unchecking only
    /// disables txt_comdt and leaves its text in place.
    /// </summary>
    protected void cb_comdt_Changed(object sender, EventArgs e)
    {
        if (cb_comdt.Checked == true)
        {
            txt_comdt.Enabled = true;

            cbcons.Checked = false;
            cb_concesstbl.Checked = false;
            cbconsdecrs.Checked = false;
            cbfeeamt.Checked = false;
            cbfeeamtadd.Checked = false;
            cbfeeamtdecrs.Checked = false;


            cb_concesstbl.Enabled = false;
            cbconsdecrs.Enabled = false;
            cbfeeamtadd.Enabled = false;
            cbfeeamtdecrs.Enabled = false;
        }

        else
        {
            txt_comdt.Enabled = false;
        }
    }

    /// <summary>
    /// Returns the application number for the identifier in txt_rerollno. It returns an empty
    /// string when the selected value is outside 0 to 3, when the selection is missing or not a
    /// number, or when the lookup throws.
    /// </summary>
    public string GetAppNo()
    {
        string appl_app_no = string.Empty;
        try
        {
            int sel_index = Convert.ToInt32(rbl_rollno.SelectedItem.Value);

            // Value 0 matches roll_no, 1 matches Reg_no and 2 matches Roll_admit in Registration,
            // while 3 matches app_formno in applyn. Every query is also limited to collegecode1.
            switch (sel_index)
            {
                case 0:
                    // The input is trimmed and each single quote is doubled so the value stays
                    // inside the quoted SQL literal; for example ab'c becomes ab''c.
                    appl_app_no = dataAccess.GetFunction("select app_no from Registration where roll_no='" + txt_rerollno.Text.Trim().Replace("'", "''") + "'  and college_code='" + collegecode1 + "'");
                    break;
                case 1:
                    appl_app_no = dataAccess.GetFunction("select app_no from Registration where Reg_no='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    break;
                case 2:
                    appl_app_no = dataAccess.GetFunction("select app_no from Registration where Roll_admit='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    break;
                case 3:
                    appl_app_no = dataAccess.GetFunction("select app_no from applyn where app_formno='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    break;
            }
        }
        catch
        {

        }
        return appl_app_no;
    }
}
