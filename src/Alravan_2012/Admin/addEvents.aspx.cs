/*
 * Code-behind for an admin page that adds pictures to an event gallery and lists, deletes and
 * reorders the event's existing pictures. An uploaded file is checked for an image extension,
 * saved under ~/Upload/Gallery with a unique name and recorded through AdObjComm, then the grid is
 * rebound from the database for the EventID in the query string. The page also acts as the view
 * for EventDetailsPresenter, which reads and writes the form through the interface properties
 * below. Save, Cancel and Edit arrive through IButtonEvents.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Collections.Generic;
using AlravanMVP.General;
using AlravanMVP.View;
using MVPClassLib.View;
using MVPClassLib.General;
using AlravanMVP.Presenters;
using MVPClassLib.DataAccess;


public partial class Admin_AddEvents : System.Web.UI.Page,IButtonEvents,IEventsDetailsView
{

    /// <summary>
    /// Shared helper for every gallery read and write on this page: saving, listing, deleting and
    /// reordering images.
    /// </summary>
    AdminCommonFunctions AdObjComm = new AdminCommonFunctions (new DataAccess("DBServer", "DBCredential")); 
    Message ErrMsg = new Message();
    EventDetailsPresenter _EDV;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Wired on every request, postbacks included, so that paging events raised on a postback
        // reach their handler.
        GrdEventsImages.PageIndexChanging += new GridViewPageEventHandler(GrdEventsImages_PageIndexChanging);
        if (!IsPostBack)
        {
             _EDV = new AlravanMVP.Presenters.EventDetailsPresenter(this, new DataAccess("DBServer", "DBCredential"), true);
            BindImageGrid();

            // ***** Page Title
            Label lblTitle = Master.FindControl("lblPageHEading").FindControl("lblPageHEading") as Label;
            lblTitle.Text = "Add Picture";
            // ***** Page Title

            if (!string.IsNullOrEmpty(Request.QueryString["EventTitle"]))
            {
                txtEventTitle.Text = Request.QueryString["EventTitle"]; 
            }
        }
        // Runs on every request, so on postbacks the presenter always receives false.
        _EDV = new AlravanMVP.Presenters.EventDetailsPresenter(this, new DataAccess("DBServer", "DBCredential"), false);
    }

    /// <summary>
    /// Builds a name and virtual-path pair for each file in the gallery folder; the list stays
    /// local to this method.
    /// </summary>
    private void FillImageGrid()
    {
        // ********** Starts Picture Gallery
        string[] files = System.IO.Directory.GetFiles(Server.MapPath("~/Upload/Gallery/"));
        List<ListItem> imgList = new List<ListItem>();
        foreach (string file in files)
        {
            string fileName = System.IO.Path.GetFileName(file);
            imgList.Add(new ListItem(fileName, "~/Upload/Gallery/" + fileName));
        }
        // ************ Ends Picture Gallery
    }


    private void EnableDisableControl(bool Bval)
    {
        txtEventTitle.Enabled = Bval;
        txtDescription.Enabled = Bval;
        FileUpload1.Enabled = Bval;
        ChkActivate.Enabled = Bval;
    }


    /// <summary>
    /// Only names ending in a lowercase or uppercase .jpg, .png or .gif pass, so a mixed-case
    /// ending such as ".Jpg" is not uploaded.
    /// </summary>
    protected void Upload(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {

            string FileNm=FileUpload1.PostedFile.FileName;
            if (FileNm.EndsWith(".jpg") ||FileNm .EndsWith(".png") ||FileNm .EndsWith(".gif") ||FileNm .EndsWith(".JPG") ||FileNm .EndsWith(".PNG") || FileNm.EndsWith(".GIF"))
            {
                // The normalised extension is always lowercase. For example, "Beach.JPG" gives
                // "jpg".
                string ext = "";
                if (FileNm.EndsWith(".jpg") || FileNm.EndsWith(".JPG"))
                {
                    ext = "jpg";
                }
                else if (FileNm.EndsWith(".png") || FileNm.EndsWith(".PNG"))
                {
                    ext = "png";
                }
                else if (FileNm.EndsWith(".gif") || FileNm.EndsWith(".GIF"))
                {
                    ext = "gif";
                }
                else
                {
                    ext = "jpg";
                }

                UploadImage(FileUpload1.FileName, txtEventTitle.Text, ext);
            }

        }   
    }

    
    private void UploadImage(string FileName,string CompName, string ext)
    {
        try
        {
            string fname,GalleryFolder;

            // The base name is read again from the upload control. The extension check in Upload
            // guarantees a dot, so the cut at the last one is valid: "beach.photo.JPG" becomes
            // "beach.photo".
            fname = System.IO.Path.GetFileName(FileUpload1.PostedFile.FileName);
            fname = fname.Substring(0, fname.LastIndexOf('.'));
            
            GalleryFolder = Server.MapPath("~/Upload/Gallery") + "/";
            
           // A title "Summer/Fest" with base name "beach" gives "beach_Summer_Fest_" followed by
           // 32 hex digits and ".jpg". The GUID keeps repeated uploads of the same file from
           // overwriting each other.
           ImageName  = ToFileNamePart(fname) + "_" + ToFileNamePart(EventTitle) + "_" + Guid.NewGuid().ToString("N") + "." + ext;
            

            FileUpload1.SaveAs(GalleryFolder + ImageName);
            // The file is written to disk before the database record. ImageID is -1 unless it was
            // set earlier in ViewState.
            AdObjComm.SaveEventGallery(EventID, ImageID, EventTitle, Description, Activate, ImageName);

            BindImageGrid();
            
        }
        catch (Exception ex)
        {
            string ErrMssg;
            ErrMssg = ex.Message.ToString();
            lbl.Text = ErrMssg;
        }
    }

    /// <summary>
    /// Replaces every character that is not allowed in a file name with an underscore, so
    /// user-entered titles can be embedded safely in a path.
    /// </summary>
    private static string ToFileNamePart(string value)
    {
        foreach (char c in System.IO.Path.GetInvalidFileNameChars())
        {
            value = value.Replace(c, '_');
        }
        return value;
    }

    /// <summary>
    /// EventID comes from the query string and is 0 when the parameter is absent.
    /// </summary>
    private void BindImageGrid()
    {
        DataTable dtEvents = AdObjComm.GetEventImages(EventID);
        GrdEventsImages.DataSource = dtEvents;
        GrdEventsImages.DataBind();
        ShowUpDown();

    }

    protected void GrdEventsImages_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GrdEventsImages.PageIndex = e.NewPageIndex;
        BindImageGrid();
    }

    /// <summary>
    /// Hides the Up button on the first row and the Down button on the last row of the current
    /// page. With a single row, both are hidden on it.
    /// </summary>
    private void ShowUpDown()
    {
        if (GrdEventsImages.Rows.Count > 0)
        {
            GridViewRow gvrow = GrdEventsImages.Rows[0];
            Button btnup = (Button)gvrow.FindControl("btnup");
            btnup.Visible = false;


            GridViewRow gvr = GrdEventsImages.Rows[GrdEventsImages.Rows.Count - 1];
            Button btndwn = (Button)gvr.FindControl("btndown");
            btndwn.Visible = false;
        }
    }

    protected void DeleteImageById(object sender, ImageClickEventArgs e)
    {
        ImageButton btnDelete = (ImageButton)sender;
        // The row's image id is carried in a custom "ImageID" attribute on the button.
        int ImgId = Convert.ToInt32(btnDelete.Attributes["ImageID"]);
        AdObjComm.DeleteImageByID(ImgId);
        BindImageGrid();
    }

    protected void ChangeOrder(object sender, EventArgs e)
    {
        Button btnChange = (Button)sender;
        int ImgId = Convert.ToInt32(btnChange.Attributes["ImageID"]);
        // The target order comes from CommandArgument; a non-numeric value makes Convert throw
        // FormatException.
        int ImgOrder = Convert.ToInt32(btnChange.CommandArgument);
        AdObjComm.ChangeImagesOrder(ImgId, ImgOrder);
        BindImageGrid();
    }

    #region IButtonEvents Members

    public bool EditButtonClicked()
    {
        bool boolRetVal = false;
        EnableDisableControl(true);
        boolRetVal = true;
        return boolRetVal;
    }

    /// <summary>
    /// Deletion itself is handled per row by DeleteImageById; this always returns true.
    /// </summary>
    public bool DeleteButtonClicked()
    {
        return true;
    }

    public bool SaveButtonClicked()
    {
        bool boolRetVal = false;
        if (_EDV.Save())
        {
            boolRetVal = true;
            // Response.Redirect with one argument ends the response, so the return below is
            // reached only when Save fails.
            Response.Redirect("AdminPictureMaster.aspx");
        }
        return boolRetVal;
    }

    public bool CancelButtonClicked()
    {
        Response.Redirect("AdminPictureMaster.aspx");
        return true;
    }

    #endregion

    #region IEventsDetailsView Members

    public bool Activate
    {
        get
        {
            return ChkActivate.Checked;
        }
        set
        {
            ChkActivate.Checked = value;
        }
    }

    public string Description
    {
        get
        {
            return txtDescription.Text;
        }
        set
        {
            txtDescription.Text = value;
        }
    }

    public int EventID
    {
        get
        {
            // A missing or empty EventID parameter yields 0; otherwise Util.String2Int converts
            // the value.
            if (string.IsNullOrEmpty(Request.QueryString["EventID"]))
            {
                return 0;
            }
            return Util.String2Int(Request.QueryString["EventID"]);
        }
        set
        {
            Request.QueryString["EventID"] = value.ToString();
        }
    }

    public string EventTitle
    {
        get
        {
            return txtEventTitle.Text;
        }
        set
        {
            txtEventTitle.Text = value;
        }
    }

    public int ImageID
    {
        get
        {
            // Defaults to -1 in ViewState the first time it is read, so the value persists across
            // postbacks of this page.
            if (ViewState["ImageID"] == null)
            {
                ViewState["ImageID"] = -1;
            }
            return (int)ViewState["ImageID"];
        }
        set
        {
            ViewState["ImageID"] =value;
        }
    }

    public DataTable dtEvents
    {
        get
        {
            // Stored through StateManager under "dtEvents"; an empty DataTable is saved on first
            // access so the getter never returns a missing entry.
            if (!StateManager.Exist("dtEvents"))
            {
                StateManager.SaveState("dtEvents", new DataTable());
            }
            return StateManager.GetState<DataTable>("dtEvents");
        }
        set { StateManager.SaveState("dtEvents", value); }
    }

    public void ClearVariables()
    {
    }


    /// <summary>
    /// The presenter's key is the current ImageID.
    /// </summary>
    public int KeyId
    {
        get
        {
            return ImageID;
        }
    }

    public int UserId
    {
        get
        {
            return CurrentUser.LoggedInUserId;
        }
        set
        {
            CurrentUser.LoggedInUserId = value;
        }
    }



    public MVPClassLib.General.Message errorMessage
    {
        get
        {
            return ErrMsg;
        }
        set
        {
            ErrMsg = value;
        }
    }



    public string ImageName
    {

        get
        {
            if (ViewState["ImageName"] == null)
            {
                // Defaults to an empty string. UploadImage sets it to the generated file name
                // before SaveEventGallery runs.
                ViewState["ImageName"] = "";
            }
            return ViewState["ImageName"].ToString();
        }
        set
        {
            ViewState["ImageName"] = value;
        }
        
    }

    /// <summary>
    /// Checks the title first, then the description. The first empty field shows a browser alert
    /// and returns false.
    /// </summary>
    public bool validateUI()
    {
        if (txtEventTitle.Text  == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "alert('Please select Event');", true);

            return false;
        }

        if (txtDescription.Text == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "", "alert('Please Enter Description');", true);

            return false;
        }

        return true;
    }

    #endregion
    #region IButtonEvents Members


    /// <summary>
    /// Always returns false; adding is done through the Upload handler instead.
    /// </summary>
    public bool AddButtonClicked()
    {
        bool boolRetVal;
        boolRetVal = false;

        return boolRetVal;
    }

    #endregion
}
