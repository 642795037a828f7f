/*
 * Runs the print server's main window. On load it reads settings, builds template preparation and
 * ClKontrola, and builds either the ClDrukuj queue or the multi-threaded
 * ClDrukujDrukarkaWatkiPrzed queue. It then starts timers that hand printing and queue checks to
 * background workers. Critical-error flags raised by the queue and the checker feed a shared
 * counter, which closes the window once it passes a limit and is zeroed periodically. The window
 * can also host the PobierzPdf WCF service and run a self-update that rewrites program files and
 * then asks for a restart; closing waits for running prints up to a timeout.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;
using SelroTro.ClDrukujSw;
using SelroTro.ClZwrotnica;
using SelroTro.ClDataContract;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Net;
using SelroTro.XWcfSelfServiceSw;
using System.ServiceModel.Description;

namespace SelroTro.SerwerWydruku
{
    public partial class FmMain : Form
    {
        /// <summary>
        /// Stays null when ClUstawieniaStatic.CzySelfHostingDrukuj is set, because Load then skips
        /// all print setup.
        /// </summary>
        private ClPrzygotujSzablon _szablony = null;
        /// <summary>
        /// Load creates only one of _kolejka and _kolejkaNowa, chosen by _noweMultiWatki; every
        /// later access branches on the same flag and touches just that one.
        /// </summary>
        private ClDrukuj _kolejka;
        private ClDrukujDrukarkaWatkiPrzed _kolejkaNowa;
        private ClUstawienia _ustawienia;

        /// <summary>
        /// Shared by the control worker and the printer-check window; it is null until Load runs.
        /// </summary>
        private ClKontrola _kontrola;
        private readonly ClZwrotnicaSw _zwrotnica;

        private readonly ILogger _log;
        /// <summary>
        /// Intervals in milliseconds applied by UstawTimer, replacing the values set in
        /// InitializeComponent: 1.5 s for printing, 60 s for queue checks and 30 min for resetting
        /// the error counter.
        /// </summary>
        private const Int32 TimerInterwal = 1500;
        private const Int32 TimerInterwalKontrola = 60000;

        private const Int32 TimerInterwalKasujBledy = 1800000;
        /// <summary>
        /// Incremented from worker threads with Interlocked and zeroed by timerKasujBledy on the UI
        /// thread; the window closes once it goes past IloscKrytycznychBledowMax within one reset
        /// period.
        /// </summary>
        private Int32 _iloscKrytycznychBledow = 0;
        private const int IloscKrytycznychBledowMax = 500;

        /// <summary>
        /// Created by HostServiceStart only when the app setting enables it, and closed in
        /// FmMain_FormClosed.
        /// </summary>
        private ServiceHost _serviceHost = null;

        private Task _taskDrukuj = null;

        private bool CzyDrukujWatekPracuje { get { return _taskDrukuj != null && !_taskDrukuj.IsCompleted; } }

        public FmMain()
        {
            // Leftover .tmp copies from a previous self-update are removed before anything else
            // runs, and only for the market build.
            if (ClUstawieniaStatic.CzyWersjaRynkowa)
            {
                WyczyscPlikiTmp();
            }

            _log = LogowanieBledow.Instance;
            _zwrotnica = new ClZwrotnicaSw();
            InitializeComponent();
        }

        private void FmMain_Load(object sender, EventArgs e)
        {
            try
            {
                if (!ClUstawieniaStatic.CzySwJakoWindowsSerwis)
                {
                    notifyIcon1.Visible = true;
                    notifyIcon1.ShowBalloonTip(1000, "Serwer wydruków", "Połączony", ToolTipIcon.Info);
                }

                // Settings must be loaded first, because ClKontrola, the templates and the queues
                // all receive _ustawienia.
                _ustawienia = new ClUstawienia();
                _ustawienia.PobierzUstawienia(ClUstawieniaStatic.CzySwJakoWindowsSerwis);
                _kontrola = new ClKontrola(_zwrotnica, _log, _ustawienia);
                _czyAktualizuj = _ustawienia.Ustawienia.CzyAktualizujSprawdzaj;
                if (!ClUstawieniaStatic.CzySwJakoWindowsSerwis) // winSerwis loguje osobno start systemu
                {
                    _log.ZapiszDoLogu("Start Serwisu SW", null);
                }
                // In self-hosting mode no queue, templates or timers are created, so the print and
                // control workers never start.
                if (!ClUstawieniaStatic.CzySelfHostingDrukuj)
                {
                    // The last argument is true when templates are not to be taken from disk.
                    _szablony = new ClPrzygotujSzablon(ProductVersion, _zwrotnica, _log, _ustawienia, !_ustawienia.PobierzSzablonyDysk);
                    if (_noweMultiWatki)
                    {
                        _kolejkaNowa = new ClDrukujDrukarkaWatkiPrzed(_zwrotnica, _szablony, _log, _ustawienia);
                    }
                    else
                    {
                        _kolejka = new ClDrukuj(_zwrotnica, _szablony, _log, _ustawienia);
                    }
                    // Only the windowed mode starts timers here; as a Windows service this method
                    // builds the objects but leaves the timers stopped. A failed null check
                    // returns before UstawTimer and before the labels and services below are set
                    // up.
                    if (!ClUstawieniaStatic.CzySwJakoWindowsSerwis)
                    {
                        if (_noweMultiWatki)
                        {
                            if (_kolejkaNowa == null || _szablony == null)
                            {
                                _log.ZapiszDoLogu("OnStart - kolejkaNowa null lub szablon null", null);
                                return; 
                            }
                        }
                        else
                        {
                            if (_kolejka == null || _szablony == null)
                            {
                                _log.ZapiszDoLogu("OnStart - kolejka null lub szablon null", null);
                                return; 
                            } 
                        }

                        UstawTimer();
                    }
                }

                Text = "Serwer Wydruku";
                lab.Text = @"Wersja: " + ProductVersion;
                labNazwaInstancji.Text = @"Nazwa instancji: " + _ustawienia.Ustawienia.NazwaInstancjiSw;
                labFilia.Text = @"Filia: " + _ustawienia.Ustawienia.Skrot;

                // Only the exact value "T" starts the PDF service; any other value or a missing
                // key leaves it off. Exceptions from starting the host or the update land in the
                // catch below.
                string czyHost = ConfigurationManager.AppSettings["czy_servis_pobierzPdf"];
                if (czyHost == "T") HostServiceStart();
                if (_czyAktualizuj) AktualizujStart();

                if (!ClUstawieniaStatic.CzySwJakoWindowsSerwis)
                {
                    Hide();
                    notifyIcon1.ShowBalloonTip(1000, "Serwer wydruków", "Serwer wydruków uruchomiony.",
                        ToolTipIcon.Info);
                }
            }
            catch (Exception ex)
            {
                // As a Windows service the error is not logged here, but the message box is still
                // shown.
                if (!ClUstawieniaStatic.CzySwJakoWindowsSerwis)
                {
                    _log.ZapiszDoLogu("FmMain_Load", ex);
                }
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        private void AktualizujStart()
        {
            if (!backgroundWorkerAktualizuj.IsBusy)
            {
                backgroundWorkerAktualizuj.RunWorkerAsync();
            }
        }

        private void HostServiceStart()
        {
            // Closes a host left from an earlier call, so the new one can take the address.
            _serviceHost?.Close();
            string uri = ConfigurationManager.AppSettings["servis_sciezka"];
            // Throws when the servis_sciezka setting is missing or is not a valid URI; the
            // caller's catch reports it.
            Uri addr = new Uri(uri);
            _serviceHost = new ServiceHost(typeof(PobierzPdf), addr);
            BasicHttpBinding myBinding = new BasicHttpBinding { Namespace = "http://selrotro.example/" };


            // Both limits are 64,000,000 bytes; with buffered HTTP transfer WCF requires
            // MaxBufferSize to equal MaxReceivedMessageSize, so they must change together.
            myBinding.MaxBufferSize = 64000000;
            myBinding.MaxReceivedMessageSize = 64000000;
            // Raises the process-wide limit on concurrent outbound HTTP connections per host to
            // 200.
            ServicePointManager.DefaultConnectionLimit = 200;
            _serviceHost.AddServiceEndpoint(typeof(IPobierzPdf), myBinding, ClUstawieniaStatic.DefKoncowka);
            // Publishes service metadata over HTTP GET and, below, through a mex endpoint at the
            // relative address mex.
            ServiceMetadataBehavior metadataBehavior = new ServiceMetadataBehavior
            {
                HttpGetEnabled = true
            };
            // Mono nie ma settera PolicyVersion; w osobnej metodzie (lambda) jego brak da się złapać.
            Action ustawPolicyVersion = () => metadataBehavior.MetadataExporter.PolicyVersion = PolicyVersion.Policy15;
            try
            {
                ustawPolicyVersion();
            }
            catch (MissingMethodException)
            {
                // Pod Mono metadane zostają w domyślnej wersji polityki.
            }
            _serviceHost.Description.Behaviors.Add(metadataBehavior);
            _serviceHost.AddServiceEndpoint("IMetadataExchange", MetadataExchangeBindings.CreateMexHttpBinding(), "mex");

            // Endpoints and behaviors are added first because they must be in place before the
            // host opens and starts listening.
            _serviceHost.Open();
        }

        /// <summary>
        /// Each interval is set before enabling; the first tick comes one full interval after
        /// start, so printing first runs about 1.5 s after load.
        /// </summary>
        private void UstawTimer()
        {
            timer.Interval = TimerInterwal;
            timer.Enabled = true;
            timer.Start();
            timerKontrola.Interval = TimerInterwalKontrola;
            timerKontrola.Enabled = true;
            timerKontrola.Start();
            timerKasujBledy.Interval = TimerInterwalKasujBledy;
            timerKasujBledy.Enabled = true;
            timerKasujBledy.Start();
        }

        /// <summary>
        /// Hiding and disposing the tray icon keeps it from lingering in the notification area
        /// after exit; any error during this cleanup is ignored.
        /// </summary>
        private void FmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (notifyIcon1 != null)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon1.Icon = null;
                    notifyIcon1.Dispose();
                    notifyIcon1 = null;
                }

                if (_serviceHost == null) return;
                _serviceHost.Close();
                _serviceHost = null;
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Asks for confirmation unless the close follows a completed update. The question appears
        /// when ClKontrola is not flagged critical or the active queue is, and any answer but Yes
        /// cancels the close.
        /// </summary>
        private void FmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_noweMultiWatki)
                {
                    if (!_czyPoAktualizacji && ((_kontrola != null && !_kontrola.CzyKrytycznyBladKontroli) ||
                         (_kolejkaNowa != null && _kolejkaNowa.CzyKrytycznyBladPrzed)))
                    {
                        if (MessageBox.Show("Zamknięcie aplikacji spowoduje zatrzymanie wydruków. Czy kontynuować zamykanie ?", "Koniec",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else
                {
                    if (!_czyPoAktualizacji && ((_kontrola != null && !_kontrola.CzyKrytycznyBladKontroli) ||
                         (_kolejka != null && _kolejka.CzyKrytycznyBlad)))
                    {
                        if (MessageBox.Show("Zamknięcie aplikacji spowoduje zatrzymanie wydruków. Czy kontynuować zamykanie ?", "Koniec",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Hand) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // Timers stop first, so no new print or control run begins while waiting.
                timer.Enabled = false;
                timerKontrola.Enabled = false;
                timerKasujBledy.Enabled = false;

                // Blocks the UI thread for at most 30 s; if prints are still running after that,
                // closing continues anyway.
                Task.Factory.StartNew(CzekajNaZakonczenieWydrukow).Wait(30000);

                _log.ZapiszDoLogu("Stop Serwisu SW", null);
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("OnStop", ex);
            }
        }

        /// <summary>
        /// Polls once per second until the active queue reports no running print threads; it
        /// returns at once if that queue was never created.
        /// </summary>
        private void CzekajNaZakonczenieWydrukow()
        {
            if (_noweMultiWatki)
            {
                if (_kolejkaNowa == null) return;
                while (_kolejkaNowa.CzyDrukujWatkiPrzedPracuje || _kolejkaNowa.CzyWatkiDrukujPracuja)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else
            {
                if (_kolejka == null) return;
                while (_kolejka.StatusDrukuj || _kolejka.CzyDzialaWatekDrukuj)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Minimizing hides the window, leaving only the tray icon; a double-click on the icon
        /// brings it back.
        /// </summary>
        private void FmMain_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                Hide();
            }
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            Show();

            WindowState = FormWindowState.Normal;
            notifyIcon1.Text = "Serwer Wydruku";
        }

        /// <summary>
        /// The IsBusy check skips a tick that arrives while the previous print run is still going,
        /// so runs never overlap.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorkerKolejka.IsBusy)
            {
                backgroundWorkerKolejka.RunWorkerAsync();
            }
        }

        private void timerKontrola_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorkerKontrola.IsBusy)
            {
                backgroundWorkerKontrola.RunWorkerAsync();
            }
        }

        private void backgroundWorkerKolejka_DoWork(object sender, DoWorkEventArgs e)
        {
            Drukuj();
        }

        /// <summary>
        /// Runs on the worker thread. A raised critical-error flag is counted once and then
        /// cleared, so the next tick does not count it again. A new print pass starts only if the
        /// previous one has finished.
        /// </summary>
        private void Drukuj()
        {
            try
            {
                if (_noweMultiWatki)
                {
                    if (_kolejkaNowa.CzyKrytycznyBladPrzed)
                    {
                        SprawdzZamknijPoKrytycznychBledach();
                        _kolejkaNowa.CzyKrytycznyBladPrzed = false;
                    }
                    if (!_kolejkaNowa.CzyDrukujWatkiPrzedPracuje)
                        _kolejkaNowa.Drukuj();
                }
                else
                {
                    if (_kolejka.CzyKrytycznyBlad)
                    {
                        SprawdzZamknijPoKrytycznychBledach();
                        _kolejka.CzyKrytycznyBlad = false;
                    }
                    if (!_kolejka.StatusDrukuj)
                        _kolejka.Drukuj();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the next tick simply tries again.
                _log.ZapiszDoLogu("backgroundWorkerKolejka_DoWork! ", ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as Drukuj for ClKontrola: count and clear its critical flag,
        /// then run KontrolaKolejki.
        /// </summary>
        private void backgroundWorkerKontrola_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (_kontrola.CzyKrytycznyBladKontroli)
                {
                    SprawdzZamknijPoKrytycznychBledach();
                    _kontrola.CzyKrytycznyBladKontroli = false;
                }
                _kontrola.KontrolaKolejki();
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("backgroundWorkerKontrola_DoWork ", ex);
            }
        }

        /// <summary>
        /// Interlocked keeps the count right when both workers report at once. Example: with the
        /// limit 500, the 501st call within one reset period logs and closes the window through
        /// Invoke.
        /// </summary>
        private void SprawdzZamknijPoKrytycznychBledach()
        {
            if (System.Threading.Interlocked.Increment(ref _iloscKrytycznychBledow) > IloscKrytycznychBledowMax)
            {
                _log.ZapiszDoLogu("Zamkniecie aplikacji z powodu błędów! " + IloscKrytycznychBledowMax, null);
                // Wołane z wątków roboczych: okno zamyka jego własny wątek.
                Invoke(new Action(Close));
            }
        }

        /// <summary>
        /// The settings window is modal, so the labels refresh only after it closes, picking up any
        /// change to the instance name or branch.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                FmUstawienia fm = new FmUstawienia(_log, _zwrotnica, _szablony, _ustawienia);
                fm.ShowDialog();
                labNazwaInstancji.Text = @"Nazwa instancji: " + _ustawienia.Ustawienia.NazwaInstancjiSw;
                labFilia.Text = @"Filia: " + _ustawienia.Ustawienia.Skrot;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.ZapiszDoLogu("Błąd SW", ex);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a non-modal window over the printer path list held by ClKontrola; it needs
                // Load to have created _kontrola.
                FmKolejka fm = new FmKolejka(_kontrola.ListaSciezkaDrukarka);
                fm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                _log.ZapiszDoLogu("Błąd SW", ex);
            }
        }

        /// <summary>
        /// The counter starts over on every tick, so only a burst of critical errors within one
        /// period closes the application.
        /// </summary>
        private void timerKasujBledy_Tick(object sender, EventArgs e)
        {
            _iloscKrytycznychBledow = 0;
        }

        private bool _czyAktualizuj = false;
        /// <summary>
        /// Read once when the form is created; changing the static setting later does not switch
        /// the queue type.
        /// </summary>
        private readonly bool _noweMultiWatki = ClUstawieniaStatic.CzyNoweWatki;
        /// <summary>
        /// Set after a successful update so that FormClosing skips the confirmation.
        /// </summary>
        private bool _czyPoAktualizacji = false;

        private void backgroundWorkerAktualizuj_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Passes ProductVersion. A null result is treated as a failure, and
                // CzyAktualizawac false means there is nothing to do.
                ClAktualizacja wynik = _zwrotnica.AktualizujSw(ProductVersion);

                if (wynik == null)
                {
                    _log.ZapiszDoLogu("Błąd podczas aktualizacji SW", null);
                    e.Result = false;
                    return;
                }
                if (!wynik.CzyAktualizawac)
                {
                    e.Result = false;
                    return;
                }
                //  - aktualizuj
                //  - podmień nowe pliki
                if (wynik.Pliki != null)
                {
                    // Every name is checked before any file is touched, so one bad name aborts the
                    // whole update with nothing changed.
                    foreach (var plik in wynik.Pliki)
                    {
                        // Any name containing .rpt goes under the Szablony folder; other names are
                        // used as given, relative to the current directory.
                        string nazwa = plik.NazwaPliku.Contains(".rpt") ? Path.Combine("Szablony", plik.NazwaPliku) : plik.NazwaPliku;
                        if (!CzySciezkaWKatalogu(nazwa))
                        {
                            _log.ZapiszDoLogu("Nieprawidłowa nazwa pliku aktualizacji SW: " + plik.NazwaPliku, null);
                            e.Result = false;
                            return;
                        }
                    }

                    foreach (var plik in wynik.Pliki)
                    {
                        // jeżeli to szablon wrzucamy do nowe folderu
                        string nazwaPliku = plik.NazwaPliku.Contains(".rpt") ? Path.Combine("Szablony", plik.NazwaPliku) : plik.NazwaPliku;

                        // An existing file is moved aside to a hidden .tmp copy and the new
                        // content is written under the original name; WyczyscPlikiTmp removes
                        // these copies at the next start.
                        if (File.Exists(nazwaPliku))
                        {
                            // Kopia z poprzedniej aktualizacji (nieskasowana przy starcie) ustępuje nowej.
                            File.Delete(nazwaPliku + ".tmp");
                            File.Move(nazwaPliku, nazwaPliku + ".tmp");
                            new FileInfo(nazwaPliku + ".tmp")
                            {
                                Attributes = FileAttributes.Hidden
                            };
                        }

                        // FileMode.Create creates or truncates the file, and each element of
                        // plik.Plik is then written in order up to its length.
                        using (var fstream = new FileStream(nazwaPliku, FileMode.Create,
                            FileAccess.Write))
                        {
                            using (var binWriter = new BinaryWriter(fstream))
                            {
                                for (long l = 0; l < plik.Plik.GetLongLength(0); l++)
                                {
                                    binWriter.Write(plik.Plik[l]);
                                }
                            }
                        }
                    }
                }
                // Also reached when Pliki is null, so an update with no files still counts as a
                // success and triggers the restart prompt.
                e.Result = true;

                _log.ZapiszDoLogu("SW został zaktualizowany do nowej wersji",null);
            }
            catch (Exception exception)
            {
                _log.ZapiszDoLogu("Błąd podczas aktualizacji SW", exception);
                e.Result = false;
            }
        }

        /// <summary>
        /// Resolves both paths against the current directory. Example: with C:\App as the current
        /// directory, Szablony\a.rpt becomes C:\App\Szablony\a.rpt and passes, while ..\a.dll
        /// becomes C:\a.dll and fails. The trailing separator keeps C:\AppX from matching C:\App.
        /// </summary>
        private static bool CzySciezkaWKatalogu(string sciezka)
        {
            string katalog = Path.GetFullPath(Directory.GetCurrentDirectory())
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string pelna = Path.GetFullPath(sciezka);
            return pelna.StartsWith(katalog, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The DoWork handler sets e.Result on every path, so the cast holds. On success the timers
        /// stop and the flag lets the close go through without the question.
        /// </summary>
        private void backgroundWorkerAktualizuj_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!(bool)e.Result) return;
            timer.Enabled = false;
            timerKontrola.Enabled = false;
            timerKasujBledy.Enabled = false;
            _czyPoAktualizacji = true;
            MessageBox.Show("Serwer Wydruku został zaktualizowany do nowej wesji!\n\r " +
                            "Proszę uruchomić ponownie Serwer Wydruku!", "Informacja", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            Close();
        }

        /// <summary>
        /// Called from the constructor, before the form's components exist; it only touches files.
        /// </summary>
        public void WyczyscPlikiTmp()
        {
            string sciezkaAplikacji = Application.StartupPath;

            KasujTmp(sciezkaAplikacji);
            KasujTmp(Path.Combine(sciezkaAplikacji, "Szablony"));
        }

        /// <summary>
        /// Deletes every *.tmp file in the folder and skips any file that cannot be deleted; each
        /// successful deletion also sets _czyAktualizuj to false.
        /// </summary>
        private void KasujTmp(string sciezkaAplikacji)
        {
            var dirInfo = new DirectoryInfo(sciezkaAplikacji);
            if (!dirInfo.Exists) return;
            FileInfo[] files = dirInfo.GetFiles("*.tmp");
            foreach (FileInfo file in files)
            {
                try
                {
                    if (File.Exists(file.FullName))
                    {
                        File.Delete(file.FullName);
                        _czyAktualizuj = false;
                    }
                }
                catch
                {
                    // ignoruj
                }
            }
        }
    }
}
