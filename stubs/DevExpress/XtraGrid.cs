// Stand-in for DevExpress: DevExpress.XtraGrid, views shown in DataGridViews (detail levels in tabs below the master).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public Views.Base.BaseView? LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new();
    }

    // Group summaries are sums, shown in the group row.
    public class GridSummaryItem
    {
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The summary type and the footer column are ignored: every group summary in this stub is
        /// a sum (or a TimeSpan total) built in GroupText, unlike DevExpress, which computes the
        /// asked type, such as a count or an average.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public void Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) =>
            Add(new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat));
    }

    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        object? _source;
        Views.Base.BaseView? _main, _focused;
        TabControl? _details;

        public object? DataSource
        {
            get => _source;
            set
            {
                _source = value;
                RefreshDataSource();
            }
        }

        public Views.Base.BaseView? MainView
        {
            get => _main;
            set
            {
                _main = value;
                Place();
            }
        }

        // The view that holds the focus: the main view or a detail view.
        public Views.Base.BaseView FocusedView
        {
            get => _focused ?? _main!;
            internal set => _focused = value;
        }

        public List<Views.Base.BaseView> ViewCollection { get; } = new();
        public GridLevelTree LevelTree { get; } = new();
        public List<RepositoryItem> RepositoryItems { get; } = new();
        public ControlNavigator EmbeddedNavigator { get; } = new();
        public object? MenuManager { get; set; }

        internal IEnumerable<GridView> Details(GridView master) =>
            LevelTree.Nodes.Select(n => n.LevelTemplate).OfType<GridView>().Where(v => v.Master == master);

        public void RefreshDataSource() => (_main as GridView)?.Populate();

        internal void RaiseMouseUp(MouseEventArgs e) => OnMouseUp(e);

        void Place()
        {
            if (_main is not GridView main) return;
            main.GridControl = this;
            if (main.Grid.Parent != this) Controls.Add(main.Grid);
            foreach (var node in LevelTree.Nodes)
            {
                if (node.LevelTemplate is not GridView detail) continue;
                if (detail.Grid.Parent == null)
                {
                    detail.GridControl = this;
                    detail.Master = main;
                    detail.Relation = node.RelationName;
                    if (_details == null)
                    {
                        _details = new TabControl { Dock = DockStyle.Bottom, Height = Height * 2 / 5 };
                        Controls.Add(_details);
                    }
                    var page = new TabPage();
                    page.Controls.Add(detail.Grid);
                    _details.TabPages.Add(page);
                }
                detail.Grid.Parent.Text = detail.ViewCaption != "" ? detail.ViewCaption : node.RelationName;
            }
            main.Grid.BringToFront();
        }

        protected override void OnResize(EventArgs e)
        {
            if (_details != null) _details.Height = Height * 2 / 5;
            base.OnResize(e);
        }

        public void BeginInit() { }
        public void EndInit()
        {
            Place();
            RefreshDataSource();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public FormatInfo DisplayFormat { get; } = new();
        public RepositoryItem? ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new();
        public AppearanceObject AppearanceHeader { get; } = new();
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn? this[string name] => Find(c => c.FieldName == name) ?? Find(c => c.Name == name);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
        public string Name { get; set; } = "";
        public GridControl? GridControl { get; set; }
    }

    public abstract class ColumnView : BaseView
    {
        public GridColumnCollection Columns { get; } = new();

        // Data rows have handles from 0 on; group rows have negative handles.
        public abstract int FocusedRowHandle { get; set; }
        public abstract object? GetRow(int rowHandle);
        public object? GetFocusedRow() => GetRow(FocusedRowHandle);
    }

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs { }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, None }
    public enum DetailExpandButtonMode { Default, CheckAllDetails }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }

    public class GridView : ColumnView, ISupportInitialize
    {
        internal readonly DataGridView Grid;

        internal GridView? Master;
        internal string? Relation;
        List<object> _data = new();
        readonly List<(int Handle, string? Group)> _rows = new();
        int _focus = -1, _updating;
        bool _filling;
        (object Row, GridColumn Column, object? Value)? _pending;
        Font? _bold;

        // Creating the window or a new binding context moves the grid to its first cell; the view's focused row stays.
        sealed class ViewGrid : DataGridView
        {
            readonly GridView _view;
            public ViewGrid(GridView view) => _view = view;

            void KeepFocus(Action baseCall)
            {
                _view._filling = true;
                baseCall();
                _view._filling = false;
                _view.ShowFocus();
            }

            protected override void OnHandleCreated(EventArgs e) => KeepFocus(() => base.OnHandleCreated(e));
            protected override void OnBindingContextChanged(EventArgs e) => KeepFocus(() => base.OnBindingContextChanged(e));
        }

        public GridView()
        {
            Grid = new ViewGrid(this)
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
            };
            Grid.Enter += (s, e) => { if (GridControl != null) GridControl.FocusedView = this; };
            Grid.MouseDown += (s, e) => { if (GridControl != null) GridControl.FocusedView = this; };
            Grid.CurrentCellChanged += (s, e) => { if (!_filling && Grid.CurrentCell != null) SetFocus(Grid.CurrentCell.RowIndex); };
            Grid.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0) Grid.CurrentCell = Grid[e.ColumnIndex, e.RowIndex];
            };
            Grid.MouseUp += (s, e) =>
            {
                var p = GridControl != null ? GridControl.PointToClient(Grid.PointToScreen(e.Location)) : e.Location;
                var args = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
                MouseUp?.Invoke(this, args);
                GridControl?.RaiseMouseUp(args);
            };
            Grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            Grid.PreviewKeyDown += (s, e) => KeyDown?.Invoke(this, new KeyEventArgs(e.KeyData));
            Grid.CellFormatting += OnCellFormatting;
            Grid.RowPostPaint += OnRowPostPaint;
            Grid.Paint += (s, e) =>
            {
                if (_data.Count > 0) return;
                int top = Grid.ColumnHeadersVisible ? Grid.ColumnHeadersHeight : 0;
                CustomDrawEmptyForeground?.Invoke(this, new CustomDrawEventArgs(e.Graphics, new Rectangle(0, top, Grid.ClientSize.Width, Grid.ClientSize.Height - top)));
            };
            Grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Mono's checkbox cell takes a click only as its edited value: it becomes the cell's value here.
            Grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && Grid[e.ColumnIndex, e.RowIndex] is DataGridViewCheckBoxCell cell && !Equals(cell.Value, cell.EditedFormattedValue))
                    cell.Value = cell.EditedFormattedValue;
            };
            Grid.CellValueChanged += OnCellValueChanged;
        }

        public string ViewCaption { get; set; } = "";
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int GroupCount { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new();
        public GridOptionsSelection OptionsSelection { get; } = new();
        public GridOptionsView OptionsView { get; } = new();
        public GridOptionsDetail OptionsDetail { get; } = new();
        public GridOptionsMenu OptionsMenu { get; } = new();
        public List<GridColumnSortInfo> SortInfo { get; } = new();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new();
        public int RowCount => _data.Count;

        public event EventHandler? DoubleClick;
        public event MouseEventHandler? MouseUp;
        public event KeyEventHandler? KeyDown;
        public event FocusedRowChangedEventHandler? FocusedRowChanged;
        public event RowCellStyleEventHandler? RowCellStyle;
        public event CustomDrawEventHandler? CustomDrawEmptyForeground;

        public override int FocusedRowHandle
        {
            get => _focus >= 0 && _focus < _rows.Count ? _rows[_focus].Handle : int.MinValue;
            set
            {
                SetFocus(_rows.FindIndex(r => r.Handle == value));
                if (GridControl != null) GridControl.FocusedView = this;
            }
        }

        public override object? GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _data.Count ? _data[rowHandle] : null;

        public void MoveLast()
        {
            var last = _rows.FindLastIndex(r => r.Group == null);
            if (last >= 0) FocusedRowHandle = _rows[last].Handle;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var p = GridControl != null && Grid.IsHandleCreated ? Grid.PointToClient(GridControl.PointToScreen(point)) : point;
            var hit = Grid.HitTest(p.X, p.Y);
            var info = new GridHitInfo();
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.InColumn = info.InColumnPanel = true;
            else if (hit.Type == DataGridViewHitTestType.TopLeftHeader) info.InColumnPanel = true;
            else if (hit.RowIndex >= 0 && hit.RowIndex < _rows.Count)
            {
                info.InRow = true;
                if (_rows[hit.RowIndex].Group != null) info.HitTest = GridHitTest.GroupRow;
            }
            else info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        // Writes a pending in-cell edit (the checkbox column) into the bound object.
        public void PostEditor()
        {
            if (_pending is not { } p) return;
            _pending = null;
            Reflect.Set(p.Row, p.Column.FieldName, p.Value);
        }

        public void BeginDataUpdate() => _updating++;

        public void EndDataUpdate()
        {
            if (_updating > 0 && --_updating == 0) Populate();
        }

        public void LayoutChanged() => Populate();
        public void RefreshData() => Populate();
        /// <summary>
        /// Group rows in this stub are never collapsed, so this does nothing, unlike DevExpress,
        /// where it expands every collapsed group row.
        /// </summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// Empty here: no loading panel is ever shown, unlike DevExpress, which shows one over the
        /// view until HideLoadingPanel.
        /// </summary>
        public void ShowLoadingPanel() { }
        public void HideLoadingPanel() { }
        public void BeginInit() { }
        public void EndInit() { }

        void SetFocus(int index)
        {
            int oldHandle = FocusedRowHandle;
            var oldRow = GetRow(oldHandle);
            _focus = index;
            ShowFocus();
            if (oldHandle != FocusedRowHandle || oldRow != GetFocusedRow()) FocusMoved();
        }

        void FocusMoved()
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
            if (GridControl != null)
                foreach (var detail in GridControl.Details(this)) detail.Populate();
        }

        void ShowFocus()
        {
            if (_focus < 0 || _focus >= Grid.Rows.Count || Grid.Columns.Count == 0) return;
            _filling = true;
            // A cell of the focused row stays current, so a click on a checkbox edits it.
            try { if (Grid.CurrentCell?.RowIndex != _focus) Grid.CurrentCell = Grid.Rows[_focus].Cells[0]; }
            catch (InvalidOperationException) { }
            _filling = false;
        }

        // Reads the rows again: sorted by SortInfo, grouped by the first sort column when GroupCount > 0.
        internal void Populate()
        {
            if (_updating > 0) return;
            int oldHandle = FocusedRowHandle;
            var oldRow = GetRow(oldHandle);
            var source = Master == null ? GridControl?.DataSource : Reflect.Get(Master.GetFocusedRow(), Relation);
            IEnumerable<object> rows = Reflect.Rows(source);
            IOrderedEnumerable<object>? sorted = null;
            foreach (var s in SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None))
            {
                var field = s.Column.FieldName;
                Func<object, object?> key = o => Reflect.Get(o, field);
                sorted = sorted == null ? rows.OrderByDescending(key, Comparer<object?>.Default) : sorted.ThenByDescending(key, Comparer<object?>.Default);
            }
            _data = (sorted ?? rows).ToList();

            var group = GroupCount > 0 ? SortInfo.FirstOrDefault()?.Column : null;
            _rows.Clear();
            int groups = 0;
            for (int i = 0; i < _data.Count; i++)
            {
                if (group != null)
                {
                    var key = Reflect.Get(_data[i], group.FieldName);
                    if (i == 0 || !Equals(key, Reflect.Get(_data[i - 1], group.FieldName))) _rows.Add((-1 - groups++, GroupText(group, key, i)));
                }
                _rows.Add((i, null));
            }

            _filling = true;
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            foreach (var c in cols)
            {
                bool check = c.ColumnEdit is RepositoryItemCheckEdit;
                var col = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.HeaderText = c.Caption != "" ? c.Caption : c.FieldName;
                col.Tag = c;
                col.FillWeight = Math.Max(1, c.Width);
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Only checkbox columns can be edited: every text column is read-only whatever the
                // options say, unlike a DevExpress GridView, where an editable view lets any
                // column be edited in place.
                col.ReadOnly = !(check && editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly);
                Grid.Columns.Add(col);
            }
            if (cols.Count > 0)
                foreach (var r in _rows)
                {
                    if (r.Group != null)
                    {
                        Grid.Rows.Add();
                        continue;
                    }
                    var row = _data[r.Handle];
                    Grid.Rows.Add(cols.Select(c => c.ColumnEdit is RepositoryItemCheckEdit
                        ? Reflect.Get(row, c.FieldName) ?? false
                        : c.DisplayFormat.Format(Reflect.Get(row, c.FieldName))).ToArray());
                }
            _filling = false;

            int index = oldRow == null ? -1 : _rows.FindIndex(r => r.Group == null && _data[r.Handle] == oldRow);
            _focus = index >= 0 ? index : _rows.Count > 0 ? 0 : -1;
            ShowFocus();
            if (oldHandle != FocusedRowHandle || oldRow != GetFocusedRow()) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
            if (GridControl != null)
                foreach (var detail in GridControl.Details(this)) detail.Populate();
        }

        string GroupText(GridColumn column, object? key, int start)
        {
            var members = _data.Skip(start).TakeWhile(o => Equals(Reflect.Get(o, column.FieldName), key)).ToList();
            var text = $"{(column.Caption != "" ? column.Caption : column.FieldName)}: {column.DisplayFormat.Format(key)}";
            foreach (var s in GroupSummary)
            {
                var values = members.Select(o => Reflect.Get(o, s.FieldName)).Where(v => v != null).ToList();
                object sum = values.Count > 0 && values.All(v => v is TimeSpan)
                    ? values.Aggregate(TimeSpan.Zero, (a, v) => a + (TimeSpan)v!)
                    : values.OfType<IConvertible>().Sum(v => Convert.ToDecimal(v));
                try { text += " " + string.Format(s.DisplayFormat, sum); }
                catch (FormatException) { text += " " + sum; }
            }
            return text;
        }

        void OnCellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || e.RowIndex >= _rows.Count || _rows[e.RowIndex].Group != null) return;
            var args = new RowCellStyleEventArgs(_rows[e.RowIndex].Handle, (GridColumn)Grid.Columns[e.ColumnIndex].Tag);
            RowCellStyle(this, args);
            // Only the back color of the handler's appearance reaches the cell; fore color, font
            // and the rest are dropped, unlike DevExpress, which applies the whole appearance.
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
        }

        void OnRowPostPaint(object? sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _rows.Count || _rows[e.RowIndex].Group is not { } text) return;
            e.Graphics.FillRectangle(SystemBrushes.Control, e.RowBounds);
            _bold ??= new Font(Grid.Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, text, _bold, e.RowBounds, Grid.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        // A click on a checkbox cell: the repository item's EditValueChanged, then the value goes into the row.
        void OnCellValueChanged(object? sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.RowIndex >= _rows.Count || _rows[e.RowIndex].Group != null) return;
            var column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            _pending = (_data[_rows[e.RowIndex].Handle], column, Grid[e.ColumnIndex, e.RowIndex].Value);
            column.ColumnEdit?.RaiseEditValueChanged(this);
            PostEditor();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, FindPanel, GroupRow, EmptyRow }

    public class GridHitInfo
    {
        public bool InColumnPanel { get; internal set; }
        /// <summary>
        /// CalcHitInfo in this stub never sets InGroupPanel, InFilterPanel or InGroupColumn, so
        /// they stay false, while DevExpress sets them for hits on those areas.
        /// </summary>
        public bool InGroupPanel { get; internal set; }
        public bool InColumn { get; internal set; }
        public bool InFilterPanel { get; internal set; }
        public bool InGroupColumn { get; internal set; }
        public bool InRow { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Helpers
{
    // Keeps the focused row of a view across a reload, matched by the key field.
    public class RefreshHelper
    {
        readonly GridView _view;
        readonly string _keyFieldName;
        object? _key;

        public RefreshHelper(GridView view, string keyFieldName)
        {
            _view = view;
            _keyFieldName = keyFieldName;
        }

        public void SaveViewInfo() => _key = Reflect.Get(_view.GetFocusedRow(), _keyFieldName);

        public void LoadViewInfo()
        {
            if (_key == null) return;
            for (int handle = 0; handle < _view.RowCount; handle++)
                if (Equals(Reflect.Get(_view.GetRow(handle), _keyFieldName), _key))
                {
                    _view.FocusedRowHandle = handle;
                    return;
                }
        }
    }
}
