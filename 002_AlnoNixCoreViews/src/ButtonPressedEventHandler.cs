namespace AlnoNix.Core.Views
{
    /// <summary>
    /// Ein Knopf der Zeiterfassung im Hauptfenster wurde gedrückt (sender: der Knopf).
    /// </summary>
    public delegate void ButtonPressedEventHandler(object sender);
}
