/*
 * Exercises the users page MangeUsers.aspx against the shared Site: adding and editing a user with
 * role ticks, saving twelve new users at once, and refusing bad input; the roles come from the
 * roles page.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace CustomPermission.Tests
{
    [Collection("site")]
    public class UsersPageTests
    {
        private readonly Site site;

        public UsersPageTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void UserIsAddedListedEditedAndSaved()
        {
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string first = name + " role A", second = name + " role B";
            // Two fresh roles are made through the roles page so each shows up as a tick box on
            // the user form.
            foreach (string title in new[] { first, second })
                new WebPage(site.Url + "WebForm1.aspx").Click("LinkButton1").Post("txtRoleTitle", title, "btnsave", "Save");

            WebPage page = new WebPage(site.Url + "MangeUsers.aspx").Click("lbAdd");
            var a = page.Item(first);
            page.Post("txtUsername", name, "txtPassword", "secret", "txtEmail", name + "@example.com", a.Name, a.Value, "btnSave", "Save");
            Assert.Contains("<td>" + name + "@example.com</td>", page.Html);

            page.Click(page.EditLink(name));
            Assert.Equal(name, page.Value("txtUsername"));
            Assert.Equal("secret", page.Value("txtPassword"));
            Assert.Equal(name + "@example.com", page.Value("txtEmail"));
            Assert.True(page.Item(first).Checked);
            Assert.False(page.Item(second).Checked);

            var b = page.Item(second);
            // Only role B's box is posted, so saving must untick role A while it changes the
            // e-mail.
            page.Post("txtUsername", name, "txtPassword", "secret", "txtEmail", name + "@example.org", b.Name, b.Value, "btnSave", "Save");
            Assert.Contains("<td>" + name + "@example.org</td>", page.Html);
            page.Click(page.EditLink(name));
            Assert.Equal(name + "@example.org", page.Value("txtEmail"));
            Assert.False(page.Item(first).Checked);
            Assert.True(page.Item(second).Checked);
        }

        [Fact]
        public void UsersSavedAtTheSameTimeAreEachStoredOnce()
        {
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Each page opens its own add form first, so every concurrent post carries its own
            // view state.
            WebPage[] pages = Enumerable.Range(0, 12).Select(i => new WebPage(site.Url + "MangeUsers.aspx").Click("lbAdd")).ToArray();
            // LongRunning gives each post its own thread, so the twelve saves overlap instead of
            // waiting for pool threads.
            Task.WaitAll(pages.Select((page, i) => Task.Factory.StartNew(() =>
                page.Post("txtUsername", name + i, "txtPassword", "secret", "txtEmail", name + i + "@example.com", "btnSave", "Save"),
                TaskCreationOptions.LongRunning)).ToArray());

            string list = new WebPage(site.Url + "MangeUsers.aspx").Html;
            for (int i = 0; i < pages.Length; i++)
                Assert.Single(Regex.Matches(list, "<td>" + name + i + "@example.com</td>"));
        }

        [Fact]
        public void EmptyFieldOrMalformedEmailIsRefused()
        {
            string name = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WebPage page = new WebPage(site.Url + "MangeUsers.aspx").Click("lbAdd");

            page.Post("txtUsername", "", "txtPassword", "secret", "txtEmail", name + "@example.com", "btnSave", "Save");
            Assert.Contains("Enter a username.", page.Html);
            // The same page is posted again, so it now carries the view state of the refused form.
            page.Post("txtUsername", name, "txtPassword", "secret", "txtEmail", name + "-at-example.com", "btnSave", "Save");
            Assert.Contains("Enter a valid e-mail address.", page.Html);

            page.Post("btnCancel", "Cancel");
            // Cancel returns to the list, which shows the add link and no trace of the refused
            // user.
            Assert.Contains("id=\"lbAdd\"", page.Html);
            Assert.DoesNotContain(name, page.Html);
        }
    }
}
