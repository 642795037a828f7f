// Stand-in for the firm's central system (a server that can't be had here). It hosts IZwrotnicaSw
// over a data folder:
//   filie.txt                 FiliaId;Skrot, a line each
//   szablony/*.rpt            templates sent by PobierzSzablony
//   kolejka/<FiliaId>/<NazwaInstancji>/<IdWydruku>_<Lokalizacja>_<Szablon>_<IloscKopii>.xml
//                             waiting jobs, the file holds Dane; ZapiszStatusWydruku moves a job
//                             to wydrukowane/ or bledy/ (the error text beside it, as .txt)
//   aktualizacja/wersja.txt   a version, then optionally the names of the files to send (relative
//                             to aktualizacja/); a caller of an older version gets them, or else
//                             every file beside wersja.txt
// Run: mono SerwerCentralny.exe <folder> [address]
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using SelroTro.ClDataContract;

namespace SerwerCentralny
{
    public static class Program
    {
        public const string AdresDomyslny = "http://localhost:8731/Zwrotnica";

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("mono SerwerCentralny.exe <folder> [adres]");
                return;
            }
            ServiceHost host = Uruchom(args[0], args.Length > 1 ? args[1] : AdresDomyslny);
            Console.WriteLine("System centralny: " + host.BaseAddresses[0] + " nad " + Path.GetFullPath(args[0]));
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Uruchom(string folder, string adres)
        {
            var host = new ServiceHost(new Zwrotnica(folder), new Uri(adres));
            var binding = new BasicHttpBinding
            {
                MaxBufferSize = 64000000,
                MaxReceivedMessageSize = 64000000,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            host.AddServiceEndpoint(typeof(IZwrotnicaSw), binding, string.Empty);
            host.Open();
            return host;
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Zwrotnica : IZwrotnicaSw
    {
        private readonly string _folder;
        private readonly object _blokada = new object();

        public Zwrotnica(string folder)
        {
            _folder = Path.GetFullPath(folder);
        }

        public ClFilia[] PobierzFilie()
        {
            return File.ReadAllLines(Path.Combine(_folder, "filie.txt"))
                .Where(l => l.Contains(';'))
                .Select(l => l.Split(';'))
                .Select(p => new ClFilia { FiliaId = int.Parse(p[0]), Skrot = p[1].Trim() })
                .ToArray();
        }

        public ClAktualizacja AktualizujSw(string wersja)
        {
            string katalog = Path.Combine(_folder, "aktualizacja");
            string plikWersji = Path.Combine(katalog, "wersja.txt");
            string[] linie = File.Exists(plikWersji)
                ? File.ReadAllLines(plikWersji).Where(l => l.Trim().Length > 0).ToArray()
                : new string[0];
            if (linie.Length == 0 || new Version(linie[0].Trim()) <= new Version(wersja))
            {
                return new ClAktualizacja { CzyAktualizawac = false };
            }
            // Lines after the version name the files to send; without them, every file is sent.
            ClPlik[] pliki = linie.Length > 1
                ? linie.Skip(1).Select(n => new ClPlik { NazwaPliku = n.Trim(), Plik = File.ReadAllBytes(Path.Combine(katalog, n.Trim())) }).ToArray()
                : Pliki(katalog, "*").Where(p => p.NazwaPliku != "wersja.txt").ToArray();
            return new ClAktualizacja { CzyAktualizawac = true, Pliki = pliki };
        }

        public ClPlik[] PobierzSzablony(string wersja)
        {
            return Pliki(Path.Combine(_folder, "szablony"), "*.rpt");
        }

        public ClWydruk[] PobierzWydruki(int filiaId, string nazwaInstancji)
        {
            string katalog = Path.Combine(_folder, "kolejka", filiaId.ToString(), nazwaInstancji ?? string.Empty);
            lock (_blokada)
            {
                if (!Directory.Exists(katalog))
                {
                    return new ClWydruk[0];
                }
                return Directory.GetFiles(katalog, "*.xml").Select(DajWydruk).OrderBy(w => w.IdWydruku).ToArray();
            }
        }

        public void ZapiszStatusWydruku(long idWydruku, string blad)
        {
            lock (_blokada)
            {
                string plik = Directory.GetFiles(Path.Combine(_folder, "kolejka"), idWydruku + "_*.xml", SearchOption.AllDirectories)
                    .FirstOrDefault();
                if (plik == null)
                {
                    throw new FaultException("Brak wydruku " + idWydruku);
                }
                string cel = Path.Combine(_folder, blad == null ? "wydrukowane" : "bledy");
                Directory.CreateDirectory(cel);
                string nazwa = Path.Combine(cel, Path.GetFileName(plik));
                File.Delete(nazwa);
                File.Move(plik, nazwa);
                if (blad != null)
                {
                    File.WriteAllText(Path.ChangeExtension(nazwa, ".txt"), blad);
                }
                Console.WriteLine("Wydruk {0}: {1}", idWydruku, blad ?? "wydrukowany");
            }
        }

        private static ClWydruk DajWydruk(string plik)
        {
            string[] czesci = Path.GetFileNameWithoutExtension(plik).Split('_');
            return new ClWydruk
            {
                IdWydruku = long.Parse(czesci[0]),
                Lokalizacja = string.Join("_", czesci.Skip(1).Take(czesci.Length - 3)),
                Szablon = czesci[czesci.Length - 2],
                IloscKopii = int.Parse(czesci[czesci.Length - 1]),
                Dane = File.ReadAllText(plik)
            };
        }

        private static ClPlik[] Pliki(string katalog, string wzorzec)
        {
            if (!Directory.Exists(katalog))
            {
                return new ClPlik[0];
            }
            return Directory.GetFiles(katalog, wzorzec)
                .Select(p => new ClPlik { NazwaPliku = Path.GetFileName(p), Plik = File.ReadAllBytes(p) })
                .ToArray();
        }
    }
}
