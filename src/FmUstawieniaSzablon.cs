/*
 * Lets the user choose which columns of a dynamic template are printed. The constructor adds each
 * column, checked by its CzyDrukuj flag, and OK writes the check states back into the same
 * template object by index.
 */
using System;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;

namespace SelroTro.SerwerWydruku
{
    public partial class FmUstawieniaSzablon : Form
    {
        private readonly ClUstawieniaDynamiczneXml _szablon;

        public FmUstawieniaSzablon(ClUstawieniaDynamiczneXml szablon, RodzajSzablonDyn rodzaj)
        {
            InitializeComponent();
            _szablon = szablon;
            Text = "Wybór kolumn: " + rodzaj;
            foreach (ClKolumnaXml kolumna in _szablon.Kolumny ?? new ClKolumnaXml[0])
            {
                clbKolumny.Items.Add(kolumna.Nazwa, kolumna.CzyDrukuj);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbKolumny.Items.Count; i++)
            {
                // Index i matches Kolumny because the list was filled from it in the same order; a
                // null Kolumny gives an empty list, so this loop does not run.
                _szablon.Kolumny[i].CzyDrukuj = clbKolumny.GetItemChecked(i);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
