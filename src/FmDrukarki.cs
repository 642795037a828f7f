/*
 * Dialog for adding or editing one printer entry, either an ordinary printer or a fiscal one that
 * also has a port. The constructor fills the name combo with the installed printers and preloads
 * the fields from the object that matches the mode. butOk_Click checks the fields, writes the
 * trimmed values into that object (creating it when it is null) and sets DialogResult to OK.
 * Callers then read Drukarki or DrukarkiFisk, and the object of the other mode is left as passed.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;

namespace SelroTro.SerwerWydruku
{
    public enum Tryb
    {
        Zwykla,
        Fiskalna
    }

    public partial class FmDrukarki : Form
    {
        /// <summary>
        /// Fixed at construction; it decides which object butOk_Click fills and whether a port is
        /// required.
        /// </summary>
        private readonly Tryb _tryb;

        /// <summary>
        /// Edytowana (albo nowa) drukarka; edycja zmienia przekazany obiekt, ten sam co w
        /// ustawieniach.
        /// </summary>
        public ClUstawieniaDrukXml Drukarki { get; private set; }

        /// <summary>
        /// Works like Drukarki for fiscal mode: a passed object is edited in place, and a new one
        /// is made only when null was passed.
        /// </summary>
        public ClUstawieniaDrukFiskXml DrukarkiFisk { get; private set; }

        public FmDrukarki(ClUstawieniaDrukXml drukarki, ClUstawieniaDrukFiskXml drukarkiFisk, Tryb tryb, bool czyNowa)
        {
            InitializeComponent();
            _tryb = tryb;
            Drukarki = drukarki;
            DrukarkiFisk = drukarkiFisk;
            Text = (czyNowa ? "Nowa drukarka" : "Edycja drukarki") + (tryb == Tryb.Fiskalna ? " fiskalna" : string.Empty);
            labPort.Visible = tbPort.Visible = tryb == Tryb.Fiskalna;
            // If listing the printers fails, the error is logged and the dialog still opens with
            // an empty list.
            try
            {
                foreach (string nazwa in PrinterSettings.InstalledPrinters)
                {
                    cbNazwaDrukarki.Items.Add(nazwa);
                }
            }
            catch (Exception ex)
            {
                LogowanieBledow.Instance.ZapiszDoLogu("Lista drukarek", ex);
            }
            // In fiscal mode with a null fiscal object, control falls to the else branch, so the
            // fields are preloaded from drukarki when it is given.
            if (tryb == Tryb.Fiskalna && drukarkiFisk != null)
            {
                tbLokalizacja.Text = drukarkiFisk.Lokalizacja;
                cbNazwaDrukarki.Text = drukarkiFisk.NazwaDrukarki;
                tbPort.Text = drukarkiFisk.Port;
            }
            else if (drukarki != null)
            {
                tbLokalizacja.Text = drukarki.Lokalizacja;
                cbNazwaDrukarki.Text = drukarki.NazwaDrukarki;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty, and the port is checked only in fiscal mode;
            // on failure the dialog stays open.
            if (tbLokalizacja.Text.Trim().Length == 0 || cbNazwaDrukarki.Text.Trim().Length == 0
                || (_tryb == Tryb.Fiskalna && tbPort.Text.Trim().Length == 0))
            {
                MessageBox.Show("Proszę uzupełnić wszystkie pola!", "Błąd");
                return;
            }
            if (_tryb == Tryb.Fiskalna)
            {
                // ?? keeps the caller's object, so the edits reach the settings that object
                // belongs to.
                DrukarkiFisk = DrukarkiFisk ?? new ClUstawieniaDrukFiskXml();
                DrukarkiFisk.Lokalizacja = tbLokalizacja.Text.Trim();
                DrukarkiFisk.NazwaDrukarki = cbNazwaDrukarki.Text.Trim();
                DrukarkiFisk.Port = tbPort.Text.Trim();
            }
            else
            {
                Drukarki = Drukarki ?? new ClUstawieniaDrukXml();
                Drukarki.Lokalizacja = tbLokalizacja.Text.Trim();
                Drukarki.NazwaDrukarki = cbNazwaDrukarki.Text.Trim();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
