/*
 * Loads report templates from the Szablony directory under the current directory and turns print
 * jobs into filled Crystal Reports documents. The constructor can first overwrite local files with
 * templates downloaded from the central service. It then opens every .rpt once to record its field
 * names and path in SlowSzablonow. DajRaport looks up a job's template there, rebuilds the job's
 * DataSet from XML, drops columns switched off in the dynamic template settings, and fills report
 * parameters from ClUstawieniaXml properties of the same name. The caller owns and must dispose
 * the returned report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.ClDrukujSw
{
    /// <summary>
    /// Szablony wydruków z katalogu Szablony (na życzenie najpierw pobrane z systemu centralnego).
    /// </summary>
    public class ClPrzygotujSzablon
    {
        public const string KatalogSzablonow = "Szablony";

        private readonly ILogger _log;
        private readonly ClUstawienia _ustawienia;

        /// <summary>
        /// Nazwa szablonu (plik bez .rpt) -> (jego pola, jego ścieżka).
        /// </summary>
        public Dictionary<string, Tuple<string[], string>> SlowSzablonow { get; private set; }

        public ClPrzygotujSzablon(string wersja, ClZwrotnicaSw zwrotnica, ILogger log, ClUstawienia ustawienia, bool czyPobierzSzablony)
        {
            _log = log;
            _ustawienia = ustawienia;
            // Relative to the process's current directory, not the program directory, so the
            // result depends on where the process was started.
            string katalog = Path.Combine(Directory.GetCurrentDirectory(), KatalogSzablonow);
            Directory.CreateDirectory(katalog);
            if (czyPobierzSzablony)
            {
                // Only a null result, not an empty array, is treated as a failed download.
                ClPlik[] pliki = zwrotnica.PobierzSzablony(wersja);
                if (pliki == null)
                {
                    _log.ZapiszDoLogu("Nie udało się pobrać szablonów, zostają szablony z dysku");
                }
                else
                {
                    foreach (ClPlik plik in pliki)
                    {
                        // Path.GetFileName drops any directory part of the received name, so files
                        // land directly in the template directory; an existing file with the same
                        // name is overwritten.
                        File.WriteAllBytes(Path.Combine(katalog, Path.GetFileName(plik.NazwaPliku)), plik.Plik);
                    }
                }
            }

            SlowSzablonow = new Dictionary<string, Tuple<string[], string>>();
            // A template that fails to load is logged and skipped, so it is missing from the
            // dictionary and later jobs using it fail in DajRaport.
            foreach (string sciezka in Directory.GetFiles(katalog, "*.rpt"))
            {
                try
                {
                    using (var raport = new ReportDocument())
                    {
                        raport.Load(sciezka);
                        // Unique field names across all tables of the template's database.
                        string[] pola = raport.Database.Tables.SelectMany(t => t.Fields).Select(f => f.Name).Distinct().ToArray();
                        // Keyed by file name without extension, for example Fa2.rpt becomes Fa2.
                        // ClWydruk.Szablon and RodzajSzablonDyn member names are compared against
                        // this key.
                        SlowSzablonow[Path.GetFileNameWithoutExtension(sciezka)] = Tuple.Create(pola, sciezka);
                    }
                }
                catch (Exception ex)
                {
                    _log.ZapiszDoLogu("Nie można wczytać szablonu " + sciezka, ex);
                }
            }
        }

        /// <summary>
        /// Wpis danego rodzaju z kolumną (drukowaną) dla każdego pola szablonu o nazwie rodzaju.
        /// </summary>
        public ClUstawieniaDynamiczneXml DajDomyslnyNaglowek(RodzajSzablonDyn rodzaj, Dictionary<string, string[]> naglowki)
        {
            string[] pola;
            // Looks up by the enum member name, for example RodzajSzablonDyn.Wz2 uses the key Wz2;
            // a missing key throws.
            if (!naglowki.TryGetValue(rodzaj.ToString(), out pola))
            {
                throw new Exception("Brak szablonu " + rodzaj + ".rpt");
            }
            return new ClUstawieniaDynamiczneXml
            {
                Rodzaj = rodzaj,
                Kolumny = pola.Select(p => new ClKolumnaXml { Nazwa = p, CzyDrukuj = true }).ToArray()
            };
        }

        /// <summary>
        /// Raport wydruku: dane bez kolumn wyłączonych w ustawieniach, parametry z ustawień.
        /// </summary>
        public ReportDocument DajRaport(ClWydruk wydruk)
        {
            Tuple<string[], string> szablon;
            // A null or unknown template name throws, and DrukujWydruk reports the message as the
            // job's error.
            if (wydruk.Szablon == null || !SlowSzablonow.TryGetValue(wydruk.Szablon, out szablon))
            {
                throw new Exception("Brak szablonu " + wydruk.Szablon);
            }
            var dane = new DataSet();
            using (var czytnik = new StringReader(wydruk.Dane))
            {
                // ReadSchema applies the schema embedded in the XML, so column types come from the
                // job data itself.
                dane.ReadXml(czytnik, XmlReadMode.ReadSchema);
            }
            ClUstawieniaXml ustawienia = _ustawienia.Ustawienia;
            // Applies only an entry with CzyDynamiczny set whose Rodzaj name equals the template
            // name; the first such entry wins.
            ClUstawieniaDynamiczneXml dynamiczny = (ustawienia.SzablonyDynamiczne ?? new ClUstawieniaDynamiczneXml[0])
                .FirstOrDefault(x => x.CzyDynamiczny && x.Rodzaj.ToString() == wydruk.Szablon);
            if (dynamiczny != null && dynamiczny.Kolumny != null)
            {
                // Each column with CzyDrukuj false is removed from every table that contains it;
                // names not present are ignored.
                foreach (ClKolumnaXml kolumna in dynamiczny.Kolumny.Where(k => !k.CzyDrukuj))
                {
                    foreach (DataTable tabela in dane.Tables)
                    {
                        if (tabela.Columns.Contains(kolumna.Nazwa))
                        {
                            tabela.Columns.Remove(kolumna.Nazwa);
                        }
                    }
                }
            }

            // The template is loaded again for each job from the path recorded at startup.
            var raport = new ReportDocument();
            raport.Load(szablon.Item2);
            raport.SetDataSource(dane);
            // A report parameter whose name matches a public ClUstawieniaXml property, for example
            // CzyLogoFa, receives that property's current value; other parameters are left unset.
            foreach (ParameterFieldDefinition parametr in raport.DataDefinition.ParameterFields)
            {
                var wlasciwosc = typeof(ClUstawieniaXml).GetProperty(parametr.Name);
                if (wlasciwosc != null)
                {
                    raport.SetParameterValue(parametr.Name, wlasciwosc.GetValue(ustawienia));
                }
            }
            return raport;
        }
    }
}
