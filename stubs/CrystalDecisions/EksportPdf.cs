// Part of the report-engine stand-in: lays the rendered text out on A4 pages with PDFsharp,
// in Debian's DejaVuSans (package fonts-dejavu-core).
using System;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        /// <summary>
        /// Only PDF exists here, while the library's enum also lists other formats such as Excel
        /// and WordForWindows.
        /// </summary>
        PortableDocFormat
    }

    internal static class EksportPdf
    {
        private const double Margines = 40;
        private const double WysokoscLinii = 14;
        private static readonly object Blokada = new object();

        public static void Zapisz(string tekst, Stream cel)
        {
            lock (Blokada)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new CzcionkaDejaVu();
                }
                var dokument = new PdfDocument();
                var czcionka = new XFont(CzcionkaDejaVu.Rodzina, 10);
                XGraphics grafika = null;
                double y = 0;
                foreach (string linia in tekst.Replace("\r", string.Empty).Split('\n'))
                {
                    if (grafika == null || y + WysokoscLinii > dokument.Pages[dokument.PageCount - 1].Height.Point - Margines)
                    {
                        grafika?.Dispose();
                        grafika = XGraphics.FromPdfPage(dokument.AddPage());
                        y = Margines;
                    }
                    grafika.DrawString(linia, czcionka, XBrushes.Black, Margines, y, XStringFormats.TopLeft);
                    y += WysokoscLinii;
                }
                grafika?.Dispose();
                dokument.Save(cel, false);
            }
        }

        private class CzcionkaDejaVu : IFontResolver
        {
            public const string Rodzina = "DejaVu Sans";
            private const string Plik = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(Rodzina);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(Plik);
            }
        }
    }
}
