namespace MVPClassLib.View
{
    /// <summary>
    /// A page that the admin toolbar (wuc_MenuMaster) acts on.
    /// </summary>
    public interface IButtonEvents
    {
        bool AddButtonClicked();
        bool EditButtonClicked();
        bool DeleteButtonClicked();
        bool SaveButtonClicked();
        bool CancelButtonClicked();
    }
}
