/*
 * Three kinds of API key, numbered 0 to 2; Auswertung is default.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum ApiKeyType
{
    Auswertung,
    Terminal,
    Schnitstelle
}
