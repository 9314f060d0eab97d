// Stand-in for DevExpress: DevExpress.XtraScheduler, a read-only month calendar of all-day appointments.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Month }
    public enum UsedAppointmentType { Default, None }
    public enum AllowDisplayAppointmentForm { Default, Never }
    public enum AppointmentStatusDisplayType { Default, Never }
    public enum SchedulerViewStatusDisplayType { Default, Never }
    public enum AppointmentType { Normal }

    public class TimeInterval
    {
        public static readonly TimeInterval Empty = new(DateTime.MinValue, DateTime.MinValue);

        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        // An interval without length stands for the moment it starts at.
        internal bool Overlaps(DateTime start, DateTime end) => End <= Start ? start <= Start && Start < end : start < End && end > Start;
    }

    public class TimeIntervalCollection
    {
        internal TimeIntervalCollection(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; }
        public DateTime End { get; }
    }

    public class TimeRuler { }

    public class Appointment
    {
        public bool AllDay { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; } = "";
        public object? LabelKey { get; set; }

        // All-day appointments cover whole days, at least the day they start on.
        internal DateTime From => AllDay ? Start.Date : Start;
        internal DateTime To => !AllDay ? End : End.Date > Start.Date ? End.Date : Start.Date.AddDays(1);
    }

    public class AppointmentBaseCollection : Collection<Appointment>
    {
        public AppointmentBaseCollection() { }
        internal AppointmentBaseCollection(IEnumerable<Appointment> items) : base(items.ToList()) { }

        public AppointmentBaseCollection GetAppointments(TimeInterval interval) => new(this.Where(a => interval.Overlaps(a.From, a.To)));
    }

    public class AppointmentLabel
    {
        internal AppointmentLabel(int id, string displayName, Color color)
        {
            Id = id;
            DisplayName = displayName;
            Color = color;
        }

        public int Id { get; }
        public string DisplayName { get; }
        public Color Color { get; }
    }

    public class AppointmentLabelCollection : List<AppointmentLabel>
    {
        /// <summary>
        /// The menuCaption argument is ignored here, while the DevExpress label keeps it as its
        /// menu caption.
        /// </summary>
        public void CreateNewLabel(int id, string displayName, string menuCaption, Color color) => Add(new AppointmentLabel(id, displayName, color));
    }

    public class AppointmentCollection : AppointmentBaseCollection
    {
        internal Action? Changed;

        public AppointmentLabelCollection Labels { get; } = new();

        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class AppointmentDependencies
    {
        public bool AutoReload { get; set; }
    }

    public class FetchAppointmentsEventArgs : EventArgs { }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        public SchedulerDataStorage(IContainer container) => container?.Add(this);

        public AppointmentDependencies AppointmentDependencies { get; } = new();
        public AppointmentCollection Appointments { get; } = new();
        public event EventHandler<FetchAppointmentsEventArgs>? FetchAppointments;

        /// <summary>
        /// The type argument is ignored in this stub.
        /// </summary>
        public Appointment CreateAppointment(AppointmentType type) => new();
        public AppointmentBaseCollection GetAppointments(TimeInterval interval) => Appointments.GetAppointments(interval);

        internal void RaiseFetchAppointments(object sender) => FetchAppointments?.Invoke(sender, new FetchAppointmentsEventArgs());

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SchedulerPopupMenu
    {
        public List<object> Items { get; } = new();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public SchedulerPopupMenu Menu { get; } = new();
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object objectInfo) => ObjectInfo = objectInfo;
        public object ObjectInfo { get; }
    }

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class SchedulerOptionsBehavior
    {
        public bool ShowRemindersForm { get; set; } = true;
    }

    /// <summary>
    /// None of these options take effect in this stub, which gives no way to create, edit, drag,
    /// resize, copy or delete appointments, whereas DevExpress allows these by default.
    /// </summary>
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
        public bool AllowAppointmentMultiSelect { get; set; }
        public bool AllowDisplayAppointmentFlyout { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
    }

    public class AppointmentDisplayOptions
    {
        public bool AppointmentAutoHeight { get; set; }
        public bool ShowAppointmentStatusVertically { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
    }

    // One options class serves every view; only the month view is shown.
    public class SchedulerView
    {
        readonly SchedulerControl _owner;
        internal SchedulerView(SchedulerControl owner) => _owner = owner;

        public bool Enabled { get; set; } = true;
        public List<TimeRuler> TimeRulers { get; } = new();
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new();
        public bool ShowMoreButtons { get; set; }
        public SchedulerViewStatusDisplayType StatusDisplayType { get; set; }
        public int WeekCount { get; set; } = 4;
        public bool UseOptimizedScrolling { get; set; }

        public TimeIntervalCollection GetVisibleIntervals() => new(_owner.Start, _owner.Start.AddDays(7 * Math.Max(1, WeekCount)));
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl owner)
        {
            AgendaView = new(owner); DayView = new(owner); FullWeekView = new(owner); GanttView = new(owner); MonthView = new(owner);
            TimelineView = new(owner); WeekView = new(owner); WorkWeekView = new(owner); YearView = new(owner);
        }

        public SchedulerView AgendaView { get; }
        public SchedulerView DayView { get; }
        public SchedulerView FullWeekView { get; }
        public SchedulerView GanttView { get; }
        public SchedulerView MonthView { get; }
        public SchedulerView TimelineView { get; }
        public SchedulerView WeekView { get; }
        public SchedulerView WorkWeekView { get; }
        public SchedulerView YearView { get; }
    }

    // Weeks of days from Monday; a mouse drag selects a day range, the arrows move by the shown weeks.
    public class SchedulerControl : UserControl, ISupportInitialize
    {
        const int HeaderHeight = 28, DayNamesHeight = 20;
        DateTime _start, _selFrom, _selTo;
        SchedulerDataStorage? _storage;

        public SchedulerControl()
        {
            DoubleBuffered = true;
            Views = new SchedulerViewRepository(this);
            _start = WeekStart(DateTime.Today);
            _selFrom = _selTo = DateTime.Today;
            var prev = new Button { Text = "<", Size = new Size(30, 24), Location = new Point(2, 2) };
            var next = new Button { Text = ">", Size = new Size(30, 24), Location = new Point(34, 2) };
            prev.Click += (s, e) => Start = Start.AddDays(-7 * Weeks);
            next.Click += (s, e) => Start = Start.AddDays(7 * Weeks);
            Controls.Add(prev);
            Controls.Add(next);
        }

        public SchedulerViewType ActiveViewType { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new();
        public SchedulerViewRepository Views { get; }
        public SchedulerView ActiveView => Views.MonthView;
        public event PopupMenuShowingEventHandler? PopupMenuShowing;
        public event CustomDrawObjectEventHandler? CustomDrawTimeCell;

        public SchedulerDataStorage? DataStorage
        {
            get => _storage;
            set
            {
                _storage = value;
                if (value != null) value.Appointments.Changed = Invalidate;
            }
        }

        // First shown day; changing the shown range asks the storage for appointments again.
        public DateTime Start
        {
            get => _start;
            set
            {
                var start = WeekStart(value);
                if (start == _start) return;
                _start = start;
                Invalidate();
                // FetchAppointments is raised only when Start moves to another week, so changing
                // WeekCount or first showing the control raises nothing here, though DevExpress
                // also asks for data when it first shows its interval.
                _storage?.RaiseFetchAppointments(this);
            }
        }

        // Whole selected days; End is the day after the last one.
        public TimeInterval SelectedInterval
        {
            get => new(Min(_selFrom, _selTo), Max(_selFrom, _selTo).AddDays(1));
            set
            {
                _selFrom = value.Start.Date;
                _selTo = value.End > value.Start.Date ? value.End.AddTicks(-1).Date : _selFrom;
                Invalidate();
            }
        }

        public void GoToDate(DateTime date)
        {
            if (date.Date < Start || date.Date >= Start.AddDays(7 * Weeks)) Start = date;
        }

        int Weeks => Math.Max(1, Views.MonthView.WeekCount);
        static DateTime Min(DateTime a, DateTime b) => a < b ? a : b;
        static DateTime Max(DateTime a, DateTime b) => a > b ? a : b;
        /// <summary>
        /// Weeks always start on Monday here, whatever the culture, while DevExpress follows its
        /// first-day-of-week setting; a Sunday has DayOfWeek 0, so (0 + 6) % 7 = 6 and its week
        /// starts six days earlier.
        /// </summary>
        static DateTime WeekStart(DateTime d) => d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));

        Rectangle Cell(int index)
        {
            int w = Math.Max(1, ClientSize.Width / 7), h = Math.Max(1, (ClientSize.Height - HeaderHeight - DayNamesHeight) / Weeks);
            return new Rectangle(index % 7 * w, HeaderHeight + DayNamesHeight + index / 7 * h, w, h);
        }

        DateTime? DayAt(Point p)
        {
            for (int i = 0; i < 7 * Weeks; i++)
                if (Cell(i).Contains(p)) return Start.AddDays(i);
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            TextRenderer.DrawText(g, $"{Start:d} - {Start.AddDays(7 * Weeks - 1):d}", Font, new Rectangle(70, 0, ClientSize.Width - 70, HeaderHeight), ForeColor, TextFormatFlags.VerticalCenter);
            for (int d = 0; d < 7; d++)
            {
                var r = Cell(d);
                TextRenderer.DrawText(g, culture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)((d + 1) % 7)), Font,
                    new Rectangle(r.X, HeaderHeight, r.Width, DayNamesHeight), ForeColor, TextFormatFlags.HorizontalCenter);
            }
            var selection = SelectedInterval;
            for (int i = 0; i < 7 * Weeks; i++)
            {
                var day = Start.AddDays(i);
                var r = Cell(i);
                var cell = new MonthSingleWeekCell(new TimeInterval(day, day.AddDays(1)));
                // A handler can only change cell.Appearance.BackColor, and that colour is not used
                // on selected days; the args carry no Graphics or Handled flag, so unlike
                // DevExpress a handler cannot draw the cell itself.
                CustomDrawTimeCell?.Invoke(this, new CustomDrawObjectEventArgs(cell));
                var back = day >= selection.Start && day < selection.End ? SystemColors.Highlight : cell.Appearance.BackColor.IsEmpty ? SystemColors.Window : cell.Appearance.BackColor;
                using (var brush = new SolidBrush(back)) g.FillRectangle(brush, r);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, day.Day == 1 || i == 0 ? day.ToString("d. MMM") : day.Day.ToString(), Font, new Rectangle(r.X + 2, r.Y + 1, r.Width - 4, 16), ForeColor, TextFormatFlags.Right);
                int y = r.Y + 18;
                if (_storage == null) continue;
                foreach (var a in _storage.GetAppointments(new TimeInterval(day, day.AddDays(1))))
                {
                    if (y + 16 > r.Bottom) break;
                    var label = a.LabelKey is int key ? _storage.Appointments.Labels.Find(l => l.Id == key) : null;
                    var box = new Rectangle(r.X + 2, y, r.Width - 4, 16);
                    using (var brush = new SolidBrush(label?.Color ?? SystemColors.Info)) g.FillRectangle(brush, box);
                    TextRenderer.DrawText(g, a.Subject, Font, box, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    y += 18;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var day = DayAt(e.Location);
            var selection = SelectedInterval;
            if (day is { } d && (e.Button == MouseButtons.Left || d < selection.Start || d >= selection.End))
            {
                _selFrom = _selTo = d;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && DayAt(e.Location) is { } d && d != _selTo)
            {
                _selTo = d;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // The menu given to handlers is empty and nothing is shown after the event, whereas
            // DevExpress fills the menu with its own commands and then displays it.
            if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs());
            base.OnMouseUp(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class MonthSingleWeekCell
    {
        internal MonthSingleWeekCell(TimeInterval interval) => Interval = interval;
        public TimeInterval Interval { get; }
        public AppearanceObject Appearance { get; } = new();
    }
}
