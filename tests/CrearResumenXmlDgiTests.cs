/*
 * Integration tests for crearresumenxmldgi. Each test resets the database through Db and inserts a
 * company, invoices and used numbers for 2024-05-10, then runs the procedure and reads the DGI
 * report XML. Amounts are compared per branch as normalized decimal text, so each expectation
 * traces how IVA rates, exchange rates, document states and branch activity shape the Montos
 * lines, the number ranges and the counts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Programs;
using Xunit;
using static regenerarreporte.Tests.Db;

namespace regenerarreporte.Tests
{
   public class CrearResumenXmlDgiTests
   {
      /// <summary>
      /// Takes the first matching descendant anywhere below element and rewrites it with at most
      /// four decimals, so "100.00" and "100" compare equal.
      /// </summary>
      private static string Value( XElement element, string name )
      {
         return decimal.Parse(element.Descendants(Dgi + name).First().Value, CultureInfo.InvariantCulture).ToString("0.####", CultureInfo.InvariantCulture);
      }

      private static string[] Lines( XElement reporte, string family, string element )
      {
         // Applies the same normalization to the value half of each "CodSuc:value" pair from
         // Montos and leaves the branch code untouched.
         return Montos(reporte, family, element).Select(m => m.Split(':')[0] + ":" + decimal.Parse(m.Split(':')[1], CultureInfo.InvariantCulture).ToString("0.####", CultureInfo.InvariantCulture)).ToArray();
      }

      [Fact]
      public void ETicketAmountsPerBranchInPesosWithRatesAndUiCap( )
      {
         Company(101);
         Factura(1, 101, 1, "UYU", 0, "FETOTMntNoGrv = 100, FETOTMntNetoIVATasaBasica = 1000, FETOTMntIVATasaBasica = 220, FECabSuperaTope = 1");
         Factura(2, 101, 1, "UYU", 0, "FETOTMntNetoIvaTasaMin = 50, FETOTMntIVATasaMin = 5");
         XElement reporte = Reporte();
         XElement linea = reporte.Descendants(Dgi + "Montos").First(m => (string)m.Element(Dgi + "CodSuc") == "1");
         Assert.Equal("2024-05-10", linea.Element(Dgi + "Fecha").Value);
         // The expected total 1375 is 100 + 1000 + 220 + 50 + 5, the net amounts plus both IVA
         // amounts. The rates 10 and 22 match the TasaIVA row valid from 2020-01-01, since the
         // 2030 row is not yet in force.
         Assert.Equal(new[] { "100", "1000", "220", "50", "5", "10", "22", "1375" },
                      new[] { "TotMntNoGrv", "TotMntIVATasaBas", "MntIVATasaBas", "TotMntIVATasaMin", "MntIVATasaMin", "IVATasaMin", "IVATasaBas", "TotMntTotal" }.Select(n => Value(linea, n)));
         // Only invoice 1 sets FECabSuperaTope, so one document is expected over the cap.
         Assert.Equal("1", Value(reporte, "CantDocsMay_topeUI"));
         Assert.Equal("101", reporte.Descendants(Dgi + "TipoComp").Single().Value);
      }

      [Fact]
      public void ContingencyCountsCfcIssuedButNotStateCe( )
      {
         Company(201);
         Factura(1, 201, 1, "UYU", 0, "FETOTMntNoGrv = 10, FECabEstadoFactura = 'AC'");
         Factura(2, 201, 1, "UYU", 0, "FETOTMntNoGrv = 20, FECabEstadoFactura = 'CE'");
         XElement reporte = Reporte();
         // Branch 1 sums both invoices whatever their state: 10 + 20 = 30. Branch 2 is active but
         // idle and gets a zero line, while closed branch 3 gets none. The counts leave out the
         // invoice in state CE.
         Assert.Equal(new[] { "1:30", "2:0" }, Lines(reporte, "Rsmn_DataFacTck", "TotMntTotal"));
         Assert.Equal("1", Value(reporte, "CantCFCEmi"));
         Assert.Equal("1", Value(reporte, "CantComprobantes"));
      }

      [Fact]
      public void ExportInvoiceTotalsExportAmountInPesos( )
      {
         Company(121);
         Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-09', 40)");
         // The document rate 39 is ignored: 100.25 × 40, the Cotizacion of the day before, gives
         // 4010.
         Factura(1, 121, 1, "USD", 39, "FETOTMntExpoyAsim = 100.25");
         XElement reporte = Reporte();
         Assert.Equal(new[] { "1:4010", "2:0" }, Lines(reporte, "Rsmn_DataFacExp", "TotMntExpoyAsim"));
         Assert.Equal(new[] { "1:4010", "2:0" }, Lines(reporte, "Rsmn_DataFacExp", "TotMntTotal"));
      }

      [Fact]
      public void EBoletaAmounts( )
      {
         Company(151);
         Factura(1, 151, 1, "UYU", 0, "FETOTMntNoGrv = 10, FETOTMntIVaenSusp = 5, FETOTMntTotRetenido = 2");
         XElement reporte = Reporte();
         // The expected total 15 is 10 + 5; the withheld 2 is reported on its own line and not
         // added.
         Assert.Equal(new[] { "1:15", "2:0" }, Lines(reporte, "Rsmn_DataBol", "TotMntTotal"));
         Assert.Equal(new[] { "1:2", "2:0" }, Lines(reporte, "Rsmn_DataBol", "TotMntRetenido"));
      }

      [Fact]
      public void ERemitoAndExportRemitoTotalsRounded( )
      {
         Company(124, 181);
         Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-09', 39.123)");
         Factura(1, 124, 1, "USD", 0, "FETOTMntExpoyAsim = 10.01, FETOTMntTotal = 10.01");
         Factura(2, 181, 1, "UYU", 0, "FETOTMntTotal = 500");
         XElement reporte = Reporte();
         // Montos is used raw here: 10.01 × 39.123 = 391.62123, which is expected rounded to two
         // decimals.
         Assert.Equal(new[] { "1:391.62", "2:0" }, Montos(reporte, "Rsmn_DataRemExp", "TotMntTotal"));
         Assert.Equal(new[] { "1:391.62", "2:0" }, Montos(reporte, "Rsmn_DataRemExp", "TotMntExpoyAsim"));
         Assert.Equal(new[] { "1", "2" }, Montos(reporte, "Rsmn_DataRem", "CodSuc").Select(m => m.Split(':')[0]));
      }

      [Fact]
      public void EResguardoWithheldAndFiscalCredit( )
      {
         Company(182);
         Factura(1, 182, 1, "UYU", 0, "FETOTMntTotRetenido = 30, FETOTMntTotCredFisc = 12");
         XElement reporte = Reporte();
         Assert.Equal(new[] { "1:30", "2:0" }, Lines(reporte, "Rsmn_DataResg", "TotMntRetenido"));
         Assert.Equal(new[] { "1:12", "2:0" }, Lines(reporte, "Rsmn_DataResg", "TotMntCredFisc"));
      }

      [Fact]
      public void ContingencyResguardoCountsEachIssuedDocumentOfEveryBranch( )
      {
         Company(282);
         Factura(1, 282, 1, "UYU", 0, "FETOTMntTotRetenido = 10, FECabEstadoFactura = 'CE'");
         Factura(2, 282, 1, "UYU", 0, "FETOTMntTotRetenido = 20, FECabEstadoFactura = 'AC'");
         Factura(3, 282, 1, "UYU", 0, "FETOTMntTotRetenido = 30, FECabEstadoFactura = 'AC'");
         XElement reporte = Reporte();
         // All three documents add to the line, 10 + 20 + 30 = 60, but only the two in state AC
         // count as issued.
         Assert.Equal(new[] { "1:60", "2:0" }, Lines(reporte, "Rsmn_DataResgCont", "TotMntRetenido"));
         Assert.Equal("2", Value(reporte, "CantCFCEmi"));
         Assert.Equal("2", Value(reporte, "CantComprobantes"));
      }

      [Theory]
      [InlineData("N", "A2-3", "2", "3")]
      [InlineData("S", "A2-2", "1", "4")]
      public void RangesBreakOnGapAndSeriesAndReservedFollowIgnoraReservados( string ignora, string anulados, string cantAnulados, string cantEmi )
      {
         Company(101);
         // In series A, numbers 1 and 5 are used, 2 is annulled and 3 is reserved; 6 is used in
         // series B, and 4 is never registered.
         Numeros(101, "A", "U", 1, 5);
         Numeros(101, "A", "A", 2);
         Numeros(101, "A", "R", 3);
         Numeros(101, "B", "U", 6);
         XElement data = Reporte(ignora).Descendants(Dgi + "RsmnData").Single();
         Func<string, string> rangos = n => string.Join(",", data.Element(Dgi + n).Elements().Select(r => r.Element(Dgi + "Serie").Value + r.Element(Dgi + "NroDesde").Value + "-" + r.Element(Dgi + "NroHasta").Value));
         // Used ranges include the annulled and reserved numbers. They break only at the missing 4
         // and at the series change, which gives five used documents.
         Assert.Equal("A1-3,A5-5,B6-6", rangos("RngDocsUtil"));
         // With "N" the reserved 3 joins the annulled range A2-3; with "S" only 2 remains. Issued
         // is used minus annulled: 5 − 2 = 3 or 5 − 1 = 4.
         Assert.Equal(anulados, rangos("RngDocsAnulados"));
         Assert.Equal(new[] { "5", cantAnulados, cantEmi }, new[] { "CantDocsUtil", "CantDocsAnulados", "CantDocsEmi" }.Select(n => data.Element(Dgi + n).Value));
      }

      [Fact]
      public void IdleActiveBranchGetsZeroLineAndClosedBranchNone( )
      {
         Company(101);
         // Without invoices both active branches still get zero lines, while branch 3, closed
         // since 2023-12-31, gets none.
         Assert.Equal(new[] { "1:0", "2:0" }, Lines(Reporte(), "Rsmn_DataFacTck", "TotMntTotal"));
      }

      /// <summary>
      /// Type 101 takes the Cotizacion of 2024-05-09 (40), not that of the report day (50) nor the
      /// document's 39. Without Cotizacion it keeps 39, and a zero rate becomes 1. Type 102 keeps
      /// the document rate even when Cotizacion rows exist.
      /// </summary>
      [Theory]
      [InlineData(101, true, 39, 40)]
      [InlineData(101, false, 39, 39)]
      [InlineData(101, false, 0, 1)]
      [InlineData(102, true, 39, 39)]
      public void RateOfDayBeforeElseDocumentsElseOneIsUsedAndWrittenBack( int tipo, bool cotizacion, decimal tpoCambio, decimal usado )
      {
         Company(tipo);
         if ( cotizacion )
         {
            Exec("INSERT INTO Cotizacion VALUES ('USD', '2024-05-09', 40), ('USD', '2024-05-10', 50)");
         }
         Factura(1, tipo, 1, "USD", tpoCambio, "FETOTMntNoGrv = 10");
         // Lines normalizes the value, so 10 × 40 compares as "400".
         Assert.Equal(new[] { "1:" + ( 10 * usado ), "2:0" }, Lines(Reporte(), "Rsmn_DataFacTck", "TotMntNoGrv"));
         // The rate that was actually applied is expected to be stored on the invoice in
         // FEREPTpoCambio.
         Assert.Equal(usado, Convert.ToDecimal(Scalar("SELECT FEREPTpoCambio FROM FacturaElectronica WHERE FECabId = 1")));
      }

      [Fact]
      public void MainPrintsReportAndResumenBc( )
      {
         Company(101);
         Numeros(101, "A", "U", 1, 2);
         Factura(1, 101, 1, "UYU", 0, "FETOTMntNoGrv = 7");
         StringWriter output = new StringWriter();
         TextWriter console = Console.Out;
         // Main writes to the console. The writer is restored in finally so that a failed
         // assertion does not leave later output going into this buffer.
         Console.SetOut(output);
         try
         {
            Assert.Equal(0, crearresumenxmldgi.Main(new[] { "1", "2024-05-10" }));
         }
         finally
         {
            Console.SetOut(console);
         }
         // The first non-empty line is expected to be the report and the second the Resumen_BC
         // XML.
         string[] xml = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
         XElement reporte = XElement.Parse(xml[0]);
         XElement resumen = XElement.Parse(xml[1]);
         Assert.Equal(Dgi + "Reporte", reporte.Name);
         // Two documents are counted, matching the two numbers registered by Numeros, and
         // RepCantDocsUtil below expects the same.
         Assert.Equal("2", reporte.Element(Dgi + "Caratula").Element(Dgi + "CantComprobantes").Value);
         Assert.Equal(Dgi + "Resumen_BC", resumen.Name);
         Assert.Equal(new[] { "101", "2", "7" }, new[] { "RepTpoCmp", "RepCantDocsUtil", "RepTotMntTotal" }.Select(n => Value(resumen, n)));
      }
   }
}
