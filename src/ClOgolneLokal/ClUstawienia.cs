/*
 * Holds the local settings: the XML settings object plus switches read from the application
 * configuration. The constructor creates empty settings and reads the settings path from
 * appSettings. PobierzUstawienia must run afterwards to resolve that path and load the file.
 */
using System;
using System.Configuration;
using System.IO;

namespace SelroTro.ClOgolneLokal
{
    public class ClUstawienia
    {
        public ClUstawieniaXml Ustawienia { get; set; }

        public string Sciezka { get; set; }

        public bool CzyWieleInstancji { get; set; }

        public bool PobierzSzablonyDysk { get; set; }

        public ClUstawienia()
        {
            Ustawienia = new ClUstawieniaXml();
            Sciezka = ConfigurationManager.AppSettings["ustawienia_sciezka"];
            CzyWieleInstancji = ClUstawieniaStatic.CzyWlaczone("WieleInstancji");
            PobierzSzablonyDysk = ClUstawieniaStatic.CzyWlaczone("pobierz_szablony_dysk");
        }

        /// <summary>
        /// Czyta plik ustawień; względna ścieżka liczy się od katalogu programu (serwis Windows)
        /// albo od katalogu bieżącego. Brak pliku daje puste ustawienia.
        /// </summary>
        public void PobierzUstawienia(bool czyWindowsSerwis)
        {
            string katalog = czyWindowsSerwis ? AppDomain.CurrentDomain.BaseDirectory : Directory.GetCurrentDirectory();
            // Sciezka is replaced by the combined path; Path.Combine keeps an already absolute
            // configured path as it is.
            Sciezka = Path.Combine(katalog, Sciezka);
            Ustawienia = File.Exists(Sciezka)
                ? new SerializerMoto<ClUstawieniaXml>().Wczytaj(Sciezka)
                : new ClUstawieniaXml();
        }
    }
}
