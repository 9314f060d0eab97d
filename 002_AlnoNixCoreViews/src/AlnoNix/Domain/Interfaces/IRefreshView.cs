namespace AlnoNix.Domain.Interfaces
{
    /// <summary>
    /// Eine Seite des Hauptfensters, die ihre Daten beim Aktivieren neu lädt
    /// </summary>
    public interface IRefreshView
    {
        void RefreshData();
    }
}
