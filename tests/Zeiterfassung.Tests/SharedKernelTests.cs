/*
 * Checks domain entities without a server or UI. A Personalzeit with a nested break must survive a
 * Newtonsoft JSON round trip. A Lohnart whose settings records point back at it must print, hash
 * and compare by content.
 */
using Newtonsoft.Json;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace Zeiterfassung.Tests;

public class SharedKernelTests
{
    [Fact]
    public void Personalzeit_with_a_break_survives_the_json_round_trip()
    {
        var start = new DateTime(2026, 12, 14, 7, 30, 0);
        var pz = new Personalzeit
        {
            Id = 7, MitarbeiterID = 3, Start = start, Ende = start.AddHours(8), AngelegtDurch = "anna",
            PersonalzeitUnterbrechungs = [new PersonalzeitUnterbrechung { Id = 1, Bezeichnung = "Mittag", Start = start.AddHours(4), Dauer = 30 }]
        };

        var back = JsonConvert.DeserializeObject<Personalzeit>(JsonConvert.SerializeObject(pz))!;

        Assert.Equal(7, back.Id);
        Assert.Equal(start, back.Start);
        Assert.Equal(start.AddHours(8), back.Ende);
        Assert.Equal("anna", back.AngelegtDurch);
        var pause = Assert.Single(back.PersonalzeitUnterbrechungs!);
        Assert.Equal(("Mittag", 30), (pause.Bezeichnung, pause.Dauer));
    }

    [Fact]
    public void A_lohnart_linked_with_its_settings_records_prints_hashes_and_compares()
    {
        // Builds the same linked Lohnart on each call, differing only in the Lodas number
        // override, so two calls give distinct but equal objects.
        static Lohnart Verknuepft(string nummer)
        {
            var lohnart = new Lohnart { Id = 4, Bezeichnung = "Urlaub" };
            lohnart.LohnartDatevLodas = new LohnartDatevLodas { Id = 1, Lohnart = lohnart, NummerOverride = nummer };
            lohnart.LohnartDatevLuG = new LohnartDatevLuG { Id = 2, Lohnart = lohnart, FillWert = 8 };
            return lohnart;
        }

        var lohnart = Verknuepft("300");
        // Printing reaches into the linked records despite their reference back to the Lohnart.
        Assert.Contains("NummerOverride = 300", lohnart.ToString());
        Assert.Contains("FillWert = 8", lohnart.ToString());
        Assert.Equal(lohnart.GetHashCode(), Verknuepft("300").GetHashCode());
        Assert.Equal(lohnart, Verknuepft("300"));
        // A different override alone makes the two unequal.
        Assert.NotEqual(lohnart, Verknuepft("301"));
    }
}
