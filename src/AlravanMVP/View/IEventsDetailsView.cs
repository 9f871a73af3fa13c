using System.Data;
using MVPClassLib.General;

namespace AlravanMVP.View
{
    /// <summary>
    /// A page that shows and edits an event's picture gallery.
    /// </summary>
    public interface IEventsDetailsView
    {
        bool Activate { get; set; }
        string Description { get; set; }
        int EventID { get; set; }
        string EventTitle { get; set; }
        int ImageID { get; set; }
        DataTable dtEvents { get; set; }
        void ClearVariables();
        int KeyId { get; }
        int UserId { get; set; }
        Message errorMessage { get; set; }
        string ImageName { get; set; }
        bool validateUI();
    }
}
