using System;
using System.Data;
using AlravanMVP.General;
using AlravanMVP.View;
using MVPClassLib.DataAccess;

namespace AlravanMVP.Presenters
{
    public class EventDetailsPresenter
    {
        private readonly IEventsDetailsView _View;
        private readonly AdminCommonFunctions _AdObjComm;

        // On the first request (FillView) the view shows what is stored for its event.
        public EventDetailsPresenter(IEventsDetailsView View, DataAccess DataAccess, bool FillView)
        {
            _View = View;
            _AdObjComm = new AdminCommonFunctions(DataAccess);
            if (FillView)
            {
                DataTable dt = _AdObjComm.GetEventDetails(_View.EventID);
                // For an event without pictures the view keeps its own values.
                if (dt.Rows.Count > 0)
                {
                    _View.Description = dt.Rows[0]["Description"].ToString();
                    // Convert.ToBoolean takes the stored value whether it comes back as a bool or
                    // as a number, where non-zero is true.
                    _View.Activate = Convert.ToBoolean(dt.Rows[0]["Activate"]);
                }
            }
        }

        // Stores the view's title, description and Activate for all pictures of its event, once the view accepts them;
        // false when it does not.
        public bool Save()
        {
            // Nothing is written when the view rejects its input.
            if (_View.validateUI())
            {
                _AdObjComm.UpdateEventDetails(_View.EventID, _View.EventTitle, _View.Description, _View.Activate);
                return true;
            }
            return false;
        }
    }
}
