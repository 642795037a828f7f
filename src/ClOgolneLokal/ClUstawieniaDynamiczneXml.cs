/*
 * Per-template column settings. Each RodzajSzablonDyn member name matches a template file name.
 * When CzyDynamiczny is set, columns with CzyDrukuj false are removed from that template's data.
 */
namespace SelroTro.ClOgolneLokal
{
    public enum RodzajSzablonDyn
    {
        Fa2,
        Wz2,
        Wz3,
        Pz2,
        FKdd,
        FK,
        FpfFk,
        PGdd,
        Fpr2
    }

    public class ClUstawieniaDynamiczneXml
    {
        public RodzajSzablonDyn Rodzaj { get; set; }

        public bool CzyDynamiczny { get; set; }

        public ClKolumnaXml[] Kolumny { get; set; }
    }

    public class ClKolumnaXml
    {
        public string Nazwa { get; set; }

        public bool CzyDrukuj { get; set; }
    }
}
