using System.Web;

namespace MVPClassLib.General
{
    /// <summary>
    /// Values kept for the user across requests, in the ASP.NET session.
    /// </summary>
    public static class StateManager
    {
        public static bool Exist(string Key)
        {
            return HttpContext.Current.Session[Key] != null;
        }

        public static void SaveState(string Key, object Value)
        {
            HttpContext.Current.Session[Key] = Value;
        }

        public static T GetState<T>(string Key)
        {
            return (T)HttpContext.Current.Session[Key];
        }
    }
}
