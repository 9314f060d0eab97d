/*
 * Loads the administration month view of employee absences and wraps each employee record in a
 * view object whose properties read from that record on every access. A null service result gives
 * null, not an empty list, so callers must handle both.
 */
using ZeiterfassungSDK.DependencyInjection.Modules.Fehlzeits;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.DependencyInjection.Modules.Views;
using ZeiterfassungSDK.DTOs;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    public class FehlzeitLogic
    {
        private readonly FehlzeitService fehlzeitService;

        public FehlzeitLogic(FehlzeitService fehlzeitService)
        {
            this.fehlzeitService = fehlzeitService;
        }

        public async Task<List<FehlzeitLogicWebViewDTO>?> GenerateWebViewDTO(DateTime dateTime)
        {
            List<MitarbeiterFehlzeitenDTO> mitarbeiterFehlzeitenDTO = await fehlzeitService.GetMonatsergebnisViewVerwaltung(dateTime);
            if (mitarbeiterFehlzeitenDTO == null)
                return null;

            return mitarbeiterFehlzeitenDTO.Select(x => new FehlzeitLogicWebViewDTO(x)).ToList();

        }



    }

    public class FehlzeitLogicWebViewDTO
    {
        /// <summary>
        /// All properties below read from this field on each access; when it is null they fall back
        /// to 0, an empty string or an empty list.
        /// </summary>
        public MitarbeiterFehlzeitenDTO SourceObject;


        public FehlzeitLogicWebViewDTO(MitarbeiterFehlzeitenDTO sourceObject) {
            SourceObject = sourceObject;
        }

        /// <summary>
        /// Counts the day records, e.g. a record with 30 tag entries gives 30.
        /// </summary>
        public int Days { 
            get 
            {
                return SourceObject?.MitarbeiterFehlzeitenTags.Count ?? 0; 
            }  
        }

        public string PersonalNummer
        {
            get
            {
                return SourceObject?.Personalnummer ?? string.Empty;
            }
        }

        public string Name
        {
            get
            {
                return SourceObject?.MitarbeiterMatchCode ?? string.Empty;
            }
        }

        public string Abteilung
        {
            get
            {
                return SourceObject?.AbteilungName ?? string.Empty;
            }
        }

        public string Urlaub
        {
            get
            {
                // Remaining vacation days with two decimals, e.g. 12.5 becomes "12.50"; the
                // decimal separator follows the current culture.
                return SourceObject?.UrlaubstageVerbleibend.ToString("F2")  ?? string.Empty;
            }
        }

        public List<ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Fehlzeit> Fehlzeiten
        { 
            get
            {
                // Flattens the absences of all days into a new list on each get, so changes to the
                // returned list do not reach the source.
                return SourceObject?.MitarbeiterFehlzeitenTags?.SelectMany(x => x.Fehlzeits).ToList() ?? new();
            }
        }

        

        /// <summary>
        /// Uses a one-based index, so index 1 returns the first day record; 0, negative or
        /// past-the-end indexes return null.
        /// </summary>
        public ZeiterfassungSDK.Entitys.MitarbeiterFehlzeitenTag?  this[int index]
        {
            get
            {
                return SourceObject?.MitarbeiterFehlzeitenTags.ElementAtOrDefault(index-1); 
            }
        }


    }
}
