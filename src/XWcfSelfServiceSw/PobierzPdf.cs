/*
 * Renders a ClWydruk into a report through one shared ClPrzygotujSzablon, exports it to PDF and
 * returns the bytes. The template preparer is built on the first call from the saved settings and
 * is then reused by every call. Any failure is logged and sent back to the client as a
 * FaultException that carries only the message.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using SelroTro.ClDataContract;
using SelroTro.ClDrukujSw;
using SelroTro.ClOgolneLokal;
using SelroTro.ClZwrotnica;

namespace SelroTro.XWcfSelfServiceSw
{
    /// <summary>
    /// Zwraca wydruk jako PDF; szablony wspólne dla wszystkich wywołań, z zapisanych ustawień.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    public class PobierzPdf : IPobierzPdf
    {
        private static readonly object Blokada = new object();
        private static ClPrzygotujSzablon _szablony;

        public byte[] PobierzPdfWydruku(ClWydruk wydruk)
        {
            try
            {
                // The PDF is copied into a byte array before the streams and the report are
                // disposed.
                using (ReportDocument raport = DajSzablony().DajRaport(wydruk))
                using (Stream pdf = raport.ExportToStream(ExportFormatType.PortableDocFormat))
                using (var bajty = new MemoryStream())
                {
                    pdf.CopyTo(bajty);
                    return bajty.ToArray();
                }
            }
            catch (Exception ex)
            {
                LogowanieBledow.Instance.ZapiszDoLogu("PobierzPdfWydruku", ex);
                throw new FaultException(ex.Message);
            }
        }

        private static ClPrzygotujSzablon DajSzablony()
        {
            // The lock lets only one caller build the instance; if the build throws, _szablony
            // stays null and the next call tries again.
            lock (Blokada)
            {
                if (_szablony == null)
                {
                    var ustawienia = new ClUstawienia();
                    ustawienia.PobierzUstawienia(ClUstawieniaStatic.CzySwJakoWindowsSerwis);
                    _szablony = new ClPrzygotujSzablon(Application.ProductVersion, new ClZwrotnicaSw(),
                        LogowanieBledow.Instance, ustawienia, !ustawienia.PobierzSzablonyDysk);
                }
                return _szablony;
            }
        }
    }
}
