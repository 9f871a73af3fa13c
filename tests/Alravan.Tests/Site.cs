/*
 * Plays a browser against the admin site. Get fetches a page, and PostBack rebuilds that page's
 * form from its HTML, including hidden fields such as the page state, applies the test's changes
 * and posts it as multipart form data. The other Site helpers read field names, grid pictures and
 * button rows out of the HTML with regular expressions. TestEvent writes gallery rows straight
 * into the database with MySqlConnector under a random EventID, reads them back in display order,
 * and deletes them when disposed, so each test wraps it in using.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using MySqlConnector;

namespace Alravan.Tests
{
    // The site as a browser sees it: GET a page, then post its form back.
    static class Site
    {
        /// <summary>
        /// Redirects are not followed, so the 302 that Save and Cancel return reaches ToolbarTests,
        /// which asserts on it.
        /// </summary>
        static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            // The trailing slash makes relative URLs resolve inside /Admin/, and
            // "../Upload/Gallery/" one level up; without it, a relative URL would replace the
            // Admin segment.
            BaseAddress = new Uri("http://127.0.0.1:8080/Admin/")
        };

        public static string AddPicturesUrl(TestEvent Event)
        {
            // EscapeDataString encodes spaces and &, so a title such as "Renamed & fair 123"
            // arrives as a single query value.
            return "AddPictures.aspx?EventID=" + Event.EventID + "&EventTitle=" + Uri.EscapeDataString(Event.Title);
        }

        public static async Task<string> Get(string Url)
        {
            HttpResponseMessage Response = await GetRaw(Url);
            // Get fails the test on any status other than 200; GetRaw leaves the response as it
            // is.
            Assert200(Response);
            return await Response.Content.ReadAsStringAsync();
        }

        public static Task<HttpResponseMessage> GetRaw(string Url)
        {
            return Client.GetAsync(Url);
        }

        // Posts the page's fields (hidden, text and textarea) with the changes, whose keys may be a field name's last part.
        public static async Task<HttpResponseMessage> PostBack(string Url, string Html, IDictionary<string, string> Changes, string FileName = null)
        {
            Dictionary<string, string> Fields = new Dictionary<string, string>();
            // Only hidden and text inputs are copied, so buttons, checkboxes and file inputs are
            // posted only when a test adds them; a button counts as pressed only when it appears
            // in Changes.
            foreach (Match Input in Regex.Matches(Html, "<input [^>]*type=\"(hidden|text)\"[^>]*>"))
            {
                // Attribute returns an empty string when the attribute is missing, so an input
                // without a value attribute posts "".
                Fields[Attribute(Input.Value, "name")] = Attribute(Input.Value, "value");
            }
            // One leading line break after the opening tag is dropped, because the page writes one
            // there before the text; Singleline lets the lazy .*? span lines and stop at the first
            // </textarea>.
            foreach (Match Area in Regex.Matches(Html, "<textarea [^>]*name=\"([^\"]+)\"[^>]*>\r?\n?(.*?)</textarea>", RegexOptions.Singleline))
            {
                Fields[Area.Groups[1].Value] = HttpUtility.HtmlDecode(Area.Groups[2].Value);
            }
            foreach (KeyValuePair<string, string> Change in Changes)
            {
                // A short key such as "txtDescription" is expanded to the page's full field name;
                // keys that match no field, such as "__EVENTTARGET" or a "name.x" coordinate, are
                // used unchanged.
                Fields[Name(Html, Change.Key) ?? Change.Key] = Change.Value;
            }
            MultipartFormDataContent Form = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> Field in Fields)
            {
                Form.Add(new StringContent(Field.Value), Field.Key);
            }
            if (FileName != null)
            {
                // The file part is named after the page's FileUpload1 field, and its content is
                // always the three bytes 1, 2, 3, which PictureJobsTests reads back from the
                // server.
                Form.Add(new ByteArrayContent(new byte[] { 1, 2, 3 }), Name(Html, "FileUpload1"), FileName);
            }
            return await Client.PostAsync(Url, Form);
        }

        // The full name of the page's field whose name ends with "$" + Last.
        public static string Name(string Html, string Last)
        {
            // The first match in document order wins, so for a button repeated on every grid row,
            // it gives the top row's button.
            Match Found = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(Last) + ")\"");
            return Found.Success ? Found.Groups[1].Value : null;
        }

        // The grid's pictures, top to bottom, as their file names.
        public static List<string> GridImages(string Html)
        {
            // The src values are HTML-decoded and then URL-decoded, so names come back as stored,
            // in the order the rows appear.
            return Regex.Matches(Html, "src=\"../Upload/Gallery/([^\"]+)\"").Cast<Match>()
                .Select(m => HttpUtility.UrlDecode(HttpUtility.HtmlDecode(m.Groups[1].Value))).ToList();
        }

        // The ImageIDs of the grid rows that show the button (btnup or btndown).
        public static List<string> RowsWith(string Html, string Button)
        {
            // The button's name has to end in $Button and be followed, in the same tag, by an
            // ImageID attribute; rows where the button is not rendered are not counted.
            return Regex.Matches(Html, "\\$" + Button + "\"[^>]*ImageID=\"(\\d+)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value).ToList();
        }

        public static string Attribute(string Tag, string AttributeName)
        {
            // The leading space keeps, for example, "name" from matching inside another
            // attribute's name; if nothing matches, the empty group yields "".
            Match Found = Regex.Match(Tag, " " + AttributeName + "=\"([^\"]*)\"");
            return HttpUtility.HtmlDecode(Found.Groups[1].Value);
        }

        public static void Assert200(HttpResponseMessage Response)
        {
            if ((int)Response.StatusCode != 200)
            {
                // The response body goes into the exception message, so a server error page shows
                // in the test output.
                throw new Exception("HTTP " + (int)Response.StatusCode + ": " + Response.Content.ReadAsStringAsync().Result);
            }
        }
    }

    // An event of the test's own, with pictures stored in the gallery; disposing it deletes them.
    class TestEvent : IDisposable
    {
        /// <summary>
        /// Connects straight to the database, not through the site, so tests can set up and inspect
        /// rows independently of the pages.
        /// </summary>
        const string ConnectionString = "Server=127.0.0.1;Port=3306;Database=alravan;User ID=alravan;Password=alravan";
        /// <summary>
        /// A single Random serves all tests; it is not thread-safe, and xUnit runs test classes in
        /// parallel, hence the lock below.
        /// </summary>
        static readonly Random Ids = new Random();

        public readonly int EventID;
        public readonly string Title;

        // Pictures are stored in the order given, each with the display order that goes with it.
        public TestEvent(string[] Pictures, int[] DisplayOrders = null, string Description = "Stored description", string Title = null)
        {
            lock (Ids)
            {
                // A random ID from 100000 up makes a clash with other events' rows unlikely,
                // though not impossible.
                EventID = Ids.Next(100000, int.MaxValue);
            }
            // The default title contains the EventID, so each event's title differs unless a test
            // passes one, as the same-title test does.
            this.Title = Title ?? "Spring Fair " + EventID;
            for (int i = 0; i < Pictures.Length; i++)
            {
                // Every stored picture has Activate 1; without DisplayOrders the orders run 1, 2,
                // 3, and so on.
                Execute("INSERT INTO EventGallery (EventID, EventTitle, Description, Activate, ImageName, DisplayOrder) VALUES (@p0, @p1, @p2, 1, @p3, @p4)",
                    EventID, this.Title, Description, Pictures[i], DisplayOrders == null ? i + 1 : DisplayOrders[i]);
            }
        }

        // The stored rows, in display order, each as the named columns' values joined by "|".
        public List<string> Stored(string Columns = "ImageName")
        {
            List<string> Rows = new List<string>();
            using (MySqlConnection Connection = Open())
            using (MySqlCommand Command = new MySqlCommand("SELECT " + Columns + " FROM EventGallery WHERE EventID = @p0 ORDER BY DisplayOrder", Connection))
            {
                Command.Parameters.AddWithValue("@p0", EventID);
                using (MySqlDataReader Reader = Command.ExecuteReader())
                {
                    while (Reader.Read())
                    {
                        // Each row becomes its column values joined by "|", for example
                        // "first.jpg|1" for "ImageName, DisplayOrder".
                        Rows.Add(string.Join("|", Enumerable.Range(0, Reader.FieldCount).Select(i => Convert.ToString(Reader.GetValue(i)))));
                    }
                }
            }
            return Rows;
        }

        public void Dispose()
        {
            // Deletes every row of this EventID, including any the site added during the test.
            Execute("DELETE FROM EventGallery WHERE EventID = @p0", EventID);
        }

        static void Execute(string Sql, params object[] Values)
        {
            using (MySqlConnection Connection = Open())
            using (MySqlCommand Command = new MySqlCommand(Sql, Connection))
            {
                for (int i = 0; i < Values.Length; i++)
                {
                    Command.Parameters.AddWithValue("@p" + i, Values[i]);
                }
                Command.ExecuteNonQuery();
            }
        }

        static MySqlConnection Open()
        {
            MySqlConnection Connection = new MySqlConnection(ConnectionString);
            Connection.Open();
            return Connection;
        }
    }
}
