// Stand-in for DevExpress: DevExpress.XtraLayout.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        /// <summary>
        /// The arguments are dropped and the struct keeps no values, whereas the DevExpress Padding
        /// stores left, right, top and bottom.
        /// </summary>
        public Padding(int left, int right, int top, int bottom) { }
    }

    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    // Controls keep their designer places; item captions become labels beside (or above) their controls.
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        // Items lie this far inside the control.
        const int Indent = 12;
        bool _captions;

        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new();
        public LayoutControlGroup? Root { get; set; }

        static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup? group) =>
            group == null ? Enumerable.Empty<BaseLayoutItem>() : group.Items.SelectMany(i => new[] { i }.Concat(AllItems(i as LayoutControlGroup)));

        void AddCaptions()
        {
            if (_captions) return;
            _captions = true;
            foreach (var item in AllItems(Root))
            {
                if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) continue;
                var label = new Label { Text = item.Text, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };
                item.AppearanceItemCaption.ApplyTo(label);
                if (item is LayoutControlItem { Control: { } c })
                    label.Bounds = item.TextLocation == Locations.Top
                        ? new Rectangle(c.Left, c.Top - item.TextSize.Height - 4, c.Width, item.TextSize.Height + 2)
                        : new Rectangle(item.Location.X + Indent, c.Top, Math.Max(0, c.Left - item.Location.X - Indent), c.Height);
                else if (item is SimpleLabelItem)
                    label.Bounds = new Rectangle(item.Location.X + Indent, item.Location.Y + Indent, item.Size.Width - 4, item.Size.Height - 4);
                else continue;
                label.Click += (s, e) => item.PerformClick();
                item.Caption = label;
                item.ShowState();
                Controls.Add(label);
            }
        }

        protected override void OnCreateControl()
        {
            AddCaptions();
            base.OnCreateControl();
        }

        public void BeginInit() { }
        public void EndInit() => AddCaptions();
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        internal Label? Caption;
        LayoutVisibility _visibility;

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// Size, MaxSize, MinSize and SizeConstraintsType are only stored in this stub and never
        /// used to size or move anything, while DevExpress lays items out by them.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public Utils.Padding Padding { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new();
        public event EventHandler? Click;

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; ShowState(); }
        }

        internal virtual bool Shown => _visibility != LayoutVisibility.Never;

        internal virtual void ShowState()
        {
            if (Caption != null) Caption.Visible = Shown;
        }

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control? _control;
        bool _contentVisible = true;

        public Control? Control
        {
            get => _control;
            set { _control = value; ShowState(); }
        }

        // Hides the control but keeps its place.
        public bool ContentVisible
        {
            get => _contentVisible;
            set { _contentVisible = value; ShowState(); }
        }

        public VertAlignment ContentVertAlignment { get; set; }

        internal override bool Shown => base.Shown && _contentVisible;

        internal override void ShowState()
        {
            base.ShowState();
            if (_control != null) _control.Visible = Shown;
        }
    }

    /// <summary>
    /// Groups get no border or caption in this stub, because AddCaptions skips them; DevExpress
    /// draws the group frame and its text when borders are visible.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public List<BaseLayoutItem> Items { get; } = new();
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    /// <summary>
    /// Separators and empty space items draw nothing here, unlike DevExpress, which paints a
    /// separator line.
    /// </summary>
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
}
