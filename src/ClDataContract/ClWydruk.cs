/*
 * One pending print job from the central service: its id, the location that selects a printer, the
 * template name, the copy count, and the job data as DataSet XML.
 */
using System.Runtime.Serialization;

namespace SelroTro.ClDataContract
{
    [DataContract(Namespace = "http://selrotro.example/")]
    public class ClWydruk
    {
        [DataMember]
        public long IdWydruku { get; set; }

        [DataMember]
        public string Lokalizacja { get; set; }

        [DataMember]
        public string Szablon { get; set; }

        /// <summary>
        /// Passed unchanged to PrintToPrinter as the number of copies.
        /// </summary>
        [DataMember]
        public int IloscKopii { get; set; }

        /// <summary>
        /// Dokument jako XML DataSetu razem ze schematem.
        /// </summary>
        [DataMember]
        public string Dane { get; set; }
    }
}
