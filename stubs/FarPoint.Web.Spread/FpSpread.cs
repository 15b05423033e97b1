// Stand-in for the spreadsheet grid control the page uses (a sheet shown as an HTML table with check box
// cells that post back, kept in view state); not the vendor's code. Only the members the page calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    public class SpreadCommandEventArgs : CommandEventArgs
    {
        public SpreadCommandEventArgs(string commandName, object argument) : base(commandName, argument) { }
    }

    public class CommandBarInfo { public bool Visible { get; set; } = true; }
    public class StyleInfo { public Color BackColor { get; set; } public Color ForeColor { get; set; } }
    public class FontInfo { public bool Bold { get; set; } public string Name { get; set; } public FontUnit Size { get; set; } }
    public class BaseCellType { }
    public class TextCellType : BaseCellType { }
    public class CheckBoxCellType : BaseCellType { public bool AutoPostBack { get; set; } }

    public class Cell
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public string Note { get; set; }
        public BaseCellType CellType { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public FontInfo Font { get; } = new FontInfo();
    }

    public class CellGrid
    {
        internal readonly Dictionary<long, Cell> Map = new Dictionary<long, Cell>();
        public Cell this[int row, int column]
        {
            get
            {
                Cell cell;
                if (!Map.TryGetValue(((long)row << 32) | (uint)column, out cell)) Map[((long)row << 32) | (uint)column] = cell = new Cell();
                return cell;
            }
        }
        internal void Trim(int rows, int columns)
        {
            foreach (long key in new List<long>(Map.Keys))
                if ((int)(key >> 32) >= rows || (int)key >= columns) Map.Remove(key);
        }
        internal object Save()
        {
            ArrayList list = new ArrayList();
            foreach (KeyValuePair<long, Cell> p in Map)
            {
                Cell c = p.Value;
                list.Add(new object[] { (int)(p.Key >> 32), (int)p.Key, c.Text, c.Value, c.Tag, c.Note,
                    c.CellType is CheckBoxCellType ? 1 : c.CellType is TextCellType ? 2 : 0, (int)c.HorizontalAlign,
                    c.Font.Name, c.Font.Size.ToString(), c.Font.Bold });
            }
            return list;
        }
        internal void Load(object state)
        {
            Map.Clear();
            foreach (object[] s in (ArrayList)state)
            {
                Cell c = this[(int)s[0], (int)s[1]];
                c.Text = (string)s[2]; c.Value = s[3]; c.Tag = s[4]; c.Note = (string)s[5];
                c.CellType = (int)s[6] == 1 ? new CheckBoxCellType() : (int)s[6] == 2 ? (BaseCellType)new TextCellType() : null;
                c.HorizontalAlign = (HorizontalAlign)(int)s[7];
                c.Font.Name = (string)s[8]; c.Font.Size = FontUnit.Parse((string)s[9]); c.Font.Bold = (bool)s[10];
            }
        }
    }

    public class ColumnHeader
    {
        public int RowCount { get; set; } = 1;
        public StyleInfo DefaultStyle { get; set; } = new StyleInfo();
        public CellGrid Cells { get; } = new CellGrid();
    }

    public class RowHeader { public bool Visible { get; set; } = true; }
    /// <summary>
    /// Locked is stored but never read, so a check box in a locked column still renders as an
    /// editable input and takes its posted value. In the Spread control, locked cells cannot be
    /// edited in the browser.
    /// </summary>
    public class Column { public bool Locked { get; set; } }

    public class ColumnCollection
    {
        readonly Dictionary<int, Column> map = new Dictionary<int, Column>();
        public Column this[int index] { get { Column c; if (!map.TryGetValue(index, out c)) map[index] = c = new Column(); return c; } }
    }

    public class Row
    {
        readonly SheetView sheet; readonly int index;
        internal Row(SheetView sheet, int index) { this.sheet = sheet; this.index = index; }
        public Color BackColor
        {
            get { Color c; return sheet.RowColors.TryGetValue(index, out c) ? c : Color.Empty; }
            set { sheet.RowColors[index] = value; }
        }
    }

    public class RowCollection
    {
        readonly SheetView sheet;
        internal RowCollection(SheetView sheet) { this.sheet = sheet; }
        public int Count { get { return sheet.RowCount; } }
        public Row this[int index] { get { return new Row(sheet, index); } }
    }

    public class SpanModel
    {
        internal readonly List<int[]> Spans = new List<int[]>();
        public void Add(int row, int column, int rowCount, int columnCount) { Spans.Add(new[] { row, column, rowCount, columnCount }); }
    }

    public class SheetView
    {
        int rowCount, columnCount;
        internal readonly Dictionary<int, Color> RowColors = new Dictionary<int, Color>();
        public SheetView() { Rows = new RowCollection(this); }
        public string SheetName { get; set; }
        public bool AutoPostBack { get; set; }
        /// <summary>
        /// PageSize is stored but never read: RenderContents writes every row of the sheet in one
        /// table, whereas the Spread control shows the rows a page at a time.
        /// </summary>
        public int PageSize { get; set; }
        public ColumnHeader ColumnHeader { get; } = new ColumnHeader();
        public RowHeader RowHeader { get; } = new RowHeader();
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public RowCollection Rows { get; }
        public CellGrid Cells { get; } = new CellGrid();
        public SpanModel SpanModel { get; } = new SpanModel();

        public int RowCount
        {
            get { return rowCount; }
            set
            {
                rowCount = value;
                Cells.Trim(value, int.MaxValue);
                foreach (int r in new List<int>(RowColors.Keys)) if (r >= value) RowColors.Remove(r);
                SpanModel.Spans.RemoveAll(s => s[0] >= value);
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                columnCount = value;
                Cells.Trim(int.MaxValue, value);
                ColumnHeader.Cells.Trim(int.MaxValue, value);
                SpanModel.Spans.RemoveAll(s => s[1] >= value);
            }
        }

        internal object Save()
        {
            ArrayList colors = new ArrayList(), spans = new ArrayList();
            foreach (KeyValuePair<int, Color> p in RowColors) colors.Add(new object[] { p.Key, ColorTranslator.ToHtml(p.Value) });
            foreach (int[] s in SpanModel.Spans) spans.Add(new object[] { s[0], s[1], s[2], s[3] });
            return new object[] { SheetName, rowCount, columnCount, ColumnHeader.RowCount, RowHeader.Visible,
                ColorTranslator.ToHtml(ColumnHeader.DefaultStyle.BackColor), ColorTranslator.ToHtml(ColumnHeader.DefaultStyle.ForeColor),
                ColumnHeader.Cells.Save(), Cells.Save(), colors, spans };
        }

        internal void Load(object state)
        {
            object[] s = (object[])state;
            SheetName = (string)s[0]; rowCount = (int)s[1]; columnCount = (int)s[2];
            ColumnHeader.RowCount = (int)s[3]; RowHeader.Visible = (bool)s[4];
            ColumnHeader.DefaultStyle.BackColor = ColorTranslator.FromHtml((string)s[5]);
            ColumnHeader.DefaultStyle.ForeColor = ColorTranslator.FromHtml((string)s[6]);
            ColumnHeader.Cells.Load(s[7]); Cells.Load(s[8]);
            RowColors.Clear();
            foreach (object[] c in (ArrayList)s[9]) RowColors[(int)c[0]] = ColorTranslator.FromHtml((string)c[1]);
            SpanModel.Spans.Clear();
            foreach (object[] c in (ArrayList)s[10]) SpanModel.Add((int)c[0], (int)c[1], (int)c[2], (int)c[3]);
        }
    }

    public class SheetViewCollection
    {
        readonly List<SheetView> list = new List<SheetView>();
        public int Count { get { return list.Count; } }
        public SheetView this[int index] { get { return list[index]; } }
        public void Add(SheetView sheet) { list.Add(sheet); }
    }

    public class FpSpread : WebControl, IPostBackDataHandler
    {
        public FpSpread() : base(HtmlTextWriterTag.Div) { }
        public SheetViewCollection Sheets { get; } = new SheetViewCollection();
        public int ActiveSheetViewIndex { get; set; }
        public SheetView ActiveSheetView { get { return Sheets[ActiveSheetViewIndex]; } }
        /// <summary>
        /// Visible is never read: this stub renders no command bar at all, whereas the Spread
        /// control shows one with its buttons unless it is hidden.
        /// </summary>
        public CommandBarInfo CommandBar { get; } = new CommandBarInfo();
        public bool ShowHeaderSelection { get; set; }
        public bool ClientAutoCalculation { get; set; }

        // Raised by the command bar's Update button; the page hides the command bar.
        public event SpreadCommandEventHandler UpdateCommand;
        /// <summary>
        /// Nothing in this stub calls this method, so UpdateCommand never fires here.
        /// </summary>
        protected virtual void OnUpdateCommand(SpreadCommandEventArgs e) { if (UpdateCommand != null) UpdateCommand(this, e); }

        string BoxName(int row, int column) { return UniqueID + "$" + row + "_" + column; }

        static bool Ticked(object value)
        {
            string v = Convert.ToString(value);
            return v == "1" || string.Equals(v, "true", StringComparison.OrdinalIgnoreCase);
        }

        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            SheetView sheet = ActiveSheetView;
            foreach (KeyValuePair<long, Cell> p in sheet.Cells.Map)
                if (p.Value.CellType is CheckBoxCellType)
                    p.Value.Value = postCollection[BoxName((int)(p.Key >> 32), (int)p.Key)] != null ? 1 : 0;
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
        }

        protected override object SaveViewState()
        {
            object[] sheets = new object[Sheets.Count];
            for (int i = 0; i < sheets.Length; i++) sheets[i] = Sheets[i].Save();
            return new Pair(base.SaveViewState(), sheets);
        }

        protected override void LoadViewState(object savedState)
        {
            Pair p = (Pair)savedState;
            base.LoadViewState(p.First);
            object[] sheets = (object[])p.Second;
            for (int i = 0; i < sheets.Length; i++)
            {
                if (i == Sheets.Count) Sheets.Add(new SheetView());
                Sheets[i].Load(sheets[i]);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            base.AddAttributesToRender(writer);
        }

        static string CellHtml(string tag, Cell c, string extra, string content)
        {
            StringBuilder s = new StringBuilder("<" + tag + extra);
            if (c.HorizontalAlign != HorizontalAlign.NotSet) s.Append(" align=\"" + c.HorizontalAlign.ToString().ToLowerInvariant() + "\"");
            string style = (c.Font.Bold ? "font-weight:bold;" : "") + (c.Font.Name != null ? "font-family:'" + HttpUtility.HtmlAttributeEncode(c.Font.Name) + "';" : "")
                + (c.Font.Size.IsEmpty ? "" : "font-size:" + c.Font.Size.ToString().ToLowerInvariant() + ";");
            if (style != "") s.Append(" style=\"" + style + "\"");
            return s.Append(">" + content + "</" + tag + ">").ToString();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            SheetView sheet = ActiveSheetView;
            StringBuilder h = new StringBuilder("<table cellspacing=\"0\" cellpadding=\"2\" border=\"1\" style=\"border-collapse:collapse\">");
            StyleInfo hs = sheet.ColumnHeader.DefaultStyle;
            string headStyle = (hs.BackColor.IsEmpty ? "" : "background-color:" + ColorTranslator.ToHtml(hs.BackColor) + ";")
                + (hs.ForeColor.IsEmpty ? "" : "color:" + ColorTranslator.ToHtml(hs.ForeColor) + ";");
            for (int r = 0; r < sheet.ColumnHeader.RowCount; r++)
            {
                h.Append("<tr style=\"" + headStyle + "\">" + (sheet.RowHeader.Visible ? "<th></th>" : ""));
                for (int c = 0; c < sheet.ColumnCount; c++)
                    h.Append(CellHtml("th", sheet.ColumnHeader.Cells[r, c], "", HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[r, c].Text)));
                h.Append("</tr>");
            }
            HashSet<long> covered = new HashSet<long>();
            Dictionary<long, int[]> spanAt = new Dictionary<long, int[]>();
            foreach (int[] s in sheet.SpanModel.Spans)
            {
                spanAt[((long)s[0] << 32) | (uint)s[1]] = s;
                for (int r = s[0]; r < s[0] + s[2]; r++)
                    for (int c = s[1]; c < s[1] + s[3]; c++)
                        if (r != s[0] || c != s[1]) covered.Add(((long)r << 32) | (uint)c);
            }
            for (int r = 0; r < sheet.RowCount; r++)
            {
                Color back = sheet.Rows[r].BackColor;
                h.Append("<tr" + (back.IsEmpty ? "" : " style=\"background-color:" + ColorTranslator.ToHtml(back) + "\"") + ">");
                if (sheet.RowHeader.Visible) h.Append("<th>" + (r + 1) + "</th>");
                for (int c = 0; c < sheet.ColumnCount; c++)
                {
                    long key = ((long)r << 32) | (uint)c;
                    if (covered.Contains(key)) continue;
                    Cell cell = sheet.Cells[r, c];
                    int[] span;
                    string extra = spanAt.TryGetValue(key, out span) ? " rowspan=\"" + span[2] + "\" colspan=\"" + span[3] + "\"" : "";
                    string content = cell.CellType is CheckBoxCellType
                        ? "<input type=\"checkbox\" name=\"" + BoxName(r, c) + "\"" + (Ticked(cell.Value) ? " checked=\"checked\"" : "") + " />"
                        : HttpUtility.HtmlEncode(cell.Text ?? Convert.ToString(cell.Value));
                    h.Append(CellHtml("td", cell, extra, content));
                }
                h.Append("</tr>");
            }
            writer.Write(h.Append("</table>").ToString());
        }
    }
}
