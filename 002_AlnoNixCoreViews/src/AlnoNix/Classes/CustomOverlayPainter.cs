using DevExpress.XtraSplashScreen;

namespace AlnoNix.Classes
{
    /// <summary>
    /// Zeichnet die Warteanzeige über dem Hauptfenster, solange Anfragen laufen.
    /// </summary>
    public class CustomOverlayPainter : OverlayWindowPainterBase
    {
    }
}
