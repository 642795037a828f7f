/*
 * Data contract the central service returns from AktualizujSw: a boolean flag and an array of
 * ClPlik files.
 */
using System.Runtime.Serialization;

namespace SelroTro.ClDataContract
{
    [DataContract(Namespace = "http://selrotro.example/")]
    public class ClAktualizacja
    {
        [DataMember]
        public bool CzyAktualizawac { get; set; }

        [DataMember]
        public ClPlik[] Pliki { get; set; }
    }
}
