/*
 * Appends timestamped lines to LogBledow.txt in the program directory through one shared instance.
 * A lock serialises writes that come from parallel print tasks.
 */
using System;
using System.IO;

namespace SelroTro.ClOgolneLokal
{
    /// <summary>
    /// Dziennik błędów w katalogu programu; kilka wątków pisze do niego naraz.
    /// </summary>
    public class LogowanieBledow : ILogger
    {
        public static readonly LogowanieBledow Instance = new LogowanieBledow();

        private readonly object _blokada = new object();

        public string Sciezka { get; private set; }

        private LogowanieBledow()
        {
            Sciezka = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogBledow.txt");
        }

        public void ZapiszDoLogu(string tekst, Exception ex = null)
        {
            // The exception is formatted with its ToString, which includes the stack trace; a null
            // exception leaves the last field empty.
            string linia = string.Format("{0:yyyy-MM-dd HH:mm:ss}, {1}, {2}", DateTime.Now, tekst, ex);
            lock (_blokada)
            {
                File.AppendAllText(Sciezka, linia + Environment.NewLine);
            }
        }
    }
}
