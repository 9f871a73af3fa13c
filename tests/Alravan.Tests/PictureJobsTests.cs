/*
 * Posts the Add Picture page's form back as a browser would and checks the outcome both in
 * EventGallery, through TestEvent.Stored, and in the grid of the page that comes back. It covers
 * upload, an upload that fails, delete, moving a picture up or down, and grid paging. Each test
 * works on events of its own, and disposing them removes their rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Alravan.Tests
{
    public class PictureJobsTests
    {
        [Fact]
        public async Task Upload_stores_a_picture_last_and_a_text_file_nothing()
        {
            using (TestEvent Event = new TestEvent(new[] { "first.jpg" }))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);
                Dictionary<string, string> Upload = new Dictionary<string, string>
                {
                    { "txtDescription", "New picture" }, { "btnUpload", "Upload" }
                };

                // PostBack attaches the three bytes 1, 2, 3 as the file, under the name given
                // here.
                HttpResponseMessage Response = await Site.PostBack(Url, Html, Upload, "photo.PNG");
                Site.Assert200(Response);
                string Stored = Event.Stored().Last();
                // The stored name is expected to be the base name, the event title and 32
                // lowercase hex digits, joined by underscores, with the extension lower-cased:
                // photo.PNG becomes photo_<title>_<hex>.png.
                Assert.Matches("^photo_" + Regex.Escape(Event.Title) + "_[0-9a-f]{32}\\.png$", Stored);
                // The new row gets DisplayOrder 2 because the existing picture has 1, and the
                // insert takes COALESCE(MAX(DisplayOrder), 0) + 1 over the event's rows.
                Assert.Equal(new[] { "first.jpg|1", Stored + "|2" }, Event.Stored("ImageName, DisplayOrder"));
                Assert.Equal(Event.EventID + "|" + Event.Title + "|New picture|True", Event.Stored("EventID, EventTitle, Description, Activate").Last());
                Assert.Equal(new[] { "first.jpg", Stored }, Site.GridImages(await Response.Content.ReadAsStringAsync()));
                // The path is relative to the /Admin/ base address, so it reaches the site's
                // Upload/Gallery folder; the file served must hold exactly the bytes that were
                // posted.
                Assert.Equal(new byte[] { 1, 2, 3 }, await (await Site.GetRaw("../Upload/Gallery/" + System.Uri.EscapeDataString(Stored))).Content.ReadAsByteArrayAsync());

                // A .txt file still gets a 200 answer, but no row is added, so the count stays 2.
                Site.Assert200(await Site.PostBack(Url, Html, Upload, "notes.txt"));
                Assert.Equal(2, Event.Stored().Count);

                // a second picture of the same name keeps the first one's file
                Site.Assert200(await Site.PostBack(Url, Html, Upload, "photo.PNG"));
                // Three distinct names mean the second photo.PNG got a new name instead of reusing
                // the first one's.
                Assert.Equal(3, Event.Stored().Distinct().Count());
            }
        }

        [Fact]
        public async Task An_upload_that_cannot_be_stored_shows_why()
        {
            using (TestEvent Event = new TestEvent(new[] { "first.jpg" }))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);

                // A 201-character title is posted with the upload; the page is expected to answer
                // 200 with the database's "Data too long" message in its lbl label and to add no
                // row.
                HttpResponseMessage Response = await Site.PostBack(Url, Html, new Dictionary<string, string>
                {
                    { "txtEventTitle", new string('t', 201) }, { "btnUpload", "Upload" }
                }, "photo.jpg");

                Site.Assert200(Response);
                Assert.Contains("_lbl\">Data too long", await Response.Content.ReadAsStringAsync());
                Assert.Single(Event.Stored());
            }
        }

        [Fact]
        public async Task Delete_removes_the_picture_and_the_grid_shows_what_is_left()
        {
            using (TestEvent Event = new TestEvent(new[] { "only.jpg" }))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);
                // Name gives the full name of the first row's delete button; here there is only
                // one row.
                string Delete = Site.Name(Html, "imgbtn1");

                // An image button's click is posted as its name plus .x and .y click coordinates;
                // their values do not matter here.
                HttpResponseMessage Response = await Site.PostBack(Url, Html, new Dictionary<string, string> { { Delete + ".x", "3" }, { Delete + ".y", "4" } });

                Site.Assert200(Response);
                Assert.Empty(Event.Stored());
                Assert.Empty(Site.GridImages(await Response.Content.ReadAsStringAsync()));
            }
        }

        [Fact]
        public async Task Down_swaps_the_picture_with_the_next_one()
        {
            using (TestEvent Event = new TestEvent(new[] { "a.jpg", "b.jpg", "c.jpg" }))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);

                // PostBack resolves the key to the field name ending in $ctl02$btndown, which the
                // expected result shows to be the grid's first row (a.jpg).
                HttpResponseMessage Response = await Site.PostBack(Url, Html, new Dictionary<string, string> { { "ctl02$btndown", "Down" } });

                Site.Assert200(Response);
                Assert.Equal(new[] { "b.jpg", "a.jpg", "c.jpg" }, Event.Stored());
                string After = await Response.Content.ReadAsStringAsync();
                Assert.Equal(new[] { "b.jpg", "a.jpg", "c.jpg" }, Site.GridImages(After));
                // After the swap the second and third rows still have up buttons, so the count
                // stays 2.
                Assert.Equal(2, Site.RowsWith(After, "btnup").Count);
            }
        }

        [Fact]
        public async Task A_move_never_touches_another_events_pictures()
        {
            using (TestEvent Other = new TestEvent(new[] { "x.jpg", "y.jpg", "z.jpg" }))
            using (TestEvent Event = new TestEvent(new[] { "a.jpg", "b.jpg", "c.jpg" }, new[] { 1, 4, 5 }))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);

                // ctl03 is the second row (b.jpg, order 4); its nearest lower order in the same
                // event is a.jpg's 1, so the two trade 1 and 4.
                Site.Assert200(await Site.PostBack(Url, Html, new Dictionary<string, string> { { "ctl03$btnup", "Up" } }));

                Assert.Equal(new[] { "b.jpg|1", "a.jpg|4", "c.jpg|5" }, Event.Stored("ImageName, DisplayOrder"));
                Assert.Equal(new[] { "x.jpg|1", "y.jpg|2", "z.jpg|3" }, Other.Stored("ImageName, DisplayOrder"));
            }
        }

        [Fact]
        public async Task A_page_link_shows_that_page_of_the_pictures()
        {
            // Twelve pictures: the first page is expected to show ten of them, and page 2 the
            // remaining two.
            string[] Pictures = Enumerable.Range(1, 12).Select(i => "p" + i + ".jpg").ToArray();
            using (TestEvent Event = new TestEvent(Pictures))
            {
                string Url = Site.AddPicturesUrl(Event);
                string Html = await Site.Get(Url);
                Assert.Equal(Pictures.Take(10), Site.GridImages(Html));

                // The full grid name is not found by Name as a field ending, so PostBack uses both
                // keys as they stand, replacing the hidden __EVENTTARGET and __EVENTARGUMENT
                // values copied from the page.
                HttpResponseMessage Response = await Site.PostBack(Url, Html, new Dictionary<string, string>
                {
                    { "__EVENTTARGET", "ctl00$ContentPlaceHolder1$GrdEventsImages" }, { "__EVENTARGUMENT", "Page$2" }
                });

                Site.Assert200(Response);
                Assert.Equal(new[] { "p11.jpg", "p12.jpg" }, Site.GridImages(await Response.Content.ReadAsStringAsync()));
            }
        }
    }
}
