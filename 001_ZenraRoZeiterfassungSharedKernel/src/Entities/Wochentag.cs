using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Represents the weekday.
/// </summary>
/// <seealso cref="ArchiveableEntityBase" />
/// <seealso cref="IIdentifiable{TEntityID}" />
/// <seealso cref="ITendantAuthorizable" />
public record Wochentag : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{

    /// <summary>
    /// Gets or sets the unique identifier for this entity.
    /// </summary>
    /// <value>
    /// The unique identifier for this entity.
    /// </value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the Day.
    /// </summary>
    /// <value>
    /// The Day.
    /// </value>
    public int Tag { get; set; }

    /// <summary>
    /// Gets or sets the week plan foreign key ID.
    /// </summary>
    /// <value>
    /// WochenplanID.
    /// </value>
    public int WochenplanID { get; set; }

    /// <summary>
    /// Gets or sets the week plan.
    /// </summary>
    /// <value>
    /// Wochenplan.
    /// </value>
    public Wochenplan Wochenplan { get; set; }

    /// <summary>
    /// Gets or sets the TagesplanFK ID.
    /// </summary>
    /// <value>
    /// The TagesplanID.
    /// </value>
    public int TagesplanID { get; set; }

    /// <summary>
    /// Gets or sets the Tagesplan.
    /// </summary>
    /// <value>
    /// The Tagesplan.
    /// </value>
    public Tagesplan Tagesplan { get; set; }


    /// <summary>
    /// Gets or sets the mandant identifier.
    /// </summary>
    /// <value>
    /// The mandant identifier.
    /// </value>
    public int MandantID { get; set; }

    /// <summary>
    /// Gets or sets the mandant.
    /// </summary>
    /// <value>
    /// The mandant.
    /// </value>
    public Mandant Mandant { get; set; }
}
