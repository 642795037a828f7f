/*
 * Tests the print queue classes end to end: a plain queue, a per-location threaded queue and a
 * queue monitor all run over the same prepared environment. SprawdzWynik holds the shared
 * expectations for printed pages, finished jobs, error files and the emptied queue folder. Czekaj
 * polls background work until a condition holds. Each test ends by calling ZatrzymajCentrale and
 * checking that the next run raises a critical-error flag.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using SelroTro.ClDrukujSw;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;
using Xunit;

namespace SerwerWydruku.Tests
{
    public class DrukowanieTesty
    {
        /// <summary>
        /// Polls up to 300 times with a 100 ms sleep, so about 30 seconds, then asserts the
        /// condition once more so that a timeout fails the test instead of passing silently.
        /// </summary>
        private static void Czekaj(Func<bool> warunek)
        {
            for (int i = 0; i < 300 && !warunek(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(warunek());
        }

        private static void SprawdzWynik(Srodowisko srodowisko)
        {
            // Lines are matched by substring, so the count of lines holding a document number
            // equals how many times that document was printed: the invoice twice and dispatch note
            // 8 once.
            string[] hp = File.ReadAllLines(Path.Combine("Drukarki", "HP.txt"));
            Assert.Equal(2, hp.Count(l => l.Contains("FAKTURA VAT FV/1/2026")));
            Assert.Single(hp, l => l.Contains("WYDANIE ZEWNĘTRZNE WZ/8/2026"));
            Assert.Single(File.ReadAllLines(Path.Combine("Drukarki", "Epson.txt")), l => l.Contains("WZ/7/2026"));
            // Finished jobs keep their queue file name under wydrukowane, and sorting makes the
            // comparison independent of directory order. Jobs 4 and 5 are absent because they
            // failed.
            Assert.Equal(new[] { "1_PC1_Fa2_2.xml", "2_PC2_Wz2_1.xml", "3_PC1_Wz2_1.xml" },
                Directory.GetFiles(Path.Combine(srodowisko.Dane, "wydrukowane")).Select(Path.GetFileName).OrderBy(x => x));
            string bledy = Path.Combine(srodowisko.Dane, "bledy");
            // A job for location PC9, which has no printer, and a job using template Pz2, which is
            // not available, each leave a text file in bledy whose content names the cause.
            Assert.Contains("PC9", File.ReadAllText(Path.Combine(bledy, "4_PC9_Fa2_1.txt")));
            Assert.Contains("Pz2", File.ReadAllText(Path.Combine(bledy, "5_PC2_Pz2_1.txt")));
            // The source queue folder must end up empty, since every job is either printed or
            // moved to errors.
            Assert.Empty(Directory.GetFiles(Path.Combine(srodowisko.Dane, "kolejka", "1", "SW1")));
        }

        [Fact]
        public void KolejkaDrukowanaNaDrukarkachLokalizacjiZPdfABledyDoCentrali()
        {
            using (var srodowisko = new Srodowisko())
            {
                var ustawienia = Srodowisko.Ustawienia();
                ustawienia.Ustawienia.SciezkaZapisPdfRyn = srodowisko.Katalog;
                var zwrotnica = new ClZwrotnicaSw();
                var kolejka = new ClDrukuj(zwrotnica, new ClPrzygotujSzablon("1.0.0", zwrotnica, LogowanieBledow.Instance, ustawienia, true),
                    LogowanieBledow.Instance, ustawienia);

                // The first call starts the worker thread and returns while it still runs. The
                // second call comes during that run, and the exact counts in SprawdzWynik check
                // that no job is printed twice.
                kolejka.Drukuj();
                Assert.True(kolejka.CzyDzialaWatekDrukuj);
                kolejka.Drukuj();
                Czekaj(() => !kolejka.CzyDzialaWatekDrukuj);

                SprawdzWynik(srodowisko);
                // Because SciezkaZapisPdfRyn points at the test directory, printing job Fa2_1 also
                // saves a PDF there, checked only by its header. The failed job 4 gets no PDF.
                Assert.Equal("%PDF", File.ReadAllText(Path.Combine(srodowisko.Katalog, "Fa2_1.pdf")).Substring(0, 4));
                Assert.False(File.Exists(Path.Combine(srodowisko.Katalog, "Fa2_4.pdf")));
                Assert.Contains(Srodowisko.Log(), l => l.Contains("Brak drukarki dla lokalizacji PC9"));

                Assert.False(kolejka.CzyKrytycznyBlad);
                // Once the central side is stopped, a further Drukuj call sets CzyKrytycznyBlad
                // and clears StatusDrukuj, and both are checked straight after the call with no
                // wait.
                srodowisko.ZatrzymajCentrale();
                kolejka.Drukuj();
                Assert.True(kolejka.CzyKrytycznyBlad);
                Assert.False(kolejka.StatusDrukuj);
            }
        }

        [Fact]
        public void WatkiNaLokalizacjeDrukujaKazdyWydrukRaz()
        {
            using (var srodowisko = new Srodowisko())
            {
                var ustawienia = Srodowisko.Ustawienia();
                var zwrotnica = new ClZwrotnicaSw();
                var kolejka = new ClDrukujDrukarkaWatkiPrzed(zwrotnica,
                    new ClPrzygotujSzablon("1.0.0", zwrotnica, LogowanieBledow.Instance, ustawienia, true), LogowanieBledow.Instance, ustawienia);

                // Drukarka HP zajęta: Epson drukuje i zgłasza status, oba wydruki PC1 czekają.
                object drukarkaHp = ((ConcurrentDictionary<string, object>)typeof(ReportDocument).GetField("BlokadyDrukarek",
                    BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).GetOrAdd(Path.GetFullPath(Path.Combine("Drukarki", "HP.txt")), p => new object());
                // The lock comes from ReportDocument's private static table, keyed by the full
                // path of the printer file. Holding it keeps jobs for that printer waiting, so the
                // other location can be seen progressing on its own thread.
                Monitor.Enter(drukarkaHp);
                try
                {
                    kolejka.Drukuj();
                    kolejka.Drukuj();
                    Czekaj(() => File.Exists(Path.Combine(srodowisko.Dane, "wydrukowane", "2_PC2_Wz2_1.xml")));
                    // Both PC1 jobs are still in the queue folder while PC2's job has already
                    // finished.
                    Assert.Equal(2, Directory.GetFiles(Path.Combine(srodowisko.Dane, "kolejka", "1", "SW1"), "*_PC1_*").Length);
                }
                finally
                {
                    // Releasing in finally means a failed assertion does not leave the printer
                    // locked for the waiting threads.
                    Monitor.Exit(drukarkaHp);
                }
                // After the release the threads finish. A further run and wait must then print
                // nothing again, as the exact counts in SprawdzWynik confirm.
                Czekaj(() => !kolejka.CzyWatkiDrukujPracuja);
                kolejka.Drukuj();
                Czekaj(() => !kolejka.CzyWatkiDrukujPracuja);

                SprawdzWynik(srodowisko);
                string[] hp = File.ReadAllLines(Path.Combine("Drukarki", "HP.txt"));
                // Within PC1 the invoice from job 1 comes out before the dispatch note from job 3,
                // so each location prints in job order.
                Assert.True(Array.FindIndex(hp, l => l.Contains("FV/1/2026")) < Array.FindIndex(hp, l => l.Contains("WZ/8/2026")));

                srodowisko.ZatrzymajCentrale();
                kolejka.Drukuj();
                Assert.True(kolejka.CzyKrytycznyBladPrzed);
            }
        }

        [Fact]
        public void KontrolaLiczyCzekajaceNaDrukarkeILokalizacjeBezDrukarki()
        {
            using (var srodowisko = new Srodowisko())
            {
                var kontrola = new ClKontrola(new ClZwrotnicaSw(), LogowanieBledow.Instance, Srodowisko.Ustawienia());
                // Before KontrolaKolejki runs, only configured locations are listed, each with
                // zero queued jobs.
                Assert.Equal(new[] { "PC1:HP:0", "PC2:Epson:0" },
                    kontrola.ListaSciezkaDrukarka.Select(x => x.Sciezka + ":" + x.Drukarka + ":" + x.IloscWKolejce));

                kontrola.KontrolaKolejki();
                // Counting groups queued jobs by location. PC9 has no configured printer, so it
                // gets an entry with the text Brak drukarki and a log line.
                Assert.Equal(new[] { "PC1:HP:2", "PC2:Epson:2", "PC9:Brak drukarki:1" },
                    kontrola.ListaSciezkaDrukarka.Select(x => x.Sciezka + ":" + x.Drukarka + ":" + x.IloscWKolejce));
                Assert.Contains(Srodowisko.Log(), l => l.Contains("Brak drukarki dla lokalizacji PC9"));

                srodowisko.ZatrzymajCentrale();
                kontrola.KontrolaKolejki();
                Assert.True(kontrola.CzyKrytycznyBladKontroli);
                // A failed check leaves the list with the three entries from the last successful
                // run.
                Assert.Equal(3, kontrola.ListaSciezkaDrukarka.Count);
            }
        }
    }
}
