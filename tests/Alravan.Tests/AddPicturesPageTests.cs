/*
 * Tests the Add Picture page's first response for an event stored straight into EventGallery: the
 * title box, the grid's picture order, which rows get up and down buttons, and that only the
 * requested event's pictures appear.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace Alravan.Tests
{
    public class AddPicturesPageTests
    {
        [Fact]
        public async Task Opens_the_event_with_its_pictures_in_display_order_and_no_move_past_the_ends()
        {
            // Stored as b, c, a with orders 2, 3, 1, so the expected a, b, c shows that the grid
            // follows DisplayOrder and not the order of insertion.
            using (TestEvent Event = new TestEvent(new[] { "b.jpg", "c.jpg", "a.jpg" }, new[] { 2, 3, 1 }))
            {
                string Html = await Site.Get(Site.AddPicturesUrl(Event));

                Assert.Contains("id=\"ctl00_lblPageHEading\">Add Picture</span>", Html);
                Assert.Contains("value=\"" + Event.Title + "\"", Html);
                Assert.Equal(new[] { "a.jpg", "b.jpg", "c.jpg" }, Site.GridImages(Html));
                // Every row has a delete button (imgbtn1), so Ids lists all rows top to bottom; up
                // is expected only from the second row on and down only up to the next-to-last.
                List<string> Ids = Site.RowsWith(Html, "imgbtn1");
                Assert.Equal(new[] { Ids[1], Ids[2] }, Site.RowsWith(Html, "btnup"));
                Assert.Equal(new[] { Ids[0], Ids[1] }, Site.RowsWith(Html, "btndown"));
            }
        }

        [Fact]
        public async Task Shows_only_the_events_own_pictures_also_without_a_title_in_the_link()
        {
            // SameTitle shares Event's title but has its own EventID, so the grid is expected to
            // hold only a.jpg, with the EventTitle in the query and without it.
            using (TestEvent Event = new TestEvent(new[] { "a.jpg" }))
            using (TestEvent SameTitle = new TestEvent(new[] { "b.jpg" }, null, "Stored description", Event.Title))
            {
                Assert.Equal(new[] { "a.jpg" }, Site.GridImages(await Site.Get(Site.AddPicturesUrl(Event))));
                Assert.Equal(new[] { "a.jpg" }, Site.GridImages(await Site.Get("AddPictures.aspx?EventID=" + Event.EventID)));
            }
        }
    }
}
