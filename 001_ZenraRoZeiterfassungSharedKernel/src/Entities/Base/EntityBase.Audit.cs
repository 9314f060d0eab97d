using System;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;

/// <summary>
/// An abstract base record.
/// The base class for entity DTO.
/// </summary>
public abstract partial record EntityBase 
{
    /// <summary>
    /// Gets or sets the "created at" date.
    /// </summary>
    /// <value>
    /// The "created at" date.
    /// </value>
    public DateTime AngelegtAm { get; set; }

    /// <summary>
    /// Gets or sets the userId "created by".
    /// </summary>
    /// <value>
    /// The userId "created by".
    /// </value>
    public string? AngelegtDurch { get; set; }

    /// <summary>
    /// Gets or sets the "modified at" date.
    /// </summary>
    /// <value>
    /// The "modified at" date.
    /// </value>
    public DateTime? BearbeitetAm { get; set; }

    /// <summary>
    /// Gets or sets the userId of "modified by".
    /// </summary>
    /// <value>
    /// The userId of "modified by".
    /// </value>
    public string? BearbeitetVon { get; set; }
}
