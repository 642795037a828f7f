/*
 * Modal dialog for editing one address. It opens with the given text, and on OK it returns the
 * trimmed, non-empty value in Adres.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.SerwerWydruku
{
    public partial class FmAdres : Form
    {
        public string Adres { get; private set; }

        public FmAdres(string adres)
        {
            InitializeComponent();
            Adres = adres;
            tbAdres.Text = adres;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input keeps the dialog open. Anuluj closes it and leaves
            // Adres unchanged.
            if (tbAdres.Text.Trim().Length == 0)
            {
                MessageBox.Show("Proszę podać adres!", "Błąd");
                return;
            }
            Adres = tbAdres.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
