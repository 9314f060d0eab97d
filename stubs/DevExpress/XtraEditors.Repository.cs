// Stand-in for DevExpress: editor property bags, editor buttons, button panels and list item templates of DevExpress.XtraEditors.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor. EndInit (or a data setting) lets the editor take them over.
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action? Apply;

        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new();
        public event EventHandler? EditValueChanged;

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() => Apply?.Invoke();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public CheckBoxOptions CheckBoxOptions { get; } = new();
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public bool ReadOnly { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public FormatInfo DisplayFormat { get; } = new();
        public FormatInfo EditFormat { get; } = new();
        public MaskProperties Mask { get; } = new();
        public MaskSettings MaskSettings { get; } = new();
        public bool UseMaskAsDisplayFormat { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public List<EditorButton> Buttons { get; } = new();
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new();
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit
    {
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        object? _dataSource;
        string _displayMember = "", _valueMember = "", _nullText = "";

        public object? DataSource { get => _dataSource; set { _dataSource = value; Apply?.Invoke(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; Apply?.Invoke(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value; Apply?.Invoke(); } }
        public string NullText { get => _nullText; set { _nullText = value; Apply?.Invoke(); } }
        public int PopupWidth { get; set; }
        public List<LookUpColumnInfo> Columns { get; } = new();
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemSearchControl : RepositoryItemTextEdit
    {
        public ISearchControlClient? Client { get; set; }
        public Data.Filtering.FilterCondition FilterCondition { get; set; }
        public int FindDelay { get; set; } = 1000;
        public bool ShowSearchButton { get; set; } = true;
    }

    public class ClearButton : EditorButton
    {
        /// <summary>
        /// Built with the Combo kind, the only one this stub's ButtonPredefines has; DevExpress
        /// gives a clear button its own Clear kind.
        /// </summary>
        public ClearButton() : base(ButtonPredefines.Combo) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        internal string? Mask;
        public void Set(string key, object value)
        {
            // Only the "mask" key is kept; any other setting, such as the mask manager type, is
            // dropped, whereas DevExpress stores every key it is given.
            if (key == "mask") Mask = value as string;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckBoxStyle { Default, SvgHeart }

    public class EditorButtonImageOptions : ImageOptions { }

    // The editors draw no extra buttons.
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed,
            AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor) { }
    }

    // The lookup's list shows DisplayMember only.
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) { }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions { }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        ButtonProperties Properties { get; }
    }

    // Runtime changes are shown at once by the panel that hosts the button.
    public class ButtonProperties
    {
        internal Action? Changed;
        string _caption = "";
        bool _visible = true, _enabled = true;

        public string Caption { get => _caption; set { _caption = value; Changed?.Invoke(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Changed?.Invoke(); } }
        public ImageOptions ImageOptions { get; internal set; } = new();
    }

    public class BaseButton : IBaseButton
    {
        protected BaseButton(string caption, ImageOptions? imageOptions, bool enabled, bool visible)
        {
            Properties.Caption = caption;
            Properties.Enabled = enabled;
            Properties.Visible = visible;
            if (imageOptions != null) Properties.ImageOptions = imageOptions;
        }

        public ButtonProperties Properties { get; } = new();
        public string Caption { get => Properties.Caption; set => Properties.Caption = value; }
    }

    public class ButtonCollection : List<IBaseButton>
    {
        internal Action? Changed;

        /// <summary>
        /// Only AddRange rebuilds the shown buttons; Add, Insert or Remove change the list without
        /// updating the host, while DevExpress refreshes the panel on any change to its buttons.
        /// </summary>
        public new void AddRange(IEnumerable<IBaseButton> buttons)
        {
            base.AddRange(buttons);
            Changed?.Invoke();
        }
    }

    // Shows buttons as real WinForms buttons whose Click does what the panel's click does.
    static class ButtonHost
    {
        public static void Build(Control host, IEnumerable<IBaseButton> buttons, Action<IBaseButton> click)
        {
            host.Controls.Clear();
            foreach (var b in buttons)
            {
                // Buttons show their caption only; ImageOptions is not read, unlike the DevExpress
                // button panel, which draws the button image.
                var btn = new Button { AutoSize = true, Margin = new Padding(2) };
                var p = b.Properties;
                p.Changed = () =>
                {
                    btn.Text = p.Caption;
                    btn.Visible = p.Visible;
                    btn.Enabled = p.Enabled;
                };
                p.Changed();
                btn.Click += (s, e) => click(b);
                host.Controls.Add(btn);
            }
        }
    }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; }
    }

    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new();
        public int PaddingLeft { get; set; }
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new();
    }

    public class ElementAppearances
    {
        public AppearanceObject Normal { get; } = new();
    }

    public class TemplatedItemElement
    {
        public string FieldName { get; set; } = "";
        public string Text { get; set; } = "";
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new();
        public ElementAppearances Appearance { get; } = new();
    }

    public class ItemTemplateBase
    {
        public string Name { get; set; } = "";
        public List<TableColumnDefinition> Columns { get; } = new();
        public List<TableRowDefinition> Rows { get; } = new();
        public List<TemplatedItemElement> Elements { get; } = new();
    }
}
