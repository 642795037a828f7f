/*
 * Fetches the print jobs queued for this branch and instance from the central service and prints
 * them one after another on a single background task. Drukuj avoids overlap by checking whether
 * the previous task is still running, fetches the list synchronously, then hands it to a new task.
 * DrukujWydruk finds the printer by location, renders the report through ClPrzygotujSzablon,
 * optionally exports a PDF, and reports the outcome back whether printing succeeded or failed. A
 * null list from the service sets CzyKrytycznyBlad, which callers read and may reset.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.ClDrukujSw
{
    /// <summary>
    /// Drukuje wydruki filii i instancji po kolei, na jednym wątku roboczym.
    /// </summary>
    public class ClDrukuj
    {
        private readonly ClZwrotnicaSw _zwrotnica;
        private readonly ClPrzygotujSzablon _szablony;
        private readonly ILogger _log;
        private readonly ClUstawienia _ustawienia;
        /// <summary>
        /// Last started print task; it stays null until the first non-empty list, and it is kept
        /// after completion so CzyDzialaWatekDrukuj can tell a finished task from a running one.
        /// </summary>
        private Task _watekDrukuj;

        public ClDrukuj(ClZwrotnicaSw zwrotnica, ClPrzygotujSzablon szablony, ILogger log, ClUstawienia ustawienia)
        {
            _zwrotnica = zwrotnica;
            _szablony = szablony;
            _log = log;
            _ustawienia = ustawienia;
        }

        public bool StatusDrukuj { get; private set; }

        public bool CzyDzialaWatekDrukuj { get { return _watekDrukuj != null && !_watekDrukuj.IsCompleted; } }

        public bool CzyKrytycznyBlad { get; set; }

        public void Drukuj()
        {
            // Returns without fetching while the previous batch is still printing, so a batch in
            // progress is not fetched and started a second time.
            if (CzyDzialaWatekDrukuj)
            {
                return;
            }
            // StatusDrukuj is true only during the fetch and the task start, not while the task
            // prints; the finally clears it even when the fetch throws.
            StatusDrukuj = true;
            try
            {
                ClWydruk[] wydruki = PobierzWydruki();
                // A null list (service failure) or an empty one starts no task and leaves the
                // previous task reference in place.
                if (wydruki != null && wydruki.Length > 0)
                {
                    _watekDrukuj = Task.Factory.StartNew(() =>
                    {
                        foreach (ClWydruk wydruk in wydruki)
                        {
                            // Failures in one job are caught inside DrukujWydruk, so one bad job
                            // does not stop the rest of the batch.
                            DrukujWydruk(wydruk);
                        }
                    });
                }
            }
            finally
            {
                StatusDrukuj = false;
            }
        }

        /// <summary>
        /// Wydruki czekające na tę filię i instancję; null (i błąd krytyczny), gdy system centralny
        /// nie odpowiada.
        /// </summary>
        public ClWydruk[] PobierzWydruki()
        {
            ClWydruk[] wydruki = _zwrotnica.PobierzWydruki(_ustawienia.Ustawienia.FiliaId, _ustawienia.Ustawienia.NazwaInstancjiSw);
            // Only a null result counts as a critical error, not an empty array; this method sets
            // the flag but never clears it.
            if (wydruki == null)
            {
                CzyKrytycznyBlad = true;
            }
            return wydruki;
        }

        /// <summary>
        /// Jeden wydruk na drukarce jego lokalizacji (i do PDF, gdy ustawiono ścieżkę), potem status
        /// w systemie centralnym: null albo tekst błędu.
        /// </summary>
        public void DrukujWydruk(ClWydruk wydruk)
        {
            string blad = null;
            try
            {
                // Takes the first configured printer whose Lokalizacja exactly equals the job's; a
                // missing printer list is treated as empty.
                ClUstawieniaDrukXml drukarka = (_ustawienia.Ustawienia.ListaLokalnychDrukarek ?? new ClUstawieniaDrukXml[0])
                    .FirstOrDefault(x => x.Lokalizacja == wydruk.Lokalizacja);
                if (drukarka == null)
                {
                    // Thrown so the catch below handles it: a job without a printer is logged and
                    // reported to the central service with this message.
                    throw new Exception("Brak drukarki dla lokalizacji " + wydruk.Lokalizacja);
                }
                using (ReportDocument raport = _szablony.DajRaport(wydruk))
                {
                    raport.PrintOptions.PrinterName = drukarka.NazwaDrukarki;
                    // Prints IloscKopii copies without collation, passing 0 for both the start and
                    // end page.
                    raport.PrintToPrinter(wydruk.IloscKopii, false, 0, 0);
                    string sciezkaPdf = _ustawienia.Ustawienia.SciezkaZapisPdfRyn;
                    if (!string.IsNullOrEmpty(sciezkaPdf))
                    {
                        // Example: template Fa2 and id 17 give Fa2_17.pdf in the configured
                        // directory. An export failure after the print still reports the job as
                        // failed.
                        raport.ExportToDisk(ExportFormatType.PortableDocFormat,
                            Path.Combine(sciezkaPdf, wydruk.Szablon + "_" + wydruk.IdWydruku + ".pdf"));
                    }
                    raport.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the error text sent for the job; blad stays null
                // on success.
                blad = ex.Message;
                _log.ZapiszDoLogu("Błąd wydruku " + wydruk.IdWydruku, ex);
            }
            // Runs after both success and failure: null signals success, otherwise the text is the
            // exception message.
            _zwrotnica.ZapiszStatusWydruku(wydruk.IdWydruku, blad);
        }
    }
}
