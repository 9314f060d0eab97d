/*
 * Carries one employee's account figures for a single month as a property bag with no logic:
 * filter values, totals, movements, deductions and display flags.
 */
using System;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.KontoInfo;

public class KontoInfoDto
{
    public KontoInfoDto()
    {
    }
    public int MitarbeiterID { get; set; }

    //Filterdaten
    public DateTime DatumMonat { get; set; }
    /// <summary>
    /// Jahr and Monat are stored separately from DatumMonat, and nothing here derives one from the
    /// other or keeps them in step.
    /// </summary>
    public int Jahr { get; set; }
    public int Monat { get; set; }

    //Summen
    public decimal? Sollzeit { get; set; } = null;
    public decimal? Istzeit { get; set; } = null;
    public decimal? Gleitzeit { get; set; } = null;
    public decimal? Normalzeit { get; set; } = null;
    public decimal? Fehlzeitenzeit { get; set; } = null;
    public decimal? UrlaubKonto { get; set; } = null;
    /// <summary>
    /// Unlike the numeric totals, this account value is held as text, so its formatting is whatever
    /// the caller sets.
    /// </summary>
    public string? GleitzeitKonto { get; set; } = null;

    public decimal? Konto1 { get; set; } = null;
    public decimal? Konto2 { get; set; } = null;
    public decimal? Konto3 { get; set; } = null;

    //Bewegungen
    public decimal? BewegungGleitzeit { get; set; } = null;
    public decimal? UrlaubKontoBewegung { get; set; } = null;
    public decimal? JahresUrlaubsBewegung { get; set; } = null;


    public decimal? Konto1Bewegung { get; set; } = null;
    public decimal? Konto2Bewegung { get; set; } = null;
    public decimal? Konto3Bewegung { get; set; } = null;

    public decimal? Konto1Abzug { get; set; } = null;
    public decimal? Konto2Abzug { get; set; } = null;
    public decimal? Konto3Abzug { get; set; } = null;
    public decimal? UrlaubKontoAbzug { get; set; } = null;


    //Zusatzinformationen
    public bool MonatGeschlossen { get; set; }
    /// <summary>
    /// These nullable flags start as false rather than null, so they are only null if a caller sets
    /// them that way.
    /// </summary>
    public bool? ShowKonto1 { get; set; } = false;
    public bool? ShowKonto2 { get; set; } = false;
    public bool? ShowKonto3 { get; set; } = false;
    public bool? ShowKontoUrlaub { get; set; } = false;

}
