/*
 * Checks the student list page. The table tb shows a header row and one row per student, Label2
 * names the last student's first name, and Panel1 appears only after a postback from the third
 * radio button.
 */
namespace Tests
{
    using System;
    using Xunit;

    public class StudentListHost : WebHost
    {
        public StudentListHost() : base("003_163/src", 8163)
        {
        }
    }

    /// <summary>
    /// This class shares the Student database collection with the grid tests, so xUnit runs the two
    /// one after another.
    /// </summary>
    [Collection("Student database")]
    public class StudentListTests : IClassFixture<StudentListHost>
    {
        private readonly WebHost host;

        public StudentListTests(StudentListHost host)
        {
            this.host = host;
        }

        [Fact]
        public void TheTableShowsTheHeaderAndEachStudentWithTheLastFirstNameInLabel2()
        {
            string page = host.Get();
            Assert.Equal(new[] {
                new[] { "stNo", "Fname", "Lname", "Sex", "Age" },
                new[] { "1", "Ali", "Rezaei", "Man", "21" },
                new[] { "2", "Sara", "Karimi", "Woman", "19" },
                new[] { "3", "Reza", "Ahmadi", "Man", "24" },
                new[] { "4", "Maryam", "Hosseini", "Woman", "22" },
                new[] { "5", "Nima", "Jafari", "Man", "20" } }, WebHost.Rows(page, "tb"));
            Assert.Contains("<span id=\"Label2\">Nima likes the site:</span>", page);
        }

        [Fact]
        public void OnlyTheThirdOptionShowsPanel1()
        {
            string page = host.Get();
            Assert.DoesNotContain("id=\"Panel1\"", page);
            // Both posts reuse the page from the first GET, and __EVENTTARGET names the radio item
            // that posted back, as an auto-postback does.
            Assert.Contains("id=\"Panel1\"", host.Post(page, "__EVENTTARGET", "RadioButtonList1_2", "RadioButtonList1", "Something else"));
            Assert.DoesNotContain("id=\"Panel1\"", host.Post(page, "__EVENTTARGET", "RadioButtonList1_0", "RadioButtonList1", "Very much"));
        }
    }
}
