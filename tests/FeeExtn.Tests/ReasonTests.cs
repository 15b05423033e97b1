/*
 * Drives the fee extension page as a signed-in client and compares the rendered HTML with database
 * rows. It checks the extension reasons in the pop-up's rows and the concession dialog's degree
 * list. Each test first opens the pop-up through OpenPopup. InRows and Reasons read control names
 * and dropdown options from the page's current HTML, so they describe only the response of the
 * latest post. The first test adds a reason, saves it on two rows and deletes it, the second
 * checks the reason dialog's layer and its refusal of blank input, and the third covers the
 * concession list toggle and the degree picker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace FeeExtn.Tests
{
    // Jobs 8 and 9: extension reasons in the pop-up's rows, and the concession dialog's degree list.
    public class ReasonTests
    {
        // Finds the student by roll number, shows the 1 Semester dues, ticks every row and opens the
        // pop-up through "Already Given Amt" and its Add button.
        static PageClient OpenPopup(string rollNo)
        {
            var page = Student.Find(PageClient.SignIn(), rollNo);
            Student.Tick(page, "1 Semester");
            page.Post(button: "btn_go");
            // Takes the name of every column-1 checkbox in the spread after Go and maps each to
            // "on", so the next post ticks every row.
            var ticks = Regex.Matches(page.Html, "name=\"([^\"]*FpSpread1\\$\\d+_1)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => "on");
            Assert.NotEmpty(ticks);
            // The radio choice goes into the same dictionary, so the ticks are sent again with the
            // radio list's postback.
            ticks["rblconsType"] = "1";
            page.Post(ticks, eventTarget: "rblconsType");
            page.Post(button: "btnAddConc");
            Assert.True(page.Has("popfine"));
            return page;
        }

        // Full names of a control in every pop-up row.
        static List<string> InRows(PageClient page, string id)
        {
            // Matches names shaped like "...gridViewpop$row$id" and returns them in page order, so
            // index 0 is the first row. A control with the same id in another grid is skipped.
            return Regex.Matches(page.Html, "name=\"([^\"]*gridViewpop\\$\\w+\\$" + id + ")\"").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        static List<List<(string Value, string Text, bool Selected)>> Reasons(PageClient page)
        {
            // Each ddl_reason select is matched non-greedily from its tag to its closing tag.
            // Singleline lets the match run across lines, and page.Options turns each select into
            // one row's option list.
            return Regex.Matches(page.Html, "<select\\b[^>]*name=\"[^\"]*\\$ddl_reason\".*?</select>", RegexOptions.Singleline).Cast<Match>().Select(m => page.Options(m.Value)).ToList();
        }

        [Fact]
        public void AReasonAddedInARowIsListedInEveryRowSavedWithAnExtensionAndDeletedAfterConfirming()
        {
            var page = OpenPopup("R25980");
            // These are the reason texts of criterion FEExt for college 13, sorted and
            // comma-joined. Every row's dropdown must hold exactly these texts in this order, with
            // no extra entry.
            string stored = Db.Scalar("select string_agg(TextVal, ',' order by TextVal) from TextValTable where TextCriteria = 'FEExt' and college_code = 13");
            Assert.All(Reasons(page), r => Assert.Equal(stored, string.Join(",", r.Select(o => o.Text))));

            // The plus button of the first row opens the add panel, yet the new reason must then
            // appear in every row.
            page.Post(button: InRows(page, "btn_plusreason")[0]);
            Assert.Equal("Add Reason", page.Text("lbl_addreason"));
            page.Post(new Dictionary<string, string> { { "txt_addreason", "Bank loan awaited" } }, button: "btn_addreason");
            Assert.False(page.Has("panel_addreason"));
            string code = Db.Scalar("select TextCode from TextValTable where TextVal = 'Bank loan awaited' and TextCriteria = 'FEExt' and college_code = 13");
            Assert.All(Reasons(page), r => Assert.Contains(r, o => o.Value == code && o.Text == "Bank loan awaited"));

            // One instalment of each row's whole balance, with the new reason.
            page.Post(new Dictionary<string, string> { { "cb_datewithamnt", "on" } }, eventTarget: "cb_datewithamnt");
            // With the date-with-amount box ticked, a count of 1 gives each row a single date and
            // amount pair, which is why only the txt_dueext1 and txt_addconcess1 fields are
            // filled.
            page.Post(new Dictionary<string, string> { { "txt_datewithamnt", "1" } }, button: "btnadddate");
            var entry = new Dictionary<string, string>();
            // Exactly two rows are expected. Each row's balance is copied unchanged into its
            // concession box, so one instalment covers the whole balance.
            var balances = Regex.Matches(page.Html, "lbl_balamnt_\\d+\"[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(2, balances.Count);
            for (int row = 0; row < 2; row++)
            {
                // The due date is 30 days ahead, written day first as the page expects.
                entry[InRows(page, "txt_dueext1")[row]] = DateTime.Today.AddDays(30).ToString("dd/MM/yyyy");
                entry[InRows(page, "txt_addconcess1")[row]] = balances[row];
                entry[InRows(page, "ddl_reason")[row]] = code;
            }
            page.Post(entry, button: "btnsavepop");
            Assert.Equal("Saved Successfully", page.Text("lblalerterr"));
            // Both saved rows of application 980 must carry the new code, giving "code,code".
            Assert.Equal(code + "," + code, Db.Scalar("select string_agg(ExtReason, ',') from FeesDueExt where App_No = 980"));

            // "-" asks about the reason chosen in its own row; "No" keeps it, "Yes" deletes it.
            var minus = new Dictionary<string, string> { { InRows(page, "ddl_reason")[0], "11" }, { InRows(page, "ddl_reason")[1], code } };
            // Row 0 is set to another value, so a confirmation naming "Bank loan awaited" shows
            // that the second row's minus reads its own row's choice.
            page.Post(minus, button: InRows(page, "btn_minusreason")[1]);
            Assert.Contains("Bank loan awaited", page.Text("lblconfirm"));
            page.Post(button: "btnno");
            Assert.False(page.Has("imgDiv1"));
            // After "No" the reason row is still there, and "Yes" below removes it. Both answers
            // close the confirm layer imgDiv1.
            Assert.Equal("1", Db.Scalar("select count(*) from TextValTable where TextCode = " + code));
            page.Post(minus, button: InRows(page, "btn_minusreason")[1]);
            page.Post(button: "btnyes");
            Assert.False(page.Has("imgDiv1"));
            Assert.Equal("0", Db.Scalar("select count(*) from TextValTable where TextCode = " + code));
            Assert.All(Reasons(page), r => Assert.Equal(stored, string.Join(",", r.Select(o => o.Text))));
        }

        [Fact]
        public void AnEmptyReasonIsRefusedWithAMessageAndExitClosesTheDialog()
        {
            var page = OpenPopup("R25981");
            page.Post(button: InRows(page, "btn_plusreason")[0]);
            // The dialog's layer covers the pop-up through the stylesheet the master page links.
            Assert.Contains("popupstyle", page.Element("plusdiv").Split('>')[0]);
            // Takes the first stylesheet link and resolves its href against the page's address, so
            // a relative path works too.
            var href = Regex.Match(page.Html, "<link\\b[^>]*href=\"([^\"]*\\.css)\"").Groups[1].Value;
            var css = new HttpClient().GetStringAsync(new Uri(new Uri(PageClient.Site + PageClient.PagePath), href)).Result;
            var rule = Regex.Match(css, "\\.popupstyle\\s*\\{[^}]*\\}").Value;
            Assert.Contains("position: absolute", rule);
            Assert.Contains("z-index: 1000", rule);
            // Two spaces count as empty. The final query checks that no FEExt reason which is
            // blank after trimming reached the table.
            page.Post(new Dictionary<string, string> { { "txt_addreason", "  " } }, button: "btn_addreason");
            Assert.Equal("Please Enter the Reason", page.Text("lblerror"));
            Assert.True(page.Has("panel_addreason"));
            page.Post(button: "btn_exitreason");
            Assert.False(page.Has("panel_addreason"));
            Assert.Equal("0", Db.Scalar("select count(*) from TextValTable where TextCriteria = 'FEExt' and trim(TextVal) = ''"));
        }

        [Fact]
        public void AddConcEnablesItsListAndPlusListsTheDegreesWhichSelectFillsIntoTheCodeAndDegreeBoxes()
        {
            var page = OpenPopup("R25981");
            // "Common Concession/Deduction" enables its list while ticked.
            page.Post(new Dictionary<string, string> { { "chk_AddConc", "on" } }, eventTarget: "chk_AddConc");
            Assert.DoesNotMatch("(?i)disabled", page.Element("ddlAddConc").Split('>')[0]);
            // Posting chk_AddConc as null unticks it, and the list's opening tag must then show it
            // as disabled.
            page.Post(new Dictionary<string, string> { { "chk_AddConc", null } }, eventTarget: "chk_AddConc");
            Assert.Matches("(?i)disabled", page.Element("ddlAddConc").Split('>')[0]);   // Mono marks it by class

            // + and - stand beside ddl_detre rendered disabled (sortfeeamt and loadconsession disable them
            // and nothing enables them), so they are posted here as a form field.
            page.Post(button: "btn_plus_detre");
            Assert.True(page.Has("div_Template"));
            // The grid's HTML is captured here, so codes keeps this list after the later posts
            // change the page.
            var codes = Regex.Matches(page.Element("gridCollegeDetail"), "lbldgcode_\\d+\"[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value);
            // The inner joins keep only degrees that have a matching course and department. Both
            // expected strings follow Degree_Code order.
            string degrees = "from Degree d join Course c on c.Course_Id = d.Course_Id join Department t on t.Dept_Code = d.Dept_Code where d.college_code = 13";
            Assert.Equal(Db.Scalar("select string_agg(d.Degree_Code::text, ',' order by d.Degree_Code) " + degrees), string.Join(",", codes));

            page.Post(button: "btnselectcollege");
            Assert.False(page.Has("div_popup"));
            // "-" opens the dialog again, showing what Select filled in.
            page.Post(button: "btn_minus_detre");
            // Select copied every listed code into collegenamecc, and "Course - Department" pairs
            // in the same order into dgfromcc.
            Assert.Equal(string.Join(",", codes), page.Value("collegenamecc"));
            Assert.Equal(Db.Scalar("select string_agg(c.Course_Name || ' - ' || t.Dept_Name, ',' order by d.Degree_Code) " + degrees), page.Value("dgfromcc"));
        }
    }
}
