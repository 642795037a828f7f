/*
 * Tests the service window: its WCF host, which returns the PDF of a print job over HTTP, and its
 * update routine, which copies in files of a newer version. Private handlers of FmMain are invoked
 * through Srodowisko.Wywolaj. Calls to the host run on a worker task while the test thread pumps
 * messages through Pompuj.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.ServiceModel;
using System.Threading.Tasks;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;
using SelroTro.SerwerWydruku;
using SelroTro.XWcfSelfServiceSw;
using Xunit;

namespace SerwerWydruku.Tests
{
    public class SerwisTesty
    {
        /// <summary>
        /// The host opened on the window's thread serves calls through its message loop, so the call
        /// goes from another thread while this one pumps messages, as Application.Run does.
        /// </summary>
        private static byte[] Pompuj(Func<byte[]> wywolanie)
        {
            Task<byte[]> zadanie = Task.Run(wywolanie);
            Srodowisko.PompujAz(() => zadanie.IsCompleted);
            // GetResult rethrows the original exception, such as a FaultException, instead of
            // wrapping it in an AggregateException.
            return zadanie.GetAwaiter().GetResult();
        }

        [Fact]
        public void SerwisPdfOddajePdfWydrukuABrakSzablonuJakoBlad()
        {
            using (var srodowisko = new Srodowisko())
            using (var fm = new FmMain())
            {
                Srodowisko.Wywolaj(fm, "HostServiceStart");
                // The large MaxReceivedMessageSize lets a whole PDF arrive in one reply. The
                // address is built from the same DefKoncowka constant the service uses.
                var fabryka = new ChannelFactory<IPobierzPdf>(new BasicHttpBinding { MaxReceivedMessageSize = 64000000 },
                    "http://localhost:8733/SerwerWydruku/" + ClUstawieniaStatic.DefKoncowka);
                try
                {
                    // Job 1 is rendered from the content of its queue file, and the reply is
                    // checked only by its PDF header bytes.
                    byte[] pdf = Pompuj(() => fabryka.CreateChannel().PobierzPdfWydruku(SzablonyTesty.Wydruk(srodowisko.Dane, 1, "PC1", "Fa2", 1)));
                    Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));

                    // A job whose template Pz2 is not available comes back as a SOAP fault whose
                    // message names the template.
                    var brak = Assert.ThrowsAny<FaultException>(() =>
                        Pompuj(() => fabryka.CreateChannel().PobierzPdfWydruku(SzablonyTesty.Wydruk(srodowisko.Dane, 5, "PC2", "Pz2", 1))));
                    Assert.Contains("Pz2", brak.Message);
                }
                finally
                {
                    // Abort is used because Close can throw on a faulted channel factory. The
                    // form's closed handler runs even when an assertion fails.
                    fabryka.Abort();
                    Srodowisko.Wywolaj(fm, "FmMain_FormClosed", fm, null);
                }
            }
        }

        /// <summary>
        /// Runs the update handler synchronously on a new window and returns the boolean it stores
        /// in DoWorkEventArgs.Result, which is true only when an update was applied.
        /// </summary>
        private static bool Aktualizuj()
        {
            using (var fm = new FmMain())
            {
                var argumenty = new DoWorkEventArgs(null);
                Srodowisko.Wywolaj(fm, "backgroundWorkerAktualizuj_DoWork", fm, argumenty);
                return (bool)argumenty.Result;
            }
        }

        [Fact]
        public void AktualizacjaZapisujePlikiNowszejWersjiIOdrzucaNazwySpozaKatalogu()
        {
            using (var srodowisko = new Srodowisko())
            {
                string katalog = Path.Combine(srodowisko.Dane, "aktualizacja");
                // With no newer version in the update folder, nothing is applied.
                Assert.False(Aktualizuj());

                // The first line of wersja.txt holds the version. 1.0.1 is above the running
                // 1.0.0, so files are copied into the current directory and the .rpt template into
                // Szablony.
                File.WriteAllText(Path.Combine(katalog, "wersja.txt"), "1.0.1");
                File.WriteAllText(Path.Combine(katalog, "nowy.txt"), "nowa wersja");
                File.WriteAllText(Path.Combine(katalog, "Fa2.rpt"), "nowy szablon {?Logo}");
                Directory.CreateDirectory("Szablony");
                File.WriteAllText(Path.Combine("Szablony", "Fa2.rpt"), "stary");

                Assert.True(Aktualizuj());
                Assert.Equal("nowa wersja", File.ReadAllText("nowy.txt"));
                Assert.Equal("nowy szablon {?Logo}", File.ReadAllText(Path.Combine("Szablony", "Fa2.rpt")));
                // The replaced template is kept beside the new one with a .tmp suffix.
                Assert.Equal("stary", File.ReadAllText(Path.Combine("Szablony", "Fa2.rpt.tmp")));
                Assert.Contains(Srodowisko.Log(), l => l.Contains("SW został zaktualizowany do nowej wersji"));

                // Kopia .tmp zostawiona przez poprzednią aktualizację nie blokuje następnej.
                File.WriteAllText(Path.Combine(katalog, "wersja.txt"), "1.0.2");
                File.WriteAllText(Path.Combine(katalog, "Fa2.rpt"), "trzeci szablon");
                // The second update must succeed even though a .tmp backup from the first one
                // already exists.
                Assert.True(Aktualizuj());
                Assert.Equal("trzeci szablon", File.ReadAllText(Path.Combine("Szablony", "Fa2.rpt")));

                // Lines after the version list file names. A name that leaves the update folder
                // makes the whole update fail, so nowy.txt, listed before it, also keeps its old
                // content.
                File.WriteAllText(Path.Combine(katalog, "wersja.txt"), "1.0.3\nnowy.txt\n../x.txt");
                File.WriteAllText(Path.Combine(srodowisko.Dane, "x.txt"), "poza katalogiem");
                File.WriteAllText(Path.Combine(katalog, "nowy.txt"), "jeszcze nowsza");
                Assert.False(Aktualizuj());
                Assert.Equal("nowa wersja", File.ReadAllText("nowy.txt"));
                // The file named with ../ must not appear in the parent of the test directory.
                Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(srodowisko.Katalog), "x.txt")));
                Assert.Contains(Srodowisko.Log(), l => l.Contains("Nieprawidłowa nazwa pliku aktualizacji SW: ../x.txt"));
            }
        }
    }
}
