#nullable enable

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using Base;
using Interfaces.Identifier;

/// <summary>
/// Ergebnis eines hintergründigen Methodenaufruf
/// </summary>
public record BackgroundTaskResult : EntityBase, IIdentifiable<int>
{
    /// <inheritdoc />
    public int Id { get; set; }
    
    /// <summary>
    /// Eigenschaft Methode
    /// </summary>
    public string? Methode { get; set; }

    /// <summary>
    /// Eigenschaft Ergebnis
    /// </summary>
    public string? Ergebnis { get; set; }

    /// <summary>
    /// Eigenschaft DetailSuccess
    /// </summary>
    public string? DetailSuccess { get; set; }

    /// <summary>
    /// Eigenschaft DetailFailure
    /// </summary>
    public string? DetailFailure { get; set; }
}
