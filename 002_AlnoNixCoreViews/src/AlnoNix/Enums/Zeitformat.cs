namespace AlnoNix.Enums
{
    /// <summary>
    /// Anzeige der Zeiten: 02:30, 150 min oder 2,50
    /// </summary>
    public enum Zeitformat
    {
        Standard = 0,
        Minuten = 1,
        Industrieminute = 2
    }
}
