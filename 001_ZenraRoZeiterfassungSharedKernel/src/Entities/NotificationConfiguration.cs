using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Runtime.Serialization;
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert eine Benachrichtigungskonfiguration pro Tenant und Notification-Typ
/// </summary>
[DataContract]
[Serializable]
public record NotificationConfiguration : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
   /// <summary>
   /// Datenbankschlüsselfeld
   /// </summary>
   
   [IgnoreDataMember]
 public int Id { get; set; }
   
   /// <summary>
   /// Typ der Benachrichtigung, auf den sich diese Konfiguration bezieht
   /// </summary>
   
 public NotificationType NotificationType { get; set; }
   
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
   /// Legt fest, ob eine Mobile-Push-Nachricht für diesen Typ/Tenant versendet wird
   /// </summary>
   
 public bool SendMobile { get; set; }
   
   /// <summary>
   /// Legt fest, ob eine Web-Push-Nachricht für diesen Typ/Tenant versendet wird
   /// </summary>
   
 public bool SendWeb { get; set; }
   
   /// <summary>
   /// Legt fest, ob eine E-Mail für diesen Typ/Tenant versendet wird
   /// </summary>
   
 public bool SendEmail { get; set; }
   
   /// <summary>
   /// Offene / anstehende Benachrichtigungen für diese Konfiguration
   /// </summary>
   
 public List<PendingNotification> PendingNotifications { get; set; }

 /// <summary>
 /// Kopiert die Instanz
 /// </summary>
 protected NotificationConfiguration(NotificationConfiguration original) : base(original)
 {
  // Copy constructor used by with expressions; every property must be listed here, or copies lose
  // its value.
  Id = original.Id;
  NotificationType = original.NotificationType;
  MandantID = original.MandantID;
  Mandant = original.Mandant;
  // The three channel flags are independent. All false means no channel is switched on for this
  // type and tenant.
  SendMobile = original.SendMobile;
  SendWeb = original.SendWeb;
  SendEmail = original.SendEmail;
  // Only the list reference is copied, so the copy and the original share one PendingNotifications
  // list. An item added through either appears in both.
  PendingNotifications = original.PendingNotifications;
 }

 /// <summary>
 /// Initialisiert eine neue Instanz der <see cref="NotificationConfiguration"/> Klasse.
 /// </summary>
 public NotificationConfiguration()
  : base()
 { }


}
