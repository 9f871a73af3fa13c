using System.Data;
using MVPClassLib.DataAccess;

namespace AlravanMVP.General
{
    /// <summary>
    /// The admin site's reads and writes of the event picture gallery (table EventGallery).
    /// </summary>
    public class AdminCommonFunctions
    {
        private readonly DataAccess _DataAccess;

        public AdminCommonFunctions(DataAccess DataAccess)
        {
            _DataAccess = DataAccess;
        }

        // The event's pictures in display order; ImageName is the picture's app-relative URL.
        public DataTable GetEventImages(int EventID)
        {
            return _DataAccess.GetDataTable(
                "SELECT ImageID, CONCAT('~/Upload/Gallery/', ImageName) AS ImageName FROM EventGallery " +
                "WHERE EventID = @p0 ORDER BY DisplayOrder", EventID);
        }

        // Stores a new picture (ImageID -1) as the event's last one.
        public void SaveEventGallery(int EventID, int ImageID, string EventTitle, string Description, bool Activate, string ImageName)
        {
            // An aggregate without GROUP BY always returns one row, so the insert happens even for
            // an event with no pictures yet, which then gets DisplayOrder 1. With stored orders 1
            // and 4, the new picture gets 5.
            _DataAccess.ExecuteNonQuery(
                "INSERT INTO EventGallery (EventID, EventTitle, Description, Activate, ImageName, DisplayOrder) " +
                "SELECT @p0, @p1, @p2, @p3, @p4, COALESCE(MAX(DisplayOrder), 0) + 1 FROM EventGallery WHERE EventID = @p0",
                EventID, EventTitle, Description, Activate, ImageName);
        }

        public void DeleteImageByID(int ImageID)
        {
            _DataAccess.ExecuteNonQuery("DELETE FROM EventGallery WHERE ImageID = @p0", ImageID);
        }

        // Swaps the picture's display order with its neighbour in the same event: the one above (-1) or below (+1).
        public void ChangeImagesOrder(int ImageID, int Direction)
        {
            // Multiplying by Direction flips both the comparison and the sort. With orders 1, 4,
            // 5, picture 4 and Direction -1, it picks 1; with +1, it picks 5. Gaps in the orders
            // are skipped, and the join keeps the search within the picture's event.
            DataTable dt = _DataAccess.GetDataTable(
                "SELECT b.ImageID, a.DisplayOrder AS FromOrder, b.DisplayOrder AS ToOrder " +
                "FROM EventGallery a JOIN EventGallery b ON b.EventID = a.EventID " +
                "WHERE a.ImageID = @p0 AND b.DisplayOrder * @p1 > a.DisplayOrder * @p1 " +
                "ORDER BY b.DisplayOrder * @p1 LIMIT 1", ImageID, Direction);
            // There is no row for the first picture moved up, the last moved down, or an unknown
            // ImageID, so nothing changes.
            if (dt.Rows.Count > 0)
            {
                DataRow Neighbour = dt.Rows[0];
                // Both updates use the orders read above and match by ImageID, so the moment where
                // the two rows share one order does not affect the second update.
                _DataAccess.ExecuteNonQuery("UPDATE EventGallery SET DisplayOrder = @p1 WHERE ImageID = @p0", ImageID, Neighbour["ToOrder"]);
                _DataAccess.ExecuteNonQuery("UPDATE EventGallery SET DisplayOrder = @p1 WHERE ImageID = @p0", Neighbour["ImageID"], Neighbour["FromOrder"]);
            }
        }

        // Description and Activate of the event's first picture.
        public DataTable GetEventDetails(int EventID)
        {
            // An event without pictures gives no row.
            return _DataAccess.GetDataTable(
                "SELECT Description, Activate FROM EventGallery WHERE EventID = @p0 ORDER BY DisplayOrder LIMIT 1", EventID);
        }

        public void UpdateEventDetails(int EventID, string EventTitle, string Description, bool Activate)
        {
            // Writes every row of the event, so each picture carries the same title, description
            // and Activate.
            _DataAccess.ExecuteNonQuery(
                "UPDATE EventGallery SET EventTitle = @p1, Description = @p2, Activate = @p3 WHERE EventID = @p0",
                EventID, EventTitle, Description, Activate);
        }

        // The events that have pictures, with how many each has.
        public DataTable GetPictureEvents()
        {
            // Also grouped by title, so an event whose rows differ in title appears once per
            // title.
            return _DataAccess.GetDataTable(
                "SELECT EventID, EventTitle, COUNT(*) AS Pictures FROM EventGallery GROUP BY EventID, EventTitle ORDER BY EventID");
        }
    }
}
