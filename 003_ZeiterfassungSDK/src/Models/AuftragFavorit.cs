/*
 * Pairs an Auftrag with a favourite flag; the constructor sets both values.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Models
{
    public class AuftragFavorit
    {
        public Auftrag Auftrag { get; set; }
        public bool IsFavourite { get; set; }

        public AuftragFavorit(Auftrag auftrag, bool isFavourite)
        {
            Auftrag = auftrag;
            IsFavourite = isFavourite;
        }
    }
}
