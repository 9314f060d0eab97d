// Stand-in for DevExpress: DevExpress.XtraBars (bar items, popup menus), .Navigation, .FluentDesignSystem, .ToastNotifications.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarButtonStyle { Default, DropDown }

    public class FormAssistant : Component { }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) => Item = item;
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut(Keys key) => Key = key;
        public Keys Key { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) => Item = item;
        public BarItem Item { get; }
    }

    public abstract class BarItem : Component
    {
        internal Action? Changed;
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;

        public string Caption { get => _caption; set { _caption = value; Changed?.Invoke(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Changed?.Invoke(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Changed?.Invoke(); } }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new();
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler? ItemClick;

        // What a click on the item does.
        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) => Caption = caption;

        public BarShortcut? ItemShortcut { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu? DropDownControl { get; set; }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    // A header row in a popup menu; not clickable.
    public class BarHeaderItem : BarItem { }

    // Owns the items; a shortcut key pressed while its form shows clicks the item.
    public class BarManager : Component, ISupportInitialize
    {
        Control? _form;

        public BarManager(IContainer container) => container?.Add(this);

        public List<BarDockControl> DockControls { get; } = new();
        public List<BarItem> Items { get; } = new();
        public int MaxItemId { get; set; }

        public Control? Form
        {
            get => _form;
            set
            {
                _form = value;
                if (value != null) value.HandleCreated += (s, e) => HookKeys();
            }
        }

        void HookKeys()
        {
            var form = _form?.FindForm();
            // When Form is itself the top-level form no key handler is attached, so shortcuts work
            // here only when Form is a child of a form; DevExpress handles them in both cases.
            if (form == null || form == _form) return;
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (_form == null || !_form.Visible) return;
                foreach (var item in Items.OfType<BarButtonItem>().Where(i => i.ItemShortcut?.Key == e.KeyData).ToList())
                {
                    item.PerformClick();
                    e.Handled = true;
                }
            };
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager? Manager { get; set; }
    }

    // Shown as a context menu built from the items at the moment it opens.
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) => container?.Add(this);

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new();
        public BarManager? Manager { get; set; }
        public string Name { get; set; } = "";

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        public void ShowPopup(Point screenPos)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in LinksPersistInfo.Select(l => l.Item).Where(i => i.Visibility != BarItemVisibility.Never))
            {
                if (item is BarHeaderItem)
                    menu.Items.Add(new ToolStripLabel(item.Caption) { Font = new Font(menu.Font, FontStyle.Bold) });
                else
                    menu.Items.Add(new ToolStripMenuItem(item.Caption, null, (s, e) => item.PerformClick()) { Enabled = item.Enabled });
            }
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPos);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ScrollBarMode { Default, Touch }
    public enum AccordionControlViewType { Default, HamburgerMenu }
    public enum ElementStyle { Default, Item }

    public class AccordionControlElement
    {
        internal Button? Header;
        bool _visible = true;

        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public bool Expanded { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public AccordionContentContainer? ContentContainer { get; set; }
        public ElementStyle Style { get; set; }
        public ImageOptions ImageOptions { get; } = new();
        public List<AccordionControlElement> Elements { get; } = new();
        public event EventHandler? Click;

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (Header != null) Header.Visible = value && HeaderVisible;
            }
        }

        // What a click on the element's header does.
        public void PerformClick()
        {
            // Only Click is raised; Expanded is not toggled and no content is shown or hidden,
            // whereas a DevExpress accordion expands or collapses a group when its header is
            // clicked.
            if (Visible) Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AccordionControlSeparator : AccordionControlElement { }

    public class AccordionContentContainer : Panel { }

    // A menu column: element headers as flat buttons, expanded content containers shown inline.
    public class AccordionControl : FlowLayoutPanel, ISupportInitialize
    {
        public AccordionControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        public List<AccordionControlElement> Elements { get; } = new();
        /// <summary>
        /// ScrollBarMode and ViewType are not read, so a HamburgerMenu view looks like the default
        /// one here.
        /// </summary>
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }

        void Add(AccordionControlElement el, int level)
        {
            if (el is AccordionControlSeparator)
                Controls.Add(new Label { Height = 1, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(0, 3, 0, 3) });
            else
            {
                el.Header = new Button { Text = el.Text, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Height = 32, Padding = new Padding(level * 12, 0, 0, 0), Margin = Padding.Empty };
                el.Header.FlatAppearance.BorderSize = 0;
                el.Header.Click += (s, e) => el.PerformClick();
                el.Header.Visible = el.Visible && el.HeaderVisible;
                Controls.Add(el.Header);
            }
            if (!el.Expanded) return;
            if (el.ContentContainer != null) Controls.Add(el.ContentContainer);
            foreach (var child in el.Elements) Add(child, level + 1);
        }

        protected override void OnCreateControl()
        {
            // The headers are built once when the control is created; apart from Visible, later
            // changes such as new elements, Text or Expanded are not shown, whereas DevExpress
            // updates the accordion.
            SuspendLayout();
            Controls.Clear();
            foreach (var el in Elements) Add(el, 0);
            ResumeLayout();
            base.OnCreateControl();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control c in Controls) c.Width = ClientSize.Width - c.Margin.Horizontal;
            base.OnLayout(levent);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    public class FluentDesignForm : XtraForm
    {
        /// <summary>
        /// Appearance, EnableAcrylicAccent, IconOptions and NavigationControl are stored but not
        /// applied to the form here, as DevExpress would apply them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new();
        public bool EnableAcrylicAccent { get; set; }
        public FluentDesignFormControl? FluentDesignFormControl { get; set; }
        public ImageOptions IconOptions { get; } = new();
        public AccordionControl? NavigationControl { get; set; }

        // Mono's Application.Exit raises FormClosing again while the form is closing; it is raised once.
        private bool _closing;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_closing)
                return;
            _closing = true;
            try
            {
                base.OnFormClosing(e);
            }
            finally
            {
                _closing = false;
            }
        }
    }

    // The title bar: its title items as buttons, right-aligned items on the right.
    public class FluentDesignFormControl : Panel, ISupportInitialize
    {
        public FluentDesignFormControl() => Dock = DockStyle.Top;

        public FluentDesignForm? FluentDesignForm { get; set; }
        public List<BarItem> Items { get; } = new();
        public List<BarItem> TitleItemLinks { get; } = new();

        protected override void OnCreateControl()
        {
            foreach (var item in TitleItemLinks)
            {
                // The button carries the caption only; item images are not drawn, unlike the
                // DevExpress title bar.
                var btn = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat, Dock = item.Alignment == BarItemLinkAlignment.Right ? DockStyle.Right : DockStyle.Left };
                item.Changed = () =>
                {
                    btn.Text = item.Caption;
                    btn.Enabled = item.Enabled;
                    btn.Visible = item.Visibility != BarItemVisibility.Never;
                };
                item.Changed();
                btn.Click += (s, e) => item.PerformClick();
                Controls.Add(btn);
            }
            base.OnCreateControl();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FluentDesignFormContainer : Panel { }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public class ToastNotificationsManager : Component, ISupportInitialize
    {
        public ToastNotificationsManager(IContainer container) => container?.Add(this);
        /// <summary>
        /// This stub holds the id only and shows no toast notifications, unlike DevExpress.
        /// </summary>
        public string ApplicationId { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }
}
