/*
 * xUnit tests that drive the print server's forms and its client for the central service inside a
 * Srodowisko scope, reaching private handlers and controls through Srodowisko.Wywolaj and
 * Srodowisko.Pole. They check that branches come back from the central service and that, once it
 * is stopped, the client returns null or false and writes to the log. They also check that saved
 * settings are read back by a fresh ClUstawienia, that the settings window reports load and save
 * errors in message boxes, and that the printer dialog edits the object it was given or creates a
 * new one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;
using SelroTro.SerwerWydruku;
using Xunit;

namespace SerwerWydruku.Tests
{
    public class CentralaTesty
    {
        [Fact]
        public void FilieZCentraliAPoJejZatrzymaniuNullILog()
        {
            using (var srodowisko = new Srodowisko())
            {
                var zwrotnica = new ClZwrotnicaSw();
                // Branches are compared in order as id:code pairs.
                Assert.Equal(new[] { "1:WAW", "2:KRK", "3:GDA" }, zwrotnica.PobierzFilie().Select(f => f.FiliaId + ":" + f.Skrot));

                srodowisko.ZatrzymajCentrale();
                // The log length is taken first, so only lines written after the stop are
                // searched.
                int linie = Srodowisko.Log().Length;
                // With the central service down the client does not throw: PobierzFilie gives null
                // and ZapiszStatusWydruku gives false.
                Assert.Null(zwrotnica.PobierzFilie());
                Assert.False(zwrotnica.ZapiszStatusWydruku(1, null));
                Assert.Contains(Srodowisko.Log().Skip(linie), l => l.Contains("ClZwrotnicaSw.PobierzFilie"));
            }
        }

        [Fact]
        public void ZapisUstawienZapisujePlikKtoryWczytujeStart()
        {
            using (new Srodowisko(false))
            {
                var ustawienia = Srodowisko.Ustawienia();
                ustawienia.Sciezka = "UstawieniaSW.xml";
                ustawienia.Ustawienia.AdresyZewnetrzneSw = new[] { "http://localhost:9000/" };
                ustawienia.Ustawienia.CzyZadluzenieFa = true;
                using (var fm = new FmUstawienia(LogowanieBledow.Instance, new ClZwrotnicaSw(), null, ustawienia))
                {
                    Assert.True((bool)Srodowisko.Wywolaj(fm, "ZapiszPlik"));
                }

                var wczytane = new ClUstawienia();
                wczytane.PobierzUstawienia(false);
                // SW1 and Epson are not set in this test, so these asserts check that values
                // already in the environment's settings survive the save along with the ones
                // changed above.
                Assert.Equal("SW1", wczytane.Ustawienia.NazwaInstancjiSw);
                Assert.True(wczytane.Ustawienia.CzyZadluzenieFa);
                Assert.Equal("http://localhost:9000/", wczytane.Ustawienia.AdresyZewnetrzneSw.Single());
                Assert.Equal("Epson", wczytane.Ustawienia.ListaLokalnychDrukarek[1].NazwaDrukarki);
            }
        }

        [Fact]
        public void OknoUstawienBezFiliiDzialaAnulowanyFolderIBladZapisuWidoczne()
        {
            using (var srodowisko = new Srodowisko(false))
            {
                var ustawienia = Srodowisko.Ustawienia();
                ustawienia.Ustawienia.SciezkaZapisPdfRyn = srodowisko.Katalog;
                // The save below is expected to fail with this path, whose folder brak the test
                // does not create.
                ustawienia.Sciezka = Path.Combine(srodowisko.Katalog, "brak", "UstawieniaSW.xml");
                using (var fm = new FmUstawienia(LogowanieBledow.Instance, new ClZwrotnicaSw(), null, ustawienia))
                {
                    // Loading the window must raise exactly one message captioned Błąd and still
                    // leave the form open.
                    Assert.Equal(new[] { "Błąd" }, Srodowisko.ZamykajOkna(() => Srodowisko.Wywolaj(fm, "FmUstawienia_Load", fm, EventArgs.Empty), () => true));
                    Assert.False(fm.IsDisposed);

                    // The folder dialog is dismissed, so the PDF path must keep the value set from
                    // SciezkaZapisPdfRyn.
                    Srodowisko.ZamykajOkna(() => Srodowisko.Wywolaj(fm, "button6_Click", fm, EventArgs.Empty), () => true);
                    Assert.Equal(srodowisko.Katalog, Srodowisko.Pole<TextBox>(fm, "tbSciezkaPdf").Text);

                    var labPostep = Srodowisko.Pole<Label>(fm, "labPostep");
                    // Once labPostep reports the save result, one of the closed windows must be an
                    // error and the label must hold the failure text.
                    Assert.Contains("Błąd", Srodowisko.ZamykajOkna(() => Srodowisko.Wywolaj(fm, "button8_Click", fm, EventArgs.Empty),
                        () => labPostep.Text.StartsWith("Zapis")));
                    Assert.Equal("Zapis zakończony błędem! Zobacz log błędów.", labPostep.Text);
                }
            }
        }

        [Fact]
        public void OknoDrukarkiEdytujePrzekazanyObiektANowaTworzy()
        {
            var drukarka = new ClUstawieniaDrukXml { Lokalizacja = "PC1", NazwaDrukarki = "HP" };
            // Ordinary mode with an existing object; Assert.Same shows that butOk_Click edits that
            // object in place instead of replacing it.
            using (var fm = new FmDrukarki(drukarka, null, Tryb.Zwykla, false))
            {
                Srodowisko.Pole<TextBox>(fm, "tbLokalizacja").Text = "PC7";
                Srodowisko.Pole<ComboBox>(fm, "cbNazwaDrukarki").Text = "Canon";
                Srodowisko.Wywolaj(fm, "butOk_Click", fm, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, fm.DialogResult);
                Assert.Same(drukarka, fm.Drukarki);
                Assert.Equal("PC7:Canon", drukarka.Lokalizacja + ":" + drukarka.NazwaDrukarki);
            }
            // Fiscal mode with both objects null: a new fiscal object is created with the typed
            // values, and Drukarki stays null.
            using (var fm = new FmDrukarki(null, null, Tryb.Fiskalna, true))
            {
                Srodowisko.Pole<TextBox>(fm, "tbLokalizacja").Text = "PC2";
                Srodowisko.Pole<ComboBox>(fm, "cbNazwaDrukarki").Text = "Posnet";
                Srodowisko.Pole<TextBox>(fm, "tbPort").Text = "COM3";
                Srodowisko.Wywolaj(fm, "butOk_Click", fm, EventArgs.Empty);
                Assert.Equal("PC2:Posnet:COM3", fm.DrukarkiFisk.Lokalizacja + ":" + fm.DrukarkiFisk.NazwaDrukarki + ":" + fm.DrukarkiFisk.Port);
                Assert.Null(fm.Drukarki);
            }
        }
    }
}
