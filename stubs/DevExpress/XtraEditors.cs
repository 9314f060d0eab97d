// Stand-in for DevExpress: DevExpress.XtraEditors controls on top of the nearest WinForms controls.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.TableLayout;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
    public enum LabelAutoSizeMode { Default, None, Vertical }
    public enum SvgImageSizeMode { Squeeze, ZoomInside }
    public enum TileItemContentAlignment { Default, MiddleLeft, MiddleCenter }
    public enum TileItemImageScaleMode { Default, ZoomInside }
    public enum VistaCalendarInitialViewStyle { Default, YearsGroupView }
    public enum VistaCalendarViewStyle { Default, YearsGroupView }

    public interface IStyleController { }
    public interface ISearchControlClient { }

    /// <summary>
    /// A plain WinForms form with no skin, unlike a DevExpress XtraForm, which paints its own
    /// skinned title bar and border.
    /// </summary>
    public class XtraForm : Form { }

    // A bound EditValue follows PropertyChanged of its data source (Mono's simple binding ignores it): as the
    // binding manager does, a change of any property re-reads every binding of the source, without writing
    // back. A null EditValue gives a value-typed property its default, as the property's setter does by reflection.
    static class BindingFollower
    {
        public static void Follow(Control control) => control.DataBindings.CollectionChanged += (s, e) =>
        {
            if (e.Action != CollectionChangeAction.Add || e.Element is not Binding { DataSource: INotifyPropertyChanged source } binding) return;
            binding.Parse += (s2, e2) => { if (e2.Value == null && e2.DesiredType.IsValueType) e2.Value = Activator.CreateInstance(e2.DesiredType); };
            source.PropertyChanged += (s2, e2) =>
            {
                var mode = binding.DataSourceUpdateMode;
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                binding.ReadValue();
                binding.DataSourceUpdateMode = mode;
            };
        };
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms message box, so no DevExpress skin or look applies to it.
        /// </summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Nothing in this stub reads ImageOptions, so an image set there never shows on the
        /// button, unlike DevExpress, which draws it.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new();
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public IStyleController? StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode _mode;

        public LabelControl() => AutoSize = true;

        public AppearanceObject Appearance { get; } = new();
        public IStyleController? StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => _mode;
            set { _mode = value; AutoSize = value == LabelAutoSizeMode.Default; }
        }

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.Alignment(TextAlign);
            base.OnCreateControl();
        }
    }

    public class SvgImageBox : Control, ISupportInitialize
    {
        public SvgImageSizeMode SizeMode { get; set; }
        /// <summary>
        /// The image is only stored: this control never paints it, unlike the DevExpress
        /// SvgImageBox, which renders the SVG as SizeMode says.
        /// </summary>
        public SvgImage? SvgImage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // EditValue holds the typed value (null until set or typed); EditValueChanged follows each real change.
    public class TextEdit : TextBox
    {
        object? _value;
        bool _sync;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            properties.Apply = ApplyProperties;
            BindingFollower.Follow(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public IStyleController? StyleController { get; set; }
        public object? MenuManager { get; set; }
        public event EventHandler? EditValueChanged;

        public object? EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                _sync = true;
                Text = Properties.DisplayFormat.Format(value);
                _sync = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_sync && !Equals(_value?.ToString() ?? "", Text))
            {
                _value = Text;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            if (Multiline) ScrollBars = Properties.ScrollBars;
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnCreateControl()
        {
            ApplyProperties();
            base.OnCreateControl();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            Properties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }
    }

    // Typing filters the client list (contains, after FindDelay ms).
    public class SearchControl : TextEdit
    {
        readonly System.Windows.Forms.Timer _timer = new();

        public SearchControl() : base(new RepositoryItemSearchControl())
        {
            _timer.Tick += (s, e) =>
            {
                _timer.Stop();
                ((Client ?? Properties.Client) as ImageListBoxControl)?.Filter(Text);
            };
        }

        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public ISearchControlClient? Client { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _timer.Stop();
            _timer.Interval = Math.Max(1, Properties.FindDelay);
            _timer.Start();
        }
    }

    // EditValue is a full DateTime (or null, shown blank); EditValueChanged only on a real change.
    public class DateEdit : DateTimePicker
    {
        object? _value;
        bool _sync;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            Properties.Apply = ApplyProperties;
            BindingFollower.Follow(this);
            ApplyProperties();
        }

        public RepositoryItemDateEdit Properties { get; } = new();
        public IStyleController? StyleController { get; set; }
        public object? MenuManager { get; set; }
        public event EventHandler? EditValueChanged;

        protected virtual string DefaultFormat => "dd.MM.yyyy";

        public object? EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                ApplyProperties();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ApplyProperties()
        {
            _sync = true;
            var p = Properties;
            var mask = p.Mask.EditMask != "" ? p.Mask.EditMask : p.MaskSettings.Mask;
            // Single-letter standard formats ("d") fall back to the default.
            var format = p.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(mask) ? mask!
                : p.DisplayFormat.FormatType == FormatType.DateTime && p.DisplayFormat.FormatString.Length > 1 ? p.DisplayFormat.FormatString
                : DefaultFormat;
            bool shown = _value is DateTime d && d >= MinDate && d <= MaxDate;
            if (shown) Value = (DateTime)_value!;
            CustomFormat = shown ? format : " ";
            if (p.Appearance.Font != null) Font = p.Appearance.Font;
            _sync = false;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!_sync) EditValue = Value;
        }

        // Typing: an empty editor starts from today in its first part at the first digit, and a separator
        // moves on to the next part.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) && _value == null)
            {
                EditValue = DateTime.Today;
                OnKeyDown(new KeyEventArgs(Keys.Right));
            }
            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar))
                base.OnKeyPress(e);
            else
                OnKeyDown(new KeyEventArgs(Keys.Right));
        }
    }

    public class TimeEdit : DateEdit
    {
        public TimeEdit() => ShowUpDown = true;
        protected override string DefaultFormat => "HH:mm";
    }

    // EditValue stays an object, so it can be null (NumericUpDown alone cannot).
    public class SpinEdit : NumericUpDown
    {
        object? _value;
        bool _sync;

        public SpinEdit()
        {
            // A fixed range of ±1,000,000,000 that EditValue is clamped into when set, whereas a
            // DevExpress SpinEdit with no limits set takes any value.
            Minimum = -1000000000;
            Maximum = 1000000000;
            BindingFollower.Follow(this);
        }

        public RepositoryItemSpinEdit Properties { get; } = new();
        public IStyleController? StyleController { get; set; }
        public object? MenuManager { get; set; }
        public event EventHandler? EditValueChanged;

        public object? EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                _sync = true;
                if (value == null) Text = "";
                else Value = Math.Min(Maximum, Math.Max(Minimum, Convert.ToDecimal(value)));
                _sync = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!_sync) EditValue = Properties.IsFloatValue ? Value : (object)(int)Value;
        }
    }

    // Shows DisplayMember of the DataSource rows and holds the ValueMember value as EditValue.
    public class LookUpEdit : ComboBox
    {
        object? _value;
        bool _sync;
        List<object> _rows = new();

        public LookUpEdit()
        {
            Properties.Apply = Rebind;
        }

        public RepositoryItemLookUpEdit Properties { get; } = new();
        public IStyleController? StyleController { get; set; }
        public event EventHandler? EditValueChanged;

        public object? EditValue
        {
            get => _value;
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Rebind()
        {
            _sync = true;
            _rows = Reflect.Rows(Properties.DataSource);
            Items.Clear();
            foreach (var row in _rows) Items.Add(Reflect.Get(row, Properties.DisplayMember)?.ToString() ?? "");
            _sync = false;
            ShowValue();
        }

        void ShowValue()
        {
            _sync = true;
            int i = _rows.FindIndex(r => Equals(Reflect.Get(r, Properties.ValueMember), _value));
            SelectedIndex = i;
            if (i < 0) Text = _value == null ? Properties.NullText : "";
            _sync = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_sync && SelectedIndex >= 0) EditValue = Reflect.Get(_rows[SelectedIndex], Properties.ValueMember);
        }

        // A lookup only picks from its list.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Every key press is swallowed, so typing never searches or selects in the list,
            // unlike the DevExpress LookUpEdit, which searches its list as one types.
            e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class ToggleSwitch : CheckBox
    {
        public RepositoryItemToggleSwitch Properties { get; } = new();
        public IStyleController? StyleController { get; set; }
        public event EventHandler? Toggled;

        public bool IsOn
        {
            get => Checked;
            set => Checked = value;
        }

        public object EditValue
        {
            get => IsOn;
            set => IsOn = value is bool b && b;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            Text = IsOn ? Properties.OnText : Properties.OffText;
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnCreateControl()
        {
            Text = IsOn ? Properties.OnText : Properties.OffText;
            base.OnCreateControl();
        }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        readonly Action _defaultDraw;

        internal ListBoxDrawItemEventArgs(int index, Rectangle bounds, object? item, GraphicsCache cache, Action defaultDraw)
        {
            Index = index;
            Bounds = bounds;
            Item = item;
            Cache = cache;
            _defaultDraw = defaultDraw;
        }

        public int Index { get; }
        public Rectangle Bounds { get; }
        public object? Item { get; }
        public GraphicsCache Cache { get; }
        internal bool DefaultDrawn { get; private set; }

        public void DefaultDraw()
        {
            DefaultDrawn = true;
            _defaultDraw();
        }
    }

    // Owner-drawn list: each item is painted through its template (fields in columns and rows).
    public class ImageListBoxControl : ListBox, ISupportInitialize, ISearchControlClient
    {
        object? _source;
        string _filter = "";

        public ImageListBoxControl() => DrawMode = DrawMode.OwnerDrawFixed;

        public bool ShowFocusRect { get; set; }
        public IStyleController? StyleController { get; set; }
        public List<ItemTemplateBase> Templates { get; } = new();
        public new event ListBoxDrawItemEventHandler? DrawItem;

        public new object? DataSource
        {
            get => _source;
            set
            {
                _source = value;
                Filter(_filter);
            }
        }

        internal void Filter(string text)
        {
            _filter = text;
            BeginUpdate();
            Items.Clear();
            foreach (var row in Reflect.Rows(_source))
                if (text == "" || ItemTexts(row).Any(t => t.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                    Items.Add(row);
            EndUpdate();
        }

        IEnumerable<string> ItemTexts(object row) =>
            Templates.Count == 0 ? new[] { row.ToString() } : Templates[0].Elements.Select(el => Reflect.Get(row, el.FieldName)?.ToString() ?? "");

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            e.DrawBackground();
            var item = Items[e.Index];
            var args = new ListBoxDrawItemEventArgs(e.Index, e.Bounds, item, new GraphicsCache(e.Graphics), () => DrawTemplate(e.Graphics, e.Bounds, item));
            DrawItem?.Invoke(this, args);
            if (!args.DefaultDrawn) args.DefaultDraw();
        }

        void DrawTemplate(Graphics g, Rectangle bounds, object item)
        {
            if (Templates.Count == 0)
            {
                TextRenderer.DrawText(g, item.ToString(), Font, bounds, ForeColor, TextFormatFlags.VerticalCenter);
                return;
            }
            var t = Templates[0];
            foreach (var el in t.Elements)
            {
                int x = bounds.X, y = bounds.Y, w = bounds.Width, h = bounds.Height;
                for (int c = 0; c < t.Columns.Count && c <= el.ColumnIndex; c++)
                {
                    if (c < el.ColumnIndex) x += (int)t.Columns[c].Length.Value;
                    // A length that is not set is the rest of the row.
                    else { w = (t.Columns[c].Length.Value > 0 ? (int)t.Columns[c].Length.Value : bounds.Right - x) - t.Columns[c].PaddingLeft; x += t.Columns[c].PaddingLeft; }
                }
                for (int r = 0; r < t.Rows.Count && r <= el.RowIndex; r++)
                {
                    if (r < el.RowIndex) y += (int)t.Rows[r].Length.Value;
                    else h = (int)t.Rows[r].Length.Value;
                }
                var text = string.IsNullOrEmpty(el.FieldName) ? el.Text : Reflect.Get(item, el.FieldName)?.ToString() ?? "";
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                            (el.TextAlignment == TileItemContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                TextRenderer.DrawText(g, text, el.Appearance.Normal.Font ?? Font, new Rectangle(x, y, w, h), ForeColor, flags);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
