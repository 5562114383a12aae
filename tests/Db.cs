/*
 * Test helpers that rebuild the PostgreSQL schema and insert rows by plain SQL, each call on its
 * own short-lived Npgsql connection. Other helpers run crearresumenxmldgi for company 1 and
 * 2024-05-10 and pull Montos values out of the report. Company must run first in a test because it
 * resets the schema; Factura, Numeros and Reporte then build on the rows it inserts.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace regenerarreporte.Tests
{
   /* The test database: db/schema.sql loaded anew, rows inserted by plain SQL. */
   public static class Db
   {
      /// <summary>
      /// Same string that GxContext.GetConnection falls back to when Connection-Default is unset,
      /// so the tests and the procedure see the same database.
      /// </summary>
      public const string Connection = "Host=localhost;Port=5432;Database=cfe;Username=cfe;Password=cfe";
      public static readonly XNamespace Dgi = "http://cfe.dgi.gub.uy";

      public static void Reset( )
      {
         string dir = AppDomain.CurrentDomain.BaseDirectory;
         // Walks up from the test binaries one directory at a time until it finds a folder holding
         // db/schema.sql.
         while ( !File.Exists(Path.Combine(dir, "db", "schema.sql")) )
         {
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
         }
         // Dropping the public schema with CASCADE removes every table and row before the schema
         // script recreates them.
         Exec("DROP SCHEMA public CASCADE; CREATE SCHEMA public;" + File.ReadAllText(Path.Combine(dir, "db", "schema.sql")));
      }

      public static void Exec( string sql )
      {
         using ( var connection = new NpgsqlConnection(Connection) )
         {
            connection.Open();
            new NpgsqlCommand(sql, connection).ExecuteNonQuery();
         }
      }

      public static object Scalar( string sql )
      {
         using ( var connection = new NpgsqlConnection(Connection) )
         {
            connection.Open();
            return new NpgsqlCommand(sql, connection).ExecuteScalar();
         }
      }

      /* Company 1 with branch 1 (active), 2 (active, idle) and 3 (closed), a CAE for each type, and the IVA rates. */
      public static void Company( params int[] tipos )
      {
         Reset();
         // Every type in tipos gets a CAE row with the same number, so documents of several types
         // can coexist.
         Exec("INSERT INTO Empresa VALUES (1);" +
              "INSERT INTO Sucursal VALUES (1, 1, 1, '2020-01-01', NULL), (1, 2, 2, NULL, NULL), (1, 3, 3, '2020-01-01', '2023-12-31');" +
              "INSERT INTO TasaIVA VALUES ('2020-01-01', 10, 22), ('2030-01-01', 9, 20);" +
              string.Concat(tipos.Select(t => $"INSERT INTO CAE VALUES (210000000012, {t}, 'A', 1, 1);")));
      }

      /* An invoice of company 1, apt for the summary of 2024-05-10, issued that day; set: more columns. */
      public static void Factura( long id, int tipo, int sucursal, string moneda, decimal tpoCambio, string set = "" )
      {
         // The optional set text is appended as an UPDATE in the same batch, which lets tests
         // adjust any column after the fixed insert.
         Exec("INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEEMICdgDGISucur, FETOTTpoMoneda, FETOTTpoCambio, FECabAptaResumen, FECabFechaResumen, FEIDDocFchEmis) " +
              $"VALUES (1, '2024-05-10', {id}, {tipo}, {sucursal}, '{moneda}', {tpoCambio}, 1, '2024-05-10', '2024-05-10')" +
              ( set == "" ? "" : $"; UPDATE FacturaElectronica SET {set} WHERE FECabId = {id}" ));
      }

      public static void Numeros( int tipo, string serie, string estado, params int[] numeros )
      {
         // One CAEUtilizado row per number, each with the given type, series and state.
         Exec(string.Concat(numeros.Select(n => $"INSERT INTO CAEUtilizado VALUES (210000000012, {tipo}, '{serie}', 1, {n}, 1, '2024-05-10', '{estado}');")));
      }

      /* The report of company 1 for 2024-05-10, as the start runs it. */
      public static XElement Reporte( string ignoraReservados = "N" )
      {
         string xml;
         SdtResumen_BC resumen;
         // The Resumen_BC output is discarded; only the report XML is parsed.
         new crearresumenxmldgi().execute(1, new DateTime(2024, 5, 10), ignoraReservados, out xml, out resumen);
         return XElement.Parse(xml);
      }

      /* The Montos lines of the family element (e.g. Rsmn_DataFacTck) as "CodSuc:element=value" for the named element. */
      public static string[] Montos( XElement reporte, string family, string element )
      {
         // Montos without a CodSuc child are skipped, so only per-branch lines are returned, in
         // document order.
         return reporte.Descendants(Dgi + family).Descendants(Dgi + "Montos")
                       .Where(m => m.Element(Dgi + "CodSuc") != null)
                       .Select(m => m.Element(Dgi + "CodSuc").Value + ":" + m.Element(Dgi + element).Value).ToArray();
      }
   }
}
