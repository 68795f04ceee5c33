// Stand-in for the report processing of Microsoft.Reporting.WinForms, for plain .rdlc files only: the title (first
// textbox outside a table), the parameters, and each Tablix filled from its DataSet's data source (header rows, one
// detail row per object, footer rows), drawn onto page images.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    internal class RdlcReport
    {
        internal struct PageSetup { public float Width, Height, Left, Top, Right, Bottom; }

        private class Cell { public string Text = ""; public bool Right; }

        private class Table
        {
            public float[] Widths;
            public List<Cell[]> Head = new List<Cell[]>(), Body = new List<Cell[]>(), Foot = new List<Cell[]>();
        }

        private class Scope { public string DataSet; public object Row; public List<object> Rows; }

        private readonly XElement root;
        private readonly LocalReport owner;

        public RdlcReport(XElement root, LocalReport owner)
        {
            this.root = root;
            this.owner = owner;
        }

        #region definition
        private static IEnumerable<XElement> Kids(XElement e, string name)
        {
            return e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == name);
        }

        private static XElement Kid(XElement e, params string[] path)
        {
            foreach (string name in path) e = Kids(e, name).FirstOrDefault();
            return e;
        }

        private static string Val(XElement e, params string[] path)
        {
            e = Kid(e, path);
            return e == null ? null : e.Value;
        }

        /// <summary>
        /// An RDL size ("8.5in", "2.54cm", "25mm", "72pt") in inches, or fallback when absent.
        /// </summary>
        internal static float Inches(string size, float fallback)
        {
            if (string.IsNullOrEmpty(size)) return fallback;
            size = size.Trim();
            string unit = size.Length > 2 ? size.Substring(size.Length - 2) : "in";
            float value = float.Parse(size.Substring(0, size.Length - 2), CultureInfo.InvariantCulture);
            switch (unit)
            {
                case "cm": return value / 2.54f;
                case "mm": return value / 25.4f;
                case "pt": return value / 72f;
                case "pc": return value / 6f;
                default: return value;
            }
        }

        /// <summary>
        /// The page of the definition (Page element of 2010 files, Report-level sizes of 2008 files); letter size
        /// with half-inch margins where none is given.
        /// </summary>
        public PageSetup Page
        {
            get
            {
                XElement p = Kid(root, "Page") ?? root;
                return new PageSetup
                {
                    Width = Inches(Val(p, "PageWidth"), 8.5f),
                    Height = Inches(Val(p, "PageHeight"), 11f),
                    Left = Inches(Val(p, "LeftMargin"), 0.5f),
                    Top = Inches(Val(p, "TopMargin"), 0.5f),
                    Right = Inches(Val(p, "RightMargin"), 0.5f),
                    Bottom = Inches(Val(p, "BottomMargin"), 0.5f)
                };
            }
        }
        #endregion

        #region data
        /// <summary>
        /// A data source whose Value is not an IEnumerable, such as a DataTable, gives no rows
        /// here, whereas the library's ReportDataSource accepts a DataTable.
        /// </summary>
        private List<object> Rows(string dataSet)
        {
            ReportDataSource source = owner.DataSources.FirstOrDefault(d => d.Name == dataSet);
            IEnumerable value = source == null ? null : source.Value as IEnumerable;
            return value == null ? new List<object>() : value.Cast<object>().ToList();
        }

        /// <summary>
        /// Fields!name.Value: the DataSet's Field maps the name to a DataField, read as a property (or field) path.
        /// </summary>
        private object Field(Scope scope, string name)
        {
            XElement dataSet = Kids(Kid(root, "DataSets"), "DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == scope.DataSet);
            XElement field = Kids(Kid(dataSet, "Fields"), "Field").FirstOrDefault(f => (string)f.Attribute("Name") == name);
            if (field == null) throw new InvalidOperationException("Unknown field " + name);
            object value = scope.Row ?? scope.Rows.FirstOrDefault();
            foreach (string member in (Val(field, "DataField") ?? name).Split('.'))
            {
                if (value == null) return null;
                var property = value.GetType().GetProperty(member);
                if (property != null) value = property.GetValue(value, null);
                else
                {
                    var f = value.GetType().GetField(member);
                    if (f == null) throw new InvalidOperationException("Unknown data field " + member);
                    value = f.GetValue(value);
                }
            }
            return value;
        }

        /// <summary>
        /// Parameters!name.Value, converted by the parameter's DataType.
        /// </summary>
        private object Parameter(string name)
        {
            string text;
            // A parameter never passed to SetParameters gives null here; the library would fall
            // back to the DefaultValue of the ReportParameter in the definition, which this stub
            // never reads.
            if (!owner.Parameters.TryGetValue(name, out text)) return null;
            XElement p = Kids(Kid(root, "ReportParameters"), "ReportParameter").FirstOrDefault(x => (string)x.Attribute("Name") == name);
            DateTime date; decimal number; long integer; bool flag;
            switch (Val(p, "DataType"))
            {
                case "DateTime": if (DateTime.TryParse(text, out date)) return date; break;
                case "Float": if (decimal.TryParse(text, out number)) return number; break;
                case "Integer": if (long.TryParse(text, out integer)) return integer; break;
                case "Boolean": if (bool.TryParse(text, out flag)) return flag; break;
            }
            return text;
        }

        private static string Str(object value)
        {
            if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToShortDateString();
            return value == null ? "" : value.ToString();
        }

        private static bool IsNumber(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short;
        }
        #endregion

        #region expressions
        /// <summary>
        /// A textbox value: literal text, or "=" and an expression of string/number literals, Fields!X.Value,
        /// Parameters!X.Value/.Label, Globals!ExecutionTime, the operators &amp; + -, and the functions
        /// FormatCurrency, FormatNumber, FormatPercent, FormatDateTime, Format, CDate, CStr, CDec, Sum, Count, First.
        /// </summary>
        private object Evaluate(string text, Scope scope)
        {
            if (text == null || !text.StartsWith("=")) return text;
            int i = 1;
            object value = Expression(text, ref i, scope);
            Blank(text, ref i);
            if (i < text.Length) throw new FormatException("Unexpected text in " + text);
            return value;
        }

        private static void Blank(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
        }

        private object Expression(string s, ref int i, Scope scope)
        {
            object left = Term(s, ref i, scope);
            while (true)
            {
                Blank(s, ref i);
                // Only &, + and - are known here, while the library evaluates full Visual Basic
                // expressions, so operators such as *, / or = end the parse with a
                // FormatException, shown as #Error in a text run.
                if (i >= s.Length || "&+-".IndexOf(s[i]) < 0) return left;
                char op = s[i++];
                object right = Term(s, ref i, scope);
                if (op == '&' || (op == '+' && (left is string || right is string))) left = Str(left) + Str(right);
                else left = op == '+' ? Convert.ToDecimal(left ?? 0) + Convert.ToDecimal(right ?? 0) : Convert.ToDecimal(left ?? 0) - Convert.ToDecimal(right ?? 0);
            }
        }

        private object Term(string s, ref int i, Scope scope)
        {
            Blank(s, ref i);
            if (i >= s.Length) throw new FormatException("Incomplete expression " + s);
            if (s[i] == '"')
            {
                var text = new System.Text.StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == '"' && (i + 1 >= s.Length || s[i + 1] != '"')) break;
                    if (s[i] == '"') i++;
                    text.Append(s[i]);
                }
                i++;
                return text.ToString();
            }
            if (s[i] == '(')
            {
                i++;
                object inner = Expression(s, ref i, scope);
                Blank(s, ref i);
                i++;
                return inner;
            }
            if (s[i] == '-') { i++; return -Convert.ToDecimal(Term(s, ref i, scope)); }
            int start = i;
            while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '!' || s[i] == '.')) i++;
            string name = s.Substring(start, i - start);
            if (name.Length == 0) throw new FormatException("Unexpected text in " + s);
            if (char.IsDigit(name[0])) return decimal.Parse(name, CultureInfo.InvariantCulture);
            Blank(s, ref i);
            if (i < s.Length && s[i] == '(') return Function(name, Arguments(s, ref i), scope);
            string[] parts = name.Split('!', '.');
            switch (parts[0])
            {
                case "Fields": return Field(scope, parts[1]);
                // Any member after the parameter name is ignored, so Parameters!X.Label gives the
                // value, not the label the library would return.
                case "Parameters": return Parameter(parts[1]);
                // DateTime.Now is read at each evaluation, so values can differ between cells,
                // unlike in the library, where ExecutionTime is the moment the report run began.
                case "Globals": if (parts[1] == "ExecutionTime") return DateTime.Now; break;
                case "Nothing": return null;
                case "True": return true;
                case "False": return false;
            }
            throw new FormatException("Unknown name " + name);
        }

        /// <summary>
        /// The texts of the comma-separated arguments from the opening bracket at i; i ends after the closing one.
        /// </summary>
        private static List<string> Arguments(string s, ref int i)
        {
            var args = new List<string>();
            int depth = 0, start = ++i;
            bool quoted = false;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '"') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0) { args.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            string last = s.Substring(start, i - start);
            if (args.Count > 0 || last.Trim().Length > 0) args.Add(last);
            i++;
            return args;
        }

        private object Function(string name, List<string> args, Scope scope)
        {
            Func<int, object> arg = n => Evaluate("=" + args[n], scope);
            switch (name)
            {
                case "Sum":
                case "Count":
                case "First":
                    // Aggregates run over the named data set, or over the rows of the table they stand in.
                    Scope over = args.Count > 1 ? new Scope { DataSet = (string)arg(1) } : new Scope { DataSet = scope.DataSet, Rows = scope.Rows };
                    // The scope argument can name only a data set here, and a group or data region
                    // name gives no rows, whereas the library also accepts those as aggregate
                    // scopes.
                    if (over.Rows == null) over.Rows = Rows(over.DataSet);
                    var values = over.Rows.Select(row => Evaluate("=" + args[0], new Scope { DataSet = over.DataSet, Row = row, Rows = over.Rows }));
                    if (name == "First") return values.FirstOrDefault();
                    if (name == "Count") return values.Count(v => v != null);
                    return values.Where(v => v != null).Sum(v => Convert.ToDecimal(v));
            }
            object value = arg(0);
            if (value == null) return null;
            switch (name)
            {
                // With no digit count the stub fixes two decimals, while the Visual Basic
                // functions the library follows take the default from the regional settings.
                case "FormatCurrency": return Convert.ToDecimal(value).ToString("C" + (args.Count > 1 ? arg(1) : 2));
                case "FormatNumber": return Convert.ToDecimal(value).ToString("N" + (args.Count > 1 ? arg(1) : 2));
                case "FormatPercent": return Convert.ToDecimal(value).ToString("P" + (args.Count > 1 ? arg(1) : 2));
                case "FormatDateTime":
                    DateTime date = Convert.ToDateTime(value);
                    int kind = args.Count > 1 ? Convert.ToInt32(arg(1)) : 0;
                    return kind == 1 ? date.ToLongDateString() : kind == 2 || (kind == 0 && date.TimeOfDay == TimeSpan.Zero) ? date.ToShortDateString()
                        : kind == 3 ? date.ToLongTimeString() : kind == 4 ? date.ToString("HH:mm") : date.ToString();
                case "Format": return value is IFormattable ? ((IFormattable)value).ToString((string)arg(1), null) : Str(value);
                case "CDate": return Convert.ToDateTime(value);
                case "CStr": return Str(value);
                case "CDec": return Convert.ToDecimal(value);
            }
            throw new FormatException("Unknown function " + name);
        }

        /// <summary>
        /// A textbox's paragraphs and text runs, each run evaluated and formatted by its Style/Format. Text aligns by
        /// TextAlign, numbers right when none is given.
        /// </summary>
        private Cell Text(XElement textbox, Scope scope)
        {
            var cell = new Cell();
            if (textbox == null) return cell;
            cell.Text = string.Join(" ", Paragraphs(textbox, scope, cell));
            return cell;
        }

        private List<string> Paragraphs(XElement textbox, Scope scope, Cell cell)
        {
            var paragraphs = new List<string>();
            bool number = false;
            foreach (XElement paragraph in Kids(Kid(textbox, "Paragraphs"), "Paragraph"))
            {
                string text = "";
                foreach (XElement run in Kids(Kid(paragraph, "TextRuns"), "TextRun"))
                {
                    object value;
                    try { value = Evaluate(Val(run, "Value"), scope); }
                    catch (Exception) { value = "#Error"; }
                    string format = Val(run, "Style", "Format");
                    number |= IsNumber(value);
                    text += !string.IsNullOrEmpty(format) && !format.StartsWith("=") && value is IFormattable ? ((IFormattable)value).ToString(format, null) : Str(value);
                }
                paragraphs.Add(text);
                string align = Val(paragraph, "Style", "TextAlign") ?? Val(textbox, "Style", "TextAlign");
                cell.Right = align == "Right" || ((align == null || align == "General") && number);
            }
            return paragraphs;
        }
        #endregion

        #region layout
        /// <summary>
        /// The paragraphs of the first textbox outside a table, one line each.
        /// </summary>
        private List<string> Title()
        {
            // Only this one textbox outside tables is drawn, with each Tablix stacked below it in
            // order; the library places every report item, images and other textboxes included, at
            // its own position.
            XElement textbox = root.Descendants().FirstOrDefault(e => e.Name.LocalName == "Textbox" && !e.Ancestors().Any(a => a.Name.LocalName == "Tablix"));
            return textbox == null ? new List<string>() : Paragraphs(textbox, new Scope { Rows = new List<object>() }, new Cell());
        }

        private IEnumerable<string> ParameterLines()
        {
            foreach (XElement p in Kids(Kid(root, "ReportParameters"), "ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                yield return string.Format("{0}: {1}", Val(p, "Prompt") ?? name, Str(Parameter(name)));
            }
        }

        private IEnumerable<Table> Tables()
        {
            foreach (XElement tablix in root.Descendants().Where(e => e.Name.LocalName == "Tablix"))
            {
                var scope = new Scope { DataSet = Val(tablix, "DataSetName") };
                scope.Rows = Rows(scope.DataSet);
                var table = new Table { Widths = Kids(Kid(tablix, "TablixBody", "TablixColumns"), "TablixColumn").Select(c => Inches(Val(c, "Width"), 1f)).ToArray() };
                var rows = Kids(Kid(tablix, "TablixBody", "TablixRows"), "TablixRow").ToList();
                // The detail row is the one whose row member has a group (the details group); else the second row.
                var members = Kids(Kid(tablix, "TablixRowHierarchy", "TablixMembers"), "TablixMember").ToList();
                // Row groups are not formed here: the first member with any Group is taken as the
                // detail row and repeats once per object, while the library groups rows by their
                // group expressions.
                int detail = members.FindIndex(m => Kid(m, "Group") != null);
                if (detail < 0 || detail >= rows.Count) detail = rows.Count > 1 ? 1 : 0;
                for (int r = 0; r < rows.Count; r++)
                {
                    var textboxes = Kids(Kid(rows[r], "TablixCells"), "TablixCell").Select(c => Kid(c, "CellContents", "Textbox")).ToList();
                    if (r == detail)
                        foreach (object row in scope.Rows)
                            table.Body.Add(textboxes.Select(t => Text(t, new Scope { DataSet = scope.DataSet, Row = row, Rows = scope.Rows })).ToArray());
                    else
                        (r < detail ? table.Head : table.Foot).Add(textboxes.Select(t => Text(t, scope)).ToArray());
                }
                // Header and footer cells without an alignment of their own follow the detail cells below them.
                if (table.Body.Count > 0)
                    foreach (Cell[] cells in table.Head.Concat(table.Foot))
                        for (int c = 0; c < cells.Length && c < table.Body[0].Length; c++) cells[c].Right |= table.Body[0][c].Right;
                yield return table;
            }
        }

        /// <summary>
        /// Draws the report onto pages of the given size at dpi dots per inch; a table that runs over a page
        /// goes on with its header rows repeated.
        /// </summary>
        public List<Bitmap> Paint(PageSetup page, float dpi)
        {
            var pages = new List<Bitmap>();
            Graphics g = null;
            float left = page.Left * dpi, top = page.Top * dpi, width = (page.Width - page.Left - page.Right) * dpi, bottom = (page.Height - page.Bottom) * dpi, y = 0;
            // Every cell is drawn in a fixed sans-serif font at 9 points, with 14 for the first
            // title line, so textbox font, size, colour and borders from the definition are
            // ignored, unlike in the library.
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14 * dpi / 72, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9 * dpi / 72, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 9 * dpi / 72, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (var shade = new SolidBrush(Color.Gainsboro))
            {
                float line = font.Size * 1.7f, pad = 2 * dpi / 72;
                Action newPage = () =>
                {
                    if (g != null) g.Dispose();
                    var bitmap = new Bitmap((int)(page.Width * dpi), (int)(page.Height * dpi));
                    bitmap.SetResolution(dpi, dpi);
                    pages.Add(bitmap);
                    g = Graphics.FromImage(bitmap);
                    g.Clear(Color.White);
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    y = top;
                };
                Action<string, Font, float> text = (s, f, h) =>
                {
                    if (y + h > bottom) newPage();
                    format.Alignment = StringAlignment.Near;
                    g.DrawString(s, f, Brushes.Black, new RectangleF(left, y, width, h), format);
                    y += h;
                };
                newPage();
                List<string> title = Title();
                for (int t = 0; t < title.Count; t++) text(title[t], t == 0 ? titleFont : bold, t == 0 ? titleFont.Size * 1.8f : line);
                // The prompts and values of all parameters are printed under the title here, while
                // the library shows parameters in the report only where a textbox refers to them.
                foreach (string p in ParameterLines()) text(p, font, line);
                foreach (Table table in Tables())
                {
                    y += line;
                    int columns = Math.Max(table.Widths.Length, table.Head.Concat(table.Body).Concat(table.Foot).Select(r => r.Length).DefaultIfEmpty(1).Max());
                    float[] widths = Enumerable.Range(0, columns).Select(c => c < table.Widths.Length ? table.Widths[c] * dpi : width / columns).ToArray();
                    float scale = Math.Min(1f, width / widths.Sum());
                    Action<Cell[], bool, bool> row = (cells, heading, footing) =>
                    {
                        float x = left;
                        if (heading) g.FillRectangle(shade, left, y, widths.Sum() * scale, line);
                        if (footing) g.DrawLine(Pens.Black, left, y, left + widths.Sum() * scale, y);
                        for (int c = 0; c < cells.Length && c < columns; c++)
                        {
                            float w = widths[c] * scale;
                            format.Alignment = cells[c].Right ? StringAlignment.Far : StringAlignment.Near;
                            g.DrawString(cells[c].Text, heading || footing ? bold : font, Brushes.Black, new RectangleF(x + pad, y, w - 2 * pad, line), format);
                            x += w;
                        }
                        y += line;
                    };
                    if (y + line * (table.Head.Count + 1) > bottom) newPage();
                    foreach (Cell[] cells in table.Head) row(cells, true, false);
                    foreach (Cell[] cells in table.Body)
                    {
                        if (y + line > bottom)
                        {
                            newPage();
                            foreach (Cell[] head in table.Head) row(head, true, false);
                        }
                        row(cells, false, false);
                    }
                    foreach (Cell[] cells in table.Foot)
                    {
                        if (y + line > bottom) newPage();
                        row(cells, false, true);
                    }
                }
                g.Dispose();
            }
            return pages;
        }
        #endregion
    }
}
