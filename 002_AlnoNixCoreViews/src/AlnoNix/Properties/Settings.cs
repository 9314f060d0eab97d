using System.Configuration;

namespace AlnoNix.Properties
{
    /// <summary>
    /// Benutzereinstellungen des Programms
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        // Mono's Save does not lock a synchronized instance as .NET's does; the token cache saves from other threads.
        public override void Save() { lock (this) base.Save(); }

        [UserScopedSetting]
        public string? Cache { get => (string?)this[nameof(Cache)]; set => this[nameof(Cache)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Mandant { get => (int)this[nameof(Mandant)]; set => this[nameof(Mandant)] = value; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Benutzer { get => (string)this[nameof(Benutzer)]; set => this[nameof(Benutzer)] = value; }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool MeldungHerunterfahren { get => (bool)this[nameof(MeldungHerunterfahren)]; set => this[nameof(MeldungHerunterfahren)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StopAnzeigeSchnellerfassung { get => (bool)this[nameof(StopAnzeigeSchnellerfassung)]; set => this[nameof(StopAnzeigeSchnellerfassung)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool MinimizeToTray { get => (bool)this[nameof(MinimizeToTray)]; set => this[nameof(MinimizeToTray)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Autostart { get => (bool)this[nameof(Autostart)]; set => this[nameof(Autostart)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StartMinimised { get => (bool)this[nameof(StartMinimised)]; set => this[nameof(StartMinimised)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int Zeitformat { get => (int)this[nameof(Zeitformat)]; set => this[nameof(Zeitformat)] = value; }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int SchnellerfassungDefaultSelect { get => (int)this[nameof(SchnellerfassungDefaultSelect)]; set => this[nameof(SchnellerfassungDefaultSelect)] = value; }
    }
}
