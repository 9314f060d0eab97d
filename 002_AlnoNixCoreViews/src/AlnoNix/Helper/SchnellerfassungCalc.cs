/*
 * Keeps the start, end, duration in minutes and percentage of one selected time entry consistent
 * while a UI edits any one of them. Each edit writes back to the entity and raises PropertyChanged
 * for the values it derives. Gesamt is the minute total that caps Dauer and Ende and is the base
 * for Prozent. Gesamt and SelectedDatum should be set before Auftragszeit, because selecting an
 * entry computes Prozent from Gesamt. Start, Ende, Dauer and Prozent ignore writes while no entry
 * is selected.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace AlnoNix.Helper;

public class SchnellerfassungCalc : INotifyPropertyChanged
{
    #region Fields

    private List<Auftragszeit> _auftragszeits = new();
    private Auftragszeit _auftragszeit;
    /// <summary>
    /// Date onto which time-only values (year 1) are placed, and the fallback day for an empty
    /// start or end.
    /// </summary>
    private DateTime _selectedDatum;
    private DateTime _start;
    private DateTime _ende;
    private int _dauer;
    private int _prozent;
    /// <summary>
    /// Total minutes available; caps Dauer and Ende and is the divisor for Prozent.
    /// </summary>
    private int _gesamt;

    #endregion

    #region Properties

    public List<Auftragszeit> Auftragszeits
    {
        get => _auftragszeits;
        set => _auftragszeits = value;
    }

    public Auftragszeit Auftragszeit
    {
        get => _auftragszeit;
        set
        {
            // Copies the entry's values into the fields before storing it; a missing Ende falls
            // back to midnight of the selected date.
            Auftragszeit az = value;

            // A cleared selection leaves no current entry, which the other setters skip.
            if (az is null)
            {
                _auftragszeit = null;
                OnPropertyChanged("Auftragszeit");
                return;
            }

            _start = az.Start;
            _ende = az.Ende ?? _selectedDatum.Date;
            _dauer = az.Dauer;

            CalcAzePercentage();
            _auftragszeit = az;

            OnPropertyChanged("Auftragszeit");
            OnPropertyChanged("Start");
            OnPropertyChanged("Ende");
            OnPropertyChanged("Dauer");
            OnPropertyChanged("Prozent");

        }
    }


    public DateTime SelectedDatum
    {
        get => _selectedDatum;

        set
        {
            var date = value;
            // Only the field is reset to midnight; the entity's Start is left unchanged.
            _start = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0); 
            OnPropertyChanged("Start");
            _selectedDatum = date;
        }
    }

    public int Gesamt
    {
        get => _gesamt;
        set
        {
            _gesamt = value;
            OnPropertyChanged("Gesamt");
        }
    }

    /// <summary>
    /// The ?? applies to the whole difference, so a null list yields 0. Example: Gesamt 480 with
    /// entries of 120 and 90 gives 270.
    /// </summary>
    public int Verbleibend => _gesamt - _auftragszeits?.Sum(x => x.Dauer) ?? 0;

    public DateTime Start
    {
        get => _start;

        set
        {
            if (_auftragszeit is null)
                return;

            DateTime start = value;

            // A year-1 value holds only a time of day; it is placed on the selected date and
            // returns without moving Ende or recomputing Dauer.
            if (start.Year == 1)
            {
                DateTime date = _selectedDatum;
                _start = new DateTime(date.Year, date.Month, date.Day, start.Hour, start.Minute, 0);
                _auftragszeit.Start = _start;

                this.OnPropertyChanged("Start");
                return;
            }

            DateTime currStart = _start;

            // Moving the start shifts Ende by the same amount, so the duration is kept. Example:
            // 08:00–09:30 moved to 09:00 becomes 09:00–10:30, Dauer 90.
            if (start.Year != 1 && currStart.Year != 1)
            {
                TimeSpan timeDif = start - currStart;
                _ende += timeDif;

                _auftragszeit.Ende = _ende;
                this.OnPropertyChanged("Ende");
            }

            _start = start;
            _auftragszeit.Start = _start;

            CalcDauer();

            this.OnPropertyChanged("Start");
        }
    }

    public DateTime Ende
    {
        get => _ende;

        set
        {
            if (_auftragszeit is null)
                return;

            DateTime ende = value;

            // Year 1 means the value carries only a time of day. It is placed on the selected
            // date first, so the cap below applies to it too.
            if (ende.Year == 1)
            {
                DateTime date = _selectedDatum;
                ende = new DateTime(date.Year, date.Month, date.Day, ende.Hour, ende.Minute, 0);
            }

            // Caps the end at Start plus Gesamt minutes. Example: start 08:00, Gesamt 480, entered
            // 18:00 becomes 16:00, giving Dauer 480 and Prozent 100.
            ende = ende <= _start.AddMinutes(_gesamt) ? ende : _start.AddMinutes(_gesamt);

            _ende = ende;

            _auftragszeit.Ende = _ende;
            CalcDauer();

            this.OnPropertyChanged("Ende");
            this.OnPropertyChanged("Dauer");
            this.OnPropertyChanged("Prozent");
        }
    }

    public int Dauer
    {
        get => _dauer;

        set
        {
            if (_auftragszeit is null)
                return;

            int dauer = value;
            // Clamped above to Gesamt, then Ende is derived as Start plus the duration.
            dauer = dauer <= _gesamt ? dauer : _gesamt;

            if (Start == default(DateTime))
            {
                _start = _selectedDatum.Date;
                _auftragszeit.Start = _start;
                this.OnPropertyChanged("Start");
            }

            DateTime ende = _start.AddMinutes(dauer);
            _ende = ende;

            _auftragszeit.Ende = _ende;
            this.OnPropertyChanged("Ende");

            _dauer = dauer;
            _auftragszeit.Dauer = _dauer;
            CalcAzePercentage();

            this.OnPropertyChanged("Dauer");
            this.OnPropertyChanged("Prozent");
        }
    }

    public int Prozent
    {
        get => _prozent;

        set
        {
            if (_auftragszeit is null)
                return;

            if (_start == default(DateTime))
            {
                _start = _selectedDatum.Date;
                _auftragszeit.Start = _start;
                this.OnPropertyChanged("Start");
            }

            int prozent = value;
            // Clamped above to 100. Prozent keeps the entered value rather than being recomputed
            // from the rounded Dauer.
            prozent = prozent <= 100 ? prozent : 100;
            _prozent = prozent;
            this.OnPropertyChanged("Prozent");

            decimal percent = (prozent / 100m);
            // Convert.ToInt32 on a decimal rounds halves to even. Example: Gesamt 450 at 33% gives
            // 148.5, which becomes 148 minutes.
            int dauer = Convert.ToInt32(_gesamt * percent);
            _dauer = dauer;
            _auftragszeit.Dauer = _dauer;
            this.OnPropertyChanged("Dauer");

            DateTime ende = _start.AddMinutes(dauer);
            _ende = ende;

            _auftragszeit.Ende = _ende;
            this.OnPropertyChanged("Ende");
        }
    }

    #endregion

    #region Methods

    private void CalcDauer()
    {
        // Rounds the minutes between end and start, stores them on the entity, then refreshes
        // Prozent.
        _dauer = Convert.ToInt32((_ende - _start).TotalMinutes);
        _auftragszeit.Dauer = _dauer;
        CalcAzePercentage();
    }

    private void CalcAzePercentage()
    {
        // decimal.Round rounds halves to even; a Gesamt of 0 gives 0 instead of dividing. Example:
        // Dauer 120 of 480 gives 25.
        _prozent = Convert.ToInt32(decimal.Round(_gesamt != 0 ? ((decimal)_dauer / _gesamt) * 100 : 0));
    }

    #endregion

    #region Property Changed

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The setters pass names explicitly, so CallerMemberName only applies when called without an
    /// argument.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    #endregion
}
