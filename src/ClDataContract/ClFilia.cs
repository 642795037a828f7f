/*
 * Data contract for one entry returned by PobierzFilie: an integer FiliaId and a short text Skrot.
 */
using System.Runtime.Serialization;

namespace SelroTro.ClDataContract
{
    [DataContract(Namespace = "http://selrotro.example/")]
    public class ClFilia
    {
        [DataMember]
        public int FiliaId { get; set; }

        [DataMember]
        public string Skrot { get; set; }
    }
}
