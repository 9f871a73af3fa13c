using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace ASP {
    using System.Drawing;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    
    
    /// <summary>
    /// admin_addpictures_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_addpictures_aspx : global::Admin_AddEvents, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_addpictures_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/AddPictures.aspx";
            if ((global::ASP.admin_addpictures_aspx.@__initialized == false)) {
                global::ASP.admin_addpictures_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[6];
                dependencies[0] = "~/Admin/AddPictures.aspx";
                dependencies[1] = "~/Admin/InnerAdminMaster.master";
                dependencies[2] = "~/Admin/InnerAdminMaster.master.cs";
                dependencies[3] = "~/Admin/wuc_MenuMaster.ascx";
                dependencies[4] = "~/Admin/wuc_MenuMaster.ascx.cs";
                dependencies[5] = "~/Admin/AddPictures.aspx.cs";
                global::ASP.admin_addpictures_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_addpictures_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_addpictures_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_addpictures_aspx.@__fileDependencies);
        this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -864048184;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// __BuildControlContent1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }
        
        /// <summary>
        /// __BuildControllblEventType method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEventType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEventType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventType";
            @__ctrl.Text = "Event : ";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtEventTitle method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEventTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEventTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEventTitle";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(520, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingtxtEventTitle);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBindingtxtEventTitle method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBindingtxtEventTitle(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.Control Container = @__ctrl.BindingContainer;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EventID", System.Convert.ToString(this.Eval("EventID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControllblDescription method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDescription() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDescription";
            @__ctrl.Text = "Description :";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtDescription method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(94, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CausesValidation = true;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlChkActivate method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkActivate() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkActivate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkActivate";
            @__ctrl.Visible = false;
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "*";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlFileUpload1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnUpload method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpload() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpload";
            @__ctrl.Text = "Upload";
            @__ctrl.Click += new System.EventHandler(this.Upload);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgbtn1";
            @__ctrl.ImageUrl = "~/images/ico_delete.gif";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Middle;
            @__ctrl.OnClientClick = "return confirm(\'Are you sure to delete this Picture?\');";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.DeleteImageById);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ImageID", System.Convert.ToString(this.Eval("ImageID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control4 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

global::System.Web.UI.WebControls.ImageButton @__ctrl1;

@__ctrl1 = this.@__BuildControl__control5();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        /// <summary>
        /// __BuildControl__control3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4), null);
            @__ctrl.HeaderText = "Delete";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(2, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImgBanner";
            @__ctrl.AlternateText = "BannerImage";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(600, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control8 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = System.Convert.ToString(this.Eval("ImageName"), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ImageID", System.Convert.ToString(this.Eval("ImageID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control7 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

global::System.Web.UI.WebControls.Image @__ctrl1;

@__ctrl1 = this.@__BuildControl__control8();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                \r\n                            "));

        }
        
        /// <summary>
        /// __BuildControl__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7), null);
            @__ctrl.HeaderText = "Image";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(78, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnup";
            @__ctrl.Text = "Up";
            @__ctrl.CommandArgument = "-1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            @__ctrl.Click += new System.EventHandler(this.ChangeOrder);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control11 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Button)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ImageID", System.Convert.ToString(this.Eval("ImageID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control10 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

global::System.Web.UI.WebControls.Button @__ctrl1;

@__ctrl1 = this.@__BuildControl__control11();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        /// <summary>
        /// __BuildControl__control9 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            @__ctrl.HeaderText = "Move Up";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btndown";
            @__ctrl.Text = "Down";
            @__ctrl.CommandArgument = "1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            @__ctrl.Click += new System.EventHandler(this.ChangeOrder);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control14 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Button)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ImageID", System.Convert.ToString(this.Eval("ImageID"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// __BuildControl__control13 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));

global::System.Web.UI.WebControls.Button @__ctrl1;

@__ctrl1 = this.@__BuildControl__control14();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        /// <summary>
        /// __BuildControl__control12 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control12() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);
            @__ctrl.HeaderText = "Move Down";
            @__ctrl.ItemStyle.Width = new global::System.Web.UI.WebControls.Unit(8, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

global::System.Web.UI.WebControls.TemplateField @__fld;

@__fld = this.@__BuildControl__control3();
__ctrl.Add(@__fld);

@__fld = this.@__BuildControl__control6();
__ctrl.Add(@__fld);

@__fld = this.@__BuildControl__control9();
__ctrl.Add(@__fld);

@__fld = this.@__BuildControl__control12();
__ctrl.Add(@__fld);

        }
        
        /// <summary>
        /// __BuildControlGrdEventsImages method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGrdEventsImages() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GrdEventsImages = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GrdEventsImages";
            @__ctrl.CssClass = "Gridview ";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(800, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.PageSize = 10;
            @__ctrl.AllowPaging = true;
            global::System.Web.UI.WebControls.DataControlFieldCollection fieldCollection = @__ctrl.Columns;
            this.@__BuildControl__control2(fieldCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbl method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 304, true));

global::System.Web.UI.Control @__ctrl1;

@__ctrl1 = this.@__BuildControllblEventType();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));


@__ctrl1 = this.@__BuildControltxtEventTitle();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));


@__ctrl1 = this.@__BuildControllblDescription();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));


@__ctrl1 = this.@__BuildControltxtDescription();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        \r\n        \r\n        \r\n        \r\n        <tr>\r\n            <td colspan=\"2\">\r\n                &nbsp;\r\n                "));


@__ctrl1 = this.@__BuildControlChkActivate();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));


@__ctrl1 = this.@__BuildControlLabel1();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(304, 376, true));


@__ctrl1 = this.@__BuildControlFileUpload1();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));


@__ctrl1 = this.@__BuildControlbtnUpload();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(680, 318, true));


@__ctrl1 = this.@__BuildControlGrdEventsImages();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));


@__ctrl1 = this.@__BuildControllbl();
@__parser.AddParsedSubObject(@__ctrl1);

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.admin_addpictures_aspx @__ctrl) {


this.Title = "";


this.MasterPageFile = "~/Admin/InnerAdminMaster.master";


this.MaintainScrollPositionOnPostBack = true;


this.InitializeCulture();
this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));

global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

        }
    }
}
namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_addpictures_aspx_fdf7a39c class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_addpictures_aspx_fdf7a39c {
        
        private FastObjectFactory_app_web_addpictures_aspx_fdf7a39c() {
        }
        
        /// <summary>
        /// Create_ASP_admin_addpictures_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object @Create_ASP_admin_addpictures_aspx() {
            return new global::ASP.admin_addpictures_aspx();
        }
    }
}
