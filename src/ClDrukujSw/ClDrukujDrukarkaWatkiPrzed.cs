/*
 * Prints the queued jobs with one sequential task chain per location, so different locations print
 * in parallel while jobs for the same location run in order. Each Drukuj call fetches the list
 * through a shared ClDrukuj, skips ids already handed to a chain, and appends new jobs to the
 * chain for their location. Chains record finished ids, and a later Drukuj releases only the ids
 * that finished before that call's fetch. All three collections are guarded by _blokada.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.ClDrukujSw
{
    /// <summary>
    /// Jeden łańcuch zadań na lokalizację: drukarki pracują równolegle, każda po kolei.
    /// </summary>
    public class ClDrukujDrukarkaWatkiPrzed
    {
        private readonly ClDrukuj _drukuj;
        private readonly object _blokada = new object();
        /// <summary>
        /// Maps a location key to the last task in its chain. Entries are never removed, and a null
        /// location uses the empty string as its key.
        /// </summary>
        private readonly Dictionary<string, Task> _lancuchy = new Dictionary<string, Task>();
        /// <summary>
        /// Ids already given to a chain and not yet released; this stops a job from being scheduled
        /// again while the service still lists it.
        /// </summary>
        private readonly HashSet<long> _przekazane = new HashSet<long>();
        /// <summary>
        /// Ids whose printing and status write have finished, waiting to be released by a later
        /// Drukuj.
        /// </summary>
        private readonly HashSet<long> _zakonczone = new HashSet<long>();

        public ClDrukujDrukarkaWatkiPrzed(ClZwrotnicaSw zwrotnica, ClPrzygotujSzablon szablony, ILogger log, ClUstawienia ustawienia)
        {
            _drukuj = new ClDrukuj(zwrotnica, szablony, log, ustawienia);
        }

        public bool CzyDrukujWatkiPrzedPracuje { get; private set; }

        public bool CzyWatkiDrukujPracuja
        {
            get
            {
                lock (_blokada)
                {
                    // True while the last task of any chain is unfinished; earlier tasks in a
                    // chain finish before the last one starts.
                    return _lancuchy.Values.Any(t => !t.IsCompleted);
                }
            }
        }

        public bool CzyKrytycznyBladPrzed
        {
            get { return _drukuj.CzyKrytycznyBlad; }
            set { _drukuj.CzyKrytycznyBlad = value; }
        }

        public void Drukuj()
        {
            CzyDrukujWatkiPrzedPracuje = true;
            try
            {
                long[] zakonczone;
                lock (_blokada)
                {
                    zakonczone = _zakonczone.ToArray();
                }
                ClWydruk[] wydruki = _drukuj.PobierzWydruki();
                if (wydruki == null)
                {
                    // On a service failure ClDrukuj has already set the critical flag, and nothing
                    // is released or scheduled.
                    return;
                }
                lock (_blokada)
                {
                    // Tylko wydruki skończone przed pobraniem listy: jej stan zna już ich status,
                    // a skończony później bywa na niej jeszcze i nie może pójść drugi raz.
                    foreach (long id in zakonczone)
                    {
                        _zakonczone.Remove(id);
                        _przekazane.Remove(id);
                    }
                    // HashSet.Add returns false for ids already handed over, so this filter both
                    // tests and records each id; a duplicate within one list is also scheduled
                    // only once.
                    foreach (ClWydruk wydruk in wydruki.Where(w => _przekazane.Add(w.IdWydruku)))
                    {
                        string klucz = wydruk.Lokalizacja ?? string.Empty;
                        Task lancuch;
                        // ContinueWith starts after the previous task ends, whatever its outcome,
                        // so one failing job does not stop its location's chain.
                        _lancuchy[klucz] = _lancuchy.TryGetValue(klucz, out lancuch)
                            ? lancuch.ContinueWith(t => DrukujWydruk(wydruk))
                            : Task.Factory.StartNew(() => DrukujWydruk(wydruk));
                    }
                }
            }
            finally
            {
                CzyDrukujWatkiPrzedPracuje = false;
            }
        }

        private void DrukujWydruk(ClWydruk wydruk)
        {
            _drukuj.DrukujWydruk(wydruk);
            lock (_blokada)
            {
                // Added only after DrukujWydruk, including its status write, has returned.
                _zakonczone.Add(wydruk.IdWydruku);
            }
        }
    }
}
