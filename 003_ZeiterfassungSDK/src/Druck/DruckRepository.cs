/*
 * Offers a synchronous call that runs the TagesergebnisRepository singleton's print query for one
 * Mitarbeiter and date.
 */
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Repositories;

namespace ZeiterfassungSDK.Druck
{
    public class DruckRepository
    {
        public List<VerwaltungTagesergebnisDruckDTO> GetTagesergebnisViewVerwaltungReport(int MitarbeiterID, DateTime date)
        {
            var task = SingletonBase<TagesergebnisRepository>.Instance.GetTagesergebnisDruckVerwaltung(MitarbeiterID, date);
            // Blocks the calling thread until the task ends, and a failure is rethrown wrapped in
            // an AggregateException.
            task.Wait();
            return task.Result;
        }
    }
}
