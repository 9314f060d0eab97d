using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert einen Fehlzeit-Eintrag im Zeiterfassungssystem.
/// Diese Klasse erbt von <see cref="Base.ArchiveableEntityBase"/> und ist
/// mandantenfähig, sodass jeder Eintrag einem bestimmten Mandanten zugeordnet werden muss.
/// <para>
/// Fehlzeiten dokumentieren abwesende Zeiten von Mitarbeitern mit Angaben zu Datum, Dauer und Art der Abwesenheit.
/// Dies ermöglicht die Nachverfolgung von Urlaub, Krankheit, Elternzeit und anderen Abwesenheitsgründen.
/// </para>
/// </summary>
public record Fehlzeit
    : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable, IUserAuthorizable, IExternalIdentifiable
{
    /// <summary>
    /// Ruft den eindeutigen Bezeichner des Fehlzeit-Eintrags ab oder legt ihn fest.
    /// Dieser Wert entspricht dem Primärschlüssel in der Datenbank.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Ruft das Datum ab, an dem die Fehlzeit stattfindet, oder legt es fest.
    /// </summary>
    public DateTime Datum { get; set; }

    /// <summary>
    /// Ruft ab, ob dieser Fehlzeit-Eintrag automatisch
    /// generiert wurde (z.B. als Urlaub), oder legt fest, ob er automatisch generiert wurde.
    /// </summary>
    public bool Generiert { get; set; }

    /// <summary>
    /// Ruft den Status der Fehlzeit ab oder legt ihn fest.
    /// </summary>
    public FehlzeitStatus Fehlzeitstatus { get; set; }

    /// <summary>
    /// Ruft die eindeutige Kennung des Mitarbeiters ab, der diese Fehlzeit hat, oder legt sie fest.
    /// </summary>
    public int MitarbeiterID { get; set; }

    /// <summary>
    /// Ruft den Mitarbeiter ab, an den der Fehlzeit-Eintrag gebunden ist,
    /// oder legt ihn fest. Der Mitarbeiter gehört zu einem bestimmten Mandanten.
    /// </summary>
    public Mitarbeiter Mitarbeiter { get; set; } = null!;

    /// <summary>
    /// Ruft die eindeutige Kennung des Tagesdaten-Eintrags ab, der diese Fehlzeit hat, oder legt sie fest.
    /// </summary>
    public int? TagesdatenID { get; set; }

    /// <summary>
    /// Ruft die Tagesdaten des Mitarbeiters ab, die für diese Fehlzeit
    /// gelten, oder legt sie fest. Die Tagesdaten gehören zu einem bestimmten Mandanten.
    /// </summary>
    public Tagesdaten? Tagesdaten { get; set; } = null;

    /// <summary>
    /// Ruft die eindeutige Kennung des FehlzeitenSchlüssels ab, der diese Fehlzeit beschreibt, oder legt sie fest.
    /// </summary>
    public int FehlzeitenSchluesselID { get; set; }

    /// <summary>
    /// Ruft den FehlzeitenSchlüssel ab, an den der Fehlzeit-Eintrag gebunden ist,
    /// der die Fehlzeit beschreibt, oder legt ihn fest. Der Schlüssel gehört zu einem bestimmten Mandanten.
    /// </summary>
    public FehlzeitenSchluessel FehlzeitenSchluessel { get; set; } = null!;

    /// <summary>
    /// Ruft den Bezeichner des Urlaubsantrags ab, der hinter dieser Fehlzeit
    /// steht, falls verfügbar, oder legt ihn fest.
    /// </summary>
    public int? UrlaubsantragID { get; set; }

    /// <summary>
    /// Ruft den Urlaubsantrag ab, der der Fehlzeit entspricht, oder legt ihn fest.
    /// </summary>
    public Urlaubsantrag? Urlaubsantrag { get; set; }

    /// <summary>
    /// Ruft den Fehlzeitenregel-Bezeichner ab, der dieser Fehlzeit zugrunde liegt, falls verfügbar,
    /// oder legt ihn fest.
    /// </summary>
    public int? FehlzeitenRegelID { get; set; }

    /// <summary>
    /// Ruft die Fehlzeitenregel ab, aus der diese Fehlzeit generiert wurde, sofern vorhanden,
    /// oder legt sie fest.
    /// </summary>
    public FehlzeitenRegel? FehlzeitRegel { get; set; }

    /// <summary>
    /// Ruft die eindeutige Kennung des Mandanten ab, der diesem Fehlzeit-Eintrag gehört,
    /// oder legt sie fest.
    /// </summary>
    public int MandantID { get; set; }

    /// <summary>
    /// Ruft den Mandanten ab, der diesem Fehlzeit-Eintrag gehört, und legt ihn fest.
    /// Die Mandantenzuordnung gewährleistet die Datenisolation zwischen verschiedenen Organisationen,
    /// die von derselben Anwendungsinstanz bedient werden.
    /// </summary>
    public Mandant Mandant { get; set; } = null!;

    /// <summary>
    /// Ruft die Fremd-ID ab, die zur Verknüpfung von Urlaub mit einem externen System verwendet wird,
    /// oder legt sie fest. Wenn kein externer Import des Urlaubseintrags aktiv ist, ist diese Eigenschaft <see langword="null"/>.
    /// </summary>
    public string? FremdId { get; set; }
}
