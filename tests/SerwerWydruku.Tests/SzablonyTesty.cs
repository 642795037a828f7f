/*
 * Tests template preparation: downloading report templates into Szablony, building default column
 * headers for each template kind, and rendering reports for queued jobs. Wydruk is a shared
 * helper, also used by SerwisTesty, that turns a queue file into a ClWydruk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelroTro.ClDataContract;
using SelroTro.ClDrukujSw;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;
using Xunit;

namespace SerwerWydruku.Tests
{
    public class SzablonyTesty
    {
        public static ClWydruk Wydruk(string dane, long id, string lokalizacja, string szablon, int kopie)
        {
            // Queue files start with the job id, and the underscore in the pattern keeps id 1 from
            // matching id 10. Single fails if no file or several files match.
            string plik = Directory.GetFiles(Path.Combine(dane, "kolejka", "1", "SW1"), id + "_*.xml").Single();
            return new ClWydruk { IdWydruku = id, Lokalizacja = lokalizacja, Szablon = szablon, IloscKopii = kopie, Dane = File.ReadAllText(plik) };
        }

        [Fact]
        public void SzablonyPobraneZCentraliDajaDomyslnyNaglowekIRaportBezWylaczonychKolumn()
        {
            using (var srodowisko = new Srodowisko())
            {
                var ustawienia = Srodowisko.Ustawienia();
                var szablony = new ClPrzygotujSzablon("1.0.0", new ClZwrotnicaSw(), LogowanieBledow.Instance, ustawienia, true);
                // Constructing ClPrzygotujSzablon alone puts the templates on disk.
                Assert.True(File.Exists(Path.Combine("Szablony", "Fa2.rpt")));

                // Item1 of each dictionary value holds the header names of that template.
                Dictionary<string, string[]> naglowki = szablony.SlowSzablonow.ToDictionary(x => x.Key, x => x.Value.Item1);
                ClUstawieniaDynamiczneXml fa = szablony.DajDomyslnyNaglowek(RodzajSzablonDyn.Fa2, naglowki);
                Assert.Equal(new[] { "NrDokumentu", "Data", "Kontrahent", "Indeks", "Nazwa", "Ilosc", "Cena", "Wartosc", "Lp", "Razem" }
                    .OrderBy(x => x), fa.Kolumny.Select(k => k.Nazwa).OrderBy(x => x));
                Assert.All(fa.Kolumny, k => Assert.True(k.CzyDrukuj));
                // A template kind with no entry in the dictionary throws, and the message names
                // the kind.
                Exception brak = Assert.ThrowsAny<Exception>(() => szablony.DajDomyslnyNaglowek(RodzajSzablonDyn.FK, naglowki));
                Assert.Contains("FK", brak.Message);

                // Marking the header dynamic and switching Cena off leaves the price blank in the
                // rendered line: quantity 10 followed straight by the total.
                fa.CzyDynamiczny = true;
                fa.Kolumny.Single(k => k.Nazwa == "Cena").CzyDrukuj = false;
                ustawienia.Ustawienia.SzablonyDynamiczne = new[] { fa };
                using (var raport = szablony.DajRaport(Wydruk(srodowisko.Dane, 1, "PC1", "Fa2", 1)))
                {
                    raport.PrintOptions.PrinterName = "HP";
                    raport.PrintToPrinter(1, false, 0, 0);
                }
                // Printing writes the page to a text file named after the printer under Drukarki,
                // and the assertions read it back.
                string[] strona = File.ReadAllLines(Path.Combine("Drukarki", "HP.txt"));
                Assert.Single(strona, l => l.Contains("FAKTURA VAT FV/1/2026"));
                Assert.Contains("1.  A-100  Śruba M8  10 x  = 5.00", strona);
                Assert.Contains("2.  B-200  Nakrętka M8  10 x  = 2.00", strona);
                Assert.Contains("Logo: Logo.jpg", strona);
                Assert.Contains("Filia: WAW", strona);

                // With the dynamic flag off the column settings are ignored and the price returns,
                // as in 5 x 0.50 = 2.50.
                fa.CzyDynamiczny = false;
                using (var raport = szablony.DajRaport(Wydruk(srodowisko.Dane, 3, "PC1", "Fa2", 1)))
                {
                    // An unconfigured printer name still prints, producing a file of that name.
                    raport.PrintOptions.PrinterName = "Inna";
                    raport.PrintToPrinter(1, false, 0, 0);
                }
                Assert.Contains("1.  A-100  Śruba M8  5 x 0.50 = 2.50", File.ReadAllLines(Path.Combine("Drukarki", "Inna.txt")));
            }
        }

        [Fact]
        public void CentralaZatrzymanaZostajaSzablonyZDyskuABrakSzablonuNazywaGo()
        {
            using (var srodowisko = new Srodowisko(false))
            {
                Directory.CreateDirectory("Szablony");
                // Only Wz2 is on disk before construction. Since the download fails, the
                // dictionary holds just the template found there.
                File.Copy(Path.Combine(srodowisko.Dane, "szablony", "Wz2.rpt"), Path.Combine("Szablony", "Wz2.rpt"));
                var szablony = new ClPrzygotujSzablon("1.0.0", new ClZwrotnicaSw(), LogowanieBledow.Instance, Srodowisko.Ustawienia(), true);

                Assert.Equal(new[] { "Wz2" }, szablony.SlowSzablonow.Keys);
                Assert.Contains(Srodowisko.Log(), l => l.Contains("Nie udało się pobrać szablonów"));
                // Asking for a job that uses a missing template throws, and the message names the
                // template.
                Exception brak = Assert.ThrowsAny<Exception>(() => szablony.DajRaport(Wydruk(srodowisko.Dane, 5, "PC2", "Pz2", 1)));
                Assert.Contains("Pz2", brak.Message);
            }
        }
    }
}
