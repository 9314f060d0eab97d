/*
 * Binds FehlzeitenRegelMitarbeiterZuordnung to the generic RepositoryBase without adding members;
 * the constructor only calls base.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories;

public class FehlzeitenRegelnZuordnungRepository
    : RepositoryBase<FehlzeitenRegelnZuordnungRepository, int, FehlzeitenRegelMitarbeiterZuordnung>
{
    public FehlzeitenRegelnZuordnungRepository() : base()
    {
        
    }
}
