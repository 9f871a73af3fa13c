using System;
using System.Web.UI.WebControls;
using MVPClassLib.View;

// The admin toolbar: each button calls the IButtonEvents method of the same name on the page it stands on.
public partial class Admin_wuc_MenuMaster : System.Web.UI.UserControl
{
    protected void ButtonClicked(object sender, CommandEventArgs e)
    {
        IButtonEvents PageButtons = (IButtonEvents)Page;
        switch (e.CommandName)
        {
            case "Add":
                PageButtons.AddButtonClicked();
                break;
            case "Edit":
                PageButtons.EditButtonClicked();
                break;
            case "Delete":
                PageButtons.DeleteButtonClicked();
                break;
            case "Save":
                PageButtons.SaveButtonClicked();
                break;
            case "Cancel":
                PageButtons.CancelButtonClicked();
                break;
        }
    }
}
