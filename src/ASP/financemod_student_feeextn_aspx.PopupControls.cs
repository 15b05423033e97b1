namespace ASP {
    
    
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the popup's close image button and stores it in ImageButton1 so page code can
        /// reach it. ApplyStyleSheetSkin runs before the property assignments, so the ID, image and
        /// text set here override anything a theme skin gives image buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            // The "~" prefix is resolved against the application root at render time, so the image
            // is found wherever the page sits in the site.
            @__ctrl.ImageUrl = "~/images/close.png";
            @__ctrl.AlternateText = "Close";
            // An image button's Click uses ImageClickEventHandler, so imagepopclose_click receives
            // ImageClickEventArgs with the click's X and Y inside the image; a plain EventHandler
            // does not match this event.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagepopclose_click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Common Due Date" check box. Because AutoPostBack is on, ticking or clearing
        /// it submits the form at once and cb_comdt_Changed runs on that request. With AutoPostBack
        /// off, the change would only be seen when some other control posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_comdt() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_comdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_comdt";
            @__ctrl.Text = "Common Due Date";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_comdt_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the shared due-date text box. It has no AutoPostBack and no change handler, so
        /// its text reaches the server only when another control, such as cb_comdt or a button,
        /// posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_comdt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_comdt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_comdt";
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up calendar to txt_comdt. TargetControlID is looked up by ID in the
        /// extender's naming container, so renaming txt_comdt without changing this string leaves
        /// the calendar with no target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlcaldueext() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.caldueext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "caldueext";
            @__ctrl.TargetControlID = "txt_comdt";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            // The calendar writes dates as two-digit day, two-digit month and four-digit year,
            // separated by slashes. A pick on the fourth day of the second month therefore starts
            // "04/02/", and any code that parses this box has to read it day first.
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Common Reason" check box. Unlike cb_comdt it has neither AutoPostBack nor a
        /// handler, so its Checked value is only available on the server when some other control
        /// posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_comreason() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_comreason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_comreason";
            @__ctrl.Text = "Common Reason";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "+" button that sits with ddl_detre. A Button submits the form by itself, so
        /// btn_plus_detre_Click runs on the postback that this click causes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_plus_detre() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_plus_detre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_plus_detre";
            @__ctrl.Text = "+";
            @__ctrl.CssClass = "textbox btn";
            @__ctrl.Click += new System.EventHandler(this.btn_plus_detre_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page-level reason drop-down. No items are added here, so it renders empty
        /// until page code fills it; once filled, its items are kept across postbacks in view state
        /// by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_detre() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_detre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_detre";
            @__ctrl.CssClass = "textbox textbox1 ddlheight3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "-" partner of btn_plus_detre with the same CSS classes; its click runs
        /// btn_minus_detre_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_minus_detre() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_minus_detre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_minus_detre";
            @__ctrl.Text = "-";
            @__ctrl.CssClass = "textbox btn";
            @__ctrl.Click += new System.EventHandler(this.btn_minus_detre_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Concession" radio button. It shares the group "ConsOrFee" with cbfeeamt, so
        /// the browser lets only one of the two be checked, and AutoPostBack posts the form as soon
        /// as the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcbcons() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cbcons = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbcons";
            @__ctrl.Text = "Concession";
            @__ctrl.GroupName = "ConsOrFee";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbcons_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Increase" button of the "Cons" group. "Cons", "Fee" and "ConsOrFee" are
        /// separate groups, so this Increase and the Fee group's Increase can be checked at the
        /// same time; nothing in the grouping ties this pair to cbcons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcb_concesstbl() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cb_concesstbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_concesstbl";
            @__ctrl.Text = "Increase";
            @__ctrl.GroupName = "Cons";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_concesstbl_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Decrease" partner of cb_concesstbl in the "Cons" group; it has its own
        /// handler, cbconsdecrs_Changed, rather than sharing one with its partner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcbconsdecrs() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cbconsdecrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbconsdecrs";
            @__ctrl.Text = "Decrease";
            @__ctrl.GroupName = "Cons";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbconsdecrs_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Fee Amount" radio button, the second member of "ConsOrFee" with cbcons;
        /// choosing it clears cbcons in the browser and posts back to cbfeeamt_OnCheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcbfeeamt() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cbfeeamt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbfeeamt";
            @__ctrl.Text = "Fee Amount";
            @__ctrl.GroupName = "ConsOrFee";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbfeeamt_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Increase" button of the "Fee" group, paired with cbfeeamtdecrs and
        /// independent of the "Cons" pair, even though both pairs use the same captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcbfeeamtadd() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cbfeeamtadd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbfeeamtadd";
            @__ctrl.Text = "Increase";
            @__ctrl.GroupName = "Fee";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbfeeamtadd_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Decrease" partner in the "Fee" group; its own handler is
        /// cbfeeamtdecrs_Changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlcbfeeamtdecrs() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.cbfeeamtdecrs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbfeeamtdecrs";
            @__ctrl.Text = "Decrease";
            @__ctrl.GroupName = "Fee";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbfeeamtdecrs_Changed);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Date With Amount" check box, which posts back immediately when it changes
        /// so cb_datewithamnt_OnCheckedChanged can react within the same request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcb_datewithamnt() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_datewithamnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cb_datewithamnt";
            @__ctrl.Text = "Date With Amount";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_datewithamnt_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the amount box for the date-with-amount option. While Visible is false no HTML
        /// is sent for it, so the user cannot type in it and nothing is posted for it until page
        /// code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_datewithamnt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_datewithamnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_datewithamnt";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            return @__ctrl;
        }
        
        /// <summary>
        /// Restricts txt_datewithamnt to digits only, so typing "12.5" leaves "125" and a minus
        /// sign is dropped. The filter runs in the browser, so the server receives whatever text
        /// was actually posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtend1() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtend1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtend1";
            @__ctrl.TargetControlID = "txt_datewithamnt";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Add" button, styled with "btn1" rather than the "btn" class of the plus and
        /// minus buttons; btnadddate_Click runs on the postback it causes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnadddate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnadddate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnadddate";
            @__ctrl.Text = "Add";
            @__ctrl.CssClass = "textbox btn1";
            @__ctrl.Click += new System.EventHandler(this.btnadddate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a label with only an ID. It renders empty until page code sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblfeeamt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfeeamt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfeeamt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the serial-number label for one grid row. The skin is taken from this.Page
        /// because the label is created inside a row's template, not directly by the page. No page
        /// field holds it, since each row gets its own copy; a row's copy is found by the ID
        /// "lbl_sno" within that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_sno";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the label while the row binds. The sender is the label, its BindingContainer is
        /// the row it sits in, and DataBinder.Eval reads the "Sno" field of that row's DataItem by
        /// name. A data source without a field spelled exactly Sno makes Eval throw during binding,
        /// and a DBNull value becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Sno"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs once for each row with that row's cell as __ctrl and adds the serial label as the
        /// cell's child through IParserAccessor, the same route markup content takes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control30());
        }
        
        /// <summary>
        /// Defines the S.No column. CompiledBindableTemplateBuilder calls __BuildControl__control29
        /// each time a row's item template is instantiated. The null second argument gives no
        /// value-extraction method, so edits cannot come back through two-way binding and have to
        /// be read from the row's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control28() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29), null);
            @__ctrl.HeaderText = "S.No";
            // Every header in this grid sets the same colour string and centred alignment on its
            // own, so changing the header look means changing each column.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible Semester label; its binding handler below copies the row's
        /// "FeeCategoryName" field into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_feecatname";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding pattern as the serial label: cast the sender, take its row as the data item
        /// container, and convert the named field with the current culture.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FeeCategoryName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds a hidden label bound to "FeeCategory". A label with Visible false is not
        /// rendered, but it still gets its Text while binding and keeps that Text in view state.
        /// Postback code can therefore read the row's category value from the row without showing
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control35() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_feecode";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            return @__ctrl;
        }
        
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FeeCategory"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Adds the category name label and then the hidden category label; the order of these
        /// calls is the order of the children inside each Semester cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control34());
            __parser.AddParsedSubObject(this.__BuildControl__control35());
        }
        
        /// <summary>
        /// Defines the Semester column from the two-label template above, with no item alignment of
        /// its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33), null);
            @__ctrl.HeaderText = "Semester";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible header-name label, bound below to the row's "HeaderName" field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdrname";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);
            return @__ctrl;
        }
        
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "HeaderName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds a hidden label holding the row's "HeaderFK" value. Like lbl_feecode, it carries
        /// the value across postbacks in view state without rendering it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdridpop";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }
        
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "HeaderFK"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Places the header name before the hidden header value in each Header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control38());
            __parser.AddParsedSubObject(this.__BuildControl__control39());
        }
        
        /// <summary>
        /// Defines the Header column built from the two labels above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control36() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), null);
            @__ctrl.HeaderText = "Header";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible ledger-name label, bound below to "LedgerName".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_lgrname";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return @__ctrl;
        }
        
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "LedgerName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds a hidden label holding the row's "LedgerFK" value, read back by ID "lbl_lgrid"
        /// from the row on later requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_lgrid";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            return @__ctrl;
        }
        
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "LedgerFK"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Places the ledger name before the hidden ledger value in each Ledger cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control42());
            __parser.AddParsedSubObject(this.__BuildControl__control43());
        }
        
        /// <summary>
        /// Defines the Ledger column built from the two labels above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control40() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41), null);
            @__ctrl.HeaderText = "Ledger";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only fee amount label for a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_fee";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Converts "FeeAmount" with the current culture. A decimal 1500.50 therefore shows as
        /// "1500.50" under a culture with a dot separator and "1500,50" under one with a comma, and
        /// code parsing lbl_fee back has to use the same culture.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "FeeAmount"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control46());
        }
        
        /// <summary>
        /// Right-aligns the body cells of the Fee Amount column. The style goes to ItemStyle only,
        /// so the header keeps its centred alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the Fee Amount column and applies the right alignment after setting the header,
        /// so header and body cells are styled separately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control44() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45), null);
            @__ctrl.HeaderText = "Fee Amount";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row change amount box. It has no binding handler, so each DataBind leaves
        /// it empty. AutoPostBack makes TextChanged fire as soon as the user leaves the box after
        /// changing its text, and the comparison uses the text the box held on the previous
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control50() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtfeemat";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txtfeemat_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Allows digits and "." in txtfeemat, so "1500.75" can be typed while "-50" loses its
        /// minus and "1,500" becomes "1500". Filtering works one keystroke at a time, so it does
        /// not enforce a single decimal point. Each row is its own naming container, so every row's
        /// extender finds that row's txtfeemat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control51() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderfee";
            @__ctrl.TargetControlID = "txtfeemat";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the text box before its extender in each Change Amount cell, so the filter's target
        /// sits beside it in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control50());
            __parser.AddParsedSubObject(this.__BuildControl__control51());
        }
        
        /// <summary>
        /// Right-aligns the change amount cells so typed figures line up with the Fee Amount
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the Change Amount column from the text box and filter template above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control48() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49), null);
            @__ctrl.HeaderText = "Change Amount";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control52(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a label with no binding and no text, so each row's copy stays empty until page
        /// code writes to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tmptxtamt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control55());
        }
        
        /// <summary>
        /// Defines the "tmpamt" column, which starts hidden; its cells are not rendered while the
        /// column's Visible stays false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control53() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
            @__ctrl.HeaderText = "tmpamt";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row concession box. It has no AutoPostBack and no TextChanged handler, so
        /// edits are only seen when another control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control59() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_concess";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's "concess" field into the box each time the grid binds. Binding again
        /// overwrites whatever the user typed that has not yet been used.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "concess"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control59());
        }
        
        /// <summary>
        /// Right-aligns concession cells in the same way as the other amount columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the Concession column, which is visible from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control57() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58), null);
            @__ctrl.HeaderText = "Concession";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row's label for the eighth due date, bound below to "DDt8".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control151() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt8";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lbl_ddt8 from "DDt8". A date value is converted with the current culture's format,
        /// which can differ from the day-first format the calendar next to it writes.
        /// </summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt8"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the eighth due-extension box. It has no binding handler, so it starts empty after
        /// each bind. AutoPostBack runs txt_dueext8_OnTextChanged when a typed or picked date
        /// changes its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control152() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext8";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext8_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a day-first calendar to this row's txt_dueext8. The ID pairing must stay in step if
        /// either control is renamed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control153() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext8";
            @__ctrl.TargetControlID = "txt_dueext8";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the due-date label, the extension box and then its calendar to each cell, so the
        /// existing date renders beside the new entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control151());
            __parser.AddParsedSubObject(this.__BuildControl__control152());
            __parser.AddParsedSubObject(this.__BuildControl__control153());
        }
        
        /// <summary>
        /// Defines the eighth due extension column. It starts hidden and renders nothing until code
        /// sets this field's Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control149() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control150), null);
            @__ctrl.HeaderText = "Due Extension8";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the eighth amount box. Its text comes from the "addconcess8" field on each bind,
        /// and later edits post back at once through txt_addconcess8_OnTextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control156() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess8";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess8_OnTextChanged);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control156);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "addconcess8". A DBNull becomes an empty box, and a missing field of that name
        /// makes Eval throw while the row binds.
        /// </summary>
        public void __DataBinding__control156(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess8"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Limits txt_addconcess8 to digits and dots in the browser, with the same per-character
        /// behaviour as the change amount filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control157() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd8";
            @__ctrl.TargetControlID = "txt_addconcess8";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the amount box before its filter in each eighth amount cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control155(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control156());
            __parser.AddParsedSubObject(this.__BuildControl__control157());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the eighth amount column, hidden at first and right-aligned when shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control154() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control155), null);
            @__ctrl.HeaderText = "Amount8";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control158(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ninth due date label; the set below repeats the eighth pattern with IDs and
        /// field names ending in 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control161() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt9";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control161);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lbl_ddt9 from the row's "DDt9" field using the current culture.
        /// </summary>
        public void __DataBinding__control161(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt9"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the ninth due-extension box. It starts empty on each bind and posts back to
        /// txt_dueext9_OnTextChanged when changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control162() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext9";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext9_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the day-first calendar to this row's txt_dueext9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control163() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext9";
            @__ctrl.TargetControlID = "txt_dueext9";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ninth date label, its entry box and the calendar, in that render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control161());
            __parser.AddParsedSubObject(this.__BuildControl__control162());
            __parser.AddParsedSubObject(this.__BuildControl__control163());
        }
        
        /// <summary>
        /// Defines the hidden ninth due extension column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control159() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control160), null);
            @__ctrl.HeaderText = "Due Extension9";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ninth amount box, bound from "addconcess9", with immediate postback to
        /// txt_addconcess9_OnTextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control166() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess9";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess9_OnTextChanged);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control166);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "addconcess9" into the box, replacing any unsaved edit whenever the grid binds
        /// again.
        /// </summary>
        public void __DataBinding__control166(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess9"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Lets only digits and dots be typed into txt_addconcess9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control167() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd9";
            @__ctrl.TargetControlID = "txt_addconcess9";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ninth amount box and then its filter to each cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control166());
            __parser.AddParsedSubObject(this.__BuildControl__control167());
        }
        
        /// <summary>
        /// Right-aligns ninth amount cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the hidden ninth amount column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control164() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), null);
            @__ctrl.HeaderText = "Amount9";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control168(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tenth due date label; this last set follows the same pattern with IDs and
        /// fields ending in 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control171() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control171);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lbl_ddt10 from the row's "DDt10" field.
        /// </summary>
        public void __DataBinding__control171(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt10"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the tenth due-extension box. It starts empty on each bind and posts back to
        /// txt_dueext10_OnTextChanged when changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control172() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext10";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext10_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the day-first calendar to this row's txt_dueext10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control173() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext10";
            @__ctrl.TargetControlID = "txt_dueext10";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the tenth date label, its entry box and the calendar, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control170(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control171());
            __parser.AddParsedSubObject(this.__BuildControl__control172());
            __parser.AddParsedSubObject(this.__BuildControl__control173());
        }
        
        /// <summary>
        /// Defines the hidden tenth due extension column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control169() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control170), null);
            @__ctrl.HeaderText = "Due Extension10";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tenth amount box, bound from "addconcess10", with immediate postback to
        /// txt_addconcess10_OnTextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control176() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess10";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess10_OnTextChanged);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control176);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "addconcess10" into the tenth amount box on each bind.
        /// </summary>
        public void __DataBinding__control176(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess10"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Lets only digits and dots be typed into txt_addconcess10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control177() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd10";
            @__ctrl.TargetControlID = "txt_addconcess10";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the tenth amount box and then its filter to each cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control176());
            __parser.AddParsedSubObject(this.__BuildControl__control177());
        }
        
        /// <summary>
        /// Right-aligns tenth amount cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control178(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Defines the hidden tenth amount column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control174() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control175), null);
            @__ctrl.HeaderText = "Amount10";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control178(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row reason drop-down. No items are added here and nothing is bound, so
        /// each row's list is empty until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control181() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_reason";
            @__ctrl.CssClass = "textbox textbox1 ddlheight3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row's "+" reason button. It has no Click handler; its CommandName makes its
        /// Command event bubble up through the row to the containing grid, where a command handler
        /// must compare against "AddReason" exactly. CommandArgument is not set, so the row has to
        /// be found from the button's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control182() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_plusreason";
            @__ctrl.Text = "+";
            @__ctrl.CommandName = "AddReason";
            @__ctrl.CssClass = "textbox btn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the row's "-" reason button. It bubbles the command name "DeleteReason" in the
        /// same way, so one grid command handler can tell the two buttons apart by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control183() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_minusreason";
            @__ctrl.Text = "-";
            @__ctrl.CommandName = "DeleteReason";
            @__ctrl.CssClass = "textbox btn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the drop-down, then "+", then "-" to each Reason cell, which sets their
        /// left-to-right order in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.__BuildControl__control181());
            __parser.AddParsedSubObject(this.__BuildControl__control182());
            __parser.AddParsedSubObject(this.__BuildControl__control183());
        }
        
        /// <summary>
        /// Defines the Reason column, visible from the start with no item alignment, so its
        /// controls keep the cell's default alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control179() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180), null);
            @__ctrl.HeaderText = "Reason";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
    }
}
