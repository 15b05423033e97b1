/*
 * Handles text-changed postbacks from the editable cells of the gridViewpop fee grid. When a fee
 * or concession adjustment changes, it recomputes that row's fee, concession, total and balance.
 * When due-date extensions or split amounts change, it checks that they stay in order. The two
 * amount handlers first turn txt_rerollno into an app_no, using the lookup that rbl_rollno
 * selects, then read PaidAmount from Ft_Feeallot and rewrite the row's labels. Hidden labels
 * tmptxtamt and tmpconsamt keep the amount applied on the previous change, so each new entry first
 * undoes the old one. Most handlers act only on the row whose position equals rowIndxClicked(). On
 * a rejected value they show alertpopwindow and lblalerterr.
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



public partial class Student_FeeExtn : System.Web.UI.Page
{
    # region for txt_concess textchenge
    /// <summary>
    /// Recomputes the clicked row's concession, total and balance when its additional concession
    /// amount changes. When cb_concesstbl is checked, the amount is added to the concession; when
    /// unchecked, it is taken off. Entries that cannot fit are reverted and an alert is shown.
    /// </summary>
    protected void txt_addconcess_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        // Any exception ends the handler silently, keeping whatever control changes were made
        // before it.
        try
        {
            string appno = "";
            // Values 0, 1 and 2 look the student up in Registration by roll_no, Reg_No or
            // Roll_Admit. Value 3 looks up the form number in applyn. Any other value leaves appno
            // empty.
            if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) != 3)
            {
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 0)
                {
                    appno = dataAccess.GetFunction("select app_no from Registration where roll_no='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                }

                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 1)
                {
                    appno = dataAccess.GetFunction("select app_no from Registration where Reg_No='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
                }
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 2)
                {

                    appno = dataAccess.GetFunction("select app_no from Registration where Roll_Admit='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");

                }
            }
            else
            {
                appno = dataAccess.GetFunction("select app_no from applyn where app_formno='" + txt_rerollno.Text.Trim().Replace("'", "''") + "' and college_code='" + collegecode1 + "'");
            }
            // Only the row whose position in gridViewpop equals rowIndxClicked() is changed. k
            // counts rows by hand because foreach gives no index.
            int curRowInt = rowIndxClicked();
            if (gridViewpop.Rows.Count > 0)
            {
                int k = 0;
                foreach (GridViewRow row1 in gridViewpop.Rows)
                {
                    if (curRowInt == k)
                    {
                        Label lbl_hdrpop = (Label)row1.Cells[2].FindControl("lbl_hdridpop");
                        Label lbl_lgr = (Label)row1.Cells[3].FindControl("lbl_lgrid");
                        Label lbl_fee = (Label)row1.Cells[4].FindControl("lbl_fee");
                        Label lbl_feecode = (Label)row1.Cells[1].FindControl("lbl_feecode");
                        Label lbl_tot = (Label)row1.Cells[10].FindControl("lbl_tot");
                        TextBox txt_concess = (TextBox)row1.Cells[7].FindControl("txt_concess");
                        TextBox txt_addconcess = (TextBox)row1.Cells[8].FindControl("txt_addconcess");
                        Label lbl_bal = (Label)row1.Cells[11].FindControl("lbl_balamnt");
                        Label lbl_consamt = (Label)row1.Cells[9].FindControl("tmpconsamt");
                        // Empty boxes are set to "0.00" so that they parse as zero below and show
                        // a number after the postback.
                        if (txt_concess.Text == "")
                        {
                            txt_concess.Text = "0.00";
                        }
                        if (txt_addconcess.Text == "")
                        {
                            txt_addconcess.Text = "0.00";
                        }
                        string s2 = dataAccess.GetFunction("select BalAmount from Ft_Feeallot where App_No='" + appno + "' and FeeCategory='" + lbl_feecode.Text + "' and HeaderFK='" + lbl_hdrpop.Text + "' and LedgerFK='" + lbl_lgr.Text + "'");
                        // ISNULL turns a null PaidAmount into '0', and TryParse leaves paidammt at
                        // 0 for any text it cannot parse.
                        string paidamt = dataAccess.GetFunction("select ISNULL(PaidAmount,'0') as paid  from Ft_Feeallot where App_No='" + appno + "' and FeeCategory='" + lbl_feecode.Text + "' and headerfk='" + lbl_hdrpop.Text + "' and ledgerfk='" + lbl_lgr.Text + "'");
                        double paidammt = 0;
                        double.TryParse(paidamt, out paidammt);
                        double feeammt = 0;
                        double tmpcon = 0;
                        double consamt = 0;
                        double empcon = 0;
                        double baltot = 0;
                        double total = 0;
                        double totscon = 0;
                        // feeammt is the row fee and tmpcon the concession now shown. consamt is
                        // the amount just entered, empcon the amount applied on the previous
                        // change, and baltot the balance now shown. Unparsable text reads as 0.
                        double.TryParse(lbl_fee.Text, out feeammt);
                        double.TryParse(txt_concess.Text, out tmpcon);
                        double.TryParse(txt_addconcess.Text, out consamt);
                        double.TryParse(lbl_consamt.Text, out empcon);
                        double.TryParse(lbl_bal.Text, out baltot);
                        // Checked means the entered amount is added to the concession.
                        if (cb_concesstbl.Checked)
                        {
                            // tmpconsamt records the new amount before the checks. The reject
                            // branches below reset it to "0", so a rejected entry is not undone
                            // again next time.
                            lbl_consamt.Text = Convert.ToString(consamt);
                            if ((consamt != 0) && (consamt != 0) && (feeammt != 0))
                            {
                                // Takes the previous addition out and puts the new one in.
                                // Example: a concession of 100 that includes an earlier addition
                                // of 50, with a new entry of 80, gives 100 + 80 - 50 = 130.
                                totscon = tmpcon + consamt - empcon;

                                if (baltot > 0)
                                {
                                    // Adding empcon back gives the balance as it stood before the
                                    // previous addition, and the new amount must fit in it.
                                    // Example: fee 1000, paid 200, shown balance 700, so 700 + 50
                                    // = 750 >= 80. The total becomes 1000 - 130 = 870 and the
                                    // balance 870 - 200 = 670.
                                    baltot = baltot + empcon;
                                    if (baltot >= consamt)
                                    {
                                        total = feeammt - totscon;
                                        txt_concess.Text = Convert.ToString(totscon);
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                    }
                                    else
                                    {
                                        // Rejected: the concession returns to its value without
                                        // the previous addition, both the entry and tmpconsamt
                                        // become "0", and the alert popup is shown.
                                        txt_addconcess.Text = "0.00";
                                        txt_concess.Text = Convert.ToString(tmpcon - empcon);
                                        total = feeammt - Convert.ToDouble(txt_concess.Text);
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                        lbl_consamt.Text = "0";
                                        txt_addconcess.Text = "0";
                                        alertpopwindow.Visible = true;
                                        lblalerterr.Visible = true;
                                        lblalerterr.Text = "Deduct Amount/Balance Amount should be less than Fee Amount!";
                                    }
                                }
                                else
                                {
                                    // With no balance left, an addition is accepted only if it is
                                    // no larger than the previous one. The new balance is old
                                    // balance + empcon - consamt, so it cannot drop below where it
                                    // was.
                                    if (empcon >= consamt)
                                    {
                                        txt_concess.Text = Convert.ToString(tmpcon - empcon + consamt);
                                        total = feeammt - Convert.ToDouble(txt_concess.Text);
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                    }
                                    else
                                    {
                                        txt_addconcess.Text = "0.00";
                                        txt_concess.Text = Convert.ToString(tmpcon - empcon);
                                        total = feeammt - Convert.ToDouble(txt_concess.Text);
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                        lbl_consamt.Text = "0";
                                        txt_addconcess.Text = "0";
                                        alertpopwindow.Visible = true;
                                        lblalerterr.Visible = true;
                                        lblalerterr.Text = "Deduct Amount/Balance Amount should be less than Fee Amount!";
                                    }
                                }

                            }
                            else
                            {
                                // A zero entry, or a zero fee, only removes the previous addition.
                                // Example: a concession of 130 with a previous addition of 30 goes
                                // back to 100.
                                double tot = tmpcon - empcon;
                                txt_concess.Text = Convert.ToString(tot);
                                total = feeammt - tot;
                                lbl_tot.Text = Convert.ToString(total);
                                lbl_bal.Text = Convert.ToString(total - paidammt);
                            }
                        }
                        else
                        {
                            // Unchecked means the entered amount is deducted from the concession,
                            // and is2 holds the resulting concession.
                            double is2 = 0;
                            lbl_consamt.Text = Convert.ToString(consamt);
                            if ((consamt != 0) && (consamt != 0))
                            {
                                if (tmpcon > 0)
                                {
                                    // The new deduction fits inside the concession now shown.
                                    if (tmpcon >= consamt)
                                    {
                                        // Restores the previous deduction and takes off the new
                                        // one. Example: a concession of 100 after an earlier
                                        // deduction of 20, with a new entry of 50, gives 100 - 50
                                        // + 20 = 70, and the total becomes the fee minus 70.
                                        is2 = tmpcon - consamt + empcon;
                                        if ((is2 != 0) && (is2 > 0))
                                        {
                                            total = feeammt - is2;
                                            txt_concess.Text = Convert.ToString(is2);
                                            lbl_tot.Text = Convert.ToString(total);
                                            lbl_bal.Text = Convert.ToString(total - paidammt);
                                        }
                                        else
                                        {
                                            total = feeammt - is2;
                                            txt_concess.Text = Convert.ToString(is2);
                                            lbl_tot.Text = total.ToString();
                                            lbl_bal.Text = Convert.ToString(total - paidammt);
                                        }
                                    }
                                    else
                                    {
                                        // When the entry exceeds the shown concession, it is
                                        // allowed only if the concession before the previous
                                        // deduction covers it. Example: concession 30, earlier
                                        // deduction 40, new entry 60 gives 70 >= 60, so the
                                        // concession becomes 10.
                                        is2 = tmpcon + empcon;
                                        if (is2 >= consamt)
                                        {
                                            is2 = tmpcon + empcon - consamt;
                                            txt_concess.Text = Convert.ToString(is2);
                                            total = feeammt - Convert.ToDouble(txt_concess.Text);
                                            lbl_tot.Text = total.ToString();
                                            lbl_bal.Text = Convert.ToString(total - paidammt);
                                        }
                                        else
                                        {
                                            // Rejected: the concession returns to its value before
                                            // the previous deduction, and the entry and tmpconsamt
                                            // are reset to "0".
                                            txt_concess.Text = Convert.ToString(empcon + tmpcon);
                                            total = feeammt - Convert.ToDouble(txt_concess.Text);
                                            lbl_tot.Text = total.ToString();
                                            lbl_bal.Text = Convert.ToString(total - paidammt);
                                            lbl_consamt.Text = "0";
                                            txt_addconcess.Text = "0";
                                            alertpopwindow.Visible = true;
                                            lblalerterr.Visible = true;
                                            lblalerterr.Text = "Deduct Amount/Balance Amount should be less than Fee Amount!";
                                        }
                                    }
                                }
                                else
                                {
                                    // With no concession showing, only a deduction no larger than
                                    // the previous one fits. Example: an earlier deduction of 40
                                    // and a new one of 25 give 0 + 40 - 25 = 15.
                                    if (empcon >= consamt)
                                    {
                                        txt_concess.Text = Convert.ToString(empcon + tmpcon - consamt);
                                        total = feeammt - Convert.ToDouble(txt_concess.Text);
                                        lbl_tot.Text = total.ToString();
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                    }
                                    else
                                    {
                                        txt_concess.Text = Convert.ToString(empcon + tmpcon);
                                        total = feeammt - Convert.ToDouble(txt_concess.Text);
                                        lbl_tot.Text = total.ToString();
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                        lbl_consamt.Text = "0";
                                        txt_addconcess.Text = "0";
                                        alertpopwindow.Visible = true;
                                        lblalerterr.Visible = true;
                                        lblalerterr.Text = "Deduct Amount/Balance Amount should be less than Fee Amount!";
                                    }
                                }
                            }
                            else
                            {
                                txt_concess.Text = Convert.ToString(tmpcon + empcon);
                                total = feeammt - Convert.ToDouble(txt_concess.Text);
                                lbl_tot.Text = total.ToString();
                                lbl_bal.Text = Convert.ToString(total - paidammt);
                                txt_addconcess.Text = "";
                            }
                        }
                    }
                    // k advances for every row, so it stays equal to the row's position.
                    k++;
                }
            }
        }
        catch
        {
        }
    }
    #endregion

    # region for txt_fee textchenge
    /// <summary>
    /// Recomputes the clicked row's fee, total and balance when its fee adjustment changes. When
    /// cbfeeamtadd is checked, the amount is added to the fee. When unchecked, it is deducted,
    /// limited by what remains after payments and concession. tmptxtamt keeps the previously
    /// applied amount so it can be undone first.
    /// </summary>
    protected void txtfeemat_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            string appno = "";
            double feetot = 0;
            // The number is trimmed and its quotes doubled once, then reused in whichever lookup
            // rbl_rollno selects.
            string rel_no = txt_rerollno.Text.Trim().Replace("'", "''");
            if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) != 3)
            {
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 0)
                {
                    appno = dataAccess.GetFunction("select app_no from Registration where roll_no='" + rel_no + "' and college_code='" + collegecode1 + "'");
                }
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 1)
                {
                    appno = dataAccess.GetFunction("select app_no from Registration where Reg_No='" + rel_no + "' and college_code='" + collegecode1 + "'");
                }
                if (Convert.ToInt32(rbl_rollno.SelectedItem.Value) == 2)
                {
                    appno = dataAccess.GetFunction("select app_no from Registration where Roll_Admit='" + rel_no + "' and college_code='" + collegecode1 + "'");
                }
            }
            else
            {
                appno = dataAccess.GetFunction("select app_no from applyn where app_formno='" + rel_no + "' and college_code='" + collegecode1 + "'");
            }
            // Same row selection as the concession handler.
            int curRowInt = rowIndxClicked(); 
            if (gridViewpop.Rows.Count > 0)
            {
                int k = 0;
                foreach (GridViewRow row1 in gridViewpop.Rows)
                {
                    if (k == curRowInt)
                    {
                        Label lbl_hdrpop = (Label)row1.Cells[2].FindControl("lbl_hdridpop");
                        Label lbl_lgr = (Label)row1.Cells[3].FindControl("lbl_lgrid");
                        Label lbl_fee = (Label)row1.Cells[4].FindControl("lbl_fee");
                        Label lbl_feecode = (Label)row1.Cells[1].FindControl("lbl_feecode");
                        Label lbl_tot = (Label)row1.Cells[10].FindControl("lbl_tot");
                        TextBox txtfeemat = (TextBox)row1.Cells[5].FindControl("txtfeemat");
                        Label tmpfeeamt = (Label)row1.Cells[6].FindControl("tmptxtamt");
                        TextBox txt_concess = (TextBox)row1.Cells[7].FindControl("txt_concess");
                        TextBox txt_addconcess = (TextBox)row1.Cells[8].FindControl("txt_addconcess");
                        Label lbl_consamt = (Label)row1.Cells[9].FindControl("tmpconsamt");
                        Label lbl_bal = (Label)row1.Cells[11].FindControl("lbl_balamnt");
                        if (txtfeemat.Text.Trim() == "") { txtfeemat.Text = "0.00"; }
                        if (lbl_fee.Text == "") { lbl_fee.Text = "0.00"; }
                        string s2 = "select BalAmount from Ft_Feeallot where App_No='" + appno + "' and FeeCategory='" + lbl_feecode.Text + "'";
                        string is2 = dataAccess.GetFunction(s2);

                        if (cbfeeamtadd.Checked)//for direct add amount
                        {
                            //for fee amount add
                            double empfee = 0;
                            // empfee is the amount applied on the previous change, and concess is
                            // the concession now shown.
                            double.TryParse(tmpfeeamt.Text, out empfee);
                            double concess = 0;
                            double.TryParse(txt_concess.Text, out concess);
                            double dducamt = 0;
                            double empfeeamt = 0;
                            // What is already paid stays paid: the row's total less its balance.
                            double paid = Convert.ToDouble(lbl_tot.Text) - Convert.ToDouble(lbl_bal.Text);
                            // New fee = current fee + new entry - previous entry. Example: fee
                            // 1000, no previous entry, entry 200 gives 1200. With concession 100
                            // the total is 1100, and with 200 paid (old total 900 less old balance
                            // 700) the balance is 900.
                            dducamt = Convert.ToDouble(lbl_fee.Text) + Convert.ToDouble(txtfeemat.Text) - empfee;
                            // tmptxtamt takes the new entry here, so the next change undoes this
                            // amount.
                            tmpfeeamt.Text = txtfeemat.Text;
                            // The test compares text, so only an entry of exactly "0.00" or an
                            // empty one counts as zero here. A zero fee also takes the else
                            // branch.
                            if ((txtfeemat.Text != "0.00") && (txtfeemat.Text != "") && (Convert.ToDouble(lbl_fee.Text) != 0))
                            {
                                if (dducamt > 0)
                                {
                                    lbl_fee.Text = Convert.ToString(dducamt);
                                    feetot = dducamt - concess;
                                    lbl_tot.Text = Convert.ToString(feetot);
                                    lbl_bal.Text = Convert.ToString(feetot - paid);
                                }
                            }
                            else
                            {
                                // Takes the previous addition off the fee and recomputes the total
                                // and balance from it, then clears lblfeeamt.
                                empfeeamt = Convert.ToDouble(lbl_fee.Text);
                                lbl_fee.Text = Convert.ToString(empfeeamt - empfee);
                                feetot = Convert.ToDouble(lbl_fee.Text) - concess;
                                lbl_tot.Text = feetot.ToString();
                                lbl_bal.Text = Convert.ToString(feetot - paid);
                                lblfeeamt.Text = "";
                            }

                        }
                        else//using the common method for add fee amount
                        {
                            // The deduct path reads paidammt from Ft_Feeallot for this category,
                            // header and ledger.
                            string paidamt = dataAccess.GetFunction("select ISNULL(PaidAmount,'0') as paid  from Ft_Feeallot where App_No='" + appno + "' and FeeCategory='" + lbl_feecode.Text + "' and headerfk='" + lbl_hdrpop.Text + "' and ledgerfk='" + lbl_lgr.Text + "'");
                            double paidammt = 0;
                            double.TryParse(paidamt, out paidammt);
                            double empfee = 0;
                            double.TryParse(tmpfeeamt.Text, out empfee);
                            double concess = 0;
                            double.TryParse(txt_concess.Text, out concess);
                            // tmpbal is the fee now shown and tmpamt the amount just entered.
                            double tmpbal = Convert.ToDouble(lbl_fee.Text);
                            double tmpamt = Convert.ToDouble(txtfeemat.Text);
                            double feeamt = 0;
                            double usefee = 0;
                            double total = 0;
                            double empfeemat = 0;
                            // feeamt is the fee with the previous deduction given back and the new
                            // one taken off. usefee is what is left of the shown fee once payments
                            // and concession are counted.
                            feeamt = (tmpbal - tmpamt) + empfee;
                            usefee = (tmpbal) - (paidammt + concess);
                            total = usefee;
                            // tmptxtamt records the entry before the checks. The reject and zero
                            // branches overwrite it with "0".
                            tmpfeeamt.Text = Convert.ToString(tmpamt);
                            // Unlike the add path, "0" also counts as no entry here.
                            if ((txtfeemat.Text != "0.00") && (txtfeemat.Text != "0") && (txtfeemat.Text != "") && Convert.ToDouble(lbl_fee.Text) != 0)
                            {
                                if (usefee > 0)
                                {
                                    // Adding empfee back gives the room before the previous
                                    // deduction, and the entry must fit in it. Example: fee 1000,
                                    // concession 100, paid 200, no earlier deduction, entry 300.
                                    // Then usefee is 700 >= 300, so the fee becomes 700, the total
                                    // 600 and the balance 400. An entry of 800 is rejected and the
                                    // fee stays 1000.
                                    usefee = usefee + empfee;
                                    if (usefee >= tmpamt)
                                    {
                                        lblfeeamt.Text = txtfeemat.Text;
                                        lbl_fee.Text = Convert.ToString(feeamt);
                                        total = feeamt - concess;
                                        // If the total would not be positive, the fee label
                                        // changes but the total and balance keep their old text.
                                        if (total > 0)
                                        {
                                            lbl_tot.Text = Convert.ToString(total);
                                            lbl_bal.Text = Convert.ToString(total - paidammt);
                                        }
                                    }
                                    else
                                    {
                                        // Rejected: the fee returns to its value before the
                                        // previous deduction, tmptxtamt and the entry reset to
                                        // "0", and the alert is shown.
                                        txtfeemat.Text = "0.00";
                                        lbl_fee.Text = Convert.ToString(tmpbal + empfee);
                                        tmpfeeamt.Text = "0";
                                        txtfeemat.Text = "0";
                                        total = Convert.ToDouble(lbl_fee.Text) - concess;
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                        alertpopwindow.Visible = true;
                                        lblalerterr.Visible = true;
                                        lblalerterr.Text = "Deduct FeeAmount/Balance Amount should be less than Total Fee Amount!";
                                    }
                                }
                                else
                                {
                                    // With nothing left to pay, a deduction is accepted only if it
                                    // is no larger than the previous one.
                                    if (empfee >= tmpamt)
                                    {
                                        lbl_fee.Text = Convert.ToString(tmpbal + empfee - tmpamt);
                                        total = Convert.ToDouble(lbl_fee.Text) - concess;
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                    }
                                    else
                                    {
                                        txtfeemat.Text = "0.00";
                                        lbl_fee.Text = Convert.ToString(tmpbal + empfee);
                                        tmpfeeamt.Text = "0";
                                        txtfeemat.Text = "0";
                                        total = Convert.ToDouble(lbl_fee.Text) - concess;
                                        lbl_tot.Text = Convert.ToString(total);
                                        lbl_bal.Text = Convert.ToString(total - paidammt);
                                        alertpopwindow.Visible = true;
                                        lblalerterr.Visible = true;
                                        lblalerterr.Text = "Deduct FeeAmount/Balance Amount should be less than Total Fee Amount!";
                                    }
                                }
                            }
                            else
                            {
                                // A zero or empty entry gives the previous deduction back to the
                                // fee and resets both the entry and tmptxtamt to "0".
                                tmpfeeamt.Text = "0";
                                txtfeemat.Text = "0";
                                empfeemat = Convert.ToDouble(lbl_fee.Text);
                                lbl_fee.Text = Convert.ToString(empfeemat + empfee);
                                total = Convert.ToDouble(lbl_fee.Text) - concess;
                                lbl_tot.Text = total.ToString();
                                lbl_bal.Text = Convert.ToString(total - paidammt);
                            }
                        }
                    }
                    k++;
                }
            }
        }
        catch
        {
        }
    }
    #endregion
    #region for dueext1 textchenge
    /// <summary>
    /// Checks every row's first extended due date against the latest ExtDueDate stored in
    /// FeesDueExt for that row's header, ledger and fee category. Where the entered date is
    /// earlier, it puts the stored date back and shows an alert.
    /// </summary>
    protected void txt_dueext1_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        // A parse failure on any row ends the loop through the catch, so later rows are not
        // checked.
        try
        {
            DateTime duechenge1 = new DateTime();
            DateTime updatedue = new DateTime();
            // appno comes from GetAppNo() here instead of the inline lookups used by the amount
            // handlers.
            string appno = GetAppNo();
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {
                Label lbl_hdrpop = (Label)row1.Cells[2].FindControl("lbl_hdridpop");
                Label lbl_lgr = (Label)row1.Cells[3].FindControl("lbl_lgrid");
                Label lbl_fee = (Label)row1.Cells[1].FindControl("lbl_feecode");

                // Style 103 makes SQL Server return dd/mm/yyyy text, and top 1 with order by
                // ExtDueDate desc picks the latest extension.
                string updatedate = "select top 1 convert(varchar(10),ExtDueDate,103) as ExtDueDate from FeesDueExt where App_No='" + appno + "' and HeaderFK='" + lbl_hdrpop.Text + "' and LedgerFK='" + lbl_lgr.Text + "' and FeeCategory='" + lbl_fee.Text + "' order by ExtDueDate desc";
                string forupdatedate = dataAccess.GetFunction(updatedate);
                // Rows with no stored extension are skipped, so their entered date is not checked.
                if (forupdatedate.Trim() == "" || forupdatedate.Trim() == "0")
                {
                    continue;
                }
                string[] updatespl = forupdatedate.Split('/');
                // Reorders the dd/MM/yyyy pieces [1], [0], [2] into month/day/year before
                // Convert.ToDateTime. The textbox is parsed the same way below.
                string ss2 = updatespl[1] + "/" + updatespl[0] + "/" + updatespl[2];
                updatedue = Convert.ToDateTime(ss2);
                TextBox txt_Duedate1 = (TextBox)row1.Cells[10].FindControl("txt_dueext1");
                string ss1 = txt_Duedate1.Text;
                // duespl is not a local, so it is a member that all the due-date handlers
                // overwrite in turn.
                duespl = ss1.Split('/');
                string s = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                duechenge1 = Convert.ToDateTime(s);
                // An equal date is accepted. The replacement is written back in the same
                // dd/MM/yyyy form the box is parsed from.
                if (duechenge1 < updatedue)
                {
                    alertpopwindow.Visible = true;
                    lblalerterr.Visible = true;
                    lblalerterr.Text = "Due Extention should be greater than Due Date!";
                    txt_Duedate1.Text = updatedue.ToString("dd/MM/yyyy");
                }
            }
        }

        catch
        {
        }
    }
    #endregion
    #region for textchange add1 amount
    /// <summary>
    /// When txt_datewithamnt is "1", each row's first amount must equal that row's balance exactly.
    /// Any other value leaves all amounts as typed.
    /// </summary>
    protected void txt_addconcess1_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            double fct = 0;
            double ct = 0;
            if (txt_datewithamnt.Text == "1")
            {
                foreach (GridViewRow row1 in gridViewpop.Rows)
                {
                    TextBox txt_amnt1 = (TextBox)row1.Cells[10].FindControl("txt_addconcess1");
                    Label baldd = (Label)row1.Cells[8].FindControl("lbl_balamnt");

                    if (txt_amnt1.Text.Trim() != "")
                    {
                        fct = Convert.ToDouble(txt_amnt1.Text);
                        if (baldd.Text.Trim() != "")
                        {
                            ct = Convert.ToDouble(baldd.Text);

                            // Together the two comparisons mean "not equal". Against a balance of
                            // 600, an amount of 500 is cleared and 600 is kept.
                            if ((fct > ct) || (fct < ct))
                            {
                                txt_amnt1.Text = "";
                            }
                            else
                            {
                                // Kept amounts are rewritten through Convert.ToString, so "600.00"
                                // shows as "600".
                                txt_amnt1.Text = Convert.ToString(fct);
                            }
                        }
                    }
                }
            }
        }

        catch
        {
        }
    }
    #endregion

    #region for dueext2 textchenge
    /// <summary>
    /// Keeps the clicked row's second extended due date no earlier than its first. An earlier date
    /// is replaced with the first date's text and an alert is shown.
    /// </summary>
    protected void txt_dueext2_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            DateTime preDate = new DateTime();
            DateTime afterDate = new DateTime();
            // Same row selection by position as the amount handlers.
            int curRowInt = rowIndxClicked();
            int k = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {
                if (curRowInt == k)
                {
                    TextBox txt_duedt1 = (TextBox)row1.Cells[10].FindControl("txt_dueext1");
                    string str_duedt1 = txt_duedt1.Text;
                    // Both boxes are parsed by swapping day and month, as in
                    // txt_dueext1_OnTextChanged.
                    duespl = str_duedt1.Split('/');
                    string prevdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    preDate = Convert.ToDateTime(prevdate);

                    TextBox txt_duedt2 = (TextBox)row1.Cells[12].FindControl("txt_dueext2");
                    string str_duedt2 = txt_duedt2.Text;
                    duespl = str_duedt2.Split('/');
                    string afterdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    afterDate = Convert.ToDateTime(afterdate);

                    // Equal dates pass. Either way, break stops the loop once the clicked row is
                    // handled.
                    if (preDate > afterDate)
                    {
                        txt_duedt2.Text = str_duedt1;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due2 should be greater than the Due1!";
                        break;
                    }
                    else
                    {
                        txt_duedt2.Text = str_duedt2;
                        break;
                    }
                }
                k++;
            }
        }

        catch
        {
        }
    }

    #endregion

    #region for textchange add2 amount
    /// <summary>
    /// For the clicked row, when txt_datewithamnt is "2", the first and second amounts together
    /// must equal the row balance, and a second amount needs a first.
    /// </summary>
    protected void txt_addconcess2_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            double fct1 = 0;
            double ct1 = 0;
            double fctamt2 = 0;
            double ctamt2 = 0;
            int curRowInt = rowIndxClicked();
            int k = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {
                if (curRowInt == k)
                {
                    TextBox txt_amnt1 = (TextBox)row1.Cells[10].FindControl("txt_addconcess1");
                    TextBox txt_amnt2 = (TextBox)row1.Cells[12].FindControl("txt_addconcess2");
                    Label baldd = (Label)row1.Cells[8].FindControl("lbl_balamnt");
                    // When the second amount is empty, fctamt2 and ct1 stay 0, so the equality
                    // check below passes and the box is set to "0".
                    if (txt_amnt2.Text.Trim() != "")
                    {
                        double.TryParse(txt_amnt1.Text, out fct1);
                        ctamt2 = Convert.ToDouble(txt_amnt2.Text);
                        fctamt2 = fct1 + ctamt2;
                        if (baldd.Text.Trim() != "")
                        {
                            ct1 = Convert.ToDouble(baldd.Text);
                        }
                    }
                    // Any other value of txt_datewithamnt leaves the second amount as typed.
                    if (txt_datewithamnt.Text == "2")
                    {
                        if (txt_amnt1.Text.Trim() != "")
                        {
                            // Example: balance 1000, first 600, second 400 gives 1000, and the
                            // second is kept as "400". A second of 300 gives 900 and is cleared.
                            if ((fctamt2 > ct1) || (fctamt2 < ct1))
                            {
                                txt_amnt2.Text = "";
                            }
                            else
                            {
                                txt_amnt2.Text = Convert.ToString(ctamt2);
                            }
                        }
                        else
                        {
                            // Without a first amount, the second is cleared and the alert asks for
                            // the first.
                            alertpopwindow.Visible = true;
                            lblalerterr.Visible = true;
                            lblalerterr.Text = "Please Enter the Amount1!";
                            txt_amnt2.Text = "";
                        }
                    }
                }
                // There is no break here, so the loop visits every row, but only the clicked one
                // is touched.
                k++;
            }
        }

        catch
        {
        }
    }
    #endregion
    #region for dueext3 textchenge
    /// <summary>
    /// Applies the same check one step on: the clicked row's third extended due date may not be
    /// earlier than its second.
    /// </summary>
    protected void txt_dueext3_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            DateTime preDate = new DateTime();
            DateTime afterDate = new DateTime();
            int curRowInt = rowIndxClicked();
            int k = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {
                if (curRowInt == k)
                {
                    // Here txt_duedt1 holds the second date and txt_duedt2 the third. The variable
                    // names are carried over from the handler above.
                    TextBox txt_duedt1 = (TextBox)row1.Cells[12].FindControl("txt_dueext2");
                    string str_duedt1 = txt_duedt1.Text;
                    duespl = str_duedt1.Split('/');
                    string prevdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    preDate = Convert.ToDateTime(prevdate);
                    TextBox txt_duedt2 = (TextBox)row1.Cells[14].FindControl("txt_dueext3");
                    string str_duedt2 = txt_duedt2.Text;
                    duespl = str_duedt2.Split('/');
                    string afterdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    afterDate = Convert.ToDateTime(afterdate);
                    // An earlier third date is replaced with the second date's text. Equal dates
                    // pass.
                    if (preDate > afterDate)
                    {
                        txt_duedt2.Text = str_duedt1;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due3 should be greater than the Due2!";
                        break;
                    }
                    else
                    {
                        txt_duedt2.Text = str_duedt2;
                        break;
                    }
                }
                k++;
            }
        }
        catch
        {
        }
    }

    #endregion

    #region for textchange add3 amount
    protected void txt_addconcess3_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
    }
    #endregion

    #region for dueext4 textchenge
    /// <summary>
    /// Applies the same check again: the clicked row's fourth extended due date may not be earlier
    /// than its third.
    /// </summary>
    protected void txt_dueext4_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
        try
        {
            DateTime preDate = new DateTime();
            DateTime afterDate = new DateTime();
            int curRowInt = rowIndxClicked();
            int k = 0;
            foreach (GridViewRow row1 in gridViewpop.Rows)
            {
                if (curRowInt == k)
                {
                    // Here txt_duedt1 holds the third date and txt_duedt2 the fourth.
                    TextBox txt_duedt1 = (TextBox)row1.Cells[14].FindControl("txt_dueext3");
                    string str_duedt1 = txt_duedt1.Text;
                    duespl = str_duedt1.Split('/');
                    string prevdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    preDate = Convert.ToDateTime(prevdate);
                    TextBox txt_duedt2 = (TextBox)row1.Cells[16].FindControl("txt_dueext4");
                    string str_duedt2 = txt_duedt2.Text;
                    duespl = str_duedt2.Split('/');
                    string afterdate = duespl[1] + "/" + duespl[0] + "/" + duespl[2];
                    afterDate = Convert.ToDateTime(afterdate);
                    // An earlier fourth date is replaced with the third date's text, and break
                    // ends the loop after the clicked row.
                    if (preDate > afterDate)
                    {
                        txt_duedt2.Text = str_duedt1;
                        alertpopwindow.Visible = true;
                        lblalerterr.Visible = true;
                        lblalerterr.Text = "The Due4 should be greater than the Due3!";
                        break;
                    }
                    else
                    {
                        txt_duedt2.Text = str_duedt2;
                        break;
                    }
                }
                k++;
            }
        }

        catch
        {
        }
    }

    #endregion

    #region for textchange add4 amount
    protected void txt_addconcess4_OnTextChanged(object sender, EventArgs e)//for textchanged
    {
    }
    #endregion
}
