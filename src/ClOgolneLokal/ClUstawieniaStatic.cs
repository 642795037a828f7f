/*
 * Reads on/off switches from appSettings, and reads the value again on every access.
 */
using System.Configuration;

namespace SelroTro.ClOgolneLokal
{
    public static class ClUstawieniaStatic
    {
        public const string DefKoncowka = "PobierzPdf";

        public static bool CzyWersjaRynkowa { get { return CzyWlaczone("czy_wersja_rynkowa"); } }

        public static bool CzySwJakoWindowsSerwis { get { return CzyWlaczone("czy_windows_serwis"); } }

        public static bool CzySelfHostingDrukuj { get { return CzyWlaczone("czy_self_hosting"); } }

        public static bool CzyNoweWatki { get { return CzyWlaczone("czy_nowe_watki"); } }

        public static bool CzyWlaczone(string klucz)
        {
            // Only the exact uppercase value T counts as on; a missing key, a lowercase t or any
            // other value is off.
            return ConfigurationManager.AppSettings[klucz] == "T";
        }
    }
}
