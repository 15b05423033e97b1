#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// financemod_student_feeextn_aspx
    /// </summary>
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the popup grid's column collection with 33 TemplateField columns, one per builder
        /// call, in the order they are added. The grid turns off automatic columns, so this list is
        /// the complete column set and its order is the left-to-right display order. Indexes run
        /// from 0 to 32: the eight numbered builders take 0 to 7, so
        /// BuildAdditionalConcessionColumn lands at index 8 and __BuildControl__control179 at 32.
        /// Any code that reads cells by position relies on this order, so inserting or moving one
        /// call shifts every later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // One local serves every column; each builder returns its own TemplateField, and
            // reusing the variable only changes which object it refers to before the next Add.
            global::System.Web.UI.WebControls.TemplateField @__ctrl0;
            @__ctrl0 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control32();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control57();
            __ctrl.Add(@__ctrl0);
            // These ten named builders fill indexes 8 through 17; the due-extension and amount
            // columns alternate in pairs numbered 1 to 3, for example DueExtension1 at 12 and
            // Amount1 at 13.
            @__ctrl0 = this.BuildAdditionalConcessionColumn();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildTempConcessionColumn();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildTotalAmountColumn();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildBalanceColumn();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildDueExtension1Column();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildAmount1Column();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildDueExtension2Column();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildAmount2Column();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildDueExtension3Column();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.BuildAmount3Column();
            __ctrl.Add(@__ctrl0);
            // The remaining fifteen builders, numbered in steps of five from 109 to 179, fill
            // indexes 18 through 32.
            @__ctrl0 = this.__BuildControl__control109();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control114();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control119();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control124();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control129();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control134();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control139();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control144();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control149();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control154();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control159();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control164();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control169();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control174();
            __ctrl.Add(@__ctrl0);
            @__ctrl0 = this.__BuildControl__control179();
            __ctrl.Add(@__ctrl0);
        }
        
        /// <summary>
        /// Builds the grid that sits inside divpopup. The gridViewpop field is assigned before any
        /// property is set, so the field and the control placed in the tree are the same instance.
        /// ApplyStyleSheetSkin runs first so that a stylesheet-theme skin only supplies defaults,
        /// and the properties set after it override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgridViewpop() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.gridViewpop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gridViewpop";
            // With automatic columns off, the grid shows only the template columns added by
            // __BuildControl__control27, whatever fields the bound data source contains.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            // Columns are added here, before binding, so they exist on every request; no row
            // events fire during construction because the grid has not been bound yet.
            this.__BuildControl__control27(@__ctrl.Columns);
            // During a DataBind, RowDataBound fires once for each row and DataBound fires once
            // after all rows. RowCommand fires only on a postback from a button inside a row that
            // carries a command name, so it runs separately from binding.
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.typegrid_OnRowDataBound);
            @__ctrl.DataBound += new global::System.EventHandler(this.typebound);
            @__ctrl.RowCommand += new global::System.Web.UI.WebControls.GridViewCommandEventHandler(this.gridViewpop_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the grid in an 850 by 250 pixel div with a rounded gray border. The inner div
        /// repeats the 250px height with overflow auto, so a long grid scrolls inside the box
        /// instead of stretching the popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivpopup() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divpopup = @__ctrl;
            @__ctrl.ID = "divpopup";
            @__ctrl.Attributes["style"] = "border-radius: 10px; border: 1px solid Gray;\r\n" +
"                                    height: 250px; overflow: auto; width: 850px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening literal, the grid and the closing literal are added in render order. The
            // grid sits between the tags that open and close the centered scrolling div, so
            // reordering these three calls would break the HTML nesting.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    <center>\r\n" +
"                                        <div style=\"height: 250px; overflow: auto;\">\r\n" +
"                                            "));
            // Calling the grid builder here means the gridViewpop field is already set by the time
            // divpopup is returned to popfine.
            global::System.Web.UI.WebControls.GridView @__ctrl1 = this.__BuildControlgridViewpop();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        </div>\r\n" +
