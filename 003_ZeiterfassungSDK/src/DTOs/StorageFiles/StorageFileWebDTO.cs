using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs.StorageFiles;

/// <summary>
/// Returns the Data of a <see cref="StorageFile"/> for the Webportal.
/// </summary>
public class StorageFileWebDTO
{
    /// <summary>
    /// The <see cref="StorageFile"/>
    /// </summary>
    public StorageFile StorageFile { get; set; }

    /// <summary>
    /// All the tags separated.
    /// </summary>
    public string[] Tags { get; set; }

    /// <summary>
    /// Base64 of the larger image.
    /// </summary>
    public string LargerImageB64 { get; set; }

    /// <summary>
    /// Contains all older versions of the same <see cref="StorageFile"/>.
    /// </summary>
    public List<StorageFile> OlderVersions { get; set; } = [];
}
