// Stand-in for the report engine (a renderer) and the printers (devices); neither is rebuilt.
// Only the members the project calls. A real .rpt is binary; this one reads a plain-text
// template: {Tabela.Pole} is a field, {?Nazwa} a parameter, and a line with fields is written
// once per row of its table. PrintToPrinter appends the page, once per copy, to
// Drukarki/<PrinterName>.txt of the current folder, one lock per file; the PDF comes from PDFsharp.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private static readonly Regex Znacznik = new Regex(@"\{(\?)?([^{}.?]+)(?:\.([^{}]+))?\}");
        private static readonly ConcurrentDictionary<string, object> BlokadyDrukarek = new ConcurrentDictionary<string, object>();

        private string[] _linie = new string[0];
        private DataSet _dane = new DataSet();
        private readonly Dictionary<string, object> _parametry = new Dictionary<string, object>();

        public ReportDocument()
        {
            Database = new Database();
            DataDefinition = new DataDefinition();
            PrintOptions = new PrintOptions();
        }

        public Database Database { get; private set; }

        public DataDefinition DataDefinition { get; private set; }

        public PrintOptions PrintOptions { get; private set; }

        public void Load(string sciezka)
        {
            _linie = File.ReadAllLines(sciezka);
            foreach (Match m in _linie.SelectMany(l => Znacznik.Matches(l).Cast<Match>()))
            {
                string nazwa = m.Groups[2].Value;
                if (m.Groups[1].Success)
                {
                    if (DataDefinition.ParameterFields.All(p => p.Name != nazwa))
                    {
                        DataDefinition.ParameterFields.Add(new ParameterFieldDefinition { Name = nazwa });
                    }
                    continue;
                }
                if (!m.Groups[3].Success)
                {
                    continue;
                }
                Table tabela = Database.Tables.FirstOrDefault(t => t.Name == nazwa);
                if (tabela == null)
                {
                    tabela = new Table { Name = nazwa };
                    Database.Tables.Add(tabela);
                }
                if (tabela.Fields.All(f => f.Name != m.Groups[3].Value))
                {
                    tabela.Fields.Add(new DatabaseFieldDefinition { Name = m.Groups[3].Value });
                }
            }
        }

        public void SetDataSource(DataSet dane)
        {
            _dane = dane;
        }

        public void SetParameterValue(string nazwa, object wartosc)
        {
            _parametry[nazwa] = wartosc;
        }

        /// <summary>
        /// collated, startPageN and endPageN are ignored here, so every copy gets the whole
        /// rendered text, unlike the library, which honours the page range and collation.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            if (string.IsNullOrEmpty(PrintOptions.PrinterName))
            {
                throw new InvalidOperationException("Nie wybrano drukarki.");
            }
            string katalog = Path.Combine(Directory.GetCurrentDirectory(), "Drukarki");
            Directory.CreateDirectory(katalog);
            string plik = Path.Combine(katalog, string.Join("_", PrintOptions.PrinterName.Split(Path.GetInvalidFileNameChars())) + ".txt");
            string strona = Renderuj() + "\f" + Environment.NewLine;
            lock (BlokadyDrukarek.GetOrAdd(plik, p => new object()))
            {
                for (int i = 0; i < nCopies; i++)
                {
                    File.AppendAllText(plik, strona);
                }
            }
        }

        /// <summary>
        /// format is ignored and the output is always PDF, while the library exports in the format
        /// that is asked for.
        /// </summary>
        public Stream ExportToStream(ExportFormatType format)
        {
            var strumien = new MemoryStream();
            EksportPdf.Zapisz(Renderuj(), strumien);
            strumien.Position = 0;
            return strumien;
        }

        /// <summary>
        /// Likewise always PDF, whatever format is passed.
        /// </summary>
        public void ExportToDisk(ExportFormatType format, string sciezka)
        {
            using (var plik = File.Create(sciezka))
            {
                EksportPdf.Zapisz(Renderuj(), plik);
            }
        }

        /// <summary>
        /// Here Close only drops parameters and data; the loaded template lines stay, so rendering
        /// still works afterwards, unlike the library's Close, which unloads the report.
        /// </summary>
        public void Close()
        {
            _parametry.Clear();
            _dane = new DataSet();
        }

        public void Dispose()
        {
            Close();
        }

        private string Renderuj()
        {
            var tekst = new StringBuilder();
            foreach (string linia in _linie)
            {
                Match pole = Znacznik.Matches(linia).Cast<Match>().FirstOrDefault(m => !m.Groups[1].Success && m.Groups[3].Success);
                if (pole == null)
                {
                    tekst.AppendLine(Wstaw(linia, null));
                    continue;
                }
                DataTable tabela = _dane.Tables[pole.Groups[2].Value];
                if (tabela == null)
                {
                    continue;
                }
                foreach (DataRow wiersz in tabela.Rows)
                {
                    tekst.AppendLine(Wstaw(linia, wiersz));
                }
            }
            return tekst.ToString();
        }

        private string Wstaw(string linia, DataRow wiersz)
        {
            return Znacznik.Replace(linia, m =>
            {
                if (m.Groups[1].Success)
                {
                    object wartosc;
                    return _parametry.TryGetValue(m.Groups[2].Value, out wartosc) ? Convert.ToString(wartosc) : string.Empty;
                }
                if (!m.Groups[3].Success)
                {
                    return m.Value;
                }
                DataTable tabela = _dane.Tables[m.Groups[2].Value];
                DataRow zrodlo = wiersz != null && wiersz.Table == tabela ? wiersz
                    : tabela != null && tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
                return zrodlo != null && zrodlo.Table.Columns.Contains(m.Groups[3].Value)
                    ? Convert.ToString(zrodlo[m.Groups[3].Value]) : string.Empty;
            });
        }
    }

    public class Database
    {
        public Database()
        {
            Tables = new List<Table>();
        }

        public List<Table> Tables { get; private set; }
    }

    public class Table
    {
        public Table()
        {
            Fields = new List<DatabaseFieldDefinition>();
        }

        public string Name { get; set; }

        public List<DatabaseFieldDefinition> Fields { get; private set; }
    }

    public class DatabaseFieldDefinition
    {
        public string Name { get; set; }
    }

    public class DataDefinition
    {
        public DataDefinition()
        {
            ParameterFields = new List<ParameterFieldDefinition>();
        }

        public List<ParameterFieldDefinition> ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinition
    {
        public string Name { get; set; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }
}
