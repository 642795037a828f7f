/*
 * Lets the user edit the settings object shared through ClUstawienia: ordinary and fiscal
 * printers, external print-service addresses, general options, per-document print flags and
 * dynamic template headers. On Load it fetches branches from ClZwrotnicaSw into the branch combo,
 * then fills the list views and controls from _ustaw.Ustawienia. Printer, address and template
 * handlers write straight into the settings arrays by rebuilding them from lists. Plain checkboxes
 * and text boxes are copied back only when Zapisz is clicked. Zapisz then serializes everything on
 * a worker thread and closes the form, while Anuluj just closes it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelroTro.ClDataContract;
using SelroTro.ClDrukujSw;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.SerwerWydruku
{
    public partial class FmUstawienia : Form
    {
        /// <summary>
        /// Builds default template headers when a template kind has no stored entry yet.
        /// </summary>
        private readonly ClPrzygotujSzablon _przygotujSzablon;
        private readonly ClZwrotnicaSw _zwrotnica;
        private readonly ILogger _log;
        /// <summary>
        /// Branches shown in cbFilia. It starts as an empty array so the lookup in
        /// WypelnijTabUstawienia never runs on null, even before Load has replaced it.
        /// </summary>
        private ClFilia[] _filie;
        /// <summary>
        /// The shared settings holder. Every handler here mutates its Ustawienia directly instead
        /// of working on a copy.
        /// </summary>
        private readonly ClUstawienia _ustaw;
        public FmUstawienia(ILogger log, ClZwrotnicaSw zwrotnica, ClPrzygotujSzablon przygotujSzablon, ClUstawienia ustaw)
        {
            // Controls must exist before anything else touches them. No data is read here; loading
            // waits for the Load event, which needs the branch list first.
            InitializeComponent();
            _log = log;
            _zwrotnica = zwrotnica;
            _filie = new ClFilia[0];
            _ustaw = ustaw;
            _przygotujSzablon = przygotujSzablon;
        }

        /// <summary>
        /// Adds an ordinary printer. The new entry goes into ListaLokalnychDrukarek at once, not on
        /// save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            
            try
            {
                // A missing list is replaced by an empty array so ToList below cannot fail on
                // null.
                if (_ustaw.Ustawienia.ListaLokalnychDrukarek == null)
                {
                    _ustaw.Ustawienia.ListaLokalnychDrukarek = new ClUstawieniaDrukXml[0];
                }
                var drukarki = _ustaw.Ustawienia.ListaLokalnychDrukarek.ToList();
                var okno = new FmDrukarki(null, null, Tryb.Zwykla, true);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Duplicates are detected only by Lokalizacja, using string equality, which is
                    // case-sensitive: "PC1" and "pc1" are both accepted, while a second "PC1" is
                    // rejected.
                    if (drukarki.FirstOrDefault(x => x.Lokalizacja == okno.Drukarki.Lokalizacja) != null)
                    {
                        MessageBox.Show("Nie mozna dodac drukarki o tym samym identyfikatorze!");
                        return;
                    }
                    // The row's Tag holds the very object appended to the array, so the remove
                    // handler can hand it back to List.Remove.
                    var lvItem = new ListViewItem(okno.Drukarki.Lokalizacja);
                    listViewDrukarki.Items.Add(lvItem);
                    lvItem.SubItems.Add(okno.Drukarki.NazwaDrukarki);
                    lvItem.Tag = okno.Drukarki;
                    drukarki.Add(okno.Drukarki);
                    // The array is replaced by a new one rather than grown in place.
                    _ustaw.Ustawienia.ListaLokalnychDrukarek = drukarki.ToArray();
                }
               
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        /// <summary>
        /// Removes the selected ordinary printer from both the list view and
        /// ListaLokalnychDrukarek. The designer sets MultiSelect to false, so at most one row
        /// matches.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem listViewItem in listViewDrukarki.Items)
                {
                    if (listViewItem.Selected)
                    {
                        listViewDrukarki.Items.Remove(listViewItem);
                        // The settings array is rebuilt for each removed row, dropping the object
                        // the row's Tag points to.
                        var drukarki = _ustaw.Ustawienia.ListaLokalnychDrukarek.ToList();
                        drukarki.Remove((ClUstawieniaDrukXml)listViewItem.Tag);
                        _ustaw.Ustawienia.ListaLokalnychDrukarek = drukarki.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        /// <summary>
        /// Fiscal counterpart of button1_Click. It works on ListaLokalnychDrukarekFis and reads the
        /// dialog's DrukarkiFisk result.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ustaw.Ustawienia.ListaLokalnychDrukarekFis == null)
                {
                    _ustaw.Ustawienia.ListaLokalnychDrukarekFis = new ClUstawieniaDrukFiskXml[0];
                }
                var drukarki = _ustaw.Ustawienia.ListaLokalnychDrukarekFis.ToList();
                var okno = new FmDrukarki(null, null, Tryb.Fiskalna, true);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // As with ordinary printers, only an exact match on Lokalizacja counts as a
                    // duplicate.
                    if (drukarki.FirstOrDefault(x => x.Lokalizacja == okno.DrukarkiFisk.Lokalizacja) != null)
                    {
                        MessageBox.Show("Nie mozna dodac drukarki o tym samym identyfikatorze!");
                        return;
                    }
                    var listViewItem = new ListViewItem(okno.DrukarkiFisk.Lokalizacja);
                    // Sub-item 1 is the name and sub-item 2 the port, following the Columns order.
                    // The designer's DisplayIndex values only swap how those two columns appear on
                    // screen, not these indices.
                    listViewItem.SubItems.Add(okno.DrukarkiFisk.NazwaDrukarki);
                    listViewItem.SubItems.Add(okno.DrukarkiFisk.Port);
                    listViewItem.Tag = okno.DrukarkiFisk;
                    listViewDrukarkiFiskalne.Items.Add(listViewItem);
                    drukarki.Add(okno.DrukarkiFisk);
                    _ustaw.Ustawienia.ListaLokalnychDrukarekFis = drukarki.ToArray();
                }
               
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        /// <summary>
        /// Removes the selected fiscal printer, mirroring button3_Click for
        /// ListaLokalnychDrukarekFis.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem listViewItem in listViewDrukarkiFiskalne.Items)
                {
                    if (listViewItem.Selected)
                    {
                        listViewDrukarkiFiskalne.Items.Remove(listViewItem);
                        var drukarki = _ustaw.Ustawienia.ListaLokalnychDrukarekFis.ToList();
                        drukarki.Remove((ClUstawieniaDrukFiskXml)listViewItem.Tag);
                        _ustaw.Ustawienia.ListaLokalnychDrukarekFis = drukarki.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        /// <summary>
        /// Builds one row per stored printer and address. Each row's Tag holds the stored object or
        /// string, which is how the edit and remove handlers map a row back to its array entry.
        /// Rows are never cleared here, so a second call would duplicate them.
        /// </summary>
        private void WypelnijListview()
        {
            if (_ustaw.Ustawienia.ListaLokalnychDrukarek != null)
            {
                //uzupelniam drukarki lokalne
                foreach (ClUstawieniaDrukXml drukarka in _ustaw.Ustawienia.ListaLokalnychDrukarek)
                {
                    ListViewItem lvItem = new ListViewItem(drukarka.Lokalizacja);
                    lvItem.SubItems.Add(drukarka.NazwaDrukarki);
                    lvItem.Tag = drukarka;
                    listViewDrukarki.Items.Add(lvItem);
                }
            }

            // Fiscal rows carry three cells (identifier, name, port), matching the three columns
            // of listViewDrukarkiFiskalne.
            if (_ustaw.Ustawienia.ListaLokalnychDrukarekFis != null)
            {
                foreach (ClUstawieniaDrukFiskXml drukarka in _ustaw.Ustawienia.ListaLokalnychDrukarekFis)
                {
                    ListViewItem lvItem = new ListViewItem(drukarka.Lokalizacja);
                    lvItem.SubItems.Add(drukarka.NazwaDrukarki);
                    lvItem.SubItems.Add(drukarka.Port);
                    lvItem.Tag = drukarka;
                    listViewDrukarkiFiskalne.Items.Add(lvItem);
                }
            }

            if (_ustaw.Ustawienia.AdresyZewnetrzneSw != null)
            {
                foreach (var str in _ustaw.Ustawienia.AdresyZewnetrzneSw)
                {
                    // For addresses the Tag is the string itself. Later lookups therefore match by
                    // value, and equal strings cannot be told apart.
                    var lvItem = new ListViewItem(str) { Tag = str };
                    listViewAdres.Items.Add(lvItem);
                }
            }
        }

        /// <summary>
        /// The order matters: branches must be loaded before WypelnijTabUstawienia, because it
        /// selects the stored branch from _filie.
        /// </summary>
        private void FmUstawienia_Load(object sender, EventArgs e)
        {
            try
            {
                labPostep.Text = string.Empty;
                _filie = _zwrotnica.PobierzFilie();
                // If fetching branches returns null, the user is warned and an empty array is
                // bound. The form still opens, with nothing to choose in the combo.
                if (_filie == null)
                {
                    _log.ZapiszDoLogu("Problem z pobraniem filii!");
                    MessageBox.Show("Problem z pobraniem filii!", "Błąd");
                    _filie = new ClFilia[0];
                }
                // The combo shows each branch's Skrot, while SelectedItem stays the ClFilia object
                // that button8_Click casts back.
                cbFilia.DataSource = new BindingSource(_filie, null);
                cbFilia.DisplayMember = "Skrot";
                WypelnijListview();
                WypelnijTabUstawienia();
                // The address panel is visible only when the static CzySelfHostingDrukuj flag is
                // set.
                panelAdresy.Visible = ClUstawieniaStatic.CzySelfHostingDrukuj;
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("Window_Loaded", ex);
                MessageBox.Show(ex.Message, "Błąd");
                // Any exception while loading is logged and closes the form, so it is never shown
                // half-filled.
                this.Close();
                
            }
        }

       
        /// <summary>
        /// Edits the selected ordinary printer in FmDrukarki and refreshes the row's cells from the
        /// result.
        /// </summary>
        private void listViewDrukarki_DoubleClick(object sender, EventArgs e)
        {
            if (listViewDrukarki.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewDrukarki.SelectedItems[0];
                // The dialog edits the given instance, the one the settings array holds, so the
                // edit is saved; okno.Drukarki returns that same instance.
                ClUstawieniaDrukXml drukarki = (ClUstawieniaDrukXml) item.Tag;
                FmDrukarki okno = new FmDrukarki(drukarki, null, Tryb.Zwykla, false);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // The row is refreshed from the dialog's result. Only the first cell and
                    // sub-item 1 exist for this list.
                    item.Tag = okno.Drukarki;
                    item.Text = okno.Drukarki.Lokalizacja;
                    item.SubItems[1].Text = okno.Drukarki.NazwaDrukarki;
                }
            }
        }

        /// <summary>
        /// Edits the selected fiscal printer. Here the existing object goes in the second argument,
        /// the fiscal slot.
        /// </summary>
        private void listViewDrukarkiFiskalne_DoubleClick(object sender, EventArgs e)
        {
            if (listViewDrukarkiFiskalne.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewDrukarkiFiskalne.SelectedItems[0];
                ClUstawieniaDrukFiskXml drukarki = (ClUstawieniaDrukFiskXml)item.Tag;
                var okno = new FmDrukarki(null, drukarki, Tryb.Fiskalna, false);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // Only the row is updated here; ListaLokalnychDrukarekFis is not rebuilt, so
                    // the stored entry changes only through the object the array already holds.
                    item.Tag = okno.DrukarkiFisk;
                    item.Text = okno.DrukarkiFisk.Lokalizacja;
                    // Indices 1 and 2 hold the name and the port, whatever order the columns are
                    // shown in.
                    item.SubItems[1].Text = okno.DrukarkiFisk.NazwaDrukarki;
                    item.SubItems[2].Text = okno.DrukarkiFisk.Port;
                }
            }
        }

     

        /// <summary>
        /// Picks the PDF output folder. Only OK copies the path into the text box; the setting
        /// itself is written in button8_Click.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                var diag = new FolderBrowserDialog();
                DialogResult rs = diag.ShowDialog();
                if (rs == DialogResult.OK)
                {
                    tbSciezkaPdf.Text = diag.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }

        }

        /// <summary>
        /// Copies each stored value into its control, and does nothing when Ustawienia is null.
        /// Setting Checked raises CheckedChanged only when the value really changes, and several of
        /// those handlers rewrite other controls or the settings arrays.
        /// </summary>
        private void WypelnijTabUstawienia()
        {
            if (_ustaw.Ustawienia != null)
            {
                tbNazwaInstancjiSw.Text = _ustaw.Ustawienia.NazwaInstancjiSw;
                // FirstOrDefault yields null when no loaded branch has the stored FiliaId.
                cbFilia.SelectedItem = _filie.FirstOrDefault(x => x.FiliaId == _ustaw.Ustawienia.FiliaId);
                tbSciezkaPdf.Text = _ustaw.Ustawienia.SciezkaZapisPdfRyn;
                tbKrd.Text = _ustaw.Ustawienia.Krd;
                // If CzyKrd is true, the change event replaces the Krd text set just above with
                // "KRD.jpg". If it is false, the checkbox stays unchecked, no event fires, and the
                // stored text is kept.
                cbKRD.Checked = _ustaw.Ustawienia.CzyKrd;
                // The three logo checkboxes below fire DajTekstLogo when they change, which
                // replaces this text with "Logo.jpg" or "Brak".
                tbLogo.Text = _ustaw.Ustawienia.Logo;
                cbLogoFa.Checked = _ustaw.Ustawienia.CzyLogoFa;
                cbLogoFk.Checked = _ustaw.Ustawienia.CzyLogoKor;
                cbLogoWz.Checked = _ustaw.Ustawienia.CzyLogoWz;
                cbZadluzenieFa.Checked = _ustaw.Ustawienia.CzyZadluzenieFa;
                tbTekstZadluzenie.Text = _ustaw.Ustawienia.ZadluzenieFaTekst;

                // Both radio buttons share one group box, so checking one unchecks the other. The
                // designer starts with rbLokalnie checked.
                if (_ustaw.Ustawienia.CzyKierunekDanychWs)
                {
                    rbWs.Checked = true;
                }
                else
                {
                    rbLokalnie.Checked = true;
                }
                cbTrasa.Checked = _ustaw.Ustawienia.CzyTrasa;
                cbPrefiksIndeksWNazwieDokSp.Checked = _ustaw.Ustawienia.CzyPrefiksIndeksSp;
                cbPrefiksIndeksWNazwieArtWz.Checked = _ustaw.Ustawienia.CzyPrefiksIndeksWz;
                cbRozdzielPrefikIndekOdNazwy.Checked = _ustaw.Ustawienia.CzyRozdzilPrefikIndekOdNazwa;
                cbNumerWzNaFa.Checked = _ustaw.Ustawienia.CzyNumerWzNaFakturze;
                cbNrSystemowyTransakcji.Checked = _ustaw.Ustawienia.CzySystemowyNrTransakcji;
                cbWystawilFa.Checked = _ustaw.Ustawienia.CzyWystawilFa;
                cbWystawilWz.Checked = _ustaw.Ustawienia.CzyWystawilWz;
                cbGodzinaWz.Checked = _ustaw.Ustawienia.CzyDrukujGodzinaWz;
                cbKwotaVatFpf.Checked = _ustaw.Ustawienia.CzyDrukujKwotaVatPrf;
                cbDaneFiliiWNaglowku.Checked = _ustaw.Ustawienia.CzyDaneFiliiWNaglowku;
                cbSortWzPoNrPolki.Checked = _ustaw.Ustawienia.CzySortWzPoNrPolki;
                cbIndeksFiskalny.Checked = _ustaw.Ustawienia.CzyIndeksFisk;
                cbNazwaFiskalny.Checked = _ustaw.Ustawienia.CzyNazwaFisk;
                cbPrefiksFiskalny.Checked = _ustaw.Ustawienia.CzyPrefiksFisk;
                cbSprawdzajAktualizacje.Checked = _ustaw.Ustawienia.CzyAktualizujSprawdzaj;
                cbAdresDostawyWz.Checked = _ustaw.Ustawienia.AdresDostawyNaWz;
                cbPodpisCs.Checked = _ustaw.Ustawienia.CzyPodpisCs;
                // Checking this enables tbStanWydruku through its handler. Otherwise the box stays
                // disabled, as the designer sets it.
                cbZmienStanWydruku.Checked = _ustaw.Ustawienia.CzyZamiastOrygKopia;
                tbStanWydruku.Text = _ustaw.Ustawienia.ZamiastOrygKopia;
                cbSprzedawca.Checked = _ustaw.Ustawienia.CzyDrukujSprzedawcaFa;
                cbOdbiorOsobisty.Checked = _ustaw.Ustawienia.CzyOdbiorOsobistyWz;
                cbProtokolZwrotuCs.Checked = _ustaw.Ustawienia.CzyPorokolZwrotuCs;
                cbDodatkoweInfo.Checked = _ustaw.Ustawienia.CzyDodatkoweInfo;
                // This flag lives on _ustaw itself, not on Ustawienia. ZapiszPlik writes it to the
                // application config rather than to the settings XML.
                cbWieleInstancji.Checked = _ustaw.CzyWieleInstancji;
                cbWydrukA5.Checked = _ustaw.Ustawienia.CzyWydrukA5;
                cbCzyOtwieracSzuflada.Checked = _ustaw.Ustawienia.CzyOtwieracSzflada;
                cbRabatPodsumowanie.Checked = _ustaw.Ustawienia.CzyDrukujBonifikataFa;
                cbCzyTrasaFa.Checked = _ustaw.Ustawienia.CzyTrasaFa;
                cbSposobPlatnosciCsZd.Checked = _ustaw.Ustawienia.CzySposobPlatnosciCsZd;
                cbOdbiorcaFa.Checked = _ustaw.Ustawienia.CzyOdbiorcaNaFa;
                // The foreach reads the array once. Handlers fired by the Checked assignments
                // below replace SzablonyDynamiczne with new arrays without disturbing this loop.
                if (_ustaw.Ustawienia.SzablonyDynamiczne != null)
                {
                    foreach (var szablon in _ustaw.Ustawienia.SzablonyDynamiczne)
                    {
                        // Only seven kinds have a checkbox. FK and FpfFk entries have no case, so
                        // cbSzablonFK reflects only the FKdd entry. Checking cbSzablonFK here also
                        // fires its handler, which can add FK and FpfFk entries with default
                        // headers.
                        switch (szablon.Rodzaj)
                        {
                                case RodzajSzablonDyn.Fa2:
                                cbSzablonFa.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.Wz2:
                                cbSzablonWz.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.Wz3:
                                cbSzablonWz2.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.Pz2:
                                cbSzablonPz.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.FKdd:
                                cbSzablonFK.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.PGdd:
                                cbSzablonPg.Checked = szablon.CzyDynamiczny;
                                break;
                                case RodzajSzablonDyn.Fpr2:
                                cbSzablonFpr.Checked = szablon.CzyDynamiczny;
                                break;

                        }
                    }   
                }
                

            }
        
            }

        private void tbStanWydruku_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the column editor for kind Fa2, carrying over the current state of its checkbox.
        /// </summary>
        private void butWybFa_Click(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Fa2, true, cbSzablonFa.Checked);
        }

        /// <summary>
        /// Finds or creates the template entry for one kind, stores the checkbox state in its
        /// CzyDynamiczny, and writes the array back. With czyOtworz the column editor is shown
        /// first, and Cancel skips the write-back.
        /// </summary>
        private void DajDynamiczna(RodzajSzablonDyn znacznik, bool czyOtworz, bool czyDynamicznySzablon)
        {
            try
            {
                List<ClUstawieniaDynamiczneXml> dyn = null;
                if (_ustaw.Ustawienia.SzablonyDynamiczne != null)
                {
                    dyn = _ustaw.Ustawienia.SzablonyDynamiczne.ToList();
                }
                else
                {
                    dyn = new List<ClUstawieniaDynamiczneXml>();
                }
                ClUstawieniaDynamiczneXml aktDyn = null;
                int indexDyn = -1;
                // Only the first entry of the requested kind is used; any later entry of the same
                // kind is left untouched.
                for (int i = 0; i < dyn.Count; i++)
                {
                    var dynI = dyn[i];
                    if (dynI.Rodzaj == znacznik)
                    {
                        aktDyn = dynI;
                        indexDyn = i;
                        break;
                    }
                }
                if (aktDyn == null)
                {
                    // Default headers come from SlowSzablonow, keeping only Item1 of each value,
                    // and are passed with the kind to DajDomyslnyNaglowek.
                    var naglowki =
                        _przygotujSzablon.SlowSzablonow
                                        .ToDictionary(x => x.Key, x => x.Value.Item1);
                    aktDyn = _przygotujSzablon.DajDomyslnyNaglowek(znacznik, naglowki);
                    aktDyn.CzyDynamiczny = czyDynamicznySzablon;
                }
                else
                {
                    // This object is the same instance the settings array holds, so the new flag
                    // stays in effect even if the dialog below is cancelled.
                    aktDyn.CzyDynamiczny = czyDynamicznySzablon;
                }
                var szabl = new FmUstawieniaSzablon(aktDyn, znacznik);
                if (czyOtworz)
                {
                    // A cancelled dialog leaves the array as it was, so a newly built default
                    // entry is dropped.
                    if (szabl.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                // Index -1 means no entry existed, so the new one is appended. For example, stored
                // [Fa2, Wz2] plus a Pz2 call gives [Fa2, Wz2, Pz2], while a Wz2 call replaces
                // position 1.
                if (indexDyn == -1)
                {
                    dyn.Add(aktDyn);
                }
                else
                {
                    dyn[indexDyn] = aktDyn;
                }
                _ustaw.Ustawienia.SzablonyDynamiczne = dyn.ToArray();
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        private void butWybWz_Click(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Wz2, true, cbSzablonWz.Checked);
        }

        private void butWybWz2_Click(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Wz3, true, cbSzablonWz2.Checked);
        }

        private void butWybPz_Click(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Pz2, true,cbSzablonPz.Checked);
        }

        /// <summary>
        /// One checkbox drives three kinds: FKdd, FK and FpfFk. Each call rebuilds the array, so up
        /// to three default entries can be added in one click.
        /// </summary>
        private void cbSzablonFK_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.FKdd, false, cbSzablonFK.Checked);
            DajDynamiczna(RodzajSzablonDyn.FK, false,cbSzablonFK.Checked);
            DajDynamiczna(RodzajSzablonDyn.FpfFk, false, cbSzablonFK.Checked);
        }

        private void cbSzablonPg_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.PGdd, false,cbSzablonPg.Checked);
        }

      

        /// <summary>
        /// Closes without writing any file. Printer, address and template changes already made to
        /// _ustaw remain in that shared object.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every control into the settings, starts the file write and closes the form. Only
        /// exceptions raised before the worker starts reach the catch below; failures inside
        /// ZapiszPlik come back as false.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            labPostep.Text = string.Empty;
            try
            {
                _ustaw.Ustawienia.NazwaInstancjiSw = tbNazwaInstancjiSw.Text;
                // With no branch selected, FiliaId becomes 0 and Skrot becomes the placeholder
                // "Brak filii".
                if (cbFilia.SelectedItem != null)
                {
                    var biezacaFilia = (ClFilia)cbFilia.SelectedItem;
                    _ustaw.Ustawienia.FiliaId = biezacaFilia.FiliaId;
                    _ustaw.Ustawienia.Skrot = biezacaFilia.Skrot;
                }
                else
                {
                    _ustaw.Ustawienia.FiliaId = 0;
                    _ustaw.Ustawienia.Skrot = "Brak filii";
                }
                
                _ustaw.Ustawienia.SciezkaZapisPdfRyn = tbSciezkaPdf.Text;
                _ustaw.Ustawienia.Krd = tbKrd.Text;
                _ustaw.Ustawienia.CzyKrd = cbKRD.Checked;
                _ustaw.Ustawienia.Logo = tbLogo.Text;
                _ustaw.Ustawienia.CzyLogoFa = cbLogoFa.Checked;
                _ustaw.Ustawienia.CzyLogoKor= cbLogoFk.Checked;
                _ustaw.Ustawienia.CzyLogoWz = cbLogoWz.Checked;
                _ustaw.Ustawienia.CzyZadluzenieFa = cbZadluzenieFa.Checked;
                _ustaw.Ustawienia.ZadluzenieFaTekst = tbTekstZadluzenie.Text;
                // WS direction is stored as true exactly when the Lokalnie radio button is not
                // checked.
                _ustaw.Ustawienia.CzyKierunekDanychWs = !rbLokalnie.Checked;
                _ustaw.Ustawienia.CzyTrasa = cbTrasa.Checked;
                _ustaw.Ustawienia.CzyPrefiksIndeksSp = cbPrefiksIndeksWNazwieDokSp.Checked;
                _ustaw.Ustawienia.CzyPrefiksIndeksWz = cbPrefiksIndeksWNazwieArtWz.Checked;
                _ustaw.Ustawienia.CzyRozdzilPrefikIndekOdNazwa = cbRozdzielPrefikIndekOdNazwy.Checked;
                _ustaw.Ustawienia.CzyNumerWzNaFakturze = cbNumerWzNaFa.Checked;
                _ustaw.Ustawienia.CzySystemowyNrTransakcji = cbNrSystemowyTransakcji.Checked;
                _ustaw.Ustawienia.CzyWystawilFa = cbWystawilFa.Checked;
                _ustaw.Ustawienia.CzyWystawilWz = cbWystawilWz.Checked;
                _ustaw.Ustawienia.CzyDrukujGodzinaWz =cbGodzinaWz.Checked;
                _ustaw.Ustawienia.CzyDrukujKwotaVatPrf = cbKwotaVatFpf.Checked;
                _ustaw.Ustawienia.CzyDaneFiliiWNaglowku = cbDaneFiliiWNaglowku.Checked;
                _ustaw.Ustawienia.CzySortWzPoNrPolki = cbSortWzPoNrPolki.Checked;
                _ustaw.Ustawienia.CzyIndeksFisk = cbIndeksFiskalny.Checked;
                _ustaw.Ustawienia.CzyNazwaFisk = cbNazwaFiskalny.Checked;
                _ustaw.Ustawienia.CzyPrefiksFisk = cbPrefiksFiskalny.Checked;
                _ustaw.Ustawienia.CzyAktualizujSprawdzaj = cbSprawdzajAktualizacje.Checked;
                _ustaw.Ustawienia.AdresDostawyNaWz = cbAdresDostawyWz.Checked;
                _ustaw.Ustawienia.CzyPodpisCs= cbPodpisCs.Checked;
                _ustaw.Ustawienia.CzyZamiastOrygKopia = cbZmienStanWydruku.Checked;
                _ustaw.Ustawienia.ZamiastOrygKopia = tbStanWydruku.Text;
                _ustaw.Ustawienia.CzyDrukujSprzedawcaFa = cbSprzedawca.Checked;
                _ustaw.Ustawienia.CzyOdbiorOsobistyWz = cbOdbiorOsobisty.Checked;
                _ustaw.Ustawienia.CzyPorokolZwrotuCs = cbProtokolZwrotuCs.Checked;
                _ustaw.Ustawienia.CzyDodatkoweInfo = cbDodatkoweInfo.Checked;
                
                // Stored on _ustaw rather than Ustawienia, so it is saved to the application
                // config, not the XML.
                _ustaw.CzyWieleInstancji = cbWieleInstancji.Checked;
                _ustaw.Ustawienia.CzyWydrukA5 = cbWydrukA5.Checked;
                _ustaw.Ustawienia.CzyOtwieracSzflada = cbCzyOtwieracSzuflada.Checked;
                _ustaw.Ustawienia.CzyDrukujBonifikataFa = cbRabatPodsumowanie.Checked;
                _ustaw.Ustawienia.CzyTrasaFa = cbCzyTrasaFa.Checked;
                _ustaw.Ustawienia.CzySposobPlatnosciCsZd = cbSposobPlatnosciCsZd.Checked;
                _ustaw.Ustawienia.CzyOdbiorcaNaFa = cbOdbiorcaFa.Checked;
               
                
                labPostep.Text = "W trakcie zapisu ... ";
                // ZapiszPlik runs on a worker thread, so every settings field above must be
                // assigned before it starts. The continuation is scheduled on the UI
                // synchronization context, because only that thread may write labPostep. The form
                // closes right after, so a failure is also shown in a message box.
                Task.Factory.StartNew(ZapiszPlik)
                    .ContinueWith(t =>
                    {
                        labPostep.Text = t.Result ? "Zapis zakończony powodzeniem." : "Zapis zakończony błędem! Zobacz log błędów.";
                        if (!t.Result)
                        {
                            MessageBox.Show(labPostep.Text, "Błąd");
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                // The title uses the new branch short name and instance name, for example "ABC
                // Serwer1".
                this.Text = string.Format("{0} {1}", _ustaw.Ustawienia.Skrot,_ustaw.Ustawienia.NazwaInstancjiSw);
                MessageBox.Show("Proszę uruchomić ponownie Serwer Wydruku, aby zmiany zostały uwzględnione!", "Informacja",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception ex)
            {
                // Logs under the label "Zapisz" and shows a generic error; the form stays open in
                // this case.
                _log.ZapiszDoLogu("Zapisz", ex);
                MessageBox.Show("Błąd zapisu danych!");
            }         
        }

        /// <summary>
        /// Writes the settings XML to _ustaw.Sciezka and then the WieleInstancji key to the
        /// application config. Returns true only if both steps succeed. Any exception is logged and
        /// turned into false, which the caller shows on the status label and in a message box.
        /// </summary>
        private bool ZapiszPlik()
        {
            try
            {
                // The whole settings object is serialized to XML and written to the path held by
                // _ustaw.
                var serializer = new SerializerMoto<ClUstawieniaXml>();
                var opt = serializer.NaXml(_ustaw.Ustawienia);
                serializer.Zapisz(opt, _ustaw.Sciezka);
               
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The key is removed and then re-added, so it ends up holding just "T" or "N".
                config.AppSettings.Settings.Remove("WieleInstancji");
                config.AppSettings.Settings.Add("WieleInstancji", _ustaw.CzyWieleInstancji ? "T" : "N");
                config.Save(ConfigurationSaveMode.Modified);
                return true;
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("Problem z zapisem ustawień do pliku", ex);
                return false;
            }
            
        }

        /// <summary>
        /// Called when the box is clicked and when WypelnijTabUstawienia sets it. It stores the
        /// flag without opening the editor, creating a default Fa2 entry if none exists.
        /// </summary>
        private void cbSzablonFa_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Fa2, false,cbSzablonFa.Checked);
        }

        /// <summary>
        /// Same as above for kind Wz2.
        /// </summary>
        private void cbSzablonWz_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Wz2, false,cbSzablonWz.Checked);
        }

        /// <summary>
        /// Same as above for kind Wz3, the variant with price and discount.
        /// </summary>
        private void cbSzablonWz2_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Wz3, false,cbSzablonWz2.Checked);
        }

        /// <summary>
        /// Same as above for kind Pz2.
        /// </summary>
        private void cbSzablonPz_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Pz2, false,cbSzablonPz.Checked);
        }

        /// <summary>
        /// The KRD file name follows the checkbox, so any name typed into tbKrd is overwritten
        /// whenever it is toggled.
        /// </summary>
        private void cbKRD_CheckedChanged(object sender, EventArgs e)
        {
            if (cbKRD.Checked)
            {
                tbKrd.Text = "KRD.jpg";
            }
            else
            {
                tbKrd.Text = "Brak";
            }
        }

        /// <summary>
        /// Any one of the three logo boxes gives "Logo.jpg"; all three unchecked gives "Brak". For
        /// example, Fa checked with FK and Wz unchecked yields "Logo.jpg".
        /// </summary>
        private void DajTekstLogo()
        {
            if(cbLogoFa.Checked==false&& cbLogoFk.Checked == false && cbLogoWz.Checked==false)
            {
                tbLogo.Text = "Brak";
            }
            else
            {
                tbLogo.Text = "Logo.jpg";
            }
        }
        /// <summary>
        /// Each of the three logo checkboxes recomputes the shared logo file name.
        /// </summary>
        private void cbLogoFa_CheckedChanged(object sender, EventArgs e)
        {
           DajTekstLogo();
        }

        private void cbLogoFk_CheckedChanged(object sender, EventArgs e)
        {
            DajTekstLogo();
        }

        private void cbLogoWz_CheckedChanged(object sender, EventArgs e)
        {
            DajTekstLogo();
        }

        /// <summary>
        /// Keeps the replacement-text box editable only while the option is on.
        /// </summary>
        private void cbZmienStanWydruku_CheckedChanged(object sender, EventArgs e)
        {
            tbStanWydruku.Enabled = cbZmienStanWydruku.Checked;
        }

        private void cbWystawilWz_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the FPR template flag without opening the column editor.
        /// </summary>
        private void cbSzablonFpr_CheckedChanged(object sender, EventArgs e)
        {
            DajDynamiczna(RodzajSzablonDyn.Fpr2, false, cbSzablonFpr.Checked);
        }

        /// <summary>
        /// Adds an external print-service address. It is written to AdresyZewnetrzneSw immediately,
        /// not on save.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                var okno = new FmAdres(string.Empty);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    // The duplicate check is an exact, case-sensitive string match against the
                    // stored addresses.
                    if (_ustaw.Ustawienia.AdresyZewnetrzneSw != null && _ustaw.Ustawienia.AdresyZewnetrzneSw.ToList().Contains(okno.Adres))
                    {
                        MessageBox.Show("Nie można dodać tego samego adresu!");
                        return;
                    }
                    var lvItem = new ListViewItem(okno.Adres) {Tag = okno.Adres};
                    listViewAdres.Items.Add(lvItem);
                    // With no stored list, a one-element array is created; otherwise the array is
                    // rebuilt with the new address at the end.
                    if (_ustaw.Ustawienia.AdresyZewnetrzneSw == null)
                    {
                        _ustaw.Ustawienia.AdresyZewnetrzneSw = new []{okno.Adres};
                    }
                    else
                    {
                        var adresy = _ustaw.Ustawienia.AdresyZewnetrzneSw.ToList();
                        adresy.Add(okno.Adres);
                        _ustaw.Ustawienia.AdresyZewnetrzneSw = adresy.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        /// <summary>
        /// Edits the selected address in FmAdres. Because the entry is a string, the array slot has
        /// to be replaced by index rather than changed in place.
        /// </summary>
        private void listViewAdres_DoubleClick(object sender, EventArgs e)
        {
            if (listViewAdres.SelectedItems.Count > 0)
            {
                ListViewItem item = listViewAdres.SelectedItems[0];
                var okno = new FmAdres((string)item.Tag);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    if (_ustaw.Ustawienia.AdresyZewnetrzneSw != null)
                    {
                        var adresy = _ustaw.Ustawienia.AdresyZewnetrzneSw.ToList();
                        // IndexOf finds the first equal string. If the old value is not found, the
                        // array is left as is, but the row below is still updated.
                        var indeks = adresy.IndexOf((string)item.Tag);
                        if (indeks >= 0)
                        {
                            adresy[indeks] = okno.Adres;
                            _ustaw.Ustawienia.AdresyZewnetrzneSw = adresy.ToArray();
                        }
                    }
                    item.Tag = okno.Adres;
                    item.Text = okno.Adres;
                }
            }
        }

        /// <summary>
        /// Removes the selected address. List.Remove drops the first stored string equal to the
        /// row's Tag.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem listViewItem in listViewAdres.Items)
                {
                    if (listViewItem.Selected)
                    {
                        listViewAdres.Items.Remove(listViewItem);
                        var adresy = _ustaw.Ustawienia.AdresyZewnetrzneSw.ToList();
                        adresy.Remove((string)listViewItem.Tag);
                        _ustaw.Ustawienia.AdresyZewnetrzneSw = adresy.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                _log.ZapiszDoLogu("", ex);
                MessageBox.Show(ex.Message, "Błąd");
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        private void cbPodpisCs_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbRabatPodsumowanie_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