"                                    </center>\r\n" +
"                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup's Save button; its Click posts back to btnsavepop_click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnsavepop() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnsavepop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnsavepop";
            @__ctrl.Text = "Save";
            // Starts disabled, so it renders with the disabled attribute and cannot post back its
            // Click until server code sets Enabled to true on a later request.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Click += new global::System.EventHandler(this.btnsavepop_click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup's Exit button. Unlike Save it is enabled from the start, so the popup
        /// can always be closed through btnextpop_click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnextpop() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnextpop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnextpop";
            @__ctrl.Text = "Exit";
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Click += new global::System.EventHandler(this.btnextpop_click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main popup overlay. The div is absolutely placed at the page's top-left
        /// corner, full width, tinted with a translucent background and stacked at z-index 1000, so
        /// it covers the page beneath. Its children are added in render order: an image button, an
        /// options table of checkboxes, a date textbox with calendar, a reason dropdown between
        /// plus and minus buttons, six radio buttons, a date-with-amount entry, the fee label,
        /// divpopup with the grid, and finally Save and Exit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopfine() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popfine = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "popfine";
            // Hidden at build time. An invisible control renders no HTML at all, so the overlay
            // and all its children stay out of the response until server code sets Visible to
            // true.
            @__ctrl.Visible = false;
            // The height is 100em here, while the other two overlays use 100%; the background
            // alpha of .40 is darker than their .2.
            @__ctrl.Attributes["style"] = "height: 100em; z-index: 1000;\r\n" +
"                    width: 100%; background-color: rgba(54, 25, 25, .40); position: absolute; top: 0;\r\n" +
"                    left: 0;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(@__ctrl1);
            // Static markup taken from the page's resource block instead of an inline string; it
            // supplies the table layout that the following checkbox sits in.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4869, 528, true));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.__BuildControlcb_comdt();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltxt_comdt();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                        "));
            // The calendar extender comes straight after the textbox it serves. AjaxControlToolkit
            // extenders need a ScriptManager on the page, which __BuildControlContent2 adds ahead
            // of this overlay.
            global::AjaxControlToolkit.CalendarExtender @__ctrl4 = this.__BuildControlcaldueext();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = this.__BuildControlcb_comreason();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5397, 509, true));
            // The plus button, the dropdown and the minus button share one table cell and render
            // side by side in this order.
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.__BuildControlbtn_plus_detre();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl7 = this.__BuildControlddl_detre();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.__BuildControlbtn_minus_detre();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                </tr>\r\n" +
"                                <tr>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            // Six radio buttons are built in this order, one per table cell. Whether they behave
            // as one mutually exclusive group depends on the GroupName set in their own builders.
            global::System.Web.UI.WebControls.RadioButton @__ctrl9 = this.__BuildControlcbcons();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl10 = this.__BuildControlcb_concesstbl();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl11 = this.__BuildControlcbconsdecrs();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl12 = this.__BuildControlcbfeeamt();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl13 = this.__BuildControlcbfeeamtadd();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        \r\n" +
"                                    </td>\r\n" +
"                                    <td>\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl14 = this.__BuildControlcbfeeamtdecrs();
            __parser.AddParsedSubObject(@__ctrl14);
            // Another resource-based literal closes the radio-button row and opens the layout for
            // the date-with-amount controls that follow.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5906, 342, true));
            global::System.Web.UI.WebControls.CheckBox @__ctrl15 = this.__BuildControlcb_datewithamnt();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl16 = this.__BuildControltxt_datewithamnt();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            // The filtered-textbox extender follows the textbox it restricts, and, like the
            // calendar extender, it relies on the ScriptManager added before this overlay.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl17 = this.__BuildControlFilteredTextBoxExtend1();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl18 = this.__BuildControlbtnadddate();
            __parser.AddParsedSubObject(@__ctrl18);
            // This resource-based literal sits between the add-date button and the fee label and
            // supplies the markup around lblfeeamt.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6248, 264, true));
            global::System.Web.UI.WebControls.Label @__ctrl19 = this.__BuildControllblfeeamt();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                            </center>\r\n" +
"                            <center>\r\n" +
"                                "));
            // divpopup, which holds the grid, comes after the options and the fee label and before
            // Save and Exit, so the buttons render below the scrolling grid area.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl20 = this.__BuildControldivpopup();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                <br />\r\n" +
