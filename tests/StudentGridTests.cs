/*
 * Drives the student data grid page through its host with GET and POST requests, then reads back
 * the grid's first names and the value of TextBox1. The Student database collection keeps these
 * tests from running in parallel with the list page tests. The class fixture gives all tests here
 * one host, and each test starts from its own GET.
 */
namespace Tests
{
    using System;
    using System.Linq;
    using Xunit;

    public class StudentGridHost : WebHost
    {
        public StudentGridHost() : base("004_164/src", 8164)
        {
        }
    }

    [Collection("Student database")]
    public class StudentGridTests : IClassFixture<StudentGridHost>
    {
        private readonly WebHost host;

        public StudentGridTests(StudentGridHost host)
        {
            this.host = host;
        }

        private static string[] FirstNames(string page)
        {
            // The grid's first row is the header, and cell 1 of each row is the first name.
            return WebHost.Rows(page, "DataGrid1").Skip(1).Select(row => row[1]).ToArray();
        }

        private static string TextBox1(string page)
        {
            // The pattern needs type, value and name in that order; when nothing matches,
            // Groups[1].Value is the empty string, not null.
            return System.Text.RegularExpressions.Regex.Match(page, "<input type=\"text\" value=\"([^\"]*)\" name=\"TextBox1\"").Groups[1].Value;
        }

        [Fact]
        public void SortFilterAndSearchTheStudents()
        {
            string page = host.Get();
            Assert.Equal(new[] { "Ali", "Sara", "Reza", "Maryam", "Nima" }, FirstNames(page));

            // Sorting by Age gives Sara (19), Nima (20), Ali (21), Maryam (22) and Reza (24).
            page = host.Post(page, "TextBox1", "Age", "Button1", "Sort");
            Assert.Equal(new[] { "Sara", "Nima", "Ali", "Maryam", "Reza" }, FirstNames(page));

            // The filtered rows come back in table order, not in the earlier Age order.
            page = host.Post(page, "TextBox1", "Age > 20", "Button2", "Filter");
            Assert.Equal(new[] { "Ali", "Reza", "Maryam" }, FirstNames(page));

            // Search looks the value up in the current sort key, Age, and 24 is Reza's age; the
            // expected text starts with a space.
            page = host.Post(page, "TextBox1", "24", "Button4", "Search");
            Assert.Equal(" Found", TextBox1(page));

            page = host.Post(page, "TextBox1", "99", "Button4", "Search");
            Assert.Equal("Not Found", TextBox1(page));
        }

        [Fact]
        public void BeforeAnySortOnlyTheSortButtonShows()
        {
            string page = host.Get();
            Assert.Contains("name=\"Button1\"", page);
            Assert.DoesNotContain("name=\"Button2\"", page);
            Assert.DoesNotContain("name=\"Button3\"", page);
            Assert.DoesNotContain("name=\"Button4\"", page);
        }

        [Fact]
        public void TheSortExpressionSurvivesAPostbackInTextBox2()
        {
            string page = host.Post(host.Get(), "TextBox1", "Fname DESC", "Button1", "Sort");
            page = host.Post(page, "TextBox1", "", "Button3", "Redisplay");
            Assert.Equal(new[] { "Ali", "Sara", "Reza", "Maryam", "Nima" }, FirstNames(page));
            Assert.Contains("name=\"Button4\"", page);

            // Search reapplies the Fname DESC sort kept from the first post, which reorders the
            // grid and finds Sara.
            page = host.Post(page, "TextBox1", "Sara", "Button4", "Search");
            Assert.Equal(new[] { "Sara", "Reza", "Nima", "Maryam", "Ali" }, FirstNames(page));
            Assert.Equal(" Found", TextBox1(page));
        }

        [Fact]
        public void ANameInPlaceOfAnExpressionGivesAMessageNotAServerError()
        {
            string page = host.Post(host.Get(), "TextBox1", "Ali", "Button1", "Sort");
            Assert.Equal("Cannot find column Ali.", TextBox1(page));
            Assert.DoesNotContain("name=\"Button2\"", page);

            page = host.Post(page, "TextBox1", "Age", "Button1", "Sort");
            page = host.Post(page, "TextBox1", "Ali", "Button2", "Filter");
            Assert.Equal("Cannot find column [Ali].", TextBox1(page));
            Assert.Equal(5, FirstNames(page).Length);

            page = host.Post(page, "TextBox1", "Ali", "Button4", "Search");
            Assert.Equal("Not Found", TextBox1(page));

            // With a two-column sort key, a search with a single value gets the key-count message
            // in TextBox1.
            page = host.Post(page, "TextBox1", "Age, Fname", "Button1", "Sort");
            page = host.Post(page, "TextBox1", "24", "Button4", "Search");
            Assert.Equal("Expecting 2 value(s) for the key being indexed, but received 1 value(s).", TextBox1(page));
        }
    }
}
