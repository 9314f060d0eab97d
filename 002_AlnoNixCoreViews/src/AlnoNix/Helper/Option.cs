namespace AlnoNix.Helper;

/// <summary>
/// Ein Eintrag einer Auswahlliste der Einstellungen
/// </summary>
public class Option
{
    public Option(int optionId, string name, string beschreibung)
    {
        OptionID = optionId;
        Name = name;
        Beschreibung = beschreibung;
    }

    public int OptionID { get; }
    public string Name { get; }
    public string Beschreibung { get; }
}
