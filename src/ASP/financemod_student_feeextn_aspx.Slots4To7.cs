/*
 * Builds eight hidden template columns for a data control on this page: a due-extension column and
 * an amount column for each of slots 4 through 7. Each column builder wraps a template method in a
 * CompiledBindableTemplateBuilder. When the data control instantiates a row, that method fills the
 * row's container with literal whitespace and newly built child controls. Due-extension cells show
 * the row's DDtN value in a label, next to an auto-posting text box with a dd/MM/yyyy calendar
 * popup. Amount cells show the row's addconcessN value in a right-aligned auto-posting text box
 * whose typing is limited to digits and dots. The four slots differ only in the digit used in IDs,
 * field names, header text and handler names.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using System.Web.UI.WebControls.Expressions;
    
    
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the slot 4 label that shows the row's DDt4 value. It has no text until data
        /// binding runs, when __DataBinding__control111 fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control111() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // TemplateControl makes this page the owner used to resolve relative paths.
            // ApplyStyleSheetSkin then applies any style sheet theme skin before the explicit
            // settings below, so those settings win over the skin.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt4";
            // The label is refreshed only when its row is data-bound. On postbacks that skip
            // DataBind, view state restores the last text instead.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control111);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gets the label from sender, then its BindingContainer, which is the row-level container.
        /// That container's DataItem is the record for the row being bound. DataBinder.Eval finds
        /// DDt4 on that record by name and throws if the record has no such field. A null or DBNull
        /// value ends up as an empty string.
        /// </summary>
        public void __DataBinding__control111(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Formatting uses the current culture. A DateTime value therefore appears with that
            // culture's general pattern, time part included. For example, a midnight value shows
            // 00:00:00 after the date in a culture whose long time pattern is HH:mm:ss.
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt4"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the slot 4 extension date box. It has no DataBinding handler, so a new row starts
        /// with it empty. After that it keeps whatever was typed, through posted form values and
        /// view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control112() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext4";
            // AutoPostBack submits the form when the box loses focus after its text was edited. On
            // the server, TextChanged fires only if the posted text differs from the value the
            // control held before the postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            // This is the only server-side path for a typed extension date in slot 4. Nothing
            // extracts it through two-way binding, because the template has no extract-values
            // method.
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext4_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a calendar popup to the slot 4 date box. TargetControlID must match the text
        /// box ID exactly. The target is looked up from the extender's own position, which is why
        /// __BuildControl__control110 adds both to the same template instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control113() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext4";
            @__ctrl.TargetControlID = "txt_dueext4";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            // The picked date is written into the box in this pattern. For example, choosing the
            // ninth day of the twelfth month writes 09/12/ followed by the four-digit year.
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the Due Extension4 column. It runs once for each container the
        /// template is instantiated into, and each call creates a new label, text box and calendar
        /// extender. Because of this, repeated IDs across rows never share control instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These literals reproduce the markup's line breaks and indentation between child
            // controls. Removing them changes only the whitespace in the rendered HTML.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender @__ctrl3;
            @__ctrl3 = this.__BuildControl__control113();
            // The extender is added after its target to keep the markup's child order. Its target
            // is resolved later, once both controls sit in the container.
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Builds the Due Extension4 column, which starts hidden. Its header gets a colour and
        /// centring, and its item cells keep default alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control109() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The null second argument means there is no extract-values method. Asking this
            // template for bound values therefore yields none, and typed dates reach the server
            // only through TextChanged.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110), null);
            @__ctrl.HeaderText = "Due Extension4";
            // The column is hidden until its Visible property is set true. Until then the slot 4
            // date controls are not shown.
            @__ctrl.Visible = false;
            // FromHtml converts the hex string into a Color for the header background. The same
            // colour and centring are repeated for every column in this file.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the slot 4 amount box. It is prefilled from addconcess4 during binding and posts
        /// back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control116() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            // Both events are wired. Binding sets the starting text, and a later user edit raises
            // TextChanged on the postback.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control116);
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess4_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the amount box from the current row's addconcess4 field. Because the box is
        /// editable, rebinding the data control replaces any typed value with the bound one.
        /// </summary>
        public void __DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Current-culture formatting decides the decimal separator. For example, 1250.5
            // becomes 1250,5 under a culture that uses a comma. The filter below limits only
            // keystrokes, not this bound text.
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess4"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Restricts typing in the slot 4 amount box in the browser. Keys other than digits and the
        /// dot are dropped, so typing 12a.5 leaves 12.5. The check works one character at a time,
        /// so 1.2.3 is accepted as typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control117() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd4";
            @__ctrl.TargetControlID = "txt_addconcess4";
            // The flags are combined with bitwise OR. Custom is what makes ValidChars count, so
            // without it the dot would be blocked.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the Amount4 column. Each call creates a new amount box and its
        /// filter, and places the filter after the box it targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl2;
            @__ctrl2 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(@__ctrl2);
            // The closing literal has two line breaks, keeping a blank line from the markup in the
            // output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                        "));
        }
        
        /// <summary>
        /// Right-aligns a table item style. It is applied to the Amount4 column's ItemStyle, so
        /// only data cells change and the header keeps its centring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the Amount4 column, hidden like the other columns here. Its data cells are
        /// right-aligned and its header is centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control114() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control115), null);
            @__ctrl.HeaderText = "Amount4";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Item style is set after the header style. The two are independent, so their order
            // does not change the result.
            this.__BuildControl__control118(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 5 label, matching the slot 4 label except for the digit in its ID and field. IDs
        /// need to be unique only within one template instance, so each slot uses its own digit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control121() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt5";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control121);
            return @__ctrl;
        }
        
        /// <summary>
        /// The cast to IDataItemContainer throws InvalidCastException if the label ever sits in a
        /// container that does not implement it. This handler therefore works only inside
        /// data-bound row templates.
        /// </summary>
        public void __DataBinding__control121(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The field name passed to Eval must match the data source's column or property
            // exactly, here DDt5.
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt5"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Slot 5 date box. Giving each slot its own TextChanged handler lets the server tell which
        /// slot changed without inspecting the sender's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control122() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext5";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext5_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for slot 5. If a slot block is copied, both the ID and TargetControlID must
        /// change together, or the popup attaches to another slot's box or finds no target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control123() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext5";
            @__ctrl.TargetControlID = "txt_dueext5";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Due Extension5. It builds the label, date box and calendar in the
        /// same order as slot 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control120(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender @__ctrl3;
            @__ctrl3 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Due Extension5 column, hidden at start. The header text shown is the one set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control119() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control120), null);
            @__ctrl.HeaderText = "Due Extension5";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 5 amount box. It is prefilled from addconcess5 and posts back to
        /// txt_addconcess5_OnTextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control126() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess5_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads addconcess5 from the row record. A missing field throws during DataBind, and a
        /// null value gives an empty box.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess5"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Digit-and-dot filter for the slot 5 amount box, identical in rule to slot 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control127() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd5";
            @__ctrl.TargetControlID = "txt_addconcess5";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Amount5. Each call pairs a new box with a new filter that targets it
        /// by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl2;
            @__ctrl2 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                        "));
        }
        
        /// <summary>
        /// Right alignment for the Amount5 data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control128(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Amount5 column, hidden, with right-aligned data cells and a centred header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control124() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control125), null);
            @__ctrl.HeaderText = "Amount5";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control128(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 6 label bound to DDt6. It stays empty until its row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control131() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt6";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the slot 6 label from DDt6 of the row record, formatted with the current culture.
        /// </summary>
        public void __DataBinding__control131(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt6"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Slot 6 date box. It is never filled by binding and posts back to
        /// txt_dueext6_OnTextChanged when edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control132() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext6";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext6_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for slot 6. It writes dd/MM/yyyy text into txt_dueext6 when a day is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control133() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext6";
            @__ctrl.TargetControlID = "txt_dueext6";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Due Extension6. It produces a fresh label, date box and calendar for
        /// every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender @__ctrl3;
            @__ctrl3 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Due Extension6 column. It starts hidden and has no extract-values method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control129() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), null);
            @__ctrl.HeaderText = "Due Extension6";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 6 amount box. Text is right-aligned inside the box and in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control136() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess6";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control136);
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess6_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the slot 6 amount box from addconcess6. A rebind overwrites what the user typed.
        /// </summary>
        public void __DataBinding__control136(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess6"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Browser-side filter for the slot 6 amount box. Only digits and dots can be typed, and
        /// the posted value is not checked by this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control137() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd6";
            @__ctrl.TargetControlID = "txt_addconcess6";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Amount6. It adds the box and then its filter, with whitespace
        /// literals around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl2;
            @__ctrl2 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                        "));
        }
        
        /// <summary>
        /// Right alignment for the Amount6 data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Amount6 column, hidden at start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control134() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control135), null);
            @__ctrl.HeaderText = "Amount6";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control138(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 7 label bound to DDt7, the last due-extension slot built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control141() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ddt7";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control141);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the slot 7 label from DDt7. Eval throws if the row record lacks that field.
        /// </summary>
        public void __DataBinding__control141(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "DDt7"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Slot 7 date box. It posts back to txt_dueext7_OnTextChanged when its text changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control142() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dueext7";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_dueext7_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for slot 7, targeting txt_dueext7 with the same dd/MM/yyyy pattern as the other
        /// slots.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control143() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "popduedtext7";
            @__ctrl.TargetControlID = "txt_dueext7";
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Due Extension7. Child order is label, date box, calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.CalendarExtender @__ctrl3;
            @__ctrl3 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Due Extension7 column. Like every column in this file, it is hidden until its Visible
        /// property is set true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control139() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control140), null);
            @__ctrl.HeaderText = "Due Extension7";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 7 amount box. It is prefilled from addconcess7 and auto-posts on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control146() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_addconcess7";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control146);
            @__ctrl.TextChanged += new System.EventHandler(this.txt_addconcess7_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the slot 7 amount box from addconcess7, formatted with the current culture.
        /// </summary>
        public void __DataBinding__control146(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "addconcess7"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Digit-and-dot filter for the slot 7 amount box. For example, typing 7x5 leaves 75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control147() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtenderadd7";
            @__ctrl.TargetControlID = "txt_addconcess7";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = ".";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for Amount7, the last template in this file. It adds the box, its filter
        /// and the trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl2;
            @__ctrl2 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                        "));
        }
        
        /// <summary>
        /// Right alignment for the Amount7 data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Builds the Amount7 column, the last of the eight columns here. It starts hidden, has a
        /// centred header and right-aligned data cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control144() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control145), null);
            @__ctrl.HeaderText = "Amount7";
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#0CA6CA");
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control148(@__ctrl.ItemStyle);
            return @__ctrl;
        }
    }
}
