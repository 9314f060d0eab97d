// Stand-in for DevExpress: DevExpress.XtraBars.Docking2010 (document manager, tabbed view, button panel).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton }

    public class WindowsUIButtonImageOptions : ButtonImageOptions { }

    public class WindowsUIButton : BaseButton
    {
        /// <summary>
        /// The constructor keeps only caption, image options, enabled and visible; the tool tip,
        /// style, checked state, tag, group index and the other arguments are dropped, whereas
        /// DevExpress keeps them on the button.
        /// </summary>
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int visibleIndex,
            bool enabled, Utils.SuperToolTip superTip, bool useImage, bool @checked, bool visible, object tag, int groupIndex, bool isLeft)
            : base(caption, imageOptions, enabled, visible) { }
    }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button) => Button = button;
        public IBaseButton Button { get; }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    // The buttons are real child buttons; runtime caption/visibility/enabled changes show at once.
    public class WindowsUIButtonPanel : FlowLayoutPanel
    {
        public WindowsUIButtonPanel() => Buttons.Changed = () => ButtonHost.Build(this, Buttons, PerformClick);

        public ButtonCollection Buttons { get; } = new();
        public event ButtonEventHandler? ButtonClick;

        // What a click on the button does.
        public void PerformClick(IBaseButton button)
        {
            if (button.Properties.Visible && button.Properties.Enabled)
                ButtonClick?.Invoke(this, new ButtonEventArgs(button));
        }
    }

    // Shows the documents of its view in a panel that fills the container.
    public class DocumentManager : Component, ISupportInitialize
    {
        ContainerControl? _container;
        Views.BaseView? _view;

        public DocumentManager(IContainer container) => container?.Add(this);

        public ContainerControl? ContainerControl { get => _container; set { _container = value; Attach(); } }
        public Views.BaseView? View { get => _view; set { _view = value; Attach(); } }
        public List<Views.BaseView> ViewCollection { get; } = new();

        void Attach()
        {
            if (_container == null || _view == null || _view.Host.Parent == _container) return;
            _container.Controls.Add(_view.Host);
            _view.Host.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component
    {
        internal readonly Panel Host = new() { Dock = DockStyle.Fill };
    }

    public abstract class BaseDocument : Component
    {
        public string Caption { get; set; } = "";
        public Control? Control { get; internal set; }
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) => Document = document;
        public BaseDocument Document { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document) => Document = document;
        public BaseDocument Document { get; }
        public Control? Control { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument, ISupportInitialize
    {
        public Document(IContainer container) => container?.Add(this);
        public string ControlName { get; set; } = "";
        public string ControlTypeName { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DocumentGroup : Component, ISupportInitialize
    {
        public DocumentGroup(IContainer container) => container?.Add(this);
        public List<Document> Items { get; } = new();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockingContainer
    {
        public DocumentGroup? Element { get; set; }
    }

    public class DockingContainerNodes
    {
        public List<DockingContainer> Nodes { get; } = new();
    }

    public class DocumentGroupProperties
    {
        public bool ShowTabHeader { get; set; } = true;
    }

    public class TabbedViewController
    {
        readonly TabbedView _view;
        internal TabbedViewController(TabbedView view) => _view = view;

        // Shows and focuses the document (asking QueryControl for its control the first time) and raises DocumentActivated.
        public void Activate(BaseDocument document) => _view.Show(document, true);

        // Shows and focuses the document without DocumentActivated.
        public void Select(BaseDocument document) => _view.Show(document, false);
    }

    // One document at a time fills the view, without tab headers.
    public class TabbedView : Views.BaseView, ISupportInitialize
    {
        public TabbedView(IContainer container)
        {
            container?.Add(this);
            Controller = new TabbedViewController(this);
        }

        public TabbedViewController Controller { get; }
        public BaseDocument? ActiveDocument { get; private set; }
        public List<BaseDocument> Documents { get; } = new();
        public List<DocumentGroup> DocumentGroups { get; } = new();
        public DocumentGroupProperties DocumentGroupProperties { get; } = new();
        public DockingContainerNodes RootContainer { get; } = new();
        public event EventHandler<QueryControlEventArgs>? QueryControl;
        public event DocumentEventHandler? DocumentActivated;

        internal void Show(BaseDocument document, bool activate)
        {
            if (document == null) return;
            if (document.Control == null)
            {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
                if (e.Control != null)
                {
                    e.Control.Dock = DockStyle.Fill;
                    e.Control.Visible = false;
                    Host.Controls.Add(e.Control);
                }
            }
            foreach (var d in Documents)
                if (d.Control != null && d != document) d.Control.Visible = false;
            if (document.Control != null)
            {
                document.Control.Visible = true;
                document.Control.Focus();
            }
            ActiveDocument = document;
            if (activate) DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
