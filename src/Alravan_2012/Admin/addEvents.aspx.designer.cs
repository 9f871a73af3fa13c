//------------------------------------------------------------------------------
// The controls of the Add Picture page (~/Admin/AddPictures.aspx) that its compiled class assigns.
//------------------------------------------------------------------------------

public partial class Admin_AddEvents
{
    protected global::System.Web.UI.WebControls.Label lblEventType;

    protected global::System.Web.UI.WebControls.TextBox txtEventTitle;

    protected global::System.Web.UI.WebControls.Label lblDescription;

    protected global::System.Web.UI.WebControls.TextBox txtDescription;

    protected global::System.Web.UI.WebControls.CheckBox ChkActivate;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;

    protected global::System.Web.UI.WebControls.Button btnUpload;

    protected global::System.Web.UI.WebControls.GridView GrdEventsImages;

    protected global::System.Web.UI.WebControls.Label lbl;
}
