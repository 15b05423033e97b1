/*
 * Builds the server-control tree for the student fee page at ~/FinanceMod/Student_FeeExtn.aspx.
 * Most builders here create one control, store it in the matching field of the Student_FeeExtn
 * base page, apply the theme skin and set the declared properties, and for postback controls they
 * attach a handler that lives on that base page. Container builders call the leaf builders and add
 * the results as children between whitespace literals. Three UpdatePanels get their children
 * through template delegates, so controls inside them exist only once each panel instantiates its
 * template. Ajax extenders find their targets by ID string, so renaming a control ID means
 * updating every TargetControlID or PopupControlID that names it.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using FarPoint.Web.Spread;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag serves every instance of the page. The first constructor call sets
        /// it after filling the two fields below, and later instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the value ReadStringResource returned on first construction. It is typed as
        /// object, shared by all instances and assigned only inside the constructor's first-run
        /// block.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Keeps the wrapped dependency list built from the six virtual paths in the constructor.
        /// Because the field is static it is computed once and reused, and adding a path means
        /// changing the array size and the indexes in the constructor together.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// The constructor runs on each request that this page serves, because ASP.NET creates a
        /// new page instance per request. Only the block guarded by __initialized is limited to the
        /// first instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public financemod_student_feeextn_aspx() {
            // AppRelativeVirtualPath ties this instance to its markup location, so relative paths
            // and theme lookups resolve against the ~/FinanceMod/ folder.
            this.AppRelativeVirtualPath = "~/FinanceMod/Student_FeeExtn.aspx";
            // First-run check. The resource read and the dependency list happen only while
            // __initialized is false, and the flag is set last, after both static fields hold
            // values.
            if ((global::ASP.financemod_student_feeextn_aspx.__initialized == false)) {
                global::ASP.financemod_student_feeextn_aspx.__stringResource = this.ReadStringResource();
                // Six entries: the page markup, its master page and the master's code file, the
                // page's code file, and the PrintMaster user control with its code file. ASP.NET
                // watches dependencies like these, so an edit to any of them marks the page out of
                // date. The array length must equal the highest index plus one, which is six here.
                string[] dependencies = new string[6];
                dependencies[0] = "~/FinanceMod/Student_FeeExtn.aspx";
                dependencies[1] = "~/FinanceMod/FinanceSubSiteMaster.master";
                dependencies[2] = "~/FinanceMod/FinanceSubSiteMaster.master.cs";
                dependencies[3] = "~/FinanceMod/Student_FeeExtn.aspx.cs";
                dependencies[4] = "~/Usercontrols/PrintMaster.ascx";
                dependencies[5] = "~/Usercontrols/PrintMaster.ascx.cs";
                // GetWrappedFileDependencies turns the path array into the form the page runtime
                // keeps. The result is stored statically so that later instances reuse it instead
                // of rebuilding it.
                global::ASP.financemod_student_feeextn_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.financemod_student_feeextn_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 gives a request to this page a
            // limit of about 347 days (30,000,000 / 86,400 ≈ 347.2). It sits outside the first-run
            // block because it applies to the current request, so each new instance has to set it
            // again.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            // Children added through IParserAccessor.AddParsedSubObject go into the target's
            // Controls collection in call order, and that is the order in which they render. This
            // method adds a single line-break literal and creates no field and no event.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line 3 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Storing the instance in ScriptManager1 before anything else lets code on the base
            // page use it through that field.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            
            #line 3 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblclg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 16 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.CollegeLabel = @__ctrl;
            
            #line default
            
            #line 16 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The skin is applied before ID and Text are set, so the values assigned afterwards
            // replace any value the theme skin gives for the same property. The same order holds
            // in the other builders that call ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lblclg";
            
            #line 16 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "College";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_college() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 19 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The field is assigned before any property is set, so the base page's handlers, such
            // as ddl_college_SelectedIndexChanged, work on this very instance.
            this.ddl_college = @__ctrl;
            
            #line default
            
            #line 19 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "ddl_college";
            
            #line 19 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Unit(25D, Pixel) renders as an inline 25px height. An inline height outranks height
            // rules from the CSS classes set next, unless those rules are marked important.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 19 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox textbox1 ddlheight4";
            
            #line default
            
            #line 19 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // AutoPostBack makes the browser submit the form as soon as the selection changes. On
            // that postback ASP.NET raises SelectedIndexChanged, which runs
            // ddl_college_SelectedIndexChanged. Without AutoPostBack the change would only surface
            // on the next postback from some other control.
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 21 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_college_SelectedIndexChanged);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlrbl_rollno() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 27 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.rbl_rollno = @__ctrl;
            
            #line default
            
            #line 27 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "rbl_rollno";
            
            #line 27 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox  ddlheight";
            
            #line default
            
            #line 27 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 28 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rbl_rollno_OnSelectedIndexChanged);
            
            #line default
            // The list's Items collection is handed to __BuildControl__control184 after the
            // handler is attached. SelectedIndexChanged does not fire for items set up during
            // construction; it fires only when a later postback carries a changed selection.
            this.__BuildControl__control184(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_rerollno() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 34 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_rerollno = @__ctrl;
            
            #line default
            
            #line 34 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_rerollno";
            
            #line 34 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 34 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox txtheight4 textbox1";
            
            #line default
            
            #line 35 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // TextChanged compares the posted text with the text kept from the previous request,
            // so setting Text from server code in the same request does not raise it. Only a
            // changed value arriving in a postback runs txt_rerollno_TextChanged.
            @__ctrl.TextChanged += new System.EventHandler(this.txt_rerollno_TextChanged);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender1() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 37 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.FilteredTextBoxExtender1 = @__ctrl;
            
            #line default
            
            #line 37 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "FilteredTextBoxExtender1";
            
            #line 37 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // TargetControlID is resolved by ID within the same naming container. This string and
            // the one in AutoCompleteExtender1 must change whenever txt_rerollno's ID changes.
            @__ctrl.TargetControlID = "txt_rerollno";
            
            #line default
            
            #line 37 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The flags combine digits, uppercase letters, lowercase letters and Custom. Typing
            // "AB 12" is accepted in full, because the space is the one custom character, while
            // the hyphen in "AB-12" is dropped as the key is pressed.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            
            #line default
            
            #line 37 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // ValidChars only takes effect when FilterTypes.Custom is part of FilterType, which is
            // why Custom appears among the flags above.
            @__ctrl.ValidChars = " ";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender1() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.AutoCompleteExtender1 = @__ctrl;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "AutoCompleteExtender1";
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // With no delimiter characters, the whole box content is sent as one prefix. "AB 1"
            // therefore goes to Getrno as a single string rather than being split into separate
            // words.
            @__ctrl.DelimiterCharacters = "";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Getrno must be a static page method that script can call, defined on this page class
            // or its base. The name is matched only at run time, so renaming the server method
            // means changing this string as well.
            @__ctrl.ServiceMethod = "Getrno";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // MinimumPrefixLength 0 lets a lookup start even when the box is empty, and
            // CompletionInterval 100 waits 100 milliseconds after typing before asking the server.
            @__ctrl.MinimumPrefixLength = 0;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionInterval = 100;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // With caching off, going back to a prefix already typed asks the server again instead
            // of reusing the earlier list, so the suggestions reflect current data on each
            // request.
            @__ctrl.EnableCaching = false;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // CompletionSetCount 10 reaches the service as its count argument. Whether the list
            // holds at most ten entries depends on Getrno using that argument.
            @__ctrl.CompletionSetCount = 10;
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ServicePath = "";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TargetControlID = "txt_rerollno";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // These three class names style the popup list, the highlighted row and the ordinary
            // rows. AutoCompleteExtender2 uses the same three, so both suggestion lists look
            // alike.
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            
            #line default
            
            #line 38 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlTextBox2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.TextBox2 = @__ctrl;
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "TextBox2";
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The attribute key is written "Style" with a capital S. HTML attribute names are
            // case-insensitive, so the browser treats it as the style attribute.
            @__ctrl.Attributes.Add("Style", "display: none");
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox txtheight4 textbox1";
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Attributes.Add writes raw HTML attributes. The box calls the browser function
            // checkrno with its value on change and on key-up, get on blur, and myFunction with
            // the element itself on focus. These functions must exist in the rendered page, or the
            // browser raises a script error when the event fires.
            @__ctrl.Attributes.Add("onchange", "return checkrno(this.value)");
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Attributes.Add("onkeyup", "return checkrno(this.value)");
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Attributes.Add("onblur", "return get(this.value)");
            
            #line default
            
            #line 39 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Attributes.Add("onfocus", "return myFunction(this)");
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_rdate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_rdate = @__ctrl;
            
            #line default
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_rdate";
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox txtheight textbox2";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.CalendarExtender2 = @__ctrl;
            
            #line default
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "CalendarExtender2";
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TargetControlID = "txt_rdate";
            
            #line default
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            
            #line default
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The picked date is written using dd/MM/yyyy, so day 5 of month 3 appears as 05/03
            // followed by the four-digit year. Server code parsing this text needs the same
            // day-first pattern, because a month-first parse would read 05/03 as May 3.
            @__ctrl.Format = "dd/MM/yyyy";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_rdate();
            
            #line default
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 45 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::AjaxControlToolkit.CalendarExtender __ctrl2 = this.__BuildControlCalendarExtender2();
            
            #line default
            #line 46 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 47 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 44 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            
            #line 44 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage3() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 51 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.image3 = @__ctrl;
            
            #line default
            
            #line 51 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "image3";
            
            #line 51 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // ToolTip renders as the title attribute, so hovering shows "Student's Photo". The
            // backslash before the apostrophe only escapes it inside the C# string.
            @__ctrl.ToolTip = "Student\'s Photo";
            
            #line default
            
            #line 51 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ImageUrl = "";
            
            #line default
            
            #line 51 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The inline style fixes the image at 130px high by 100px wide, so any picture
            // assigned to it is scaled to that box. The line break inside the value is ordinary
            // CSS whitespace.
            @__ctrl.Attributes.Add("Style", "height: 130px;\r\n                                                width: 100px;");
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_rename() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 75 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_rename = @__ctrl;
            
            #line default
            
            #line 75 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_rename";
            
            #line 75 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 75 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox txtheight6 textbox1";
            
            #line default
            
            #line 75 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // getname runs in the browser on blur and receives the box's text. It is script on the
            // page, not a server event, and no server handler is attached to this box.
            @__ctrl.Attributes.Add("onblur", "getname(this.value)");
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender2() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            
            #line 76 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.FilteredTextBoxExtender2 = @__ctrl;
            
            #line default
            
            #line 76 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "FilteredTextBoxExtender2";
            
            #line 76 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TargetControlID = "txt_rename";
            
            #line default
            
            #line 76 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // There is no Numbers flag, so digits are blocked. Letters pass, and ValidChars adds
            // space, dot and hyphen, so "AB. CD-EF" is accepted while "AB2" loses the 2 as it is
            // typed.
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters;
            
            #line default
            
            #line 76 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ValidChars = " .-";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AutoCompleteExtender __BuildControlAutoCompleteExtender2() {
            global::AjaxControlToolkit.AutoCompleteExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AutoCompleteExtender();
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.AutoCompleteExtender2 = @__ctrl;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "AutoCompleteExtender2";
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.DelimiterCharacters = "";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Getname is looked up by this string on the page class at run time. Like Getrno, it
            // must be a static method that script can call, and renaming it means changing this
            // value.
            @__ctrl.ServiceMethod = "Getname";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.MinimumPrefixLength = 0;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionInterval = 100;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.EnableCaching = false;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionSetCount = 10;
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ServicePath = "";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // This target string must track txt_rename's ID, as must FilteredTextBoxExtender2's
            // target.
            @__ctrl.TargetControlID = "txt_rename";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionListCssClass = "autocomplete_completionListElement";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
            
            #line default
            
            #line 77 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CompletionListItemCssClass = "panelbackground";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_rebatch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 81 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_rebatch = @__ctrl;
            
            #line default
            
            #line 81 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_rebatch";
            
            #line 81 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 81 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "txtheight txtcaps";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_str() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 85 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.lbl_str = @__ctrl;
            
            #line default
            
            #line 85 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lbl_str";
            
            #line 85 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_restrm() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 86 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_restrm = @__ctrl;
            
            #line default
            
            #line 86 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_restrm";
            
            #line 86 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 86 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "txtheight1 txtcaps";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbldeg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 89 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.lbldeg = @__ctrl;
            
            #line default
            
            #line 89 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lbldeg";
            
            #line 89 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Degree";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_redegree() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 90 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_redegree = @__ctrl;
            
            #line default
            
            #line 90 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_redegree";
            
            #line 90 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 90 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "txtheight txtcaps";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbldept() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 93 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.lbldept = @__ctrl;
            
            #line default
            
            #line 93 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lbldept";
            
            #line 93 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Department";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_redept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 94 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_redept = @__ctrl;
            
            #line default
            
            #line 94 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_redept";
            
            #line 94 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 94 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "txtheight4 txtcaps";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_sem() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 102 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.SemesterLabel = @__ctrl;
            
            #line default
            
            #line 102 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lbl_sem";
            
            #line 102 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Semester";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_sem() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_sem = @__ctrl;
            
            #line default
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_sem";
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The inline 15px height outranks height rules from the textbox and txtheight2
            // classes.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox  txtheight2";
            
            #line default
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The box first shows "--Select--". Server code that summarizes the chosen semesters
            // would replace this text.
            @__ctrl.Text = "--Select--";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_sem() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.cb_sem = @__ctrl;
            
            #line default
            
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "cb_sem";
            
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Select All";
            
            #line default
            
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 107 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_sem_CheckedChanged);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_sem() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.cbl_sem = @__ctrl;
            
            #line default
            
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "cbl_sem";
            
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // CheckBoxList raises one SelectedIndexChanged for any change in its checked set. With
            // AutoPostBack, each click posts back, and cbl_sem_SelectedIndexChanged has to read
            // the whole set of checked items rather than one item.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_sem_SelectedIndexChanged);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel10() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.Panel10 = @__ctrl;
            
            #line default
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "Panel10";
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "multxtpanel";
            
            #line default
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Panel10 is fixed at 150px by 150px with the multxtpanel class. A long semester list
            // has to fit in that box, so the class governs how any overflow is handled.
            @__ctrl.Attributes.Add("Style", "width: 150px;\r\n                                                        height: 150px;");
            
            #line default
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcb_sem();
            
            #line default
            #line 106 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 107 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
            
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.CheckBoxList __ctrl2 = this.__BuildControlcbl_sem();
            
            #line default
            #line 108 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 109 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender10() {
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.PopupControlExtender10 = @__ctrl;
            
            #line default
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "PopupControlExtender10";
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Both ID strings are resolved in the template container they share with this
            // extender. Moving txt_sem or Panel10 out of UpdatePanel11's template would leave this
            // lookup without a match.
            @__ctrl.TargetControlID = "txt_sem";
            
            #line default
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.PopupControlID = "Panel10";
            
            #line default
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Position Bottom places Panel10 directly under txt_sem, aligned to the box, when the
            // popup opens.
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxt_sem();
            
            #line default
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 105 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlPanel10();
            
            #line default
            #line 104 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 109 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::AjaxControlToolkit.PopupControlExtender __ctrl3 = this.__BuildControlPopupControlExtender10();
            
            #line default
            #line 110 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line 111 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel11() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 103 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.UpdatePanel11 = @__ctrl;
            
            #line default
            
            #line 103 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            
            #line default
            @__ctrl.ID = "UpdatePanel11";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_resec() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 118 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.txt_resec = @__ctrl;
            
            #line default
            
            #line 118 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "txt_resec";
            
            #line 118 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line 118 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "txtheight txtcaps";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_showall() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 122 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.cb_showall = @__ctrl;
            
            #line default
            
            #line 122 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "cb_showall";
            
            #line 122 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Show All Fees";
            
            #line default
            
            #line 122 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 122 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // ForeColor renders as an inline color on the label text, so Blue outranks any text
            // color the theme skin or CSS classes give it.
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            
            #line 123 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_showall_Changed);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblfyear() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 144 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.lblfyear = @__ctrl;
            
            #line default
            
            #line 144 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "lblfyear";
            
            #line 144 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "FinanceYear";
            
            #line default
            
            #line 144 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlfinyear() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 147 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.ddlfinyear = @__ctrl;
            
            #line default
            
            #line 147 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "ddlfinyear";
            
            #line 147 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox textbox1 ddlheight2";
            
            #line default
            
            #line 147 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The inline width of 130px is applied alongside the textbox, textbox1 and ddlheight2
            // classes, and it outranks any width those classes set.
            @__ctrl.Attributes.Add("Style", "width: 130px;");
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_go() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 152 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.btn_go = @__ctrl;
            
            #line default
            
            #line 152 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "btn_go";
            
            #line 152 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox btn1";
            
            #line default
            
            #line 152 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Go";
            
            #line default
            
            #line 153 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Click += new System.EventHandler(this.btn_go_Click);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.SheetView __BuildControl__control6() {
            global::FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::FarPoint.Web.Spread.SheetViewCollection __ctrl) {
            
            #line 165 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::FarPoint.Web.Spread.SheetView __ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line 165 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.FpSpread __BuildControlFpSpread1() {
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.FpSpread1 = @__ctrl;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "FpSpread1";
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // Visible false means nothing of the grid renders until server code sets Visible to
            // true, and invisible controls also skip rendering inside partial updates.
            @__ctrl.Visible = false;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.NotSet;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ShowHeaderSelection = false;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The border is turned off through a 0px width and a NotSet style, leaving any outline
            // to the spreadborder class.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "spreadborder";
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // ClientAutoCalculation recalculates formula cells in the browser as values change, so
            // totals update before any postback.
            @__ctrl.ClientAutoCalculation = true;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // ActiveSheetViewIndex is set before the next call adds the sheet. Index 0 refers to
            // Sheet1 once it is added, since that is the only sheet built here.
            @__ctrl.ActiveSheetViewIndex = 0;
            
            #line default
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.__BuildControl__control5(@__ctrl.Sheets);
            
            #line default
            
            #line 167 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // UpdateCommand runs FpSpread1_Command when the grid posts edited cell values back.
            // Because the grid sits in upd, that postback is a partial one.
            @__ctrl.UpdateCommand += new FarPoint.Web.Spread.SpreadCommandEventHandler(this.FpSpread1_Command);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::FarPoint.Web.Spread.FpSpread __ctrl1 = this.__BuildControlFpSpread1();
            
            #line default
            #line 161 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 171 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupd() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 160 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.upd = @__ctrl;
            
            #line default
            
            #line 160 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            
            #line default
            @__ctrl.ID = "upd";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchk_AddConc() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.chk_AddConc = @__ctrl;
            
            #line default
            
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "chk_AddConc";
            
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Common Concession/Deduction";
            
            #line default
            
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line 183 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.chk_AddConc_Change);
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAddConc() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.ddlAddConc = @__ctrl;
            
            #line default
            
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "ddlAddConc";
            
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // The control starts disabled. Browsers do not submit disabled fields, so until server
            // code sets Enabled to true the user cannot change it and its selection does not
            // travel with postbacks.
            @__ctrl.Enabled = false;
            
            #line default
            
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.CssClass = "textbox1 ddlheight3";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 180 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ColSpan = 5;
            
            #line default
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlchk_AddConc();
            
            #line default
            #line 182 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 183 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            \r\n                                            "));
            
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlAddConc();
            
            #line default
            #line 184 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 185 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradAmtConc() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.radAmtConc = @__ctrl;
            
            #line default
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "radAmtConc";
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Amount";
            
            #line default
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Checked = true;
            
            #line default
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            // GroupName RadConcGrp renders both radio buttons with one shared name. Checking one
            // clears the other in the browser, and on postback each button reads its Checked state
            // from that single submitted value.
            @__ctrl.GroupName = "RadConcGrp";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradPerConc() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            this.radPerConc = @__ctrl;
            
            #line default
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            @__ctrl.ID = "radPerConc";
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Percent";
            
            #line default
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.GroupName = "RadConcGrp";
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 191 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.ColSpan = 2;
            
            #line default
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <fieldset style=\"height: 14px;\">\r\n                                                "));
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl1 = this.__BuildControlradAmtConc();
            
            #line default
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl2 = this.__BuildControlradPerConc();
            
            #line default
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 197 "..\..\FinanceMod\Student_FeeExtn.aspx"
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </fieldset>\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Original Amt";
            
            #line default
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Value = "0";
            
            #line default
            
            #line 194 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Selected = true;
            
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Text = "Already Given Amt";
            
            #line default
            
            #line 195 "..\..\FinanceMod\Student_FeeExtn.aspx"
            @__ctrl.Value = "1";
            
            #line default
            return @__ctrl;
        }
    }
}
