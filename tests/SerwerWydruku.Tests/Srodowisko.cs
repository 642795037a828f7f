using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerwerWydruku.Tests
{
    /// <summary>
    /// A fresh working folder (the program's current folder) with a copy of the stand-in's sample
    /// data, and the stand-in hosted at the address of App.config while the test runs.
    /// </summary>
    public sealed class Srodowisko : IDisposable
    {
        private readonly string _poprzedni = Directory.GetCurrentDirectory();
        private ServiceHost _centrala;

        public Srodowisko(bool czyCentrala = true)
        {
            // Each test hosts the stand-in anew on the same port: no pooled connection may outlive it.
            System.Net.ServicePointManager.MaxServicePointIdleTime = 0;
            Katalog = Path.Combine(Path.GetTempPath(), "sw-test-" + Guid.NewGuid().ToString("N"));
            Dane = Path.Combine(Katalog, "centrala");
            Kopiuj(Path.Combine(KatalogRepo(), "stubs", "SerwerCentralny", "probka"), Dane);
            Directory.SetCurrentDirectory(Katalog);
            if (czyCentrala)
            {
                _centrala = SerwerCentralny.Program.Uruchom(Dane, SerwerCentralny.Program.AdresDomyslny);
            }
        }

        public string Katalog { get; private set; }

        public string Dane { get; private set; }

        public void ZatrzymajCentrale()
        {
            _centrala?.Close();
            _centrala = null;
        }

        /// <summary>
        /// Settings of branch 1, instance SW1, printers PC1 (HP) and PC2 (Epson), as FmMain reads them.
        /// </summary>
        public static ClUstawienia Ustawienia()
        {
            var ustawienia = new ClUstawienia
            {
                Ustawienia = new ClUstawieniaXml
                {
                    FiliaId = 1,
                    NazwaInstancjiSw = "SW1",
                    Skrot = "WAW",
                    Logo = "Logo.jpg",
                    ListaLokalnychDrukarek = new[]
                    {
                        new ClUstawieniaDrukXml { Lokalizacja = "PC1", NazwaDrukarki = "HP" },
                        new ClUstawieniaDrukXml { Lokalizacja = "PC2", NazwaDrukarki = "Epson" }
                    }
                }
            };
            return ustawienia;
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            return obiekt.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(obiekt, argumenty);
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);
        }

        /// <summary>
        /// Runs akcja on this thread, then pumps messages until czyKoniec holds; each modal window
        /// (message box, dialog) opened meanwhile is cancelled. Returns their titles.
        /// </summary>
        public static List<string> ZamykajOkna(Action akcja, Func<bool> czyKoniec)
        {
            var tytuly = new List<string>();
            using (var zegar = new System.Windows.Forms.Timer { Interval = 50 })
            {
                zegar.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        tytuly.Add(okno.Text);
                        okno.DialogResult = DialogResult.Cancel;
                    }
                };
                zegar.Start();
                akcja();
                PompujAz(czyKoniec);
            }
            return tytuly;
        }

        /// <summary>
        /// Pumps this thread's messages, as Application.Run does, until czyKoniec holds (at most 30 s).
        /// </summary>
        public static void PompujAz(Func<bool> czyKoniec)
        {
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (!czyKoniec() && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static string[] Log()
        {
            return File.ReadAllLines(LogowanieBledow.Instance.Sciezka);
        }

        public void Dispose()
        {
            ZatrzymajCentrale();
            Directory.SetCurrentDirectory(_poprzedni);
            try
            {
                Directory.Delete(Katalog, true);
            }
            catch (IOException)
            {
                // a file still open by a finished test stays in the temp folder
            }
        }

        private static string KatalogRepo()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(katalog, "stubs")))
            {
                katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
            }
            return katalog;
        }

        private static void Kopiuj(string zrodlo, string cel)
        {
            Directory.CreateDirectory(cel);
            foreach (string plik in Directory.GetFiles(zrodlo))
            {
                File.Copy(plik, Path.Combine(cel, Path.GetFileName(plik)));
            }
            foreach (string katalog in Directory.GetDirectories(zrodlo).Where(k => !k.EndsWith("wydrukowane") && !k.EndsWith("bledy")))
            {
                Kopiuj(katalog, Path.Combine(cel, Path.GetFileName(katalog)));
            }
        }
    }
}
