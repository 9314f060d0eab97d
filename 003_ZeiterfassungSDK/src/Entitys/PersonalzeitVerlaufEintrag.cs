/*
 * One history entry of a Personalzeit that keeps an old and a new value. It is classified by a
 * required PersonalzeitVerlaufEintragTyp and a required PersonalzeitVerlaufEintragFunktion, and
 * Personalzeit lists it in PersonalzeitVerlaufEintrags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZeiterfassungSDK.Entitys 
{ 
    public class PersonalzeitVerlaufEintrag
    {
        public int PersonalzeitVerlaufEintragID { get; set; }
        /// <summary>
        /// Both values are stored as text, so one entry shape serves any kind of value, and either
        /// value may be null.
        /// </summary>
        public string WertAlt { get; set; }
        public string WertNeu { get; set; }
        public int PersonalzeitID { get; set; }
        public Personalzeit Personalzeit { get; set; }
        public int PersonalzeitVerlaufEintragTypID { get; set; }
        public PersonalzeitVerlaufEintragTyp PersonalzeitVerlaufEintragTyp { get; set; }
        public int PersonalzeitVerlaufEintragFunktionID { get; set; }
        public PersonalzeitVerlaufEintragFunktion PersonalzeitVerlaufEintragFunktion { get; set; }
        /// <summary>
        /// DeviceID is a required int, so every entry must name a Device, just as Personalzeit
        /// itself does.
        /// </summary>
        public int DeviceID { get; set; }
        public Device Device { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
