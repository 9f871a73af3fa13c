/*
 * Presses the admin toolbar's Save and Cancel buttons on the Add Picture page. The tests check the
 * redirect to the picture list, what EventGallery holds afterwards, the list's link for a renamed
 * event, and the description shown on the first request.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Alravan.Tests
{
    public class ToolbarTests
    {
        /// <summary>
        /// The title is always posted too, and defaults to the event's stored title.
        /// </summary>
        static async Task<HttpResponseMessage> Press(TestEvent Event, string Button, string Description, string Title = null)
        {
            string Url = Site.AddPicturesUrl(Event);
            string Html = await Site.Get(Url);
            return await Site.PostBack(Url, Html, new Dictionary<string, string>
            {
                { Button, Button.Substring(3) }, { "txtDescription", Description }, { "txtEventTitle", Title ?? Event.Title }
            });
        }

        static void AssertRedirectsToTheList(HttpResponseMessage Response)
        {
            Assert.Equal(302, (int)Response.StatusCode);
            // EndsWith accepts the Location header whether it is absolute or relative.
            Assert.EndsWith("/Admin/AdminPictureMaster.aspx", Response.Headers.Location.OriginalString);
        }

        [Fact]
        public async Task The_first_request_shows_the_stored_description()
        {
            using (TestEvent Event = new TestEvent(new[] { "a.jpg" }, null, "Opening <night>"))
            {
                // The stored text is HTML-encoded inside the textarea and follows the line break
                // the page writes after the opening tag.
                Assert.Contains(">\r\nOpening &lt;night&gt;</textarea>", await Site.Get(Site.AddPicturesUrl(Event)));
            }
        }

        [Fact]
        public async Task Save_stores_the_title_and_description_for_all_pictures_and_the_list_links_the_event()
        {
            using (TestEvent Event = new TestEvent(new[] { "a.jpg", "b.jpg" }))
            {
                // The & and the spaces test the encoding both in the query and in the list's link.
                string Title = "Renamed & fair " + Event.EventID;

                AssertRedirectsToTheList(await Press(Event, "btnSave", "Saved description", Title));

                string Stored = Title + "|Saved description|True";
                Assert.Equal(new[] { Stored, Stored }, Event.Stored("EventTitle, Description, Activate"));
                string List = await Site.Get("AdminPictureMaster.aspx");
                string Link = "AddPictures.aspx?EventID=" + Event.EventID + "&EventTitle=" + HttpUtility.UrlEncode(Title);
                // The link's query is URL-encoded (spaces as +) and then attribute-encoded, the
                // link text is HTML-encoded, and the next cell must hold 2, the event's picture
                // count.
                Assert.Matches(Regex.Escape("href=\"" + HttpUtility.HtmlAttributeEncode(Link) + "\">" + HttpUtility.HtmlEncode(Title) + "</a>") + "\\s*</td><td>2</td>", List);
            }
        }

        [Fact]
        public async Task Save_with_an_empty_description_stores_nothing_and_says_why()
        {
            using (TestEvent Event = new TestEvent(new[] { "a.jpg" }))
            {
                // An empty description is expected to make the page refuse the save: it answers
                // 200 with an alert, and neither the title nor the description changes.
                HttpResponseMessage Response = await Press(Event, "btnSave", "", "Other title");

                Site.Assert200(Response);
                Assert.Contains("alert('Please Enter Description');", await Response.Content.ReadAsStringAsync());

                Assert.Equal(new[] { Event.Title + "|Stored description" }, Event.Stored("EventTitle, Description"));
            }
        }

        [Fact]
        public async Task Cancel_returns_to_the_list_and_stores_nothing()
        {
            using (TestEvent Event = new TestEvent(new[] { "a.jpg" }))
            {
                // Cancel redirects to the list without storing the changed description.
                AssertRedirectsToTheList(await Press(Event, "btnCancel", "Changed description"));

                Assert.Equal(new[] { "Stored description" }, Event.Stored("Description"));
            }
        }
    }
}
