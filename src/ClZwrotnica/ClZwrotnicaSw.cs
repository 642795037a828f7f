/*
 * Calls the central web service over basic HTTP and wraps each operation, so a failure is logged
 * and becomes the default value: null for arrays and objects, false for the status write. The
 * endpoint address comes from the appSettings key adres_ws and is read once in the constructor.
 * Every call opens and closes its own channel factory, so the instance keeps no open connection
 * between calls.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.Xml;
using SelroTro.ClDataContract;
using SelroTro.ClOgolneLokal;

namespace SelroTro.ClZwrotnica
{
    /// <summary>
    /// Klient systemu centralnego; przy błędzie loguje i zwraca null (false).
    /// </summary>
    public class ClZwrotnicaSw
    {
        private readonly BasicHttpBinding _binding;
        private readonly EndpointAddress _adres;

        public ClZwrotnicaSw()
        {
            // Message and buffer limits of 64000000 bytes and maximum reader quotas allow large
            // template files and job data in replies.
            _binding = new BasicHttpBinding
            {
                MaxBufferSize = 64000000,
                MaxReceivedMessageSize = 64000000,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            _adres = new EndpointAddress(ConfigurationManager.AppSettings["adres_ws"]);
        }

        public ClFilia[] PobierzFilie()
        {
            return Wywolaj(k => k.PobierzFilie(), "PobierzFilie");
        }

        public ClAktualizacja AktualizujSw(string wersja)
        {
            return Wywolaj(k => k.AktualizujSw(wersja), "AktualizujSw");
        }

        public ClPlik[] PobierzSzablony(string wersja)
        {
            return Wywolaj(k => k.PobierzSzablony(wersja), "PobierzSzablony");
        }

        public ClWydruk[] PobierzWydruki(int filiaId, string nazwaInstancji)
        {
            return Wywolaj(k => k.PobierzWydruki(filiaId, nazwaInstancji), "PobierzWydruki");
        }

        public bool ZapiszStatusWydruku(long idWydruku, string blad)
        {
            return Wywolaj(k =>
            {
                k.ZapiszStatusWydruku(idWydruku, blad);
                // Returning true lets this void operation use Wywolaj; a failure yields false.
                return true;
            }, "ZapiszStatusWydruku");
        }

        private T Wywolaj<T>(Func<IZwrotnicaSw, T> operacja, string nazwa)
        {
            // Fabryka na każde wywołanie: pod Mono Abort kanału zamyka też jego fabrykę.
            var fabryka = new ChannelFactory<IZwrotnicaSw>(_binding, _adres);
            try
            {
                IZwrotnicaSw kanal = fabryka.CreateChannel();
                T wynik = operacja(kanal);
                ((IClientChannel)kanal).Close();
                fabryka.Close();
                return wynik;
            }
            catch (Exception ex)
            {
                // On any failure the factory is aborted rather than closed. The error goes to the
                // shared LogowanieBledow instance under the operation name, not to an injected
                // ILogger.
                fabryka.Abort();
                LogowanieBledow.Instance.ZapiszDoLogu("ClZwrotnicaSw." + nazwa, ex);
                return default(T);
            }
        }
    }
}
