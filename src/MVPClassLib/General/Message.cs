namespace MVPClassLib.General
{
    /// <summary>
    /// The error message that a view hands to its presenter.
    /// </summary>
    public class Message
    {
    }
}
