/*
 * Settings document that XmlSerializer reads from the settings file; when the file is missing,
 * every value keeps its default of zero, null or false.
 */
namespace SelroTro.ClOgolneLokal
{
    public class ClUstawieniaXml
    {
        /// <summary>
        /// Together with NazwaInstancjiSw, this selects which jobs PobierzWydruki returns from the
        /// central service.
        /// </summary>
        public int FiliaId { get; set; }

        public string NazwaInstancjiSw { get; set; }

        public string Skrot { get; set; }

        /// <summary>
        /// When non-empty, every printed job is also exported to this directory as a PDF named
        /// after its template and id.
        /// </summary>
        public string SciezkaZapisPdfRyn { get; set; }

        public string Krd { get; set; }

        public string Logo { get; set; }

        public string ZadluzenieFaTekst { get; set; }

        public string ZamiastOrygKopia { get; set; }

        /// <summary>
        /// These properties also act as report parameters: DajRaport passes each one to a template
        /// parameter of the same name, so a rename stops the value from reaching templates without
        /// any error.
        /// </summary>
        public bool AdresDostawyNaWz { get; set; }

        public bool CzyAktualizujSprawdzaj { get; set; }

        public bool CzyDaneFiliiWNaglowku { get; set; }

        public bool CzyDodatkoweInfo { get; set; }

        public bool CzyDrukujBonifikataFa { get; set; }

        public bool CzyDrukujGodzinaWz { get; set; }

        public bool CzyDrukujKwotaVatPrf { get; set; }

        public bool CzyDrukujSprzedawcaFa { get; set; }

        public bool CzyIndeksFisk { get; set; }

        public bool CzyKierunekDanychWs { get; set; }

        public bool CzyKrd { get; set; }

        public bool CzyLogoFa { get; set; }

        public bool CzyLogoKor { get; set; }

        public bool CzyLogoWz { get; set; }

        public bool CzyNazwaFisk { get; set; }

        public bool CzyNumerWzNaFakturze { get; set; }

        public bool CzyOdbiorOsobistyWz { get; set; }

        public bool CzyOdbiorcaNaFa { get; set; }

        public bool CzyOtwieracSzflada { get; set; }

        public bool CzyPodpisCs { get; set; }

        public bool CzyPorokolZwrotuCs { get; set; }

        public bool CzyPrefiksFisk { get; set; }

        public bool CzyPrefiksIndeksSp { get; set; }

        public bool CzyPrefiksIndeksWz { get; set; }

        public bool CzyRozdzilPrefikIndekOdNazwa { get; set; }

        public bool CzySortWzPoNrPolki { get; set; }

        public bool CzySposobPlatnosciCsZd { get; set; }

        public bool CzySystemowyNrTransakcji { get; set; }

        public bool CzyTrasa { get; set; }

        public bool CzyTrasaFa { get; set; }

        public bool CzyWydrukA5 { get; set; }

        public bool CzyWystawilFa { get; set; }

        public bool CzyWystawilWz { get; set; }

        public bool CzyZadluzenieFa { get; set; }

        public bool CzyZamiastOrygKopia { get; set; }

        /// <summary>
        /// Matched by exact Lokalizacja against each job. A null array means no printers are
        /// configured, and every job then fails with a missing-printer error.
        /// </summary>
        public ClUstawieniaDrukXml[] ListaLokalnychDrukarek { get; set; }

        public ClUstawieniaDrukFiskXml[] ListaLokalnychDrukarekFis { get; set; }

        public string[] AdresyZewnetrzneSw { get; set; }

        /// <summary>
        /// Read by DajRaport for column filtering; only entries with CzyDynamiczny set are used.
        /// </summary>
        public ClUstawieniaDynamiczneXml[] SzablonyDynamiczne { get; set; }
    }
}
