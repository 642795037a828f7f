/*
 * Counts the jobs waiting for this branch and instance per configured printer. Every configured
 * printer gets a row, even with zero jobs. Each location that appears in the queue but has no
 * configured printer gets an extra row marked Brak drukarki, plus a log entry. A null reply from
 * the service keeps the previous list and sets CzyKrytycznyBladKontroli.
 */
using System.Collections.Generic;
using System.Linq;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.ClDrukujSw
{
    public class ClSciezkaDrukarka
    {
        public string Sciezka { get; set; }

        public string Drukarka { get; set; }

        public int IloscWKolejce { get; set; }
    }

    /// <summary>
    /// Ile wydruków czeka na każdą drukarkę; lokalizacje bez drukarki jako "Brak drukarki".
    /// </summary>
    public class ClKontrola
    {
        private readonly ClZwrotnicaSw _zwrotnica;
        private readonly ILogger _log;
        private readonly ClUstawienia _ustawienia;

        public ClKontrola(ClZwrotnicaSw zwrotnica, ILogger log, ClUstawienia ustawienia)
        {
            _zwrotnica = zwrotnica;
            _log = log;
            _ustawienia = ustawienia;
            // Starts with a zero count for every configured printer, so the list is usable before
            // the first check.
            ListaSciezkaDrukarka = DajListe(new ClWydruk[0]);
        }

        public List<ClSciezkaDrukarka> ListaSciezkaDrukarka { get; private set; }

        public bool CzyKrytycznyBladKontroli { get; set; }

        public void KontrolaKolejki()
        {
            ClWydruk[] wydruki = _zwrotnica.PobierzWydruki(_ustawienia.Ustawienia.FiliaId, _ustawienia.Ustawienia.NazwaInstancjiSw);
            if (wydruki == null)
            {
                CzyKrytycznyBladKontroli = true;
                return;
            }
            ListaSciezkaDrukarka = DajListe(wydruki);
        }

        private List<ClSciezkaDrukarka> DajListe(ClWydruk[] wydruki)
        {
            List<ClSciezkaDrukarka> lista = (_ustawienia.Ustawienia.ListaLokalnychDrukarek ?? new ClUstawieniaDrukXml[0])
                .Select(d => new ClSciezkaDrukarka
                {
                    Sciezka = d.Lokalizacja,
                    Drukarka = d.NazwaDrukarki,
                    IloscWKolejce = wydruki.Count(w => w.Lokalizacja == d.Lokalizacja)
                }).ToList();
            // Example: jobs at locations A, A, B with only A configured give row A with 2 and row
            // B, Brak drukarki, with 1. ToList finishes the grouping before any row is added to
            // lista, which the filter reads.
            foreach (var bezDrukarki in wydruki.Where(w => lista.All(x => x.Sciezka != w.Lokalizacja)).GroupBy(w => w.Lokalizacja).ToList())
            {
                _log.ZapiszDoLogu("Brak drukarki dla lokalizacji " + bezDrukarki.Key);
                lista.Add(new ClSciezkaDrukarka { Sciezka = bezDrukarki.Key, Drukarka = "Brak drukarki", IloscWKolejce = bezDrukarki.Count() });
            }
            return lista;
        }
    }
}
