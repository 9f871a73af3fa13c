namespace MVPClassLib.General
{
    /// <summary>
    /// The administrator signed in to this session; 0 when nobody is.
    /// </summary>
    public static class CurrentUser
    {
        public static int LoggedInUserId
        {
            get
            {
                return StateManager.Exist("LoggedInUserId") ? StateManager.GetState<int>("LoggedInUserId") : 0;
            }
            set
            {
                StateManager.SaveState("LoggedInUserId", value);
            }
        }
    }
}
