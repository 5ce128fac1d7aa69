/*
 * Checks the validation form page: its five labels show, each invalid field shows its validator's
 * message after a submit, and valid input shows none. The class is in no collection, so xUnit may
 * run it alongside the student tests.
 */
namespace Tests
{
    using System;
    using Xunit;

    public class ValidationFormHost : WebHost
    {
        public ValidationFormHost() : base("002_162/src", 8162)
        {
        }
    }

    public class ValidationFormTests : IClassFixture<ValidationFormHost>
    {
        /// <summary>
        /// These are the messages as the page spells them, including Out Of Rang.
        /// </summary>
        private static readonly string[] Messages = { "First Name Required", "Last Name Required", "Out Of Rang", "Compare error", "Expression Error" };
        private readonly WebHost host;

        public ValidationFormTests(ValidationFormHost host)
        {
            this.host = host;
        }

        [Fact]
        public void TheFormShowsItsFiveLabels()
        {
            string page = host.Get();
            foreach (string label in new[] { "First Name", "Last Name", "Number", "Average", "Email" })
            {
                Assert.Contains(">" + label + "</span>", page);
            }
        }

        [Fact]
        public void InvalidFieldsShowTheirValidatorsMessages()
        {
            // An empty first name, 101 out of range, -2 failing the compare and a malformed email
            // each give a message, while the filled last name gives none.
            string page = host.Post(host.Get(), "TextBox1", "", "TextBox2", "Smith", "TextBox3", "101",
                "TextBox4", "-2", "TextBox5", "not-an-email", "Button1", "Submit");
            Assert.Contains(">First Name Required</span>", page);
            Assert.Contains(">Out Of Rang</span>", page);
            Assert.Contains(">Compare error</span>", page);
            Assert.Contains(">Expression Error</span>", page);
            Assert.DoesNotContain("Last Name Required", page);
        }

        [Fact]
        public void ValidInputShowsNoMessage()
        {
            string page = host.Post(host.Get(), "TextBox1", "Ann", "TextBox2", "Smith", "TextBox3", "100",
                "TextBox4", "2.5", "TextBox5", "ann@example.com", "Button1", "Submit");
            foreach (string message in Messages)
            {
                // The check covers the whole page, so a message must not appear anywhere in the
                // markup, not only in a visible span.
                Assert.DoesNotContain(message, page);
            }
        }
    }
}
