public partial class Student_FeeExtn : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Fills the first sheet of FpSpread1 with the fee allotments of one student for the semesters
    /// ticked in cbl_sem and the year in ddlfinyear. Under each allotment row it adds due-date
    /// extension sub-rows and then computed fine rows. Any failure stops the bind and shows the
    /// exception message in the alert popup.
    /// </summary>
    public void bindspread() {
        try {
            // Holds the FeeAllotPK of the allotment row being processed, read fresh for each row
            // and later used by the monthly fine check.
            string feeAllotPk = string.Empty;
            string currentDate = string.Empty;
            string selectedSemesters = "";
            string appNo = "";
            System.Data.DataView extensionView = new System.Data.DataView();
            // Builds the inner part of a quoted SQL IN list. For example, ticking values 1 and 2
            // gives 1','2, which the query wraps as in('1','2'). Single quotes in values are
            // doubled first.
            for (int h = 0; h < cbl_sem.Items.Count; h++) {
                if (cbl_sem.Items[h].Selected) {
                    if (selectedSemesters.Trim() == "") {
                        selectedSemesters = cbl_sem.Items[h].Value.Replace("'", "''");
                    } else {
                        selectedSemesters = selectedSemesters + "','" + cbl_sem.Items[h].Value.Replace("'", "''");
                    }
                }
            }
            // With no semester ticked the grid is hidden and no query runs.
            if (selectedSemesters.Trim() != "") {
                string query = "";
                appNo = GetAppNo();
                // The null check only guards the Replace. A null value still passes the "" and "0"
                // test below.
                if (appNo != null) {
                    appNo = appNo.Replace("'", "''");
                }
                string finYear = ddlfinyear.SelectedValue.Replace("'", "''");
                // An empty or "0" application number means no student is resolved, so the grid is
                // hidden instead of queried.
                if (appNo != "" && appNo != "0") {
                    // Joins header, ledger and allotment rows for this student, college, semesters
                    // and financial year. The four listed ledger names are excluded. Due and
                    // pay-start dates come back as dd/mm/yyyy text through style 103.
                    query = " select HeaderPK,HeaderName,LedgerPK,LedgerName,LedgerFK,f.HeaderFK,AllotDate,FeeCategory,PayMode,FeeAmount,isnull(DeductAmout,'0') as DeductAmout,DeductReason,TotalAmount,RefundAmount,PaidAmount,BalAmount,FromGovtAmt,convert(varchar(10),DueDate,103) as DueDate,FineAmount,convert(varchar(10),PayStartDate,103) as  PayStartDate,app_no,finyearfk from FM_HeaderMaster m,FM_LedgerMaster l,FT_FeeAllot f where m.HeaderPK = l.HeaderFK and LedgerName not in ('cash','Income & Expenditure','Income','Expenditure') and m.HeaderPK=f.HeaderFK and l.LedgerPK=f.LedgerFK and App_No ='" + appNo + "' and m.CollegeCode='" + collegecode1 + "' and FeeCategory in('" + selectedSemesters + "') and f.finyearfk in('" + finYear + "')";
                    // Unless "show all" is ticked, only allotments with a non-zero balance are
                    // listed. Fines are only worked out for rows with a balance anyway.
                    if (!cb_showall.Checked) {
                        query += " and BalAmount <>0";
                    }
                    // dataSet is a page-level field. It is cleared and then replaced by the fresh
                    // result.
                    dataSet.Clear();
                    dataSet = dataAccess.select_method_wo_parameter(query, "Text");
                    if (dataSet.Tables.Count > 0) {
                        if (dataSet.Tables[0].Rows.Count > 0) {
                            FarPoint.Web.Spread.SheetView sheet = FpSpread1.Sheets[0];
                            // Zeroing rows and columns first makes each bind rebuild the sheet
                            // rather than append to what an earlier postback left.
                            sheet.RowCount = 0;
                            sheet.ColumnCount = 0;
                            FpSpread1.CommandBar.Visible = false;
                            sheet.AutoPostBack = false;
                            sheet.ColumnHeader.RowCount = 1;
                            sheet.RowHeader.Visible = false;
                            sheet.ColumnCount = 10;
                            FarPoint.Web.Spread.TextCellType textCell = new FarPoint.Web.Spread.TextCellType();
                            FarPoint.Web.Spread.StyleInfo headerStyle = new FarPoint.Web.Spread.StyleInfo();
                            headerStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
                            headerStyle.ForeColor = System.Drawing.Color.Black;
                            FpSpread1.ActiveSheetView.ColumnHeader.DefaultStyle = headerStyle;
                            // Ten columns, in a fixed order that every row-building block below
                            // relies on. Index 1 is the checkbox column and index 9 the balance.
                            string[] headers = new string[] { "S.No", "Select", SemesterLabel.Text, "Header", "Ledger", "Fee Amount", "Concession/Deduction", "Total Amount", "Paid", "Balance" };
                            for (int col = 0; col < headers.Length; col++) {
                                sheet.ColumnHeader.Cells[0, col].Text = headers[col];
                                sheet.ColumnHeader.Cells[0, col].Font.Bold = true;
                                sheet.ColumnHeader.Cells[0, col].Font.Name = "Book Antiqua";
                                sheet.ColumnHeader.Cells[0, col].Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                                sheet.ColumnHeader.Cells[0, col].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                // Every column except the Select checkbox column is read-only, so
                                // users can only tick rows.
                                if (col != 1) {
                                    sheet.Columns[col].Locked = true;
                                }
                            }
                            // One shared checkbox cell type is reused for both allotment rows and
                            // fine rows.
                            FarPoint.Web.Spread.CheckBoxCellType checkBoxCell = new FarPoint.Web.Spread.CheckBoxCellType();
                            checkBoxCell.AutoPostBack = false;
                            // For each allotment the sheet grows in order: one allotment row, then
                            // any extension sub-rows, then any fine rows. The S.No in column 0
                            // follows the result index, not the sheet row.
                            for (int rowIndex = 0; rowIndex < dataSet.Tables[0].Rows.Count; rowIndex++) {
                                System.Data.DataRow allot = dataSet.Tables[0].Rows[rowIndex];
                                string feeCategory = System.Convert.ToString(allot["FeeCategory"]);
                                string headerFk = System.Convert.ToString(allot["HeaderFK"]);
                                string ledgerFk = System.Convert.ToString(allot["LedgerFK"]);
                                string rowAppNo = System.Convert.ToString(allot["app_no"]);
                                string rowFinYear = System.Convert.ToString(allot["finyearfk"]);
                                // Looks up the allotment's primary key with a parameterised query
                                // on application, header, ledger and category. If no row comes
                                // back, Rows[0] throws and the outer catch ends the bind.
                                feeAllotPk = System.Convert.ToString(dataAccess.select_method_wi_parameter("select FeeAllotPK from FT_FeeAllot where App_No=@appNo and HeaderFK=@headerFk and LedgerFK=@ledgerFk and FeeCategory=@feeCategory", new System.Collections.Hashtable { { "@appNo", rowAppNo }, { "@headerFk", headerFk }, { "@ledgerFk", ledgerFk }, { "@feeCategory", feeCategory } }, "Text").Tables[0].Rows[0][0]);
                                // Turns the fee category code into its display text for this
                                // college. The text fills the semester column and names the fine
                                // rows later.
                                string semesterText = dataAccess.GetFunction("select textval from TextValTable where TextCode=" + feeCategory + " and college_code=" + collegecode1);
                                // The student's degree code is needed to pick the fine masters and
                                // holiday list for that degree. It is queried again for every
                                // allotment row.
                                string degreeCode = dataAccess.GetFunction("select degree_code from registration where  college_code=" + collegecode1 + " and app_no='" + appNo + "'");
                                sheet.RowCount += 1;
                                int row = sheet.RowCount - 1;
                                // Each allotment row keeps its keys in hidden cell values. Column
                                // 2's Tag holds the category, column 3's Tag and Note hold header
                                // and ledger, and column 4's Tag holds the ledger key. Column 5's
                                // Note holds the application number and column 6's Note the
                                // financial year.
                                sheet.Cells[row, 0].Text = System.Convert.ToString(rowIndex + 1);
                                sheet.Rows[row].BackColor = System.Drawing.Color.LightGreen;
                                sheet.Cells[row, 1].CellType = checkBoxCell;
                                sheet.Cells[row, 2].Text = semesterText;
                                sheet.Cells[row, 2].Tag = feeCategory;
                                sheet.Cells[row, 3].Text = System.Convert.ToString(allot["HeaderName"]);
                                sheet.Cells[row, 3].Tag = headerFk;
                                sheet.Cells[row, 3].Note = ledgerFk;
                                sheet.Cells[row, 4].Text = System.Convert.ToString(allot["LedgerName"]);
                                sheet.Cells[row, 4].Tag = System.Convert.ToString(allot["LedgerPk"]);
                                // Amounts are rounded to whole units for display. For example,
                                // 1250.6 shows as 1251.
                                sheet.Cells[row, 5].Text = System.Convert.ToString(System.Math.Round(System.Convert.ToDouble(allot["FeeAmount"]), 0));
                                sheet.Cells[row, 5].Note = rowAppNo;
                                sheet.Cells[row, 6].Text = System.Convert.ToString(System.Math.Round(System.Convert.ToDouble(allot["DeductAmout"]), 0));
                                sheet.Cells[row, 6].Note = rowFinYear;
                                sheet.Cells[row, 7].Text = System.Convert.ToString(System.Math.Round(System.Convert.ToDouble(allot["TotalAmount"]), 0));
                                // An empty PaidAmount shows as "0.00" rather than going through
                                // the double conversion, which would fail on empty text.
                                if (System.Convert.ToString(allot["PaidAmount"]) == "") {
                                    sheet.Cells[row, 8].Text = "0.00";
                                } else {
                                    sheet.Cells[row, 8].Text = System.Convert.ToString(System.Math.Round(System.Convert.ToDouble(allot["PaidAmount"]), 0));
                                }
                                sheet.Cells[row, 9].Text = System.Convert.ToString(System.Math.Round(System.Convert.ToDouble(allot["BalAmount"]), 0));
                                // The unrounded balance decides, through hasBalance, whether any
                                // of the three fine passes below run for this row.
                                double balanceAmount = System.Convert.ToDouble(allot["BalAmount"]);
                                for (int col = 0; col < headers.Length; col++) {
                                    sheet.Cells[row, col].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                    sheet.Cells[row, col].Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                                    sheet.Cells[row, col].Font.Name = "Book Antiqua";
                                }

                                // Two statements go in one batch, so the result has two tables.
                                // Table 0 holds every extension record for the student, and table
                                // 1 holds the distinct extension counts.
                                string extensionQuery = "select App_No,HeaderFK,LedgerFK,DueAmount,DueDate,ExtDueAmount,convert(varchar(10),ExtDueDate,103) as ExtDueDate,ExtReason,FinYearFK,DeductAmount,UserCode,FeeCategory,Extention_count from FeesDueExt where App_No='" + appNo + "'";
                                extensionQuery = extensionQuery + " select distinct extention_count  from FeesDueExt where App_No='" + appNo + "'";
                                System.Data.DataSet extensionSet = dataAccess.select_method_wo_parameter(extensionQuery, "Text");
                                if (extensionSet.Tables[1].Rows.Count > 0) {
                                    // For each distinct extension count, the filter keeps only
                                    // extension records of this allotment's category, header and
                                    // ledger. Each match becomes its own sub-row.
                                    for (int extensionIndex = 0; extensionIndex < extensionSet.Tables[1].Rows.Count; extensionIndex++) {
                                        extensionView = extensionSet.Tables[0].DefaultView;
                                        extensionView.RowFilter = " FeeCategory = '" + feeCategory + "' AND HeaderFK = '" + headerFk + "' AND LedgerFK = '" + ledgerFk + "' and  extention_count ='" + System.Convert.ToString(extensionSet.Tables[1].Rows[extensionIndex]["extention_count"]) + "'";
                                        if (extensionView.Count > 0) {
                                            for (int viewIndex = 0; viewIndex < extensionView.Count; viewIndex++) {
                                                // Extension sub-rows have no S.No and no checkbox.
                                                // They show a running index, the extended due date
                                                // in the header column, and the extended amount.
                                                sheet.RowCount += 1;
                                                int extensionRow = sheet.RowCount - 1;
                                                sheet.Cells[extensionRow, 2].Text = System.Convert.ToString(viewIndex + 1);
                                                sheet.Cells[extensionRow, 2].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                                sheet.Cells[extensionRow, 3].CellType = textCell;
                                                sheet.Cells[extensionRow, 3].Text = System.Convert.ToString(extensionView[viewIndex]["ExtDueDate"]);
                                                sheet.Cells[extensionRow, 3].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                                sheet.Cells[extensionRow, 5].Text = System.Convert.ToString(extensionView[viewIndex]["ExtDueAmount"]);
                                                sheet.Cells[extensionRow, 5].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                                // Merges the amount cell across columns 5 to 9 (one
                                                // row, five columns), so the extended amount fills
                                                // the whole numeric area of the sub-row.
                                                sheet.SpanModel.Add(extensionRow, 5, 1, 5);
                                            }
                                        }
                                    }
                                }

                                // The FineFeesType setting controls how fines go into fineAmounts.
                                // With 0, amounts are added, or summed into an existing key, after
                                // each pass. With 1, an amount is only added if its key is absent.
                                // If the setting is missing or not a number, it stays 0.
                                int fineFeesType = 0;
                                int.TryParse(dataAccess.GetFunction("select LinkValue from New_InsSettings where LinkName='FineFeesType' and college_code=" + collegecode1), out fineFeesType);
                                // fineAmount accumulates across the fine master rows of a pass and
                                // is reset once it is stored. With any other FineFeesType value it
                                // is never stored, and it carries into the next pass.
                                double fineAmount = 0d;
                                // Both dictionaries are created fresh for each allotment row.
                                // Fines collected here only produce fine rows under this same
                                // allotment.
                                System.Collections.Generic.Dictionary<string, double> fineAmounts = new System.Collections.Generic.Dictionary<string, double>();
                                System.Collections.Generic.Dictionary<string, string> categoryNames = new System.Collections.Generic.Dictionary<string, string>();
                                // The batch year typed on the page selects which fine masters
                                // apply.
                                string batchYear = txt_rebatch.Text.Replace("'", "''");
                                if (!categoryNames.ContainsKey(feeCategory)) {
                                    categoryNames.Add(feeCategory, semesterText);
                                }
                                bool hasBalance = balanceAmount != 0d;
                                // Today is formatted as dd/MM/yyyy here and then reordered to
                                // month/day/year in each pass before it is parsed back.
                                currentDate = System.DateTime.Now.ToString("dd/MM/yyyy");

                                if (hasBalance) {
                                    // Any FT_FineCancelSetting row for this student and category
                                    // skips this first fine pass entirely.
                                    System.Data.DataSet cancelSet = dataAccess.select_method_wo_parameter("select * from FT_FineCancelSetting where app_no='" + appNo + "' and FeeCategory in('" + feeCategory + "')", "Text");
                                    if (cancelSet.Tables[0].Rows.Count <= 0) {
                                        // The first statement selects past-due fine masters for
                                        // this degree, header, ledger, category and batch year
                                        // where FineSettingType is 0 or null. The second statement
                                        // lists the degree's holiday dates, which end up in table
                                        // 1.
                                        string fineQuery = "select FineMasterPK, FineType, FromDay, ToDay, isnull(FineAmount,0) as FineAmt, DueDate, F.HeaderFk, Ledgerfk, Feecatgory, Degreecode, F.collegecode, LedgerName, HeaderName,( select (convert(varchar(10),finyearstart,103)+'-'+convert(varchar(10),finyearend,103)) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk)as finyear,f.finyearfk,Stud_FineSettingType from Fm_FInemaster F,FM_LedgerMaster L,FM_HeaderMaster H where f.CollegeCode=L.CollegeCode and F.CollegeCode=h.CollegeCode and f.HeaderFK=h.HeaderPK and f.HeaderFK=l.HeaderFK and f.LedgerFK=l.LedgerPK and Duedate<GETDATE() and F.CollegeCode=" + collegecode1 + " and DegreeCode='" + degreeCode + "' and H.Headerpk ='" + headerFk + "' and L.LedgerPK='" + ledgerFk + "' and FeeCatgory in ('" + feeCategory + "') and isnull(FineSettingType,0)='0' and BatchYear='" + batchYear + "' select distinct holiday_date from holidaystudents where degree_code=" + degreeCode;
                                        System.Data.DataSet fineSet = dataAccess.select_method_wo_parameter(fineQuery, "Text");
                                        if (fineSet.Tables.Count > 0 && fineSet.Tables[0].Rows.Count > 0) {
                                            for (int fineIndex = 0; fineIndex < fineSet.Tables[0].Rows.Count; fineIndex++) {
                                                System.Data.DataRow fine = fineSet.Tables[0].Rows[fineIndex];
                                                string fineType = System.Convert.ToString(fine["FineType"]);
                                                // Each fine master row is evaluated on its own and
                                                // adds to the running fineAmount.
                                                System.DateTime dueDate = System.Convert.ToDateTime(fine["DueDate"]);
                                                string[] dateParts = currentDate.Split('/');
                                                // Swaps day and month, so dd/MM/yyyy becomes
                                                // MM/dd/yyyy before Convert.ToDateTime parses it
                                                // with the current culture.
                                                string todayText = dateParts[1] + "/" + dateParts[0] + "/" + dateParts[2];
                                                double paidAfterDue = 0d;
                                                // Sums debits posted after the master's own due
                                                // date, before any extension is applied. Any
                                                // non-zero sum means no fine from this master row.
                                                // If the sum is not a number, it stays 0.
                                                double.TryParse(dataAccess.GetFunction("select sum(debit) as debit from ft_findailytransaction where App_No='" + appNo + "' and headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "' and feecategory in ('" + feeCategory + "') and transdate>'" + dueDate + "'"), out paidAfterDue);
                                                System.DateTime today = System.Convert.ToDateTime(todayText);
                                                System.DateTime extendedDue = dueDate;
                                                // The latest extended due date for this allotment
                                                // replaces the master's date. If the lookup gives
                                                // nothing that converts to a date, the catch keeps
                                                // the master's due date.
                                                string extendedDueQuery = "select  max(ExtDueDate) as DueDate from FeesDueExt where App_No='" + appNo + "' and  FeeCategory='" + feeCategory + "' and HeaderFK='" + headerFk + "' and LedgerFK='" + ledgerFk + "'";
                                                try {
                                                    extendedDue = System.Convert.ToDateTime(dataAccess.GetFunction(extendedDueQuery).Trim());
                                                } catch {
                                                    extendedDue = dueDate;
                                                }
                                                dueDate = extendedDue;
                                                if (paidAfterDue == 0d) {
                                                    // FineType "1" charges FineAmt once when the
                                                    // (possibly extended) due date is before today.
                                                    if (fineType == "1") {
                                                        if (dueDate < today) {
                                                            fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                        }
                                                    } else if (fineType == "2") {
                                                        // FineType "2" charges FineAmt for every day from
                                                        // the due date up to but not including today,
                                                        // skipping holidays. For example, a due date five
                                                        // days ago with one holiday in between gives 5 days
                                                        // minus 1, so 4 times FineAmt.
                                                        for (; dueDate < today; dueDate = dueDate.AddDays(1d)) {
                                                            bool isWorkingDay = true;
                                                            if (fineSet.Tables.Count > 1 && fineSet.Tables[1].Rows.Count > 0) {
                                                                // Matches the day against the holiday list using the
                                                                // DateTime's default string form inside the filter.
                                                                fineSet.Tables[1].DefaultView.RowFilter = " holiday_date ='" + dueDate + "'";
                                                                if (fineSet.Tables[1].DefaultView.Count > 0) {
                                                                    isWorkingDay = false;
                                                                }
                                                            }
                                                            if (isWorkingDay) {
                                                                fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                            }
                                                        }
                                                    } else if (fineType == "3") {
                                                        // FineType "3" charges FineAmt once if the whole
                                                        // days late fall within FromDay..ToDay, bounds
                                                        // included. For example, 10 days late with a 1..15
                                                        // band charges once, while 16 days late charges
                                                        // nothing from that row.
                                                        int daysLate = (today - dueDate).Days;
                                                        int fromDay = System.Convert.ToInt32(fine["FromDay"]);
                                                        int toDay = System.Convert.ToInt32(fine["ToDay"]);
                                                        if (daysLate <= toDay && daysLate >= fromDay) {
                                                            fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                        }
                                                    }
                                                }
                                            }
                                            // With FineFeesType 0, the pass total goes under the
                                            // plain category key, summed if the key exists, and is
                                            // then reset.
                                            if (fineAmount > 0d && fineFeesType == 0) {
                                                if (!fineAmounts.ContainsKey(feeCategory)) {
                                                    fineAmounts.Add(feeCategory, fineAmount);
                                                } else {
                                                    fineAmounts[feeCategory] += fineAmount;
                                                }
                                                fineAmount = 0d;
                                            }
                                        }
                                        // With FineFeesType 1, the total is only stored if the
                                        // category has no entry yet. It is reset either way, so a
                                        // second pass for the same category adds nothing.
                                        if (fineAmount > 0d && fineFeesType == 1) {
                                            if (!fineAmounts.ContainsKey(feeCategory)) {
                                                fineAmounts.Add(feeCategory, fineAmount);
                                            }
                                            fineAmount = 0d;
                                        }
                                    }
                                }

                                // The second pass repeats the first, but for fine masters with
                                // FineSettingType 3. It uses the same cancel check, payment check
                                // and due-date extension.
                                if (hasBalance) {
                                    System.Data.DataSet perDayCancelSet = dataAccess.select_method_wo_parameter("select * from FT_FineCancelSetting where app_no='" + appNo + "' and FeeCategory in('" + feeCategory + "')", "Text");
                                    if (perDayCancelSet.Tables[0].Rows.Count <= 0) {
                                        string perDayFineQuery = "select FineMasterPK, FineType, FromDay, ToDay, isnull(FineAmount,0) as FineAmt, DueDate, F.HeaderFk, Ledgerfk, Feecatgory, Degreecode, F.collegecode, LedgerName, HeaderName,( select (convert(varchar(10),finyearstart,103)+'-'+convert(varchar(10),finyearend,103)) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk)as finyear,f.finyearfk,Stud_FineSettingType from Fm_FInemaster F,FM_LedgerMaster L,FM_HeaderMaster H where f.CollegeCode=L.CollegeCode and F.CollegeCode=h.CollegeCode and f.HeaderFK=h.HeaderPK and f.HeaderFK=l.HeaderFK and f.LedgerFK=l.LedgerPK and Duedate<GETDATE() and F.CollegeCode=" + collegecode1 + " and DegreeCode='" + degreeCode + "' and H.Headerpk ='" + headerFk + "' and L.LedgerPK='" + ledgerFk + "' and FeeCatgory in ('" + feeCategory + "') and isnull(FineSettingType,0)='3' and BatchYear='" + batchYear + "' select distinct holiday_date from holidaystudents where degree_code=" + degreeCode;
                                        System.Data.DataSet perDayFineSet = dataAccess.select_method_wo_parameter(perDayFineQuery, "Text");
                                        if (perDayFineSet.Tables.Count > 0 && perDayFineSet.Tables[0].Rows.Count > 0) {
                                            for (int fineIndex = 0; fineIndex < perDayFineSet.Tables[0].Rows.Count; fineIndex++) {
                                                System.Data.DataRow fine = perDayFineSet.Tables[0].Rows[fineIndex];
                                                string fineType = System.Convert.ToString(fine["FineType"]);
                                                System.DateTime dueDate = System.Convert.ToDateTime(fine["DueDate"]);
                                                string[] dateParts = currentDate.Split('/');
                                                string todayText = dateParts[1] + "/" + dateParts[0] + "/" + dateParts[2];
                                                double paidAfterDue = 0d;
                                                double.TryParse(dataAccess.GetFunction("select sum(debit) as debit from ft_findailytransaction where App_No='" + appNo + "' and headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "' and feecategory in ('" + feeCategory + "') and transdate>'" + dueDate + "'"), out paidAfterDue);
                                                System.DateTime today = System.Convert.ToDateTime(todayText);
                                                System.DateTime extendedDue = dueDate;
                                                string extendedDueQuery = "select  max(ExtDueDate) as DueDate from FeesDueExt where App_No='" + appNo + "' and  FeeCategory='" + feeCategory + "' and HeaderFK='" + headerFk + "' and LedgerFK='" + ledgerFk + "'";
                                                try {
                                                    extendedDue = System.Convert.ToDateTime(dataAccess.GetFunction(extendedDueQuery).Trim());
                                                } catch {
                                                    extendedDue = dueDate;
                                                }
                                                dueDate = extendedDue;
                                                if (paidAfterDue == 0d) {
                                                    if (fineType == "1") {
                                                        if (dueDate < today) {
                                                            fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                        }
                                                    } else if (fineType == "2") {
                                                        // In this pass the FineType "2" day loop adds one
                                                        // more condition. A day is charged only if it is a
                                                        // working day and the per-day amount from
                                                        // ft_perdayindividualsetting is below the ledger's
                                                        // balance.
                                                        for (; dueDate < today; dueDate = dueDate.AddDays(1d)) {
                                                            bool isWorkingDay = true;
                                                            if (perDayFineSet.Tables.Count > 1 && perDayFineSet.Tables[1].Rows.Count > 0) {
                                                                perDayFineSet.Tables[1].DefaultView.RowFilter = " holiday_date ='" + dueDate + "'";
                                                                if (perDayFineSet.Tables[1].DefaultView.Count > 0) {
                                                                    isWorkingDay = false;
                                                                }
                                                            }
                                                            double ledgerBalance = 0d;
                                                            double perDayLimit = 0d;
                                                            // Both values are queried again for every day in the
                                                            // loop. The balance lookup filters by application,
                                                            // header and ledger only, not by category. Values
                                                            // that are not numbers stay 0.
                                                            string ledgerBalanceText = dataAccess.GetFunction("select balamount from ft_feeallot where app_no='" + appNo + "' and headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "'");
                                                            string perDayLimitText = dataAccess.GetFunction("select amount from ft_perdayindividualsetting where headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "'");
                                                            double.TryParse(ledgerBalanceText, out ledgerBalance);
                                                            double.TryParse(perDayLimitText, out perDayLimit);
                                                            // For example, with a balance of 500 and a per-day
                                                            // amount of 100 the day is charged. With a per-day
                                                            // amount of 600, or none set while the balance is 0,
                                                            // it is not.
                                                            if (perDayLimit < ledgerBalance) {
                                                                if (isWorkingDay) {
                                                                    fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                                }
                                                            }
                                                        }
                                                    } else if (fineType == "3") {
                                                        int daysLate = (today - dueDate).Days;
                                                        int fromDay = System.Convert.ToInt32(fine["FromDay"]);
                                                        int toDay = System.Convert.ToInt32(fine["ToDay"]);
                                                        if (daysLate <= toDay && daysLate >= fromDay) {
                                                            fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                        }
                                                    }
                                                }
                                            }
                                            // Stores the totals exactly as in the first pass.
                                            // Under FineFeesType 0 it sums into the plain category
                                            // key.
                                            if (fineAmount > 0d && fineFeesType == 0) {
                                                if (!fineAmounts.ContainsKey(feeCategory)) {
                                                    fineAmounts.Add(feeCategory, fineAmount);
                                                } else {
                                                    fineAmounts[feeCategory] += fineAmount;
                                                }
                                                fineAmount = 0d;
                                            }
                                        }
                                        if (fineAmount > 0d && fineFeesType == 1) {
                                            if (!fineAmounts.ContainsKey(feeCategory)) {
                                                fineAmounts.Add(feeCategory, fineAmount);
                                            }
                                            fineAmount = 0d;
                                        }
                                    }
                                }

                                // The third pass handles fine masters with FineSettingType 2. Its
                                // query also returns finemonth.
                                if (hasBalance) {
                                    System.Data.DataSet monthlyCancelSet = dataAccess.select_method_wo_parameter("select * from FT_FineCancelSetting where app_no='" + appNo + "' and FeeCategory in('" + feeCategory + "')", "Text");
                                    if (monthlyCancelSet.Tables[0].Rows.Count <= 0) {
                                        string monthlyFineQuery = "select FineMasterPK, FineType, FromDay, ToDay, isnull(FineAmount,0) as FineAmt, DueDate, F.HeaderFk, Ledgerfk, Feecatgory, Degreecode, F.collegecode, LedgerName, HeaderName,( select (convert(varchar(10),finyearstart,103)+'-'+convert(varchar(10),finyearend,103)) as finyearfk from fm_finyearmaster fm where f.finyearfk=fm.finyearpk)as finyear,f.finyearfk,Stud_FineSettingType,finemonth from Fm_FInemaster F,FM_LedgerMaster L,FM_HeaderMaster H where f.CollegeCode=L.CollegeCode and F.CollegeCode=h.CollegeCode and f.HeaderFK=h.HeaderPK and f.HeaderFK=l.HeaderFK and f.LedgerFK=l.LedgerPK and Duedate<GETDATE() and F.CollegeCode=" + collegecode1 + " and DegreeCode='" + degreeCode + "' and H.Headerpk ='" + headerFk + "' and L.LedgerPK='" + ledgerFk + "' and FeeCatgory in ('" + feeCategory + "') and isnull(FineSettingType,0)='2' and BatchYear='" + batchYear + "' select distinct holiday_date from holidaystudents where degree_code=" + degreeCode;
                                        System.Data.DataSet monthlyFineSet = dataAccess.select_method_wo_parameter(monthlyFineQuery, "Text");
                                        int fineMonth = 0;
                                        if (monthlyFineSet.Tables.Count > 0 && monthlyFineSet.Tables[0].Rows.Count > 0) {
                                            for (int fineIndex = 0; fineIndex < monthlyFineSet.Tables[0].Rows.Count; fineIndex++) {
                                                System.Data.DataRow fine = monthlyFineSet.Tables[0].Rows[fineIndex];
                                                // fineMonth takes the value from each master row in
                                                // turn. After the loop it holds the last row's
                                                // month, and that month goes into the stored key.
                                                fineMonth = System.Convert.ToInt16(fine["finemonth"]);
                                                string fineType = System.Convert.ToString(fine["FineType"]);
                                                System.DateTime dueDate = System.Convert.ToDateTime(fine["DueDate"]);
                                                string[] dateParts = currentDate.Split('/');
                                                string todayText = dateParts[1] + "/" + dateParts[0] + "/" + dateParts[2];
                                                double paidAfterDue = 0d;
                                                double.TryParse(dataAccess.GetFunction("select sum(debit) as debit from ft_findailytransaction where App_No='" + appNo + "' and headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "' and feecategory in ('" + feeCategory + "') and transdate>'" + dueDate + "'"), out paidAfterDue);
                                                System.DateTime today = System.Convert.ToDateTime(todayText);
                                                System.DateTime extendedDue = dueDate;
                                                string extendedDueQuery = "select  max(ExtDueDate) as DueDate from FeesDueExt where App_No='" + appNo + "' and  FeeCategory='" + feeCategory + "' and HeaderFK='" + headerFk + "' and LedgerFK='" + ledgerFk + "'";
                                                try {
                                                    extendedDue = System.Convert.ToDateTime(dataAccess.GetFunction(extendedDueQuery).Trim());
                                                } catch {
                                                    extendedDue = dueDate;
                                                }
                                                dueDate = extendedDue;
                                                if (paidAfterDue == 0d) {
                                                    // Here FineType "1" also requires the month of this
                                                    // allotment's open monthly instalment to equal the
                                                    // master's finemonth. A lookup that gives no number
                                                    // makes the conversion throw, which ends the bind in
                                                    // the catch.
                                                    if (fineType == "1") {
                                                        if (dueDate < today) {
                                                            double allotMonth = System.Convert.ToDouble(dataAccess.GetFunction("select allotmonth from ft_feeallotmonthly where balamount>0 and feeallotpk='" + feeAllotPk + "'"));
                                                            if (allotMonth == fineMonth) {
                                                                fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                            }
                                                        }
                                                    } else if (fineType == "2") {
                                                        for (; dueDate < today; dueDate = dueDate.AddDays(1d)) {
                                                            bool isWorkingDay = true;
                                                            if (monthlyFineSet.Tables.Count > 1 && monthlyFineSet.Tables[1].Rows.Count > 0) {
                                                                monthlyFineSet.Tables[1].DefaultView.RowFilter = " holiday_date ='" + dueDate + "'";
                                                                if (monthlyFineSet.Tables[1].DefaultView.Count > 0) {
                                                                    isWorkingDay = false;
                                                                }
                                                            }
                                                            if (isWorkingDay) {
                                                                fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                            }
                                                        }
                                                    } else if (fineType == "3") {
                                                        int daysLate = (today - dueDate).Days;
                                                        int fromDay = System.Convert.ToInt32(fine["FromDay"]);
                                                        int toDay = System.Convert.ToInt32(fine["ToDay"]);
                                                        if (daysLate <= toDay && daysLate >= fromDay) {
                                                            fineAmount += System.Convert.ToDouble(fine["FineAmt"]);
                                                        }
                                                    }
                                                }
                                            }
                                            // Under FineFeesType 0, monthly fines use the key
                                            // category,month,ledger. Unlike the other passes, an
                                            // existing key is left as it is rather than added to.
                                            if (fineAmount > 0d && fineFeesType == 0) {
                                                string monthlyKey = feeCategory + "," + fineMonth + "," + ledgerFk;
                                                if (!fineAmounts.ContainsKey(monthlyKey)) {
                                                    fineAmounts.Add(monthlyKey, fineAmount);
                                                }
                                                fineAmount = 0d;
                                            }
                                        }
                                        // Under FineFeesType 1, the monthly pass stores under the
                                        // plain category key, and only if no earlier pass did.
                                        if (fineAmount > 0d && fineFeesType == 1) {
                                            if (!fineAmounts.ContainsKey(feeCategory)) {
                                                fineAmounts.Add(feeCategory, fineAmount);
                                            }
                                            fineAmount = 0d;
                                        }
                                    }
                                }

                                // Fine rows are only built when at least one pass stored an amount
                                // for this allotment.
                                if (fineAmounts.Count > 0) {
                                    // Re-reads the open allotments (balance above 0) for the same
                                    // student, header, ledger and category. Each one yields fine
                                    // rows. If there are none, no fine rows appear even though
                                    // amounts were computed.
                                    string openAllotQuery = "select ledgerfk,feecategory from ft_feeallot where balamount>0 and app_no='" + appNo + "' and headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "' and feecategory='" + feeCategory + "'";
                                    System.Data.DataSet openAllotSet = dataAccess.select_method_wo_parameter(openAllotQuery, "text");
                                    for (int allotIndex = 0; allotIndex < openAllotSet.Tables[0].Rows.Count; allotIndex++) {
                                        // This overwrites ledgerFk, so every later use in this
                                        // block refers to the open allotment's ledger.
                                        ledgerFk = System.Convert.ToString(openAllotSet.Tables[0].Rows[allotIndex]["ledgerfk"]);
                                        string allotCategory = System.Convert.ToString(openAllotSet.Tables[0].Rows[allotIndex]["feecategory"]);
                                        // The setting name is built as
                                        // batch-degree-FineLedgerValue-ledger and read for the
                                        // current user and college. It names the header and
                                        // ledgers that fines are posted to.
                                        string linkName = batchYear + "-" + degreeCode + "-FineLedgerValue-" + ledgerFk;
                                        string linkQuery = " select distinct Linkvalue from New_InsSettings where LinkName='" + linkName + "' and user_code ='" + usercode + "' and college_code  in (" + collegecode1 + ")";
                                        System.Data.DataSet linkSet = dataAccess.select_method_wo_parameter(linkQuery, "text");
                                        for (int linkIndex = 0; linkIndex < linkSet.Tables[0].Rows.Count; linkIndex++) {
                                            string linkValue = System.Convert.ToString(linkSet.Tables[0].Rows[linkIndex]["Linkvalue"]);
                                            // The setting value is split on '~'. Fields 2 and 3
                                            // give the fine header and ledger keys. A value with
                                            // fewer than five fields makes the indexing throw.
                                            string fineHeaderPk = linkValue.Split('~')[2];
                                            string fineLedgerPk = linkValue.Split('~')[3];
                                            string secondFineLedgerPk = linkValue.Split('~')[4];
                                            string fineHeaderName = dataAccess.GetFunction(" select headername from fm_headermaster where headerpk=" + fineHeaderPk + " and CollegeCode=" + collegecode1);
                                            string fineLedgerName = dataAccess.GetFunction("  select ledgername from fm_ledgermaster where ledgerpk=" + fineLedgerPk + " and HeaderFK=" + fineHeaderPk + " and CollegeCode=" + collegecode1);
                                            dataAccess.GetFunction("select ledgername from fm_ledgermaster where ledgerpk=" + secondFineLedgerPk + " and HeaderFK=" + fineHeaderPk + " and CollegeCode=" + collegecode1);
                                            fineAmount = 0d;
                                            // Each stored fine entry becomes one fine row for each
                                            // setting value and each open allotment.
                                            foreach (System.Collections.Generic.KeyValuePair<string, double> fineEntry in fineAmounts) {
                                                string fineTag = fineEntry.Key + "$" + fineEntry.Value;
                                                string categoryName = string.Empty;
                                                fineAmount = fineEntry.Value;
                                                // Monthly keys hold commas, so the first field gives
                                                // back the category and, through it, the semester
                                                // text for the row label.
                                                string entryCategory = fineEntry.Key.Split(',')[0];
                                                if (categoryNames.ContainsKey(entryCategory)) {
                                                    categoryName = categoryNames[entryCategory];
                                                }
                                                // An edited fine amount for this header, ledger,
                                                // category and student replaces the computed one
                                                // when it is neither empty nor "0". It does not
                                                // depend on the entry, so it applies to every entry
                                                // alike.
                                                string editedAmount = dataAccess.GetFunction("select amount from ft_fineedit where headerfk='" + headerFk + "' and ledgerfk='" + ledgerFk + "' and feecategory='" + allotCategory + "' and app_no='" + appNo + "'");
                                                if (editedAmount != "" && editedAmount != "0") {
                                                    fineAmount = System.Convert.ToDouble(editedAmount);
                                                }
                                                sheet.RowCount += 1;
                                                int fineSheetRow = sheet.RowCount - 1;
                                                // Fine rows reuse the parent allotment's S.No and
                                                // are tickable like allotment rows.
                                                sheet.Cells[fineSheetRow, 0].Text = System.Convert.ToString(rowIndex + 1);
                                                sheet.Rows[fineSheetRow].BackColor = System.Drawing.Color.LightGreen;
                                                sheet.Cells[fineSheetRow, 1].CellType = checkBoxCell;
                                                sheet.Cells[fineSheetRow, 2].Text = "FINE-" + categoryName;
                                                // The Tag starts with "FINE," and then holds
                                                // key$amount. For example, a category key with 150
                                                // gives FINE,key$150, and a monthly key gives
                                                // FINE,category,month,ledger$150.
                                                sheet.Cells[fineSheetRow, 2].Tag = "FINE," + fineTag;
                                                sheet.Cells[fineSheetRow, 3].Text = fineHeaderName;
                                                sheet.Cells[fineSheetRow, 3].Tag = fineHeaderPk;
                                                sheet.Cells[fineSheetRow, 3].Note = fineLedgerPk;
                                                sheet.Cells[fineSheetRow, 4].Text = fineLedgerName;
                                                sheet.Cells[fineSheetRow, 4].Tag = fineLedgerPk;
                                                // A fine row shows the fine as fee, total and
                                                // balance, with no deduction and "0.00" paid. The
                                                // hidden Notes carry the same application number and
                                                // financial year as the parent row.
                                                sheet.Cells[fineSheetRow, 5].Text = System.Convert.ToString(System.Math.Round(fineAmount, 0));
                                                sheet.Cells[fineSheetRow, 5].Note = rowAppNo;
                                                sheet.Cells[fineSheetRow, 6].Text = "0";
                                                sheet.Cells[fineSheetRow, 6].Note = rowFinYear;
                                                sheet.Cells[fineSheetRow, 7].Text = System.Convert.ToString(System.Math.Round(fineAmount, 0));
                                                sheet.Cells[fineSheetRow, 8].Text = "0.00";
                                                sheet.Cells[fineSheetRow, 9].Text = System.Convert.ToString(System.Math.Round(fineAmount, 0));
                                                for (int col = 0; col < headers.Length; col++) {
                                                    sheet.Cells[fineSheetRow, col].HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                                                    sheet.Cells[fineSheetRow, col].Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
                                                    sheet.Cells[fineSheetRow, col].Font.Name = "Book Antiqua";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            FpSpread1.Visible = true;
                            // Page size is set to the row count so all allotment, extension and
                            // fine rows appear on one page.
                            sheet.PageSize = sheet.RowCount;
                            FpSpread1.Height = 300;
                            FpSpread1.Width = 950;
                            FpSpread1.ShowHeaderSelection = false;
                        } else {
                            FpSpread1.Visible = false;
                            alertpopwindow.Visible = true;
                            lblalerterr.Visible = true;
                            lblalerterr.Text = "No Records Found!";
                        }
                    } else {
                        FpSpread1.Visible = false;
                    }
                } else {
                    FpSpread1.Visible = false;
                }
            } else {
                FpSpread1.Visible = false;
            }
        } catch (System.Exception ex) {
            alertpopwindow.Visible = true;
            lblalerterr.Visible = true;
            lblalerterr.Text = ex.Message;
        }
    }
}
