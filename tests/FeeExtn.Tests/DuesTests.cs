using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace FeeExtn.Tests
{
    // Job 3: a student's fee dues with fines, for the chosen semesters and finance year. The sample
    // data's dates are relative to the day it is loaded, so the expected fines are written the same way.
    public class DuesTests
    {
        static string Day(int days) { return DateTime.Today.AddDays(days).ToString("dd/MM/yyyy"); }

        // The grid's body rows, cells joined by '|' (check box cells are empty): S.No, Select, Semester,
        // Header, Ledger, Fee, Deduction, Total, Paid, Balance; an extension row is no., date and amount.
        static List<string> Grid(PageClient page)
        {
            return Regex.Matches(page.Element("FpSpread1"), "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Skip(1)
                .Select(r => string.Join("|", Regex.Matches(r.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                    .Select(c => WebUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim()))).ToList();
        }

        static PageClient Go(string roll, params string[] semesters)
        {
            var page = Student.Find(PageClient.SignIn(), roll);
            Student.Tick(page, semesters);
            page.Post(button: "btn_go");
            return page;
        }

        [Fact]
        public void GoShowsTheDuesWithFineAndExtensionRowsAndShowAllAddsThePaidUpRow()
        {
            // 900: tuition 30000 less 5000, 10000 paid, with a common type 1 fine of 500; a paid-up
            // development fee; the exam fee extended into 1000 at +40 and +70 days.
            var page = Go("R90900", "1 Semester", "2 Semester");
            Assert.Equal(new[] { "S.No", "Select", "Semester", "Header", "Ledger", "Fee Amount", "Concession/Deduction", "Total Amount", "Paid", "Balance" },
                Regex.Matches(page.Element("FpSpread1"), "<th[^>]*>([^<]*)</th>").Select(m => m.Groups[1].Value));
            var dues = new List<string>
            {
                "1||1 Semester|TUITION FEES|Tuition Fee|30000|5000|25000|10000|15000",
                "1||FINE-1 Semester|FINE|Late Fee Fine|500|0|500|0.00|500",
                "2||2 Semester|EXAM FEES|Exam Fee|2000|0|2000|0|2000",
                "||1|" + Day(40) + "||1000.00",
                "||2|" + Day(70) + "||1000.00",
            };
            Assert.Equal(dues, Grid(page));

            page.Post(new Dictionary<string, string> { { "cb_showall", "on" } }, "cb_showall");
            dues.Insert(2, "2||1 Semester|TUITION FEES|Development Fee|5000|0|5000|5000|0");
            dues[3] = dues[3].Replace("2||2 Semester", "3||2 Semester");
            Assert.Equal(dues, Grid(page));
        }

        [Fact]
        public void SemestersWithoutDuesShowNoRecordsFoundWhichOkCloses()
        {
            var page = Go("R90900", "3 Semester");   // paid up
            Assert.Equal("No Records Found!", page.Text("lblalerterr"));
            Assert.False(page.Has("FpSpread1"));
            page.Post(button: "btnerrclose");
            Assert.False(page.Has("alertpopwindow"));
        }

        // R25008's 2 Semester tuition without a fee amount can't be shown: the grid says why.
        [Fact]
        public void ADueThatCannotBeShownIsReported()
        {
            Db.Scalar("update FT_FeeAllot set FeeAmount = null where App_No = 1008 and FeeCategory = 2");
            Assert.Equal("Object cannot be cast from DBNull to other types.", Go("R25008", "2 Semester").Text("lblalerterr"));
        }

        // Each student has one 1 Semester allotment and the fine settings of one case (sample_data.sql).
        [Theory]
        [InlineData("R25003", 500)]            // common, type 1: once after the due date
        [InlineData("R25004", 10 * (10 - 1))]  // common, type 2: per day for 10 days, the holiday skipped
        [InlineData("R25005", 250)]            // common, type 3: 20 days late is in 16-30, not 1-15
        [InlineData("R90903", 10 * 4)]         // common, type 2: counted from the extended due date, 4 days ago
        [InlineData("R25006", 20 * 7)]         // per day setting, type 2: the balance is above the limit
        [InlineData("R90902", null)]           // per day setting, type 2: the balance is below the limit
        [InlineData("R25007", 25 * 4)]         // monthly, type 2: per day for 4 days
        [InlineData("R90901", 300)]            // monthly, type 1: only the open month's fine of the allotment
        [InlineData("R25008", null)]           // cancelled for the semester
        [InlineData("R25009", 200)]            // edited to 200
        public void FinesFollowTheirSettings(string roll, int? fine)
        {
            var fines = Grid(Go(roll, "1 Semester")).Where(r => r.Contains("|FINE-1 Semester|")).Select(r => r.Split('|')[5]);
            Assert.Equal(fine == null ? new string[0] : new[] { fine.ToString() }, fines);
        }
    }
}
