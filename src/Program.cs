using System;
using System.IO;
using System.Windows.Forms;
using SelroTro.ClOgolneLokal;

namespace SelroTro.SerwerWydruku
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new ClUstawienia().CzyWieleInstancji)
            {
                Application.Run(new FmMain());
                return;
            }
            // Blokada pliku w katalogu programu zamiast nazwanego Mutexu: pod Mono nazwany Mutex
            // nie obejmuje innych procesów, blokada zakresu pliku tak (i tak samo pod Windows).
            string sciezka = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SerwerWydruku.lock");
            using (var blokada = new FileStream(sciezka, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    blokada.Lock(0, 1);
                }
                catch (IOException)
                {
                    MessageBox.Show("Serwer Wydruku jest już uruchomiony!", "Informacja");
                    return;
                }
                Application.Run(new FmMain());
            }
        }
    }
}
