// Stand-in for DevExpress: DevExpress.Utils (appearance and option objects, flyout panel, SVG placeholders), .Data, .LookAndFeel.
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.Utils.Svg
{
    // Blank placeholder: the picture is never drawn. A resource may hold it as bytes, text or a file (Stream).
    [Serializable, TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { }
        public SvgImage(Stream stream) { }
    }

    class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) =>
            sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) =>
            value is byte[] || value is string ? new SvgImage() : base.ConvertFrom(context, culture, value);
    }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Svg;

    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Center, Far }
    public enum VertAlignment { Default, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top }
    public enum ToolTipAnchor { Default }
    public enum SvgImageColorizationMode { Default, CommonPalette }
    public enum BeakPanelBeakLocation { Default, Top }
    public enum FlyoutPanelButtonPanelLocation { Default, Right }

    public class AppearanceObject
    {
        public Font? Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new();
        public TextOptions TextOptions { get; } = new();

        /// <summary>
        /// Options.UseTextOptions is not read here, while DevExpress applies TextOptions only when
        /// that flag is set.
        /// </summary>
        internal ContentAlignment Alignment(ContentAlignment fallback)
        {
            if (TextOptions.HAlignment == HorzAlignment.Default && TextOptions.VAlignment == VertAlignment.Default) return fallback;
            int h = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = TextOptions.VAlignment == VertAlignment.Center ? 1 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (v * 4 + h));
        }

        /// <summary>
        /// Options is not read: a set font or color is applied even with UseFont or UseForeColor
        /// false, whereas DevExpress uses an appearance value only when its Use flag is on.
        /// </summary>
        internal void ApplyTo(Control c)
        {
            if (Font != null) c.Font = Font;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    // One options class for the images of buttons, bar items, elements and icons.
    public class ImageOptions
    {
        public SvgImage? SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image? Image { get; set; }
        public Image? LargeImage { get; set; }
        public ImageLocation Location { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object? value)
        {
            if (value == null) return "";
            if (FormatType == FormatType.None || FormatString == "")
                return value is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : value.ToString();
            try
            {
                return FormatString.Contains("{") ? string.Format(FormatString, value)
                    : value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
            }
            catch (FormatException) { return value.ToString(); }
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub; the DevExpress class keeps it in its Key property.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class SuperToolTip { }

    // Reads and writes (dotted) property paths of bound objects.
    static class Reflect
    {
        public static object? Get(object? obj, string? path)
        {
            if (string.IsNullOrEmpty(path)) return obj;
            foreach (var name in path!.Split('.'))
            {
                if (obj == null) return null;
                obj = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(obj, null);
            }
            return obj;
        }

        public static void Set(object obj, string path, object? value)
        {
            int dot = path.LastIndexOf('.');
            var target = dot < 0 ? obj : Get(obj, path.Substring(0, dot));
            var p = target?.GetType().GetProperty(path.Substring(dot + 1));
            if (p != null && p.CanWrite) p.SetValue(target, value, null);
        }

        public static List<object> Rows(object? source) => (source as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
    }

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(BaseButton button) => Button = button;
        public BaseButton Button { get; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class PeekFormButton : BaseButton
    {
        /// <summary>
        /// Keeps only caption, image options, enabled and visible; DevExpress also keeps the tool
        /// tip, style, checked state, tag and group index on the button.
        /// </summary>
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int visibleIndex,
            bool enabled, SuperToolTip superTip, bool useImage, bool @checked, bool visible, object tag, int groupIndex, bool isLeft)
            : base(caption, imageOptions, enabled, visible) { }
    }

    public class FlyoutPanelBeakOptions
    {
        /// <summary>
        /// Neither option is read: the popup is a plain tool window with no beak and no animation,
        /// unlike the DevExpress beak form.
        /// </summary>
        public Win.PopupToolWindowAnimation AnimationType { get; set; }
        public BeakPanelBeakLocation BeakLocation { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public ButtonCollection Buttons { get; } = new();
        /// <summary>
        /// Not read; the strip always docks at the bottom of the popup, while DevExpress places the
        /// button panel where this says.
        /// </summary>
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public bool ShowButtonPanel { get; set; }
    }

    // Hidden until ShowBeakForm pops it up in a small tool window at a screen point.
    public class FlyoutPanel : Panel, ISupportInitialize, IMessageFilter
    {
        Form? _popup, _owner;

        public FlyoutPanel() => Visible = false;

        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new();
        public Control? OwnerControl { get; set; }
        public event FlyoutPanelButtonClickEventHandler? ButtonClick;

        public void ShowBeakForm(Point screenPos)
        {
            if (_popup == null)
            {
                _owner = (OwnerControl ?? Parent)?.FindForm();
                _popup = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = Size };
                _popup.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; _popup.Hide(); } };
                Application.AddMessageFilter(this);
                if (OptionsButtonPanel.ShowButtonPanel)
                {
                    var strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, FlowDirection = FlowDirection.RightToLeft };
                    ButtonHost.Build(strip, OptionsButtonPanel.Buttons, PerformClick);
                    _popup.Controls.Add(strip);
                    _popup.ClientSize = new Size(Width, Height - Padding.Bottom + 30);
                    Padding = System.Windows.Forms.Padding.Empty;
                }
                Parent?.Controls.Remove(this);
                Dock = DockStyle.Fill;
                _popup.Controls.Add(this);
                BringToFront();
                Visible = true;
            }
            // Kept on the screen.
            var area = Screen.FromPoint(screenPos).WorkingArea;
            _popup.Location = new Point(Math.Max(area.Left, Math.Min(screenPos.X, area.Right - _popup.Width)), Math.Max(area.Top, Math.Min(screenPos.Y, area.Bottom - _popup.Height)));
            if (!_popup.Visible) _popup.Show(_owner);
        }

        public void HideBeakForm() => _popup?.Hide();

        // A click elsewhere in the program closes it.
        public bool PreFilterMessage(ref Message m)
        {
            const int LeftDown = 0x201, RightDown = 0x204;
            if (_popup is { Visible: true } && m.Msg is LeftDown or RightDown && FromHandle(m.HWnd)?.FindForm() != _popup)
                _popup.Hide();
            return false;
        }

        // What a click on a button of the button panel does.
        public void PerformClick(IBaseButton button)
        {
            if (!button.Properties.Visible || !button.Properties.Enabled) return;
            HideBeakForm();
            ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs((BaseButton)button));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel? FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly Dictionary<string, SvgImage> _images = new();

        public SvgImageCollection(IContainer container) => container?.Add(this);

        /// <summary>
        /// The URI is ignored and a blank image is stored, whereas DevExpress loads the image the
        /// URI names.
        /// </summary>
        public void Add(string key, string imageUri) => _images[key] = new SvgImage();
        public void Add(string key, SvgImage image) => _images[key] = image;
        public SvgImage? this[string key] => _images.TryGetValue(key, out var image) ? image : null;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnimation { Slide, Fade }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container) => container?.Add(this);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        readonly Graphics _graphics;
        public GraphicsCache(Graphics graphics) => _graphics = graphics;

        public void FillRectangle(Color color, Rectangle rect)
        {
            using var brush = new SolidBrush(color);
            _graphics.FillRectangle(brush, rect);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }
    public enum ColumnSortOrder { None, Descending }
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Contains }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            /// <summary>
            /// A fixed color in this stub; DevExpress takes this color from the active skin.
            /// </summary>
            public static Color Critical => Color.FromArgb(214, 57, 57);
        }
    }
}
