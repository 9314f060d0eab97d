using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Runtime.Serialization;
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert ein Monatsergebnis für einen Mitarbeiter
/// </summary>
[DataContract]
[Serializable]
public record Monatsergebnis : ArchiveableEntityBase, IIdentifiable<int>, IUserAuthorizable, ITendantAuthorizable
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
   /// Sollzeit in Minuten
   /// </summary>
   
 public int Sollzeit { get; set; }
   
   /// <summary>
   /// Istzeit in Minuten
   /// </summary>
   
 public int Istzeit { get; set; }
   
   /// <summary>
   /// Überstunden in Minuten
   /// </summary>
   
 public int Gleitzeit { get; set; }
   
   /// <summary>
   /// Normalzeit in Minuten
   /// </summary>
   
 public int Normalzeit { get; set; }
   
   /// <summary>
   /// Arbeitszeitverkürzung in Minuten
   /// </summary>
   
 public int Fehlzeitenzeit { get; set; }
   
   /// <summary>
   /// Zeitkonto 1 in Minuten
   /// </summary>
   
 public int Konto1zeit { get; set; }
   
   /// <summary>
   /// Zeitkonto 2 in Minuten
   /// </summary>
   
 public int Konto2zeit { get; set; }
   
   /// <summary>
   /// Zeitkonto 3 in Minuten
   /// </summary>
   
 public int Konto3zeit { get; set; }
   
   /// <summary>
  /// Urlaubskonto in Tagen
   /// </summary>
   
 public decimal Urlaubskonto { get; set; }
   
   /// <summary>
   /// Fremdschlüssel zu Mandant
   /// </summary>
   
   [IgnoreDataMember]
 public int MandantID { get; set; }
   
   /// <summary>
   /// Navigationseigenschaft zu Mandant
   /// </summary>
   [DataMember]
 public virtual Mandant Mandant { get; set; }
   
   /// <summary>
   /// Kopiert die Instanz
   /// </summary>
 protected Monatsergebnis(Monatsergebnis original) : base(original)
 {
  // This user-declared copy constructor replaces the compiler-generated one, so with expressions
  // and clones go through it. A property added to the record must also be assigned here, or copies
  // keep its default value.
  Id = original.Id;
  // Keep the foreign key and its navigation property in step, so a copy does not point to two
  // different employees.
  MitarbeiterID = original.MitarbeiterID;
  // Copied by reference, so the copy and the original share the same Mitarbeiter object and see
  // each other's changes to it.
  Mitarbeiter = original.Mitarbeiter;
  Monat = original.Monat;
  Sollzeit = original.Sollzeit;
  Istzeit = original.Istzeit;
  Gleitzeit = original.Gleitzeit;
  Normalzeit = original.Normalzeit;
  Fehlzeitenzeit = original.Fehlzeitenzeit;
  Konto1zeit = original.Konto1zeit;
  Konto2zeit = original.Konto2zeit;
  Konto3zeit = original.Konto3zeit;
  // Copied as a decimal, so fractional leave such as 12.5 days is kept exactly.
  Urlaubskonto = original.Urlaubskonto;
  MandantID = original.MandantID;
  // Like Mitarbeiter, the Mandant object is shared between the copy and the original.
  Mandant = original.Mandant;
 }

 /// <summary>
 /// Initialisiert eine neue Instanz der <see cref="Monatsergebnis"/> Klasse.
 /// </summary>
 public Monatsergebnis()
  : base()
 { }


}
