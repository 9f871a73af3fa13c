using System;
using System.Web.UI.WebControls;
using AlravanMVP.General;
using MVPClassLib.DataAccess;

// The events that have pictures, each linking to its Add Picture page.
public partial class Admin_AdminPictureMaster : System.Web.UI.Page
{
    AdminCommonFunctions AdObjComm = new AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));
    protected GridView GrdEvents;

    protected void Page_Load(object sender, EventArgs e)
    {
        GrdEvents.DataSource = AdObjComm.GetPictureEvents();
        GrdEvents.DataBind();
    }
}