"                                <br />\r\n" +
"                                <div>\r\n" +
"                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl21 = this.__BuildControlbtnsavepop();
            __parser.AddParsedSubObject(@__ctrl21);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl22 = this.__BuildControlbtnextpop();
            __parser.AddParsedSubObject(@__ctrl22);
            // These closing tags end elements opened inside the earlier resource-based literals.
            // The literal pieces only form valid HTML together and in this order, so editing one
            // piece means checking the others.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                </div>\r\n" +
"                            </center>\r\n" +
"                        </div>\r\n" +
"                    </center>\r\n" +
"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold, medium-size heading label for the reason panel; no Text is set here, so it shows
        /// nothing until server code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_addreason() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_addreason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_addreason";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// A 200-pixel textbox for entering a reason. The onkeypress attribute makes the browser
        /// call the client script function display1 on each key press.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_addreason() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txt_addreason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_addreason";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox textbox1";
            @__ctrl.Attributes["onkeypress"] = "display1()";
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button of the reason panel, which posts back to btn_addreason_Click. The bold font
        /// and font name are set after ApplyStyleSheetSkin, so they override any skin font.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_addreason() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_addreason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_addreason";
            @__ctrl.Text = "Add";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Click += new global::System.EventHandler(this.btn_addreason_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exit button of the reason panel. Its Click goes to btn_exitaddreason_Click, whose name
        /// differs from the button ID btn_exitreason, so search for the handler name when tracing
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_exitreason() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_exitreason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btn_exitreason";
            @__ctrl.Text = "Exit";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Click += new global::System.EventHandler(this.btn_exitaddreason_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label of the reason panel: hidden, red, smaller font. Showing a message needs
        /// Visible set to true as well as Text, because a hidden label renders nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblerror() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblerror = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerror";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Smaller;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reason panel: a white 238 by 140 pixel box with a 5-pixel teal border, 25
        /// pixels on top to form a title bar, pushed down by a 200-pixel top margin. Its one-column
        /// table has four rows: heading label, textbox, the Add and Exit buttons, and the error
        /// label. It is hidden on its own, so plusdiv and this panel both have to be made visible
        /// for it to appear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpanel_addreason() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.panel_addreason = @__ctrl;
            @__ctrl.ID = "panel_addreason";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["class"] = "table";
            @__ctrl.Attributes["style"] = "background-color: White;\r\n" +
"                            height: 140px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n" +
"                            margin-top: 200px; border-radius: 10px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                            <table style=\"line-height: 30px\">\r\n" +
"                                <tr>\r\n" +
"                                    <td align=\"center\">\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllbl_addreason();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                </tr>\r\n" +
"                                <tr>\r\n" +
"                                    <td align=\"center\">\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltxt_addreason();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                </tr>\r\n" +
"                                <tr>\r\n" +
"                                    <td align=\"center\" style=\"line-height: 35px\">\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtn_addreason();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.__BuildControlbtn_exitreason();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                </tr>\r\n" +
"                                <tr>\r\n" +
"                                    <td align=\"center\">\r\n" +
"                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblerror();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                    </td>\r\n" +
"                                </tr>\r\n" +
"                            </table>\r\n" +
"                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer container for the reason panel. It is centered and styled only through the
        /// popupstyle and popupheight1 CSS classes, and it is hidden at build time like the panel
        /// inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlplusdiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.plusdiv = @__ctrl;
            // Setting TemplateControl ties this div to the page as its containing template;
            // popfine, imgDiv1 and alertpopwindow do the same.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plusdiv";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["class"] = "popupstyle popupheight1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    <center>\r\n" +
"                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlpanel_addreason();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    </center>\r\n" +
"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation message label, red, bold and medium size, empty at build time. The text has
        /// to be set before imgDiv1 is shown, otherwise the box appears with no question in it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblconfirm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblconfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblconfirm";
            @__ctrl.Text = "";
            @__ctrl.Attributes["Style"] = "color: Red;";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes button of the confirmation box, posting back to btnyes_Click. Its 65 by 28 pixel
        /// size comes from the style attribute rather than the Width and Height properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnyes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnyes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnyes";
            @__ctrl.CssClass = " textbox textbox1 btn2 comm";
            @__ctrl.Attributes["Style"] = "height: 28px;\r\n" +
"                                                    width: 65px;";
            @__ctrl.Text = "Yes";
            @__ctrl.Click += new global::System.EventHandler(this.btnyes_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// No button with the same classes and size as Yes; only its ID, text and handler,
        /// btnno_Click, differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnno() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnno = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnno";
            @__ctrl.CssClass = " textbox textbox1 btn2 comm";
            @__ctrl.Attributes["Style"] = "height: 28px;\r\n" +
"                                                    width: 65px;";
            @__ctrl.Text = "No";
            @__ctrl.Click += new global::System.EventHandler(this.btnno_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the white 238 by 120 pixel confirmation box, using the same teal border layout as
        /// the reason panel. Div4 itself is not hidden; whether it shows depends only on imgDiv1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div4 = @__ctrl;
            @__ctrl.ID = "Div4";
            @__ctrl.Attributes["class"] = "table";
            @__ctrl.Attributes["style"] = "background-color: White; height: 120px;\r\n" +
"                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n" +
"                            border-radius: 10px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource-based literals supply the table markup before the label and between the
            // label and the buttons; the trailing inline literal closes the center, cell, row and
            // table tags they opened.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6512, 263, true));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblconfirm();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6775, 282, true));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.__BuildControlbtnyes();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                                "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtnno();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                            </center>\r\n" +
"                                        </td>\r\n" +
"                                    </tr>\r\n" +
"                                </table>\r\n" +
"                            </center>\r\n" +
"                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the confirmation overlay: full width and height, absolutely placed at the
        /// top-left at z-index 1000, with a lighter tint than popfine. It is hidden at build time,
        /// so showing it also shows Div4 and its Yes and No buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgDiv1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgDiv1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgDiv1";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 1000;\r\n" +
"                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n" +
"                    left: 0px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    <center>\r\n" +
"                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlDiv4();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    </center>\r\n" +
"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Alert message label, styled the same as lblconfirm and empty at build time; it needs its
        /// text set before alertpopwindow is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblalerterr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblalerterr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblalerterr";
            @__ctrl.Text = "";
            @__ctrl.Attributes["Style"] = "color: Red;";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Ok button that dismisses the alert through btnerrclose_Click. It uses the btn1 class,
        /// while the other popup buttons use btn2, so it can look different under the same
        /// stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnerrclose() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnerrclose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnerrclose";
            @__ctrl.CssClass = " textbox btn1 comm";
            @__ctrl.Attributes["Style"] = "height: 28px; width: 65px;";
            @__ctrl.Text = "Ok";
            @__ctrl.Click += new global::System.EventHandler(this.btnerrclose_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert box with the same size, border and margin as Div4. Resource-based
        /// literals wrap the message label and the Ok button in a table, and the final inline
        /// literal closes that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnl2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pnl2 = @__ctrl;
            @__ctrl.ID = "pnl2";
            @__ctrl.Attributes["class"] = "table";
            @__ctrl.Attributes["style"] = "background-color: White; height: 120px;\r\n" +
"                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n" +
"                            border-radius: 10px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7057, 303, true));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblalerterr();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7360, 282, true));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.__BuildControlbtnerrclose();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                                            </center>\r\n" +
"                                        </td>\r\n" +
"                                    </tr>\r\n" +
"                                </table>\r\n" +
"                            </center>\r\n" +
"                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert overlay, styled the same as imgDiv1 and hidden at build time; its only
        /// content is the alert box from __BuildControlpnl2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlalertpopwindow() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.alertpopwindow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "alertpopwindow";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 1000;\r\n" +
"                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n" +
"                    left: 0px;";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    <center>\r\n" +
"                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlpnl2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n" +
"                    </center>\r\n" +
"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content placeholder. The ScriptManager goes first, then div_refund, then the
        /// overlays popfine, plusdiv, imgDiv1 and alertpopwindow. The order matters in two ways:
        /// the AJAX extenders inside popfine need the ScriptManager on the page, and popfine,
        /// imgDiv1 and alertpopwindow share z-index 1000, so the one later in the markup paints on
        /// top. An alert shown while popfine is open therefore appears above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.ScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControldiv_refund();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlpopfine();
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.__BuildControlplusdiv();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControlimgDiv1();
            __parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.__BuildControlalertpopwindow();
            __parser.AddParsedSubObject(@__ctrl6);
            // After the children are added, the placeholder renders through __RenderContent2,
            // which receives the writer and this container with the children added above.
            __ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__RenderContent2));
        }
    }
}

#pragma warning restore 1591
