// Stand-in for DevExpress: DevExpress.XtraSplashScreen, the busy overlay over a form.
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public enum WaitAnimationType { Default, Line }

    public struct LineAnimationParams
    {
        public LineAnimationParams(int pointCount, int pointSize, int indent)
        {
            PointCount = pointCount;
            PointSize = pointSize;
            Indent = indent;
        }

        public int PointCount { get; }
        public int PointSize { get; }
        public int Indent { get; }
    }

    public interface IOverlayWindowPainter { }
    public interface IOverlaySplashScreenHandle { }

    public class OverlayWindowOptions
    {
        public WaitAnimationType AnimationType { get; set; }
        public LineAnimationParams? LineAnimationParameters { get; set; }
        public IOverlayWindowPainter? CustomPainter { get; set; }
    }

    public class OverlayWindowCustomDrawContext
    {
        readonly OverlayControl _overlay;

        internal OverlayWindowCustomDrawContext(OverlayControl overlay, Graphics graphics)
        {
            _overlay = overlay;
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds => _overlay.ClientRectangle;

        public void DrawBackground() => _overlay.DrawBackground(Graphics);
        public void DrawAnimation() => _overlay.DrawAnimation(Graphics);
    }

    public class OverlayWindowPainterBase : IOverlayWindowPainter
    {
        protected virtual void Draw(OverlayWindowCustomDrawContext context)
        {
            context.DrawBackground();
            context.DrawAnimation();
        }

        internal void Paint(OverlayWindowCustomDrawContext context) => Draw(context);
    }

    // Covers the owner: a pale copy of what was there, with a running line of dots.
    class OverlayControl : Control, IOverlaySplashScreenHandle
    {
        readonly OverlayWindowOptions _options;
        readonly System.Windows.Forms.Timer _timer = new() { Interval = 120 };
        readonly Bitmap? _snapshot;
        int _step;

        public OverlayControl(Control owner, OverlayWindowOptions options)
        {
            _options = options;
            DoubleBuffered = true;
            Bounds = owner.ClientRectangle;
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            try
            {
                _snapshot = new Bitmap(Math.Max(1, owner.ClientSize.Width), Math.Max(1, owner.ClientSize.Height));
                using var g = Graphics.FromImage(_snapshot);
                g.CopyFromScreen(owner.PointToScreen(Point.Empty), Point.Empty, owner.ClientSize);
            }
            catch (Exception) { _snapshot = null; }
            _timer.Tick += (s, e) => { _step++; Invalidate(); };
            _timer.Start();
        }

        internal void DrawBackground(Graphics g)
        {
            if (_snapshot != null) g.DrawImage(_snapshot, 0, 0);
            using var wash = new SolidBrush(Color.FromArgb(160, Color.White));
            g.FillRectangle(wash, ClientRectangle);
        }

        internal void DrawAnimation(Graphics g)
        {
            // AnimationType is never read here, so this stub always draws the row of dots;
            // DevExpress draws its default wait indicator unless AnimationType is Line.
            var p = _options.LineAnimationParameters ?? new LineAnimationParams(5, 8, 6);
            int width = p.PointCount * (p.PointSize + p.Indent);
            int x = (Width - width) / 2, y = (Height - p.PointSize) / 2;
            for (int i = 0; i < p.PointCount; i++)
            {
                using var brush = new SolidBrush(i == _step % p.PointCount ? Color.SteelBlue : Color.LightSteelBlue);
                g.FillEllipse(brush, x + i * (p.PointSize + p.Indent), y, p.PointSize, p.PointSize);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var context = new OverlayWindowCustomDrawContext(this, e.Graphics);
            if (_options.CustomPainter is OverlayWindowPainterBase painter) painter.Paint(context);
            else
            {
                DrawBackground(e.Graphics);
                DrawAnimation(e.Graphics);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
                _snapshot?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public static class SplashScreenManager
    {
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, OverlayWindowOptions? options = null)
        {
            var overlay = new OverlayControl(owner, options ?? new OverlayWindowOptions());
            // The stub adds the overlay as a child control of the owner and draws a screen
            // snapshot of the owner under it; DevExpress shows its overlay as a separate window
            // over the owner.
            owner.Controls.Add(overlay);
            overlay.BringToFront();
            return overlay;
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle)
        {
            if (handle is OverlayControl overlay)
            {
                overlay.Parent?.Controls.Remove(overlay);
                overlay.Dispose();
            }
        }
    }
}
