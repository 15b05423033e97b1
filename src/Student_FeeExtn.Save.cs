/*
 * Saves the fee changes entered in the popup grid for one student, whose application number is
 * looked up from the number typed in txt_rerollno using the column chosen in rbl_rollno. With
 * cb_datewithamnt ticked, it first checks each row's numbered amount and due-date boxes, then
 * writes one FeesDueExt record per row and per extension slot, all numbered with one shared
 * extension count, and can deduct a concession from FT_FeeAllot. Otherwise it writes concession,
 * fee or fine amounts from the grid into FT_FeeAllot, FeesDueExt or ft_fineedit. After a
 * successful save the popup grid is rebound, and the extension path also rebinds the spread.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DravanoDataAccess;
using Farpoint = FarPoint.Web.Spread;


public partial class Student_FeeExtn : System.Web.UI.Page
{
    /// <summary>
    /// Any exception, such as a non-numeric balance label or a control that FindControl cannot
    /// find, stops the save at that point and shows its message in the alert popup; this method has
    /// no rollback, so commands already sent before the failure stay applied.
    /// </summary>
    protected void btnsavepop_click(object sender, EventArgs e)
    {
        try
        {
            // empty counts blank amount boxes and dupl counts out-of-order due dates, summed over
            // all rows; either being positive blocks the whole extension save.
            int empty = 0;
            int insert = 0;
            int dupl = 0;
            // Set once any row in the non-extension branch is saved; it alone decides whether that
            // branch shows its success message.
            bool check = false;
            // Used as FinYearFK by both branches.
            string finyearq = dataAccess.getCurrentFinanceYear(usercode, collegecode1);
            if (cb_datewithamnt.Checked == true)
            {
                if (gridViewpop.Rows.Count > 0)
                {
                    foreach (GridViewRow row in gridViewpop.Rows)
                    {
                        TextBox txt_addcon1 = new TextBox();
                        txt_addcon1.ID = "txt_addconcess";
                        string addcon1 = txt_addcon1.ID;
                        string divname = "";
                        TextBox txt_dueext = new TextBox();
                        txt_dueext.ID = "txt_dueext";
                        string dueext1 = txt_dueext.ID;
                        string divedtname = "";
                        string divedtname1 = "";
                        TextBox txt_dueext2 = new TextBox();
                        TextBox txt_dueduedate1 = new TextBox();
                        string[] split = new string[2];
                        DateTime dt1 = System.DateTime.Now;
                        DateTime dt2 = System.DateTime.Now;
                        string txtlog = txt_datewithamnt.Text;
                        int logcount = 0;
                        // logcount is the number of extension slots in each row; a blank box gives
                        // zero, so no checks or saves happen, and non-integer text throws into the
                        // catch.
                        if (txtlog.Trim() != "")
                        {
                            logcount = Convert.ToInt32(txtlog);
                        }
                        //Add Consession Empty Value Checking
                        int colcontin = 10;
                        // Slots are found by ID suffix in cell 10, so slot 1 is txt_addconcess1,
                        // slot 2 txt_addconcess2 and so on; a missing control yields null and
                        // throws on .Text.
                        for (int dc = 1; dc <= logcount; dc++)
                        {
                            divname = addcon1 + dc;
                            txt_addcon1 = (TextBox)row.Cells[colcontin].FindControl(divname);
                            if (txt_addcon1.Text.Trim() == "")
                            {
                                empty = empty + 1;
                            }

                        }
                        //due date check
                        for (int dd = 2; dd <= logcount; dd++)
                        {
                            divedtname = dueext1 + dd;
                            txt_dueext2 = (TextBox)row.Cells[colcontin].FindControl(divedtname);
                            // A blank date box leaves dt1 or dt2 at whatever it last held,
                            // starting at the current time and carrying across slots and rows, so
                            // a blank slot is compared against the last date read.
                            if (txt_dueext2.Text.Trim() != "")
                            {
                                string dt1str = txt_dueext2.Text;
                                split = dt1str.Split('/');
                                // Input is typed day/month/year; the parts are reordered to
                                // month/day/year before Convert.ToDateTime, and text without two
                                // slashes throws on the index.
                                dt1 = Convert.ToDateTime(split[1] + "/" + split[0] + "/" + split[2]);
                            }
                            divedtname1 = dueext1 + (dd - 1);
                            txt_dueduedate1 = (TextBox)row.Cells[colcontin].FindControl(divedtname1);
                            if (txt_dueduedate1.Text.Trim() != "")
                            {
                                string dt2str = txt_dueduedate1.Text;
                                split = dt2str.Split('/');
                                dt2 = Convert.ToDateTime(split[1] + "/" + split[0] + "/" + split[2]);
                            }
                            // Equal dates also count, so each later slot must be strictly after
                            // the one before.
                            if (dt2 >= dt1)
                            {
                                dupl = dupl + 1;
                            }
                        }
                    }
                }
                // The blank-amount message takes precedence; the date message shows only when
                // every amount box is filled.
                if (empty > 0)
                {
                    alertpopwindow.Visible = true;
                    lblalerterr.Visible = true;
                    lblalerterr.Text = "Please Enter all Amount!";

                }
                else if (dupl > 0)
                {
                    alertpopwindow.Visible = true;
                    lblalerterr.Visible = true;
                    lblalerterr.Text = "Due Extention Should be greater than Due Amount!";
                }
                else
                {
                    string inscommand = "";
                    int totalExtCount = 0;
                    string[] split = new string[2];
                    DateTime dt1 = System.DateTime.Now;
                    DateTime dt2 = System.DateTime.Now;
                    string appnofee = "";
                    // Quotes are doubled but, unlike the other branch, the text is not trimmed
                    // before the lookup.
                    string rlnorg = txt_rerollno.Text.Replace("'", "''");
                    // The selected value picks the lookup: 0 roll number, 1 register number, 2
                    // admission number in Registration, 3 application form number in applyn; any
                    // other value leaves appnofee empty.
                    if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) != 3)
                    {
                        if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 0)
                        {
                            appnofee = dataAccess.GetFunction("select app_no from Registration where roll_no='" + rlnorg + "' and college_code='" + collegecode1 + "'");
                        }
                        if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 1)
                        {
                            appnofee = dataAccess.GetFunction("select app_no from Registration where Reg_No='" + rlnorg + "' and college_code='" + collegecode1 + "'");
                        }
                        if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 2)
                        {
                            appnofee = dataAccess.GetFunction("select app_no from Registration where Roll_Admit='" + rlnorg + "' and college_code='" + collegecode1 + "'");
                        }
                    }
                    else
                    {
                        appnofee = dataAccess.GetFunction("select app_no from applyn where app_formno='" + rlnorg + "' and college_code='" + collegecode1 + "'");
                    }

                    // Example: if the highest stored Extention_count for this application is 2,
                    // this save uses 3; with no record, or a stored 0, it uses 1. Every row and
                    // slot saved in this click shares the one value.
                    string extcount = "select distinct top 1 Extention_count from FeesDueExt where App_No='" + appnofee + "' order by Extention_count desc";
                    string extcount1 = dataAccess.GetFunction(extcount);
                    int extcount2 = 0;
                    if (extcount1 != "" && extcount1 != "0")
                    {
                        extcount2 = Convert.ToInt32(extcount1);
                    }
                    if (extcount2 != 0)
                    {
                        totalExtCount = extcount2 + 1;
                    }
                    else
                    {
                        totalExtCount = 1;
                    }
                    if (gridViewpop.Rows.Count > 0)
                    {
                        TextBox txt_dueext3 = new TextBox();
                        txt_dueext3.ID = "txt_dueext";
                        string dueext3 = txt_dueext3.ID;
                        string dueext4 = "";
                        TextBox txt_dueext5 = new TextBox();
                        TextBox txt_addcon2 = new TextBox();
                        txt_addcon2.ID = "txt_addconcess";
                        string addcon2 = txt_addcon2.ID;
                        string addcon3 = "";
                        TextBox txt_addcon4 = new TextBox();
                        foreach (GridViewRow row in gridViewpop.Rows)
                        {
                            // The slot count is read again for each row and is the same for all of
                            // them.
                            string txtlog = txt_datewithamnt.Text;
                            int logcount = 0;
                            if (txtlog.Trim() != "")
                            {
                                logcount = Convert.ToInt32(txtlog);
                            }
                            int colcontin = 10;
                            // Each slot produces one command sent on its own call.
                            for (int dc = 1; dc <= logcount; dc++)
                            {
                                dueext4 = dueext3 + dc;
                                txt_dueext5 = (TextBox)row.Cells[colcontin].FindControl(dueext4);
                                addcon3 = addcon2 + dc;
                                txt_addcon4 = (TextBox)row.Cells[colcontin].FindControl(addcon3);
                                // A blank extension date keeps dt1 from the previous slot or row,
                                // or the current time for the very first slot.
                                if (txt_dueext5.Text.Trim() != "")
                                {

                                    string dt1str = txt_dueext5.Text;
                                    split = dt1str.Split('/');
                                    dt1 = Convert.ToDateTime(split[1] + "/" + split[0] + "/" + split[2]);
                                }
                                Label lbl_headfk = (Label)row.Cells[2].FindControl("lbl_hdridpop");
                                Label lbl_lgfk = (Label)row.Cells[3].FindControl("lbl_lgrid");
                                Label lbl_feename = (Label)row.Cells[1].FindControl("lbl_feecode");
                                Label lb_bal = (Label)row.Cells[11].FindControl("lbl_balamnt");
                                // Parsed only so that non-numeric balance text throws into the
                                // catch.
                                double balanceAmt = Convert.ToDouble(lb_bal.Text);
                                DropDownList ddl_list = (DropDownList)row.Cells[30].FindControl("ddl_reason");
                                // The deduction comes from the unnumbered txt_addconcess box in
                                // cell 8, separate from the numbered slot amounts in cell 10.
                                TextBox txt_con = (TextBox)row.Cells[8].FindControl("txt_addconcess");
                                string dud1 = "";
                                // Only an empty box or the exact text 0.00 counts as no deduction.
                                if (txt_con.Text.Trim() != "" && txt_con.Text.Trim() != "0.00")
                                {
                                    dud1 = txt_con.Text.Replace("'", "''");
                                }
                                else
                                {
                                    dud1 = "0.00";
                                }

                                // dt2 becomes the DueDate of a newly inserted record: the latest
                                // stored ExtDueDate when this fee already has FeesDueExt rows,
                                // otherwise the FM_FineMaster due date for the degree in
                                // ViewState["degid"], otherwise dt1. If no table comes back, dt2
                                // keeps its previous value.
                                string duedate = "Select distinct DueDate from FeesDueExt where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFK='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                // dataSet is shared with other code on the page and is cleared
                                // before this query refills it.
                                dataSet.Clear();
                                dataSet = dataAccess.select_method_wo_parameter(duedate, "Text");
                                if (dataSet.Tables.Count > 0)
                                {
                                    if (dataSet.Tables[0].Rows.Count > 0)
                                    {
                                        string dudate = "Select top 1 ExtDueDate from FeesDueExt where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFK='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "' order by ExtDueDate desc";
                                        string duedate1 = dataAccess.GetFunction(dudate);
                                        if (duedate1.Trim() != "" && duedate1.Trim() != "0")
                                        {
                                            // Stored dates are split and rejoined in the same
                                            // order, unlike the reordered user input.
                                            string[] split3 = duedate1.Split('/');
                                            dt2 = Convert.ToDateTime(split3[0] + "/" + split3[1] + "/" + split3[2]);
                                        }
                                        else
                                        {
                                            dt2 = dt1;
                                        }
                                    }
                                    else
                                    {
                                        string date = "SELECT distinct DueDate FROM  FM_FineMaster where DegreeCode = '" + ViewState["degid"].ToString() + "' AND FeeCatgory = '" + lbl_feename.Text + "' AND HeaderFK = '" + lbl_headfk.Text + "' AND LedgerFK = '" + lbl_lgfk.Text + "'";
                                        string duedate2 = dataAccess.GetFunction(date);
                                        if (duedate2.Trim() != "" && duedate2.Trim() != "0")
                                        {
                                            string[] split3 = duedate2.Split('/');
                                            dt2 = Convert.ToDateTime(split3[0] + "/" + split3[1] + "/" + split3[2]);
                                        }
                                        else
                                        {
                                            dt2 = dt1;
                                        }
                                    }

                                }
                                // The upsert key includes ExtDueDate dt1, so saving a slot with an
                                // already stored date for this fee updates that record, refreshing
                                // amounts, reason and user but keeping its DueDate and
                                // Extention_count, while a new date inserts a record with DueDate
                                // dt2 and the shared count. DueAmount is the grid's balance text
                                // and ExtDueAmount the slot's amount.
                                inscommand = "if exists (select * from FeesDueExt where App_No='" + appnofee + "' and ExtDueDate='" + dt1.ToString("MM/dd/yyyy") + "'  and FeeCategory='" + lbl_feename.Text + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFK='" + lbl_lgfk.Text + "') update FeesDueExt set HeaderFK='" + lbl_headfk.Text + "',LedgerFK='" + lbl_lgfk.Text + "',DueAmount='" + lb_bal.Text + "',ExtDueAmount='" + txt_addcon4.Text.Replace("'", "''") + "',ExtReason='" + ddl_list.SelectedItem.Value + "',FinYearFK='" + finyearq + "',DeductAmount='" + dud1 + "',UserCode='" + usercode + "' where App_No='" + appnofee + "' and ExtDueDate='" + dt1.ToString("MM/dd/yyyy") + "' and FeeCategory='" + lbl_feename.Text + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFK='" + lbl_lgfk.Text + "' else Insert into FeesDueExt(App_No,HeaderFK,LedgerFK,DueAmount,ExtDueAmount,DueDate,ExtDueDate,ExtReason,FinYearFK,DeductAmount,UserCode,FeeCategory,Extention_count) values ('" + appnofee + "','" + lbl_headfk.Text + "','" + lbl_lgfk.Text + "','" + lb_bal.Text + "','" + txt_addcon4.Text.Replace("'", "''") + "','" + dt2.ToString("MM/dd/yyyy") + "','" + dt1.ToString("MM/dd/yyyy") + "','" + ddl_list.SelectedItem.Value + "','" + finyearq + "','" + dud1 + "','" + usercode + "','" + lbl_feename.Text + "','" + totalExtCount + "')";
                                // The concession is taken off the allotment once, with the first extension.
                                if (dc == 1 && dud1.Trim() != "" && dud1.Trim() != "0.00")
                                {
                                    // The adjustment is relative: a deduction of 100 on an
                                    // allotment with TotalAmount 1000 and BalAmount 600 leaves 900
                                    // and 500 and adds 100 to DeductAmout. It is appended to the
                                    // same batch, so both statements go in one call.
                                    inscommand = inscommand + "Update FT_FeeAllot set DeductAmout=(DeductAmout+'" + dud1 + "'),TotalAmount=(TotalAmount-'" + dud1 + "'),BalAmount=(BalAmount-'" + dud1 + "') where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                }
                                // insert is overwritten on every call, so after the loops it holds
                                // only the result of the last command sent.
                                insert = (dataAccess.update_method_wo_parameter(inscommand, "Text"));
                            }
                        }
                    }
                }
                // Stays zero when validation failed or logcount is zero, so no success message
                // then.
                if (insert > 0)
                {
                    bindgridpop();
                    bindspread();
                    alertpopwindow.Visible = true;
                    lblalerterr.Visible = true;
                    lblalerterr.Text = "Saved Successfully";
                }
            }
            else
            {

                // Same lookup as the extension branch, except that the typed number is trimmed.
                string appnofee = "";
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) != 3)
                {
                    if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 0)
                    {
                        appnofee = dataAccess.GetFunction("select app_no from Registration where roll_no='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    }
                    if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 1)
                    {
                        appnofee = dataAccess.GetFunction("select app_no from Registration where Reg_No='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    }
                    if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 2)
                    {
                        appnofee = dataAccess.GetFunction("select app_no from Registration where Roll_Admit='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                    }
                }
                else
                {
                    appnofee = dataAccess.GetFunction("select app_no from applyn where app_formno='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                }
                // Each row is saved independently; a row that writes nothing does not stop the
                // others.
                foreach (GridViewRow row in gridViewpop.Rows)
                {
                    Label lbl_headfk = (Label)row.Cells[2].FindControl("lbl_hdridpop");
                    Label lbl_lgfk = (Label)row.Cells[3].FindControl("lbl_lgrid");
                    Label lbl_feename = (Label)row.Cells[1].FindControl("lbl_feecode");

                    Label lb_bal = (Label)row.Cells[11].FindControl("lbl_balamnt");
                    double balanceAmt = Convert.ToDouble(lb_bal.Text);
                    DropDownList ddl_list = (DropDownList)row.Cells[30].FindControl("ddl_reason");
                    // This branch reads the concession from txt_concess in cell 6, not the cell-8
                    // box used by the extension path.
                    TextBox txt_con = (TextBox)row.Cells[6].FindControl("txt_concess");
                    Label lb_totamnt = (Label)row.Cells[10].FindControl("lbl_tot");
                    Label lbl_fee = (Label)row.Cells[4].FindControl("lbl_fee");
                    TextBox txt_feemat = (TextBox)row.Cells[5].FindControl("txtfeemat");

                    // cbcons selects the concession path; otherwise fee or fine amounts are saved.
                    if (cbcons.Checked == true)
                    {
                        string dud = "";
                        if (txt_con.Text.Trim() != "" && txt_con.Text.Trim() != "0.00")
                        {
                            dud = txt_con.Text.Replace("'", "''");
                        }
                        else
                        {
                            dud = "0.00";
                        }
                        // cb_concesstbl decides whether a missing FeesDueExt record is created or
                        // the FeesDueExt write is an update only.
                        if (cb_concesstbl.Checked == true)
                        {
                            if (dud.Trim() != "" && dud.Trim() != "0.00")
                            {
                                // Unlike the extension path these values overwrite: DeductAmout
                                // becomes the entered concession, and TotalAmount and BalAmount
                                // take the grid's total and balance label texts as they stand.
                                string incname = "Update FT_FeeAllot set DeductAmout='" + dud + "',TotalAmount=('" + lb_totamnt.Text + "'),BalAmount=('" + lb_bal.Text + "') where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                // A record inserted here carries only the deduction, reason, user,
                                // category and finance year, with no dates, amounts or extension
                                // count.
                                incname = incname + "if exists(select * from FeesDueExt where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "')update FeesDueExt set DeductAmount='" + dud + "' where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "' else insert into FeesDueExt (App_No,HeaderFK,LedgerFK,DeductAmount,UserCode,FeeCategory,FinYearFK,ExtReason) values ('" + appnofee + "','" + lbl_headfk.Text + "','" + lbl_lgfk.Text + "','" + dud + "','" + usercode + "','" + lbl_feename.Text + "','" + finyearq + "','" + ddl_list.SelectedItem.Value + "')";
                                // Allotment update and FeesDueExt upsert run as one batch, so one
                                // positive return sets check.
                                insert = (dataAccess.update_method_wo_parameter(incname, "Text"));
                                if (insert > 0)
                                {
                                    check = true;
                                }
                            }
                        }
                        else
                        {
                            if (dud.Trim() != "" && dud.Trim() != "0.00")
                            {
                                string incname = "Update FT_FeeAllot set DeductAmout='" + dud + "',TotalAmount=('" + lb_totamnt.Text + "'),BalAmount=('" + lb_bal.Text + "') where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                // Sent as two separate calls, so the allotment update stays
                                // applied whatever the second call returns.
                                insert = (dataAccess.update_method_wo_parameter(incname, "Text"));
                                string ext = "update FeesDueExt set DeductAmount='" + dud + "',ExtReason='" + ddl_list.SelectedItem.Value + "' where  App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                int insert1 = (dataAccess.update_method_wo_parameter(ext, "Text"));
                                // When the fee has no FeesDueExt record, insert1 is zero and this
                                // row does not set check even though FT_FeeAllot was updated.
                                if (insert > 0 && insert1 > 0)
                                {
                                    check = true;
                                }
                            }
                        }

                    }
                    else
                    {
                        //fee normal additional
                        string insnormal = "";
                        int insnormal1 = 0;
                        string tag = string.Empty;
                        string lable = string.Empty;
                        // Selected spread rows are those whose column-1 value converts to 1; their
                        // column-2 tags are joined with commas into lable. The loop repeats for
                        // each grid row with the same result.
                        for (int i = 0; i < FpSpread1.Sheets[0].Rows.Count; i++)
                        {
                            int chksel = Convert.ToByte(FpSpread1.Sheets[0].Cells[i, 1].Value);
                            if (chksel == 1)
                            {
                                if (tag.Equals(string.Empty))
                                {
                                    tag = Convert.ToString(FpSpread1.Sheets[0].Cells[i, 4].Tag);
                                    lable = Convert.ToString(FpSpread1.Sheets[0].Cells[i, 2].Tag);
                                }
                                else
                                {
                                    tag = tag + "," + Convert.ToString(FpSpread1.Sheets[0].Cells[i, 4].Tag);
                                    lable = lable + "," + Convert.ToString(FpSpread1.Sheets[0].Cells[i, 2].Tag);
                                }
                            }
                        }
                        string dud1 = "";
                        if (txt_feemat.Text.Trim() != "" && txt_feemat.Text.Trim() != "0.00")
                        {
                            dud1 = txt_feemat.Text;
                        }
                        if (cbfeeamtadd.Checked == true)
                        {
                            //fee additional
                            if (lable.Contains("FINE"))
                            {
                                // If any selected spread row's tag contains FINE, matched
                                // case-sensitively anywhere in the joined text, every grid row is
                                // saved to ft_fineedit as an upsert of the fee label amount
                                // instead of updating FT_FeeAllot.
                                insnormal = "if exists(select * from ft_fineedit where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "')update ft_fineedit set amount='" + lbl_fee.Text + "' where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "' else insert into ft_fineedit (App_No,HeaderFK,LedgerFK,amount,FeeCategory,reason) values ('" + appnofee + "','" + lbl_headfk.Text + "','" + lbl_lgfk.Text + "','" + lbl_fee.Text + "','" + lbl_feename.Text + "','" + ddl_list.SelectedItem.Value + "')";
                                insnormal1 = (dataAccess.update_method_wo_parameter(insnormal, "Text"));
                            }
                            else
                            {
                                // FeeAmount, TotalAmount and BalAmount are overwritten with the
                                // grid label texts for this fee.
                                insnormal = "Update FT_FeeAllot set FeeAmount='" + lbl_fee.Text + "',TotalAmount='" + lb_totamnt.Text + "',BalAmount='" + lb_bal.Text + "' where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                insnormal1 = (dataAccess.update_method_wo_parameter(insnormal, "Text"));
                            }
                            // A non-zero return from either the fine or the allotment command sets
                            // check.
                            if (insnormal1 != 0 && insnormal1 != 0)
                            {
                                check = true;
                            }
                        }
                        else
                        {
                            //fee normal
                            if (lable.Contains("FINE"))
                            {
                                // Same as the additional-fee case except that the reason is
                                // inserted into the ExtReason column instead of reason.
                                insnormal = "if exists(select * from ft_fineedit where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "')update ft_fineedit set amount='" + lbl_fee.Text + "' where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "' else insert into ft_fineedit (App_No,HeaderFK,LedgerFK,amount,FeeCategory,ExtReason) values ('" + appnofee + "','" + lbl_headfk.Text + "','" + lbl_lgfk.Text + "','" + lbl_fee.Text + "','" + lbl_feename.Text + "','" + ddl_list.SelectedItem.Value + "')";
                                insnormal1 = (dataAccess.update_method_wo_parameter(insnormal, "Text"));
                            }
                            else
                            {
                                // Same allotment overwrite as the additional-fee case.
                                insnormal = "Update FT_FeeAllot set FeeAmount='" + lbl_fee.Text + "',TotalAmount='" + lb_totamnt.Text + "',BalAmount='" + lb_bal.Text + "' where App_No='" + appnofee + "' and HeaderFK='" + lbl_headfk.Text + "' and LedgerFk='" + lbl_lgfk.Text + "' and FeeCategory='" + lbl_feename.Text + "'";
                                insnormal1 = (dataAccess.update_method_wo_parameter(insnormal, "Text"));
                            }

                            if (insnormal1 != 0 && insnormal1 != 0)
                            {
                                check = true;
                            }
                        }
                    }
                }
                // The save button is disabled only on this path; the extension path leaves it
                // enabled for further saves.
                if (check == true)
                {
                    bindgridpop();
                    btnsavepop.Enabled = false;
                    alertpopwindow.Visible = true;
                    lblalerterr.Visible = true;
                    lblalerterr.Text = "Saved Successfully";
                }
            }
        }
        catch (Exception ex)
        {
            // The raw exception text is shown to the user in the same alert popup used for
            // validation messages.
            alertpopwindow.Visible = true;
            lblalerterr.Visible = true;
            lblalerterr.Text = ex.Message;
        }
    }
    /// <summary>
    /// Rebinds the spread before hiding the fine popup, so the main sheet reflects anything saved
    /// from the popup.
    /// </summary>
    protected void btnextpop_click(object sender, EventArgs e)
    {
        bindspread();
        popfine.Visible = false;
    }
    protected void ddl_AmtPerc_OnSelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void chk_refCommon_OnCheckedChanged(object sender, EventArgs e)
    {

    }
    protected void ddl_refheader_OnSelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
