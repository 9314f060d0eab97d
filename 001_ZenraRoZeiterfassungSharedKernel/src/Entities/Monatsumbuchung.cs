using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Runtime.Serialization;
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert eine Umbuchung in der Zeiterfassung
/// </summary>
[DataContract]
[Serializable]
public record Monatsumbuchung : ArchiveableEntityBase, IIdentifiable<int>, IUserAuthorizable, ITendantAuthorizable
{
   /// <summary>
   /// Datenbankschlüsselfeld
   /// </summary>
   
   [IgnoreDataMember]
 public int Id { get; set; }
   
   /// <summary>
   /// Fremdschlüssel zu Mitarbeiter
   /// </summary>
   
   [IgnoreDataMember]
 public int MitarbeiterID { get; set; }
   
   /// <summary>
   /// Navigationseigenschaft zu Mitarbeiter
   /// </summary>
   
 public Mitarbeiter Mitarbeiter { get; set; }
   
   /// <summary>
   /// Monat (erster Tag des Monats)
   /// </summary>
   
 public DateTime Monat { get; set; }
   
   /// <summary>
   /// Position / Reihenfolge der Umbuchung
   /// </summary>
   
 public int Pos { get; set; }
   
   /// <summary>
   /// Quelle der Umbuchung
   /// </summary>
   
 public string Quelle { get; set; }
   
   /// <summary>
   /// Ziel der Umbuchung
   /// </summary>
   
 public string Ziel { get; set; }
   
   /// <summary>
   /// Fremdschlüssel zu Lohnart
   /// </summary>
   
   [IgnoreDataMember]
 public int? LohnartID { get; set; }
   
   /// <summary>
   /// Navigationseigenschaft zu Lohnart
   /// </summary>
   
 public Lohnart Lohnart { get; set; }
   
   /// <summary>
   /// Bemerkung zur Umbuchung
   /// </summary>
   
 public string Bemerkung { get; set; }
   
   /// <summary>
   /// Faktor für die Umbuchung
   /// </summary>
   
 public decimal Faktor { get; set; }
   
   /// <summary>
   /// Zeit der Quelle in Minuten
   /// </summary>
   
 public decimal Zeitquelle { get; set; }
   
   /// <summary>
   /// Zeit des Ziels in Minuten
   /// </summary>
   
 public decimal Zeitziel { get; set; }
   
   /// <summary>
   /// Fremdschlüssel zu Mandant
   /// </summary>
   
   [IgnoreDataMember]
 public int MandantID { get; set; }
   
   /// <summary>
   /// Navigationseigenschaft zu Mandant
   /// </summary>
   [DataMember]
 public Mandant Mandant { get; set; }
   
   /// <summary>
   /// Typ der Monatsumbuchung
   /// </summary>
   
 public MonatsUmbuchungsTyp? BuchungsTyp { get; set; }

 /// <summary>
 /// Kopiert die Instanz
 /// </summary>
 protected Monatsumbuchung(Monatsumbuchung original) : base(original)
 {
  // This copy constructor replaces the compiler-generated one and is used by with expressions. Any
  // new property must be assigned here, or copies silently reset it to its default.
  Id = original.Id;
  MitarbeiterID = original.MitarbeiterID;
  // Navigation properties are copied by reference, so the copy shares the Mitarbeiter, Lohnart and
  // Mandant objects with the original.
  Mitarbeiter = original.Mitarbeiter;
  Monat = original.Monat;
  // Pos is copied unchanged, so a copy placed in the same month takes the same position as its
  // original.
  Pos = original.Pos;
  Quelle = original.Quelle;
  Ziel = original.Ziel;
  // LohnartID may be null when the reallocation has no wage type. The null is kept, together with
  // the Lohnart reference.
  LohnartID = original.LohnartID;
  Lohnart = original.Lohnart;
  Bemerkung = original.Bemerkung;
  // Faktor, Zeitquelle and Zeitziel are copied as stored values. Nothing here recalculates
  // Zeitziel from Zeitquelle and Faktor, so a change to one does not update the others.
  Faktor = original.Faktor;
  Zeitquelle = original.Zeitquelle;
  Zeitziel = original.Zeitziel;
  MandantID = original.MandantID;
  Mandant = original.Mandant;
  // A null BuchungsTyp stays null in the copy.
  BuchungsTyp = original.BuchungsTyp;
 }

 /// <summary>
 /// Initialisiert eine neue Instanz der <see cref="Monatsumbuchung"/> Klasse.
 /// </summary>
 public Monatsumbuchung()
  : base()
 { }


}
