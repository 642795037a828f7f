/*
 * Printer entries from the settings file: a location string mapped to a printer name, with an
 * additional port on the second type.
 */
namespace SelroTro.ClOgolneLokal
{
    public class ClUstawieniaDrukXml
    {
        public string Lokalizacja { get; set; }

        public string NazwaDrukarki { get; set; }
    }

    public class ClUstawieniaDrukFiskXml
    {
        public string Lokalizacja { get; set; }

        public string NazwaDrukarki { get; set; }

        public string Port { get; set; }
    }
}
