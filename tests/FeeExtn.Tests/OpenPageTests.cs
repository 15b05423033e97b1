/*
 * Checks the page as first opened after sign-in and again after an empty Go: the college,
 * finance-year and search-mode lists. Expected values are read from the database with Db.Scalar,
 * so the checks follow whatever data the running site loaded.
 */
using System.Linq;
using Xunit;

namespace FeeExtn.Tests
{
    // Job 1: sign in and open the page.
    public class OpenPageTests
    {
        [Fact]
        public void SigningInOpensThePageWithCollegesFinanceYearsAndSearchModes()
        {
            var page = PageClient.SignIn();
            Assert.Contains("Student_FeeExtn.aspx", page.Get());

            var colleges = page.Options("ddl_college");
            Assert.Equal("ALL", colleges[0].Text);
            // The option for the signed-in college 13 must carry the name that collinfo stores for
            // that code.
            Assert.Contains(colleges, o => o.Value == "13" && o.Text == Db.Scalar("select collname from collinfo where college_code = 13"));
            Assert.Equal("Course Type", page.Text("lbldegree"));
            Assert.Equal("Roll Number", page.Text("lblrollno1"));

            Assert.Equal(Db.Scalar("select count(*) from FM_FinYearMaster where CollegeCode = 13"), page.Options("ddlfinyear").Count.ToString());
            // The preselected finance year must be the one whose start and end dates contain
            // today, as the database computes it.
            Assert.Equal(Db.Scalar("select FinYearPK from FM_FinYearMaster where CollegeCode = 13 and current_date between FinYearStart and FinYearEnd"), page.Value("ddlfinyear"));

            Assert.Equal(new[] { "0", "1", "2", "3" }, page.Options("rbl_rollno").Select(o => o.Value));
            Assert.Equal(new[] { "Roll No", "Reg No", "Admission No", "App No" }, page.Options("rbl_rollno").Select(o => o.Text));
        }

        [Fact]
        public void GoWithNoStudentComesBackAsThePage()
        {
            var page = PageClient.SignIn();
            // Go is clicked with no student entered. Send already fails on an error page, so this
            // checks that the page comes back with its lists.
            page.Post(button: "btn_go");
            Assert.Equal("13", page.Options("ddl_college").Last().Value);
            Assert.True(page.Has("ddlfinyear"));
        }
    }
}
