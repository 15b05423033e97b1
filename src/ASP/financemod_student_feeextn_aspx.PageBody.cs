/*
 * Assembles the server-side control tree for a fee page that runs inside
 * FinanceSubSiteMaster.master. FrameworkInitialize points the page at its string resource and then
 * calls __BuildControlTree, which sets the master page and registers the "head" and
 * "ContentPlaceHolder1" content templates. __BuildControldiv_refund lays out the main area by
 * interleaving slices of resource-held HTML with controls made by the other builders. Most
 * builders create one control, store it in the page field of the same name, apply the stylesheet
 * skin, set properties and attach handlers. Grid rows bind Degree_Code and DegreeName.
 */
namespace ASP {
    
    
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills a list collection that the caller passes in with four options in a fixed order.
        /// Index and Value stay in step: index 0 is "Roll No" with Value "0", and index 3 is "App
        /// No" with Value "3". Code that reads SelectedValue gets these digit strings, not the
        /// visible text, so reordering or renumbering the items changes what that code receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // The first Add gives this item index 0, which matches its Value "0". Each later Add
            // takes the next index.
            __ctrl.Add(this.__BuildControl__control185());
            __ctrl.Add(this.__BuildControl__control186());
            __ctrl.Add(this.__BuildControl__control187());
            __ctrl.Add(this.__BuildControl__control188());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control185() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Text is what the user sees in the list. Value "0" is the string a postback reports
            // as the selected value.
            @__ctrl.Text = "Roll No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control186() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Reg No";
            // Value "1" keeps the rule that Value equals position. Inserting an item above this
            // one breaks that match unless the values are renumbered too.
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control187() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Admission No";
            // "Admission No" carries Value "2" and sits at index 2.
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control188() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "App No";
            // This is the last of the four items, so its index and its Value are both 3. A fifth
            // option would take index 4.
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives rblconsType.Items and appends exactly two items, in the order of the two calls.
        /// The list must already exist when this runs, because the collection belongs to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control14());
            __ctrl.Add(this.__BuildControl__control15());
        }
        
        /// <summary>
        /// Builds the radio button list that div_refund places between btn_go and btnAddConc.
        /// Changing its selection posts the form back to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblconsType() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // The field and the returned object are the same instance, so handlers that use
            // rblconsType act on the control that is in the tree.
            this.rblconsType = @__ctrl;
            // The stylesheet skin is applied before the properties below are set. That way, any
            // value set explicitly here overrides the one the theme supplies, and the same order
            // is used in the other builders.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblconsType";
            // A horizontal direction places the two options side by side in one row instead of
            // stacking them.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // With AutoPostBack on, choosing an option submits the form at once rather than
            // waiting for a button.
            @__ctrl.AutoPostBack = true;
            // The items are added before the list is returned, so the control carries its two
            // options when div_refund adds it.
            this.__BuildControl__control13(@__ctrl.Items);
            // On the postback started by a change of selection, this handler runs during the
            // page's event stage.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rblconsType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddConc() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddConc = @__ctrl;
            this.btnaddconc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddConc";
            @__ctrl.Text = "Add";
            // The button starts disabled. Browsers do not submit a disabled input, so
            // btnAddConc_Click can run only after server code sets Enabled to true on a later
            // response.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "textbox textbox1 btn2";
            // A click on the button, once it is enabled, posts back and raises btnAddConc_Click.
            @__ctrl.Click += new System.EventHandler(this.btnAddConc_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblmsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblmsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblmsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Control implements AddParsedSubObject explicitly, so the cast through
            // IParserAccessor is needed to reach it. The call appends the child to the row's
            // Controls, as if the child were a nested tag in markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control10());
            __parser.AddParsedSubObject(this.__BuildControl__control11());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblAddConc() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblAddConc = @__ctrl;
            @__ctrl.ID = "tblAddConc";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control9());
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder and the next four create tables that have only an ID. Each one renders with
        /// no rows unless page code adds rows to it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltablecommon() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tablecommon = @__ctrl;
            @__ctrl.ID = "tablecommon";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbl_suspand() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbl_suspand = @__ctrl;
            @__ctrl.ID = "tbl_suspand";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblfeecategory() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblfeecategory = @__ctrl;
            @__ctrl.ID = "tblfeecategory";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbl_concess() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbl_concess = @__ctrl;
            @__ctrl.ID = "tbl_concess";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblhostel() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblhostel = @__ctrl;
            @__ctrl.ID = "tblhostel";
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder and the next two create bare divs. Each renders as an empty element
        /// carrying its ID unless children are added later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlconcess_yr() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The string passed to the constructor is the tag name, so the control renders as a
            // div element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.concess_yr = @__ctrl;
            @__ctrl.ID = "concess_yr";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlconcess_term_popup() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.concess_term_popup = @__ctrl;
            @__ctrl.ID = "concess_term_popup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_spreadfeeextn() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_spreadfeeextn = @__ctrl;
            @__ctrl.ID = "div_spreadfeeextn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that sits alone in the only cell of tblExpo. Only an ID and a CSS
        /// class are set on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnExpo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnExpo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExpo";
            @__ctrl.CssClass = "textbox textbox1 btn2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control190() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as an ordinary data cell rather than a header
            // cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnExpo());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control189() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control190());
            return @__ctrl;
        }
        
        /// <summary>
        /// The nesting is built from the inside out: this method calls the row builder, which calls
        /// the cell builder, which calls __BuildControlbtnExpo. The result is table &gt; row &gt;
        /// cell &gt; button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblExpo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblExpo = @__ctrl;
            @__ctrl.ID = "tblExpo";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control189());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbldegree() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldegree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbldegree";
            // "Stream" is only the starting text, and server code may replace it.
            @__ctrl.Text = "Stream";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblrollno1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblrollno1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblrollno1";
            @__ctrl.Text = "Roll No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtreportname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtreportname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtreportname";
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Sort" checkbox that sits in div_report between txtreportname and
        /// txtspecalorder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchksortfield() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chksortfield = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chksortfield";
            @__ctrl.Text = "Sort";
            // Ticking or clearing the checkbox posts back at once and raises
            // chksortfield_CheckedChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chksortfield_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtspecalorder() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtspecalorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtspecalorder";
            // With Visible set to false, the textbox is not written to the response at all. The
            // browser has nothing to show or submit until server code sets Visible to true.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtngo_spread() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btngo_spread = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btngo_spread";
            @__ctrl.Text = "Go";
            @__ctrl.CssClass = "textbox btn1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtncoladd() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btncoladd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btncoladd";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "textbox btn1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Of the three buttons in div_report, only this one has a Click handler attached here. It
        /// calls btncolgo_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtncolgo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btncolgo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btncolgo";
            @__ctrl.Text = "Go";
            @__ctrl.CssClass = "textbox btn1";
            @__ctrl.Click += new System.EventHandler(this.btncolgo_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder and the next two create checkbox lists with no items. They render empty
        /// until server code fills their Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcblavalcoll() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblavalcoll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cblavalcoll";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcbladjcoll() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbladjcoll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbladjcoll";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcblsedcoll() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblsedcoll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cblsedcoll";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds div_report by adding its children in the order they render. The order is: the two
        /// labels, the "Report Name" caption, the text box, the sort controls, the three buttons,
        /// and the three checkbox lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_report() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_report = @__ctrl;
            @__ctrl.ID = "div_report";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControllbldegree());
            // A single-space literal keeps the text of lbldegree and lblrollno1 from running
            // together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            __parser.AddParsedSubObject(this.__BuildControllblrollno1());
            // The line break and indentation in this literal collapse to one space in the browser,
            // so only the caption "Report Name" is visible before txtreportname.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        Report Name "));
            __parser.AddParsedSubObject(this.__BuildControltxtreportname());
            __parser.AddParsedSubObject(this.__BuildControlchksortfield());
            __parser.AddParsedSubObject(this.__BuildControltxtspecalorder());
            __parser.AddParsedSubObject(this.__BuildControlbtngo_spread());
            __parser.AddParsedSubObject(this.__BuildControlbtncoladd());
            __parser.AddParsedSubObject(this.__BuildControlbtncolgo());
            __parser.AddParsedSubObject(this.__BuildControlcblavalcoll());
            __parser.AddParsedSubObject(this.__BuildControlcbladjcoll());
            __parser.AddParsedSubObject(this.__BuildControlcblsedcoll());
            return @__ctrl;
        }
        
        /// <summary>
        /// This builder and the four after it make hidden divs. A div with Visible set to false
        /// sends no markup, so a popup shows only after server code sets Visible to true on a
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_popup_save() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_popup_save = @__ctrl;
            @__ctrl.ID = "div_popup_save";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlmultipples_conversion() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.multipples_conversion = @__ctrl;
            @__ctrl.ID = "multipples_conversion";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivMessageBox() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divMessageBox = @__ctrl;
            @__ctrl.ID = "divMessageBox";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivPopupAlert() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPopupAlert = @__ctrl;
            @__ctrl.ID = "divPopupAlert";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv5 = @__ctrl;
            @__ctrl.ID = "imgdiv5";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the close image button at the top of the imgdiv2 popup box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgbtnpop() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgbtnpop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgbtnpop";
            // The leading "~/" is resolved against the application root when the page renders, so
            // the image path holds at any folder depth.
            @__ctrl.ImageUrl = "~/images/close.png";
            @__ctrl.AlternateText = "Close";
            // ImageClickEventHandler is used here instead of EventHandler because an image button
            // passes the click's X and Y position in ImageClickEventArgs.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnpop_click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblrptnamedel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblrptnamedel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblrptnamedel";
            return @__ctrl;
        }
        
        /// <summary>
        /// lblvalidation1 and lblerr, below, are both empty red labels placed side by side under
        /// lblrptnamedel in the imgdiv2 box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblvalidation1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblvalidation1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblvalidation1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblerr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblerr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerr";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtndelclose() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btndelclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btndelclose";
            @__ctrl.Text = "Close";
            @__ctrl.CssClass = "textbox btn1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a full-page overlay that holds a small centred dialog with a close image, three
        /// labels and a Close button. It stays hidden until server code shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv2 = @__ctrl;
            @__ctrl.ID = "imgdiv2";
            @__ctrl.Visible = false;
            // The inline style makes the div cover its positioned container from the top-left
            // corner with a translucent tint, stacked at z-index 1000. div_popup uses 2000, so
            // when both are visible div_popup lies above this one.
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0; left: 0px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens the center element and a 300px white box. The literal added last
            // closes both, so any control inserted between them stays inside the box, and the two
            // literals must stay balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            <div style=\"background-color: White; width: 300px; margin-top: 200px;\">\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControlimgbtnpop());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControllblrptnamedel());
            __parser.AddParsedSubObject(this.__BuildControllblvalidation1());
            __parser.AddParsedSubObject(this.__BuildControllblerr());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControlbtndelclose());
            // Closes the box and the center element that were opened by the first literal in this
            // method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </center>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlcollegenamecc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.collegenamecc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "collegenamecc";
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControldgfromcc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.dgfromcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dgfromcc";
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden block with two captioned text boxes, "Degree Code" and "Degree". It is
        /// placed above the college grid in div_popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_Template() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_Template = @__ctrl;
            @__ctrl.ID = "div_Template";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Degree Code "));
            __parser.AddParsedSubObject(this.__BuildControlcollegenamecc());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Degree "));
            __parser.AddParsedSubObject(this.__BuildControldgfromcc());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for one cell of the "Degree Code" column. The template calls this once
        /// per data row, so each row gets a new label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control193() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The label is created inside a grid row rather than directly in this page's markup.
            // Setting TemplateControl ties it to this page for resolving relative paths, and the
            // skin is taken from this.Page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row's label has the same ID, "lbldgcode". Each GridViewRow is a naming
            // container, so FindControl("lbldgcode") on a row returns that row's own label.
            @__ctrl.ID = "lbldgcode";
            // DataBinding fires for this label when the grid's DataBind creates the row, and that
            // is when the handler below fills in the text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label's text from the current row's Degree_Code field. BindingContainer is the
        /// enclosing grid row, which exposes the row's source record as DataItem. DataBinder.Eval
        /// looks the field up by name and throws if the record has no such field. Convert.ToString
        /// turns a null or DBNull value into an empty string. For example, a record whose
        /// Degree_Code is 12 gives the text "12".
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The cast assumes the binding container implements IDataItemContainer, which a grid
            // row does. A label placed outside a data-bound container would make this cast fail.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Degree_Code"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The template's build method: for each row it adds one new lbldgcode label to the
        /// container the grid passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control193());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control191() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls __BuildControl__control192 once for every
            // instance of the template. The null second argument means no method is supplied to
            // extract values back from the row for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control192), null);
            @__ctrl.HeaderText = "Degree Code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control196() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldgcode_name";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control196);
            return @__ctrl;
        }
        
        /// <summary>
        /// Works the same way as the Degree_Code handler, but reads the row's DegreeName field into
        /// the lbldgcode_name label, with the same empty-string result for null and the same
        /// exception for a missing field.
        /// </summary>
        public void __DataBinding__control196(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DegreeName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control195(System.Web.UI.Control __ctrl) {
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControl__control196());
        }
        
        /// <summary>
        /// The "Degree" column is added second, so it renders to the right of "Degree Code".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control194() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control195), null);
            @__ctrl.HeaderText = "Degree";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grid of degree code and name shown in the college selection popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgridCollegeDetail() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gridCollegeDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gridCollegeDetail";
            @__ctrl.AutoGenerateColumns = false;
            // Columns are added in this order, so "Degree Code" is column 0 and "Degree" is column
            // 1 for any code that works with cells by index.
            @__ctrl.Columns.Add(this.__BuildControl__control191());
            @__ctrl.Columns.Add(this.__BuildControl__control194());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnselectcollege() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnselectcollege = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnselectcollege";
            @__ctrl.Text = "Select";
            @__ctrl.CssClass = "textbox btn1";
            // A click on "Select" posts back and calls selectrecordcollege.
            @__ctrl.Click += new System.EventHandler(this.selectrecordcollege);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel1 holds the grid followed by the Select button, so the button renders below the
        /// grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.__BuildControlgridCollegeDetail());
            __parser.AddParsedSubObject(this.__BuildControlbtnselectcollege());
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden college-selection overlay: a 600px white box that holds div_Template
        /// and then Panel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_popup() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_popup = @__ctrl;
            @__ctrl.ID = "div_popup";
            @__ctrl.Visible = false;
            // The overlay covers its positioned container with a translucent tint at z-index 2000,
            // which is above imgdiv2's 1000.
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 2000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0; left: 0px;";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <center>\r\n            <div style=\"background-color: White; width: 600px; margin-top: 150px;\">\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControldiv_Template());
            __parser.AddParsedSubObject(this.__BuildControlPanel1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </center>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main content area. It alternates slices of resource-held HTML with the
        /// controls built by the other methods, and the order of the calls is the order on the
        /// page. Each CreateResourceBasedLiteralControl call takes an offset and a length within
        /// the page's string resource. The slices sit back to back: 0+417 gives 417, then 417+93
        /// gives 510. The last slice, 3824+1045, reaches offset 4869, so the resource must hold at
        /// least that many characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv_refund() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_refund = @__ctrl;
            // TemplateControl ties this div to the page, because it is built while the content
            // template is being instantiated rather than directly in the page's own tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_refund";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This first slice of the resource HTML comes before lblclg. The next slice starts at
            // 417, right where this one ends.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 417, true));
            __parser.AddParsedSubObject(this.__BuildControllblclg());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(417, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlddl_college());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(510, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlrbl_rollno());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(603, 93, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_rerollno());
            // The two extenders and TextBox2 are added straight after txt_rerollno, with no HTML
            // between them.
            __parser.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender1());
            __parser.AddParsedSubObject(this.__BuildControlAutoCompleteExtender1());
            __parser.AddParsedSubObject(this.__BuildControlTextBox2());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(696, 236, true));
            __parser.AddParsedSubObject(this.__BuildControlUpdatePanel1());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(932, 105, true));
            __parser.AddParsedSubObject(this.__BuildControlimage3());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1037, 333, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_rename());
            __parser.AddParsedSubObject(this.__BuildControlFilteredTextBoxExtender2());
            __parser.AddParsedSubObject(this.__BuildControlAutoCompleteExtender2());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1370, 237, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_rebatch());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1607, 178, true));
            __parser.AddParsedSubObject(this.__BuildControllbl_str());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1785, 93, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_restrm());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1878, 93, true));
            __parser.AddParsedSubObject(this.__BuildControllbldeg());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1971, 93, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_redegree());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2064, 93, true));
            __parser.AddParsedSubObject(this.__BuildControllbldept());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2157, 93, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_redept());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2250, 178, true));
            __parser.AddParsedSubObject(this.__BuildControllbl_sem());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2428, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlUpdatePanel11());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2521, 239, true));
            __parser.AddParsedSubObject(this.__BuildControltxt_resec());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2760, 105, true));
            __parser.AddParsedSubObject(this.__BuildControlcb_showall());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2865, 178, true));
            __parser.AddParsedSubObject(this.__BuildControllblfyear());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3043, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlddlfinyear());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3136, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlbtn_go());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3229, 105, true));
            // The radio list and the Add button follow btn_go, with one 93-character resource
            // slice between them.
            __parser.AddParsedSubObject(this.__BuildControlrblconsType());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3334, 93, true));
            __parser.AddParsedSubObject(this.__BuildControlbtnAddConc());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3427, 245, true));
            __parser.AddParsedSubObject(this.__BuildControlupd());
            __parser.AddParsedSubObject(this.__BuildControllblmsg());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3672, 77, true));
            __parser.AddParsedSubObject(this.__BuildControltblAddConc());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3749, 39, true));
            // From tablecommon through tblExpo, nine containers are appended with no resource HTML
            // between them, so they render one after another.
            __parser.AddParsedSubObject(this.__BuildControltablecommon());
            __parser.AddParsedSubObject(this.__BuildControltbl_suspand());
            __parser.AddParsedSubObject(this.__BuildControltblfeecategory());
            __parser.AddParsedSubObject(this.__BuildControltbl_concess());
            __parser.AddParsedSubObject(this.__BuildControltblhostel());
            __parser.AddParsedSubObject(this.__BuildControlconcess_yr());
            __parser.AddParsedSubObject(this.__BuildControlconcess_term_popup());
            __parser.AddParsedSubObject(this.__BuildControldiv_spreadfeeextn());
            __parser.AddParsedSubObject(this.__BuildControltblExpo());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3788, 36, true));
            // The report area, the five hidden divs and the two overlays come after the resource
            // slice that starts at 3788 and before the final slice.
            __parser.AddParsedSubObject(this.__BuildControldiv_report());
            __parser.AddParsedSubObject(this.__BuildControldiv_popup_save());
            __parser.AddParsedSubObject(this.__BuildControlmultipples_conversion());
            __parser.AddParsedSubObject(this.__BuildControldivMessageBox());
            __parser.AddParsedSubObject(this.__BuildControldivPopupAlert());
            __parser.AddParsedSubObject(this.__BuildControlimgdiv5());
            __parser.AddParsedSubObject(this.__BuildControlimgdiv2());
            __parser.AddParsedSubObject(this.__BuildControldiv_popup());
            // This final slice, starting at 3824 and 1045 characters long, ends the resource HTML
            // that this div uses.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3824, 1045, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(financemod_student_feeextn_aspx __ctrl) {
            // The master page file is set during FrameworkInitialize. That is early enough,
            // because the framework accepts a MasterPageFile only up to PreInit.
            __ctrl.MasterPageFile = "~/FinanceMod/FinanceSubSiteMaster.master";
            // With event validation off, the framework does not check posted event arguments and
            // list values against the ones registered when the page was rendered.
            __ctrl.EnableEventValidation = false;
            // Each name must match the ID of a ContentPlaceHolder in the master. A name with no
            // match makes loading the master fail, and the builder method runs only when that
            // placeholder instantiates the template.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
        }
        
        /// <summary>
        /// Renders the first six children of the container, in index order, to the writer. A
        /// container with fewer than six children makes the indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            parameterContainer.Controls[5].RenderControl(__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The string resource pointer, starting at offset 0, must be set before any
            // CreateResourceBasedLiteralControl call, or the offsets used in div_refund would have
            // no resource to read from.
            this.SetStringResourcePointer(global::ASP.financemod_student_feeextn_aspx.__stringResource, 0);
            // Builds the page-level tree. The content inside the placeholders is created later,
            // when the master instantiates the templates.
            this.__BuildControlTree(this);
            // Registers the files this page depends on, from the class's shared list.
            this.AddWrappedFileDependencies(global::ASP.financemod_student_feeextn_aspx.__fileDependencies);
            // Turns on request validation. The check runs when Form, QueryString or Cookies are
            // first read, and a value that looks like markup then raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so this page type reports the same hash on every request.
            return 1547391236;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
