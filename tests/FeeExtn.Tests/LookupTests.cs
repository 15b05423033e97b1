/*
 * Exercises the student lookup on the fee extension page: finding a student under each of the four
 * search modes, looking up an unknown number, and the suggestion callback. The Student helpers
 * build the posts a browser would send. Find posts a number as a change postback, and Semesters
 * scrapes the rendered semester checkboxes. Tick reposts that list with only the chosen boxes, and
 * Suggest sends a client callback and parses the JSON array in the reply. Every helper reads and
 * replaces the one PageClient's Html, so each call works on the page that the previous post left.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace FeeExtn.Tests
{
    // Job 2: find a student by number, with suggestions. Student 900 (Nandhini Ravi) is the lookup/dues
    // helper's sample student: roll R90900, register 9013900, admission AD90900, application APP90900.
    public class LookupTests
    {
        [Theory]
        [InlineData("0", "R90900")]
        [InlineData("1", "9013900")]
        [InlineData("2", "AD90900")]
        [InlineData("3", "APP90900")]
        public void EachSearchModeFindsTheStudentWithDetailsAndSemesters(string mode, string number)
        {
            // The student is first found by roll number in the default mode, so switching the mode
            // afterwards starts from a filled-in page.
            var page = Student.Find(PageClient.SignIn(), "R90900");
            if (mode != "0")
            {
                // Posting rbl_rollno as the event target switches the search mode. The asserts
                // then check that the switch cleared the number, the name and the semester list,
                // and the student is found again by that mode's number.
                page.Post(new Dictionary<string, string> { { "rbl_rollno", mode } }, "rbl_rollno");
                Assert.Equal("", page.Value("txt_rerollno"));
                Assert.Equal("", page.Value("txt_rename"));
                Assert.Empty(Student.Semesters(page));
                Student.Find(page, number);
            }
            Assert.Equal(new[] { "Nandhini Ravi", "2025", "Commerce", "B.Com", "Commerce", "C" },
                new[] { "txt_rename", "txt_rebatch", "txt_restrm", "txt_redegree", "txt_redept", "txt_resec" }.Select(page.Value));
            // The photo must be inline: the src attribute inside image3 has to begin with a data
            // URI.
            Assert.StartsWith("data:image/", Regex.Match(page.Element("image3"), "src=\"([^\"]*)\"").Groups[1].Value);
            Assert.Equal(new[] { ("1", "1 Semester"), ("2", "2 Semester"), ("3", "3 Semester") }, Student.Semesters(page).Select(s => (s.Value, s.Text)));
            Assert.Equal("--Select--", page.Value("txt_sem"));

            // Ticking two of the three semesters makes txt_sem show the count "Semester(2)".
            // Posting cb_sem afterwards ticks every semester, so the count becomes 3.
            Student.Tick(page, "1 Semester", "3 Semester");
            Assert.Equal("Semester(2)", page.Value("txt_sem"));
            page.Post(new Dictionary<string, string> { { "cb_sem", "on" } }, "cb_sem");
            Assert.All(Student.Semesters(page), s => Assert.True(s.Ticked));
            Assert.Equal("Semester(3)", page.Value("txt_sem"));
        }

        [Fact]
        public void AnUnknownNumberShowsTheAlertAndClearsTheDetails()
        {
            var page = Student.Find(PageClient.SignIn(), "R90900");
            // This second Find runs on a page already filled by a successful lookup, so it shows
            // that a failed lookup also empties those fields.
            Student.Find(page, "R99999");
            Assert.Equal("No Student Found!", page.Text("lblalerterr"));
            Assert.Equal("", page.Value("txt_rename"));
            Assert.Equal("", page.Value("txt_rebatch"));
            Assert.Empty(Student.Semesters(page));
        }

        [Fact]
        public void SuggestionsListNumbersOfTheSearchModeAndNamesStartingWithThePrefix()
        {
            var page = PageClient.SignIn();
            // Each Suggest post replaces Html with the callback reply, and Post builds its form
            // from Html, so the page is fetched again before every suggestion call.
            page.Get();
            Assert.Equal(new[] { "R90900", "R90901", "R90902", "R90903" }, Student.Suggest(page, "AutoCompleteExtender1", "R9090"));
            page.Get();
            // With a one-letter prefix the reply must hold exactly ten numbers, and each must
            // begin with that prefix.
            var many = Student.Suggest(page, "AutoCompleteExtender1", "R");
            Assert.Equal(10, many.Length);   // CompletionSetCount
            Assert.All(many, n => Assert.StartsWith("R", n));
            page.Get();
            // Suggestions follow the chosen search mode: after mode 3 is chosen, the same extender
            // returns application numbers.
            page.Post(new Dictionary<string, string> { { "rbl_rollno", "3" } }, "rbl_rollno");
            Assert.Equal(new[] { "APP90900", "APP90901", "APP90902", "APP90903" }, Student.Suggest(page, "AutoCompleteExtender1", "APP9090"));
            page.Get();
            // The second extender matches names instead of numbers.
            Assert.Equal(new[] { "Nandhini Ravi" }, Student.Suggest(page, "AutoCompleteExtender2", "Nandhini"));
        }
    }

    // Steps a user takes on the student part of the page (used by the lookup and dues tests).
    static class Student
    {
        /// <summary>
        /// The page is fetched first only when this client holds no HTML yet. The number is then
        /// posted with txt_rerollno as the event target, as a text box's change postback would send
        /// it. The same client is returned so calls can be chained.
        /// </summary>
        public static PageClient Find(PageClient page, string number)
        {
            if (page.Html == null) page.Get();
            page.Post(new Dictionary<string, string> { { "txt_rerollno", number } }, "txt_rerollno");
            return page;
        }

        public static List<(string Name, string Value, string Text, bool Ticked)> Semesters(PageClient page)
        {
            // Group 1 is the checkbox input and group 2 the text of the label that directly
            // follows it. Name and value come from the input, and Ticked is true when the tag
            // contains "checked". With no checkbox list rendered, the list is empty.
            return Regex.Matches(page.Html, "(<input id=\"ctl00_ContentPlaceHolder1_cbl_sem_\\d+\"[^>]*>)<label[^>]*>([^<]*)</label>")
                .Select(m => (Attr(m.Groups[1].Value, "name"), Attr(m.Groups[1].Value, "value"), m.Groups[2].Value, m.Groups[1].Value.Contains("checked"))).ToList();
        }

        /// <summary>
        /// A missing attribute gives "" rather than null, because the group of a failed match has
        /// an empty value.
        /// </summary>
        static string Attr(string tag, string name) { return Regex.Match(tag, " " + name + "=\"([^\"]*)\"").Groups[1].Value; }

        // Ticks exactly the named semesters, as a user clicking them would post.
        public static void Tick(PageClient page, params string[] semesters)
        {
            var list = Semesters(page);
            // Every checkbox goes into the dictionary: chosen ones with their value, the rest with
            // null, which Post removes from the form, so boxes ticked before get unticked. The
            // first chosen box is the event target, and First throws if none of the given texts
            // match.
            page.Post(list.ToDictionary(s => s.Name, s => semesters.Contains(s.Text) ? s.Value : null), list.First(s => semesters.Contains(s.Text)).Name);
        }

        // The AutoCompleteExtender stand-in's client callback, as its script sends it.
        public static string[] Suggest(PageClient page, string extender, string prefix)
        {
            // The reply body becomes Html. The text from its first '[' to its last ']' is parsed
            // as a JSON string array.
            page.Post(new Dictionary<string, string> { { "__CALLBACKID", PageClient.Prefix + extender }, { "__CALLBACKPARAM", prefix } });
            return JsonSerializer.Deserialize<string[]>(Regex.Match(page.Html, "\\[.*\\]").Value);
        }
    }
}
