/*
 * Drives the roles page WebForm1.aspx through WebPage against the shared Site: each test opens the
 * add form with LinkButton1, posts it, and then checks the outcome in the returned HTML.
 */
using System;
using Xunit;

namespace CustomPermission.Tests
{
    [Collection("site")]
    public class RolesPageTests
    {
        private readonly Site site;

        public RolesPageTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void RoleIsAddedListedEditedAndSaved()
        {
            // A random eight-hex suffix keeps this row apart from rows left by other tests on the
            // same database.
            string title = "role" + Guid.NewGuid().ToString("N").Substring(0, 8);
            WebPage page = new WebPage(site.Url + "WebForm1.aspx").Click("LinkButton1");
            var users = page.Item("Manage users");
            page.Post("txtRoleTitle", title, users.Name, users.Value, "btnsave", "Save");
            Assert.Contains("<td>" + title + "</td>", page.Html);

            page.Click(page.EditLink(title));
            Assert.Equal(title, page.Value("txtRoleTitle"));
            Assert.True(page.Item("Manage users").Checked);
            Assert.False(page.Item("View reports").Checked);

            var reports = page.Item("View reports");
            // Only the View reports box is posted, since a browser omits unticked boxes, so this
            // save must clear Manage users.
            page.Post("txtRoleTitle", title + " renamed", reports.Name, reports.Value, "btnsave", "Save");
            Assert.Contains("<td>" + title + " renamed</td>", page.Html);
            page.Click(page.EditLink(title + " renamed"));
            Assert.False(page.Item("Manage users").Checked);
            Assert.True(page.Item("View reports").Checked);
        }

        [Fact]
        public void EmptyTitleIsRefused()
        {
            WebPage page = new WebPage(site.Url + "WebForm1.aspx");
            // Splitting gives one piece more than there are edit links, so equal piece counts
            // before and after show that no row was added.
            int roles = page.Html.Split("lbEdit&#39;").Length;
            page.Click("LinkButton1").Post("txtRoleTitle", "", "btnsave", "Save");
            Assert.Contains("Enter a title.", page.Html);

            page.Post("btncancel", "Cancel");
            Assert.Equal(roles, page.Html.Split("lbEdit&#39;").Length);
        }
    }
}
