/*
 * Drives the fee extension pop-up end to end. Open finds a student, ticks every semester, clicks
 * Go to fill the dues grid FpSpread1, ticks grid rows and opens the pop-up, and Instalments then
 * adds due-date-with-amount pairs. Type posts one box of the pop-up grid gridViewpop as that box's
 * change postback. Shown and Alert read what the server rendered back, and Grid flattens the dues
 * grid once the pop-up is closed. Tests then check saved rows in FeesDueExt, FT_FeeAllot or
 * ft_fineedit through Db.Scalar, and since each step posts the whole current form, steps run in
 * the order a user would click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace FeeExtn.Tests
{
    // Jobs 4-7: the extension pop-up. Students 950-955 are the pop-up's own (sample_data.sql): 950 two
    // 1 Semester dues, 951 one already extended to +30 days, 952-954 one tuition due each (954 with a
    // fine of 300), 955 tuition 20000 less 2000 with 3000 paid and an exam fee of 1500, 958 the two dues
    // of 950 with only the second extended to +30 days, 959 the two dues of 950.
    public class PopupTests
    {
        /// <summary>
        /// Dates are relative to today and formatted dd/MM/yyyy, so the expected values hold on
        /// whatever day the tests run.
        /// </summary>
        static string Day(int days) { return DateTime.Today.AddDays(days).ToString("dd/MM/yyyy"); }

        // Finds the student by roll number (or by application number, "APP..."), shows its dues, ticks
        // the given rows and opens the pop-up through "Already Given Amt" and its Add button.
        static PageClient Open(string number, params int[] rows)
        {
            var page = PageClient.SignIn();
            page.Get();
            // An application number only works after search mode 3 is chosen; other numbers use
            // the default roll-number mode.
            if (number.StartsWith("APP")) page.Post(new Dictionary<string, string> { { "rbl_rollno", "3" } }, "rbl_rollno");
            page.Post(new Dictionary<string, string> { { "txt_rerollno", number } }, "txt_rerollno");
            // Every semester checkbox name is posted with its value, so all semesters are ticked
            // when Go is clicked. The pattern only matches tags that have name before value.
            page.Post(Regex.Matches(page.Html, "name=\"([^\"]*cbl_sem\\$\\d+)\"[^>]*value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value), button: "btn_go");
            // Each dues-grid row is ticked through the field FpSpread1$<row>_1, with rows counted
            // from 0.
            var form = rows.ToDictionary(r => PageClient.Prefix + "FpSpread1$" + r + "_1", r => "on");
            // The row ticks go in the same post as the rblconsType change, so the server sees them
            // when that option's postback runs.
            form["rblconsType"] = "1";
            page.Post(form, "rblconsType");
            page.Post(button: "btnAddConc");
            // Hidden controls are not rendered, so the presence of popfine shows that the pop-up
            // is open.
            Assert.True(page.Has("popfine"));
            return page;
        }

        // Opens the pop-up with date-with-amount ticked and n Due Extension/Amount pairs shown.
        static PageClient Instalments(string number, int n, params int[] rows)
        {
            var page = Open(number, rows);
            page.Post(new Dictionary<string, string> { { "cb_datewithamnt", "on" } }, "cb_datewithamnt");
            // The number of pairs is posted together with the btnadddate click, which adds that
            // many date and amount columns to every pop-up row.
            page.Post(new Dictionary<string, string> { { "txt_datewithamnt", n.ToString() } }, button: "btnadddate");
            return page;
        }

        static void Choose(PageClient page, string group, string radio)
        {
            // The radio's id is posted as its group's value and also as the event target, so the
            // server raises that radio's change.
            page.Post(new Dictionary<string, string> { { group, radio } }, radio);
        }

        // Types into a row's box and leaves it, as the browser posts the change.
        static void Type(PageClient page, int row, string id, string value)
        {
            // Takes the row'th gridViewpop box with this id and uses its full name both as the
            // field and as the event target. Only boxes with that id are counted, so the first row
            // is 0.
            string name = Regex.Matches(page.Html, "name=\"([^\"]*gridViewpop\\$\\w+\\$" + id + ")\"")[row].Groups[1].Value;
            page.Post(new Dictionary<string, string> { { name, value } }, name);
        }

        // A row's box value or label text.
        static string Shown(PageClient page, int row, string id)
        {
            // Client ids end in _<id>_<row>. For a span, group 2 is its text up to the next tag;
            // for an input, the value attribute is read instead.
            var tag = Regex.Match(page.Html, "<(input|span)\\b[^>]*id=\"[^\"]*gridViewpop_ctl\\d+_" + id + "_" + row + "\"[^>]*>([^<]*)");
            Assert.True(tag.Success, "no " + id + " in row " + row);
            return tag.Groups[1].Value == "span" ? tag.Groups[2].Value : Regex.Match(tag.Value, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>
        /// Gives "" when the alert label is not rendered, so "no alert" can be asserted as an empty
        /// string.
        /// </summary>
        static string Alert(PageClient page) { return page.Has("lblalerterr") ? page.Text("lblalerterr") : ""; }

        // The dues grid's body rows, cells joined by '|'.
        static List<string> Grid(PageClient page)
        {
            // The first tr of the grid is the header and is skipped. Each cell has its tags
            // stripped and its entities decoded before the cells are joined.
            return Regex.Matches(page.Element("FpSpread1"), "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Skip(1)
                .Select(r => string.Join("|", Regex.Matches(r.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                    .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim()))).ToList();
        }

        [Fact]
        public void TickedRowsOpenAndTwoInstalmentsMakingUpTheBalanceAreSavedAndListedUnderEachRow()
        {
            // Rows 0 and 1 are the student's two 1 Semester dues, and both are brought into the
            // pop-up.
            var page = Open("R25950", 0, 1);
            // Reads the given ids from both pop-up rows and joins each row with '|', so one
            // comparison covers a whole row; each call reads the current Html.
            Func<string[], IEnumerable<string>> rows = ids => new[] { 0, 1 }.Select(r => string.Join("|", ids.Select(id => Shown(page, r, id)))).ToList();
            Assert.Equal(new[] { "Tuition Fee|20000.00|20000.00", "Development Fee|4000.00|4000.00" }, rows(new[] { "lbl_lgrname", "lbl_fee", "lbl_balamnt" }));
            Assert.DoesNotContain("disabled", page.Element("btnsavepop"));
            // No due extension column exists until instalments are added.
            Assert.DoesNotContain("Due Extension1", page.Element("gridViewpop"));

            page.Post(new Dictionary<string, string> { { "cb_datewithamnt", "on" } }, "cb_datewithamnt");
            page.Post(new Dictionary<string, string> { { "txt_datewithamnt", "2" } }, button: "btnadddate");
            var headers = Regex.Matches(page.Element("gridViewpop"), "<th[^>]*>([^<]*)</th>").Select(m => m.Groups[1].Value).ToList();
            // The instalment columns follow Balance as date then amount for each pair, with Reason
            // last.
            Assert.Equal(new[] { "Due Extension1", "Amount1", "Due Extension2", "Amount2", "Reason" }, headers.Skip(headers.IndexOf("Balance") + 1));
            // Both pairs of each row start from the row's current due date, which is ten days
            // ahead for this student.
            Assert.Equal(new[] { Day(10) + "|" + Day(10), Day(10) + "|" + Day(10) }, rows(new[] { "lbl_ddt1", "lbl_ddt2" }));

            // Each row's balance is split into two equal amounts, 20000 as 10000+10000 and 4000 as
            // 2000+2000, due at +20 and +40 days.
            foreach (var (row, half) in new[] { (0, "10000"), (1, "2000") })
            {
                Type(page, row, "txt_dueext1", Day(20));
                Type(page, row, "txt_addconcess1", half);
                Type(page, row, "txt_dueext2", Day(40));
                Type(page, row, "txt_addconcess2", half);
                // The second amount keeps what was typed and no alert appears, because the two
                // amounts add up to the balance.
                Assert.Equal(half, Shown(page, row, "txt_addconcess2"));
                Assert.Equal("", Alert(page));
            }
            page.Post(button: "btnsavepop");
            Assert.Equal("Saved Successfully", Alert(page));
            // One FeesDueExt row is expected per ledger and instalment, ordered by ledger and then
            // date. Ledger 11 has 10000 at each date and ledger 12 has 2000, with the same count
            // and reason values on all four rows.
            Assert.Equal($"11 {Day(20)} 10000.00 1 11,11 {Day(40)} 10000.00 1 11,12 {Day(20)} 2000.00 1 11,12 {Day(40)} 2000.00 1 11",
                Db.Scalar("select string_agg(concat_ws(' ', LedgerFK, to_char(ExtDueDate, 'DD/MM/YYYY'), ExtDueAmount, Extention_count, ExtReason), ',' order by LedgerFK, ExtDueDate) from FeesDueExt where App_No = 950"));

            // Closing the pop-up returns to the dues grid. There, each saved instalment is listed
            // under its fee row with its number, date and amount.
            page.Post(button: "btnextpop");
            Assert.False(page.Has("popfine"));
            Assert.Equal(new[]
            {
                "1||1 Semester|TUITION FEES|Tuition Fee|20000|0|20000|0|20000",
                "||1|" + Day(20) + "||10000.00", "||2|" + Day(40) + "||10000.00",
                "2||1 Semester|TUITION FEES|Development Fee|4000|0|4000|0|4000",
                "||1|" + Day(20) + "||2000.00", "||2|" + Day(40) + "||2000.00",
            }, Grid(page));
        }

        // Each case types into 951's row (balance 20000, extended to +30 days; found by application
        // number) with n pairs shown, in order; "+d" is d days from today, "save" clicks Save. Then:
        // the alert, and a box's value; nothing is saved.
        [Theory]
        [InlineData(1, "txt_dueext1=+20", "Due Extention should be greater than Due Date!", "txt_dueext1=+30")]
        [InlineData(2, "txt_dueext1=+40;txt_dueext2=+35", "The Due2 should be greater than the Due1!", "txt_dueext2=+40")]
        [InlineData(1, "txt_addconcess1=5000", "", "txt_addconcess1=")]
        [InlineData(2, "txt_addconcess1=5000;txt_addconcess2=6000", "", "txt_addconcess2=")]
        [InlineData(2, "txt_addconcess2=20000", "Please Enter the Amount1!", "txt_addconcess2=")]
        [InlineData(2, "txt_dueext1=+40;txt_dueext2=+50;txt_addconcess1=20000;save", "Please Enter all Amount!", "txt_addconcess1=20000")]
        [InlineData(2, "txt_dueext1=+40;txt_dueext2=+40;txt_addconcess1=5000;txt_addconcess2=15000;save", "Due Extention Should be greater than Due Amount!", "txt_dueext2=+40")]
        [InlineData(1, "txt_dueext1=31-12-2040;txt_addconcess1=20000;save", "Index was outside the bounds of the array.", "txt_dueext1=31-12-2040")]
        public void DueDatesAndAmountsAreChecked(int n, string steps, string alert, string expect)
        {
            // Every case works on this student's single due, whose label must show the earlier
            // extension at +30 days. That date is what the due-date checks compare against.
            var page = Instalments("APP25951", n, 0);
            Assert.Equal(Day(30), Shown(page, 0, "lbl_ddt1"));
            // "+d" becomes Day(d); any other text, such as an explicit date, is typed as it is.
            Func<string, string> value = v => v.StartsWith("+") ? Day(int.Parse(v)) : v;
            // Steps are split on ';' and then on '='. "save" has no '=', and its second part is
            // never read.
            foreach (var step in steps.Split(';').Select(s => s.Split('=')))
                if (step[0] == "save") page.Post(button: "btnsavepop");
                else Type(page, 0, step[0], value(step[1]));
            Assert.Equal(alert, Alert(page));
            // Names the box to check and its value after the steps. In the first case, +20 is
            // earlier than the existing +30, so the box falls back to +30.
            Assert.Equal(value(expect.Split('=')[1]), Shown(page, 0, expect.Split('=')[0]));
            // The count stays at the single extension already stored for this student, so none of
            // the cases saved anything.
            Assert.Equal("1", Db.Scalar("select count(*) from FeesDueExt where App_No = 951"));
        }

        [Fact]
        public void TheDueDateOfARowIsCheckedAfterARowThatWasNeverExtended()
        {
            // This student's second due was already extended to +30 days but the first was not.
            // Typing +20 into row 1 must still be checked against row 1's own date, so it is
            // refused and the box falls back to +30.
            var page = Instalments("R25958", 1, 0, 1);
            Type(page, 1, "txt_dueext1", Day(20));
            Assert.Equal("Due Extention should be greater than Due Date!", Alert(page));
            Assert.Equal(Day(30), Shown(page, 1, "txt_dueext1"));
        }

        [Fact]
        public void EveryInstalmentAmountTakesDigitsAndTheDecimalPointOnly()
        {
            var page = Instalments("R25951", 10, 0);
            for (int slot = 1; slot <= 10; slot++)
                Assert.Matches("acFilter\\(\"[^\"]*_txt_addconcess" + slot + "_0\",3,\"\\.\"\\)", page.Html);
        }

        // Row 0 (20000) takes a concession of 1000 and two instalments, row 1 (4000) two instalments on the
        // same dates; then both are saved again from the last of those dates (+40 days) with other amounts.
        [Fact]
        public void AConcessionWithInstalmentsIsDeductedOnceAndSavingAgainKeepsEachLedgersInstalments()
        {
            // This student has the same two dues as 950. cbcons switches the pop-up to concession
            // entry.
            var page = Open("R25959", 0, 1);
            Choose(page, "ConsOrFee", "cbcons");
            // A 1000 concession lowers row 0's balance from 20000 to 19000, which the first save's
            // 10000+9000 adds up to.
            Type(page, 0, "txt_addconcess", "1000");
            page.Post(new Dictionary<string, string> { { "cb_datewithamnt", "on" } }, "cb_datewithamnt");
            page.Post(new Dictionary<string, string> { { "txt_datewithamnt", "2" } }, button: "btnadddate");
            // Types both rows' dates at +from and +from+20 days with their two amounts, then saves
            // and expects success.
            Action<int, string[], string[]> save = (from, first, second) =>
            {
                foreach (var (row, amounts) in new[] { (0, first), (1, second) })
                {
                    Type(page, row, "txt_dueext1", Day(from));
                    Type(page, row, "txt_addconcess1", amounts[0]);
                    Type(page, row, "txt_dueext2", Day(from + 20));
                    Type(page, row, "txt_addconcess2", amounts[1]);
                }
                page.Post(button: "btnsavepop");
                Assert.Equal("Saved Successfully", Alert(page));
            };
            save(20, new[] { "10000", "9000" }, new[] { "2000", "2000" });
            // The 1000 is deducted once: ledger 11's allotment holds a deduction of 1000 with
            // total and balance 19000.
            Assert.Equal("1000.00|19000.00|19000.00", Db.Scalar("select concat_ws('|', DeductAmout, TotalAmount, BalAmount) from FT_FeeAllot where App_No = 959 and LedgerFK = 11"));
            // The second save starts at +40, which was the first save's later date. Row 0 splits
            // 19000 as 12000+7000 and row 1 splits 4000 as 3000+1000.
            save(40, new[] { "12000", "7000" }, new[] { "3000", "1000" });
            // Each ledger ends up with three dates: +20 from the first save, +40 now at the new
            // amount (12000 in place of 9000 for ledger 11) and the new +60. Neither ledger's rows
            // take the other's amounts.
            Assert.Equal($"11 {Day(20)} 10000.00,11 {Day(40)} 12000.00,11 {Day(60)} 7000.00,12 {Day(20)} 2000.00,12 {Day(40)} 3000.00,12 {Day(60)} 1000.00",
                Db.Scalar("select string_agg(concat_ws(' ', LedgerFK, to_char(ExtDueDate, 'DD/MM/YYYY'), ExtDueAmount), ',' order by LedgerFK, ExtDueDate) from FeesDueExt where App_No = 959"));
        }

        [Fact]
        public void AConcessionIsSavedToTheAllotmentAndShownByTheDuesGrid()
        {
            // This student has a single 20000 tuition due.
            var page = Open("R25952", 0);
            Choose(page, "ConsOrFee", "cbcons");
            Type(page, 0, "txt_addconcess", "1500");
            // The concession shows as soon as it is typed: 1500 deducted, so total and balance are
            // 20000-1500=18500.
            Assert.Equal("1500|18500|18500", string.Join("|", new[] { "txt_concess", "lbl_tot", "lbl_balamnt" }.Select(id => Shown(page, 0, id))));
            page.Post(button: "btnsavepop");
            Assert.Equal("Saved Successfully", Alert(page));
            // Save is rendered disabled after a successful save.
            Assert.Contains("disabled", page.Element("btnsavepop"));
            Assert.Equal("1500.00|18500.00|18500.00", Db.Scalar("select concat_ws('|', DeductAmout, TotalAmount, BalAmount) from FT_FeeAllot where App_No = 952"));
            // The concession is also recorded on the student's FeesDueExt row.
            Assert.Equal("1500.00", Db.Scalar("select DeductAmount from FeesDueExt where App_No = 952"));
            // After the save the boxes show the stored two-decimal values.
            Assert.Equal("1500.00|18500.00", Shown(page, 0, "txt_concess") + "|" + Shown(page, 0, "lbl_tot"));

            page.Post(button: "btnextpop");
            // In the dues grid the fee stays 20000, followed by the 1500 deduction and 18500 in
            // the total and balance cells.
            Assert.Equal("1||1 Semester|TUITION FEES|Tuition Fee|20000|1500|18500|0|18500", Grid(page)[0]);
        }

        [Fact]
        public void ARaisedFeeAmountIsSavedToTheAllotment()
        {
            var page = Open("R25953", 0);
            // The raise option must be enabled for this student.
            Assert.DoesNotContain("disabled", page.Element("cbfeeamtadd"));
            Choose(page, "Fee", "cbfeeamtadd");
            Type(page, 0, "txtfeemat", "2000");
            // Raising by 2000 gives 20000+2000=22000 for fee, total and balance alike.
            Assert.Equal("22000|22000|22000", string.Join("|", new[] { "lbl_fee", "lbl_tot", "lbl_balamnt" }.Select(id => Shown(page, 0, id))));
            page.Post(button: "btnsavepop");
            Assert.Equal("Saved Successfully", Alert(page));
            Assert.Equal("22000.00|22000.00|22000.00", Db.Scalar("select concat_ws('|', FeeAmount, TotalAmount, BalAmount) from FT_FeeAllot where App_No = 953"));
            page.Post(button: "btnextpop");
            Assert.Equal("1||1 Semester|TUITION FEES|Tuition Fee|22000|0|22000|0|22000", Grid(page)[0]);
        }

        [Fact]
        public void AnEditedFineIsSavedAndUsedByTheDuesGrid()
        {
            // Only the fine row of the dues grid is ticked, so in the pop-up it is row 0.
            var page = Open("R25954", 1);
            Assert.Equal("FINE-1 Semester|300", Shown(page, 0, "lbl_feecatname") + "|" + Shown(page, 0, "lbl_fee"));
            Choose(page, "Fee", "cbfeeamtdecrs");
            Type(page, 0, "txtfeemat", "100");
            // Lowering the 300 fine by 100 leaves 200.
            Assert.Equal("200", Shown(page, 0, "lbl_fee"));
            page.Post(button: "btnsavepop");
            Assert.Equal("Saved Successfully", Alert(page));
            // The edited fine goes to ft_fineedit with amount 200, while the tuition allotment
            // keeps its 20000.
            Assert.Equal("1 11 1 200.00 11", Db.Scalar("select concat_ws(' ', HeaderFK, LedgerFK, FeeCategory, amount, ExtReason) from ft_fineedit where App_No = 954"));
            Assert.Equal("20000.00", Db.Scalar("select FeeAmount from FT_FeeAllot where App_No = 954"));
            page.Post(button: "btnextpop");
            // The fine is the second row of the dues grid and is shown there at 200.
            Assert.Equal("1||FINE-1 Semester|FINE|Late Fee Fine|200|0|200|0.00|200", Grid(page)[1]);
        }

        // Tuition (row 0): 20000 less 2000, 3000 paid; exam fee (row 1): 1500, nothing deducted or paid.
        [Fact]
        public void AConcessionIsAddedOrTakenOffWithinTheBalanceAndTheConcessionElseRefused()
        {
            var page = Open("R25955", 0, 1);
            Choose(page, "ConsOrFee", "cbcons");
            // Reads one row's added concession, total concession, total and balance, joined with
            // '|'.
            Func<int, string> row = r => string.Join("|", new[] { "txt_addconcess", "txt_concess", "lbl_tot", "lbl_balamnt" }.Select(id => Shown(page, r, id)));
            Type(page, 0, "txt_addconcess", "1000");
            // Adding 1000 to the existing 2000 concession gives 3000; the total is
            // 20000-3000=17000 and the balance 17000-3000 paid=14000.
            Assert.Equal("1000|3000|17000|14000", row(0));
            // The balance before this is 15000, so an added 16000 is refused; the box resets to 0
            // and the row goes back to 2000, 18000 and 15000.
            Type(page, 0, "txt_addconcess", "16000");
            Assert.Equal("Deduct Amount/Balance Amount should be less than Fee Amount!", Alert(page));
            Assert.Equal("0|2000|18000|15000", row(0));
            // btnerrclose dismisses the alert, so the later empty-alert check starts clean.
            page.Post(button: "btnerrclose");

            Choose(page, "Cons", "cbconsdecrs");
            Type(page, 0, "txt_addconcess", "500");
            // Taking off 500 gives a concession of 2000-500=1500, a total of 18500 and a balance
            // of 18500-3000=15500.
            Assert.Equal("500|1500|18500|15500", row(0));
            Assert.Equal("", Alert(page));
            // Row 1 has no concession to take off, so 100 is refused and the row stays at 0, 0,
            // 1500 and 1500.
            Type(page, 1, "txt_addconcess", "100");
            Assert.Equal("Deduct Amount/Balance Amount should be less than Fee Amount!", Alert(page));
            Assert.Equal("0|0|1500|1500", row(1));
        }

        [Fact]
        public void AFeeAmountIsRaisedOrLoweredWithinTheBalanceElseRefused()
        {
            var page = Open("R25955", 0, 1);
            Choose(page, "Fee", "cbfeeamtadd");
            Func<int, string> row = r => string.Join("|", new[] { "txtfeemat", "lbl_fee", "lbl_tot", "lbl_balamnt" }.Select(id => Shown(page, r, id)));
            Type(page, 1, "txtfeemat", "500");
            // Raising the 1500 exam fee by 500 gives 2000 for fee, total and balance.
            Assert.Equal("500|2000|2000|2000", row(1));

            Choose(page, "Fee", "cbfeeamtdecrs");
            Type(page, 0, "txtfeemat", "1000");
            // Lowering tuition by 1000 gives a fee of 19000, a total of 19000-2000=17000 and a
            // balance of 17000-3000=14000.
            Assert.Equal("1000|19000|17000|14000", row(0));
            // A 16000 cut is more than the 15000 balance, so it is refused; the box resets to 0
            // and the row returns to 20000, 18000 and 15000.
            Type(page, 0, "txtfeemat", "16000");
            Assert.Equal("Deduct FeeAmount/Balance Amount should be less than Total Fee Amount!", Alert(page));
            Assert.Equal("0|20000|18000|15000", row(0));

            // Raised again, row 0 keeps its 3000 paid; a cleared concession counts as none.
            Choose(page, "Fee", "cbfeeamtadd");
            Type(page, 0, "txtfeemat", "1000");
            // Raising by 1000 gives a fee of 21000, a total of 21000-2000=19000 and a balance of
            // 19000-3000=16000.
            Assert.Equal("1000|21000|19000|16000", row(0));
            // The first match belongs to row 0 and gives its name prefix, so both of that row's
            // boxes can be posted in one request.
            var cleared = Regex.Match(page.Html, "name=\"([^\"]*gridViewpop\\$\\w+\\$)txt_concess\"").Groups[1].Value;
            // The concession is cleared and 1500 raised in one post: the fee is 21500, the total
            // equals it with nothing deducted, and the balance is 21500-3000=18500.
            page.Post(new Dictionary<string, string> { { cleared + "txt_concess", "" }, { cleared + "txtfeemat", "1500" } }, cleared + "txtfeemat");
            Assert.Equal("1500|21500|21500|18500", row(0));
        }
    }
}
