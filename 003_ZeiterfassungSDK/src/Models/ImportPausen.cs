/*
 * Imported row with Ausweis, a Kommt flag, a timestamp and a DauerMS duration.
 */
using System;

namespace ZeiterfassungSDK.Models
{
    public class ImportPausen
    {
        public string Ausweis { get; set; }
        public bool Kommt { get; set; }
        public DateTime Value { get; set; }
        public int DauerMS { get; set; }
    }
}
