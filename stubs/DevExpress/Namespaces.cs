// Stand-in for DevExpress: namespaces the app imports without using a type from them.
namespace DevExpress.Utils.DragDrop { class Placeholder { } }
namespace DevExpress.XtraEditors.Drawing { class Placeholder { } }
namespace DevExpress.XtraGrid.Blending { class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Layout { class Placeholder { } }
namespace DevExpress.XtraLayout.Customization { class Placeholder { } }
namespace DevExpress.XtraScheduler.Localization { class Placeholder { } }
namespace DevExpress.XtraScheduler.Services { class Placeholder { } }
namespace DevExpress.XtraScheduler.Services.Implementation { class Placeholder { } }
