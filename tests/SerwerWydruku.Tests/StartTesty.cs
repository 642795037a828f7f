/*
 * Checks how the main window and the settings class read UstawieniaSW.xml from the current
 * directory. A settings file is written with SerializerMoto, then the window's load handler fills
 * its labels from it, or leaves the values empty once the file is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;
using SelroTro.SerwerWydruku;
using Xunit;

namespace SerwerWydruku.Tests
{
    public class StartTesty
    {
        [Fact]
        public void OknoGlownePokazujeUstawieniaZPlikuAbezPlikuPusteWartosci()
        {
            using (var srodowisko = new Srodowisko(false))
            {
                var serializer = new SerializerMoto<ClUstawieniaXml>();
                // Only two fields are set, and the labels show them after fixed prefixes.
                serializer.Zapisz(serializer.NaXml(new ClUstawieniaXml { NazwaInstancjiSw = "X", Skrot = "Y" }), "UstawieniaSW.xml");
                using (var fm = new FmMain())
                {
                    Srodowisko.Wywolaj(fm, "FmMain_Load", fm, EventArgs.Empty);
                    Assert.StartsWith("Wersja: 1.0.0", Srodowisko.Pole<Label>(fm, "lab").Text);
                    Assert.Equal("Nazwa instancji: X", Srodowisko.Pole<Label>(fm, "labNazwaInstancji").Text);
                    Assert.Equal("Filia: Y", Srodowisko.Pole<Label>(fm, "labFilia").Text);
                    Srodowisko.Wywolaj(fm, "FmMain_FormClosed", fm, null);
                }
                // Loading the window writes the service start line to the log.
                Assert.Contains(Srodowisko.Log(), l => l.Contains("Start Serwisu SW"));

                // Without the settings file, loading still succeeds and the instance label ends
                // with an empty name.
                File.Delete("UstawieniaSW.xml");
                using (var fm = new FmMain())
                {
                    Srodowisko.Wywolaj(fm, "FmMain_Load", fm, EventArgs.Empty);
                    Assert.Equal("Nazwa instancji: ", Srodowisko.Pole<Label>(fm, "labNazwaInstancji").Text);
                    Srodowisko.Wywolaj(fm, "FmMain_FormClosed", fm, null);
                }
            }
        }

        [Fact]
        public void UstawieniaCzytaneWzgledemKataloguBiezacego()
        {
            using (var srodowisko = new Srodowisko(false))
            {
                var ustawienia = Srodowisko.Ustawienia();
                var serializer = new SerializerMoto<ClUstawieniaXml>();
                serializer.Zapisz(serializer.NaXml(ustawienia.Ustawienia), "UstawieniaSW.xml");

                var wczytane = new ClUstawienia();
                wczytane.PobierzUstawienia(false);

                // PobierzUstawienia resolves the file against the current directory, so Sciezka is
                // the full path under the test directory.
                Assert.Equal(Path.Combine(srodowisko.Katalog, "UstawieniaSW.xml"), wczytane.Sciezka);
                Assert.Equal(new[] { "PC1:HP", "PC2:Epson" },
                    wczytane.Ustawienia.ListaLokalnychDrukarek.Select(d => d.Lokalizacja + ":" + d.NazwaDrukarki));
                // CzyWieleInstancji stays false for this settings file.
                Assert.False(wczytane.CzyWieleInstancji);
            }
        }
    }
}
