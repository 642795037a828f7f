/*
 * Wraps an XmlSerializer for type T to serialise an object to a string, write a string to a file,
 * or read an object back from a file.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SelroTro.ClOgolneLokal
{
    public class SerializerMoto<T>
    {
        private readonly XmlSerializer _serializer = new XmlSerializer(typeof(T));

        public string NaXml(T obiekt)
        {
            using (var pisarz = new StringWriter())
            {
                _serializer.Serialize(pisarz, obiekt);
                return pisarz.ToString();
            }
        }

        public void Zapisz(string xml, string sciezka)
        {
            // Written as UTF-16, which matches the utf-16 declaration that a StringWriter puts in
            // the XML from NaXml.
            File.WriteAllText(sciezka, xml, Encoding.Unicode);
        }

        public T Wczytaj(string sciezka)
        {
            using (var czytnik = File.OpenRead(sciezka))
            {
                return (T)_serializer.Deserialize(czytnik);
            }
        }
    }
}
