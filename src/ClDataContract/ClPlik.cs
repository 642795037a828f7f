/*
 * A named byte array; ClPrzygotujSzablon writes downloaded templates to disk using only the
 * file-name part of NazwaPliku.
 */
using System.Runtime.Serialization;

namespace SelroTro.ClDataContract
{
    [DataContract(Namespace = "http://selrotro.example/")]
    public class ClPlik
    {
        [DataMember]
        public string NazwaPliku { get; set; }

        [DataMember]
        public byte[] Plik { get; set; }
    }
}
