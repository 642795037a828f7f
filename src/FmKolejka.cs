/*
 * Read-only window that lists print queues in a ListView, one row per ClSciezkaDrukarka with its
 * path, printer and number of queued jobs, filled once in the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.ClDrukujSw;

namespace SelroTro.SerwerWydruku
{
    public partial class FmKolejka : Form
    {
        public FmKolejka(List<ClSciezkaDrukarka> lista)
        {
            InitializeComponent();
            foreach (ClSciezkaDrukarka wiersz in lista)
            {
                var lvItem = new ListViewItem(wiersz.Sciezka);
                lvItem.SubItems.Add(wiersz.Drukarka);
                lvItem.SubItems.Add(wiersz.IloscWKolejce.ToString());
                listViewKolejka.Items.Add(lvItem);
            }
        }
    }
}
