/*
 * Contract for two strings annotated to 50 characters and two timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ZeiterfassungSDK.Interfaces
{
    public interface IDataInfo
    {
        [StringLength(50)]
        String AngelegtDurch { get; set; }

        DateTime AngelegtAm { get; set; }

        [StringLength(50)]
        String BearbeitetVon { get; set; }

        /// <summary>
        /// Nullable, unlike AngelegtAm, so it may hold no value.
        /// </summary>
        DateTime? BearbeitetAm { get; set; }
    }
}
