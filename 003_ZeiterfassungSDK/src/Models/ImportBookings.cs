/*
 * One imported booking row: Ausweis, a Kommt flag and a timestamp.
 */
using System;

namespace ZeiterfassungSDK.Models
{
    public class ImportBookings
    {
        public string Ausweis {get;set; }
        public bool Kommt { get; set; }
        public DateTime Value {get; set; }
    }
}
