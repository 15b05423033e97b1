using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP {
    public partial class financemod_student_feeextn_aspx : global::Student_FeeExtn, System.Web.IHttpHandler {

        /// <summary>
        /// Additional concession column.
        /// </summary>
        private TemplateField BuildAdditionalConcessionColumn() {
            TemplateField column = CreateFeeColumn("Additional Concession", BuildAdditionalConcessionItem);
            column.Visible = true;
            ApplyAdditionalConcessionItemStyle(column.ItemStyle);
            return column;
        }

        /// <summary>
        /// Additional concession box of each row.
        /// </summary>
        private void BuildAdditionalConcessionItem(Control container) {
            // All cells of a grid row share one naming container, so the box and filter IDs passed
            // here must differ from those of every other concession column. Each filter finds its
            // box by that ID.
            AddConcessionControls(container, "txt_addconcess", "addconcess", "FilteredTextBoxExtenderadd", txt_addconcess_OnTextChanged);
        }

        /// <summary>
        /// Right-aligns the additional concession cells.
        /// </summary>
        private void ApplyAdditionalConcessionItemStyle(TableItemStyle style) {
            style.HorizontalAlign = HorizontalAlign.Right;
        }

        /// <summary>
        /// Hidden column holding the temporary concession amount.
        /// </summary>
        private TemplateField BuildTempConcessionColumn() {
            TemplateField column = CreateFeeColumn("tempcons", delegate(Control container) {
                Label tmpconsamt = new Label();
                tmpconsamt.ID = "tmpconsamt";
                container.Controls.Add(tmpconsamt);
            });
            // A hidden column's cells are not rendered, but its label is still created and bound
            // for every row.
            column.Visible = false;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// Total amount column.
        /// </summary>
        private TemplateField BuildTotalAmountColumn() {
            TemplateField column = CreateFeeColumn("Total Amount", delegate(Control container) {
                container.Controls.Add(CreateBoundLabel("lbl_tot", "totAmnt"));
            });
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// Balance column.
        /// </summary>
        private TemplateField BuildBalanceColumn() {
            TemplateField column = CreateFeeColumn("Balance", delegate(Control container) {
                container.Controls.Add(CreateBoundLabel("lbl_balamnt", "balamnt"));
            });
            column.Visible = true;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// First due extension column.
        /// </summary>
        private TemplateField BuildDueExtension1Column() {
            TemplateField column = CreateFeeColumn("Due Extension1", delegate(Control container) {
                AddDueExtensionControls(container, "lbl_ddt1", "DDt1", "txt_dueext1", "popduedtext1", txt_dueext1_OnTextChanged);
            });
            // The extension and amount columns start hidden and stay hidden until their Visible is
            // set to true.
            column.Visible = false;
            return column;
        }

        /// <summary>
        /// First concession amount column.
        /// </summary>
        private TemplateField BuildAmount1Column() {
            TemplateField column = CreateFeeColumn("Amount1", delegate(Control container) {
                AddConcessionControls(container, "txt_addconcess1", "addconcess1", "FilteredTextBoxExtenderadd1", txt_addconcess1_OnTextChanged);
            });
            column.Visible = false;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// Second due extension column.
        /// </summary>
        private TemplateField BuildDueExtension2Column() {
            TemplateField column = CreateFeeColumn("Due Extension2", delegate(Control container) {
                AddDueExtensionControls(container, "lbl_ddt2", "DDt2", "txt_dueext2", "popduedtext2", txt_dueext2_OnTextChanged);
            });
            column.Visible = false;
            return column;
        }

        /// <summary>
        /// Second concession amount column.
        /// </summary>
        private TemplateField BuildAmount2Column() {
            TemplateField column = CreateFeeColumn("Amount2", delegate(Control container) {
                AddConcessionControls(container, "txt_addconcess2", "addconcess2", "FilteredTextBoxExtenderadd2", txt_addconcess2_OnTextChanged);
            });
            column.Visible = false;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// Third due extension column.
        /// </summary>
        private TemplateField BuildDueExtension3Column() {
            TemplateField column = CreateFeeColumn("Due Extension3", delegate(Control container) {
                AddDueExtensionControls(container, "lbl_ddt3", "DDt3", "txt_dueext3", "popduedtext3", txt_dueext3_OnTextChanged);
            });
            column.Visible = false;
            return column;
        }

        /// <summary>
        /// Third concession amount column.
        /// </summary>
        private TemplateField BuildAmount3Column() {
            TemplateField column = CreateFeeColumn("Amount3", delegate(Control container) {
                AddConcessionControls(container, "txt_addconcess3", "addconcess3", "FilteredTextBoxExtenderadd3", txt_addconcess3_OnTextChanged);
            });
            column.Visible = false;
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Right;
            return column;
        }

        /// <summary>
        /// Creates a template column with the grid's header style.
        /// </summary>
        private TemplateField CreateFeeColumn(string headerText, BuildTemplateMethod buildItem) {
            TemplateField column = new TemplateField();
            // No extract-values method is passed, so these cells give nothing back to two-way
            // binding. Entered values reach code only through the boxes themselves.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            column.HeaderText = headerText;
            column.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            return column;
        }

        /// <summary>
        /// Creates a label whose text is bound to a field of the current row.
        /// </summary>
        private Label CreateBoundLabel(string id, string dataField) {
            Label label = new Label();
            label.ID = id;
            label.DataBinding += delegate(object sender, EventArgs e) {
                ((Label)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            };
            return label;
        }

        /// <summary>
        /// Adds the due date label, the extension date box and its calendar.
        /// </summary>
        private void AddDueExtensionControls(Control container, string labelId, string dateField, string textBoxId, string calendarId, EventHandler onTextChanged) {
            container.Controls.Add(CreateBoundLabel(labelId, dateField));

            TextBox dueText = new TextBox();
            dueText.ID = textBoxId;
            dueText.AutoPostBack = true;
            dueText.CssClass = "textbox textbox1 txtheight";
            dueText.TextChanged += onTextChanged;
            container.Controls.Add(dueText);

            CalendarExtender calendar = new CalendarExtender();
            calendar.ID = calendarId;
            // This must equal the text box ID set above, because the calendar looks up its target
            // by that ID within the same row.
            calendar.TargetControlID = textBoxId;
            calendar.CssClass = "cal_Theme1 ajax__calendar_active";
            // Dates are written day first, so any code that parses this box must read the same
            // order.
            calendar.Format = "dd/MM/yyyy";
            container.Controls.Add(calendar);
        }

        /// <summary>
        /// Adds the concession amount box, limited to digits and a decimal point.
        /// </summary>
        private void AddConcessionControls(Control container, string textBoxId, string dataField, string filterId, EventHandler onTextChanged) {
            TextBox concession = new TextBox();
            concession.ID = textBoxId;
            // Column alignment places the cell, not the typed text, so the box's own text is
            // right-aligned as well.
            concession.Attributes.Add("Style", "text-align: right;");
            concession.AutoPostBack = true;
            concession.CssClass = "textbox textbox1 txtheight";
            concession.DataBinding += delegate(object sender, EventArgs e) {
                ((TextBox)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            };
            // A null handler is allowed. The box still posts back on change, but no server code
            // runs for it.
            if (onTextChanged != null) {
                concession.TextChanged += onTextChanged;
            }
            container.Controls.Add(concession);

            FilteredTextBoxExtender filter = new FilteredTextBoxExtender();
            filter.ID = filterId;
            filter.TargetControlID = textBoxId;
            // The filter acts on keystrokes in the browser only, so the posted text may still be
            // empty or hold more than one point.
            filter.FilterType = FilterTypes.Numbers | FilterTypes.Custom;
            filter.ValidChars = ".";
            container.Controls.Add(filter);
        }
    }
}
