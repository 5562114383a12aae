/*
 * Builds the daily summary of issued electronic fiscal documents for one company and date,
 * returned both as report XML and as a Resumen_BC object. executePrivate walks the company's
 * distinct CFE type codes from cursor P000C2 in ascending order. For each code, one branch fills a
 * type-specific record, the 'RANGOS' step runs, and that record is added to the matching list of
 * the report. The records and the data store are instance fields that initialize creates once per
 * execute call, so initialize must run before executePrivate. The helper class supplies the SQL
 * for every cursor, and it builds P000C4's text at run time.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class crearresumenxmldgi : GXProcedure
   {
      /* regenerarreporte.exe EmpresaId yyyy-mm-dd [S|N]: prints the report XML and then Resumen_BC. */
      public static int Main( string[] args )
      {
         // Both EmpresaId and the date are required; the third argument is optional and defaults
         // to "N" in the call below.
         if ( args.Length < 2 )
         {
            Console.Error.WriteLine("uso: regenerarreporte EmpresaId yyyy-mm-dd [S|N]");
            return 1;
         }
         string XML;
         SdtResumen_BC Resumen_BC;
         // long.Parse and ParseExact throw on malformed input, so a bad id or a date whose month
         // or day lacks two digits ends in an exception, not in exit code 1.
         new crearresumenxmldgi().execute(  long.Parse(args[0]),  DateTime.ParseExact(args[1], "yyyy-MM-dd", CultureInfo.InvariantCulture),  ( args.Length > 2 ) ? args[2] : "N", out  XML, out  Resumen_BC) ;
         Console.WriteLine(XML);
         // Resumen_BC is printed after the report XML, using the same serializer call with its own
         // root element name.
         Console.WriteLine(Resumen_BC.ToXml(false, true, "Resumen_BC", "http://cfe.dgi.gub.uy"));
         return 0;
      }

      /// <summary>
      /// Standalone use gets its own fresh context and is marked as the main program.
      /// </summary>
      public crearresumenxmldgi( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      /// <summary>
      /// Use from another program shares the caller's context instead of creating one.
      /// </summary>
      public crearresumenxmldgi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// XML is reset to empty before the work starts, so if a subroutine aborts through
      /// returnInSub the caller receives an empty XML string.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_ResumenPendienteFecha ,
                           string aP2_ignoraReservados ,
                           out string aP3_XML ,
                           out SdtResumen_BC aP4_Resumen_BC )
      {
         this.AV14EmpresaId = aP0_EmpresaId;
         this.AV22ResumenPendienteFecha = aP1_ResumenPendienteFecha;
         this.AV80ignoraReservados = aP2_ignoraReservados;
         this.AV39XML = "" ;
         initialize();
         executePrivate();
         aP3_XML=this.AV39XML;
         aP4_Resumen_BC=this.AV46Resumen_BC;
      }

      void executePrivate( )
      {
         // The program name is kept in a field for the rest of the run.
         AV90Pgmname = "CrearResumenXMLDGI";
         /* Execute user subroutine: 'SUCURSALES' */
         S221273 ();
         /* Using cursor P000C2 */
         pr_default.execute(0, new Object[] {AV14EmpresaId});
         // Rows are read until the cursor reports status 101, which ends the data.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P000C2_A1EmpresaId[0];
            A142CAETCFE = P000C2_A142CAETCFE[0];
            AV8CAETCFE = A142CAETCFE;
            // The first dispatch groups codes by how their record is filled. For example, 151 to
            // 153 and 251 to 253 share one branch, and 181, 281, 124 and 224 share another. Any
            // code not listed, such as 121 or 111, falls to the last branch.
            if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) || ( AV8CAETCFE == 251 ) || ( AV8CAETCFE == 252 ) || ( AV8CAETCFE == 253 ) )
            {
               S17792 ();
            }
            else if ( ( AV8CAETCFE == 181 ) || ( AV8CAETCFE == 281 ) || ( AV8CAETCFE == 124 ) || ( AV8CAETCFE == 224 ) )
            {
               S20984 ();
            }
            else if ( ( AV8CAETCFE == 182 ) || ( AV8CAETCFE == 282 ) )
            {
               S211160 ();
            }
            else
            {
               S14518 ();
            }
            // When a subroutine sets returnInSub, the open cursor is closed and cleanup runs
            // before returning. No XML is produced in that case.
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'RANGOS' */
            S11325 ();
            // This second dispatch is finer than the first. The four codes that shared one fill
            // branch above go to four different lists here, and 121 to 123 and 221 to 223 are
            // split off from the default.
            if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) || ( AV8CAETCFE == 221 ) || ( AV8CAETCFE == 222 ) || ( AV8CAETCFE == 223 ) )
            {
               // Each record is an instance field created once in initialize and reused on every
               // loop pass.
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_datafacexp.Add(AV53SDT_Rpt_Rsmn_DataFacExp, 0);
            }
            else if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) || ( AV8CAETCFE == 251 ) || ( AV8CAETCFE == 252 ) || ( AV8CAETCFE == 253 ) )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_databol.Add(AV75SDT_Rpt_Rsmn_DataBol, 0);
            }
            else if ( AV8CAETCFE == 181 )
            {
               // For example, code 124 was filled by the same branch as 181, but it lands in the
               // dataremexp list below, not here.
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_datarem.Add(AV31SDT_Rep_Rsmn_DataRem, 0);
            }
            else if ( AV8CAETCFE == 124 )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_dataremexp.Add(AV71SDT_Rep_Rsmn_DataRemExp, 0);
            }
            else if ( AV8CAETCFE == 281 )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_dataremcont.Add(AV72SDT_Rep_Rsmn_DataRemCont, 0);
            }
            else if ( AV8CAETCFE == 224 )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_dataremcontexp.Add(AV65SDT_Rep_Rsmn_DataRemContExp, 0);
            }
            else if ( AV8CAETCFE == 182 )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_dataresg.Add(AV33SDT_Rep_Rsmn_DataResg, 0);
            }
            else if ( AV8CAETCFE == 282 )
            {
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_dataresgcont.Add(AV74SDT_Rep_Rsmn_DataResgCont, 0);
            }
            else
            {
               // Every remaining code ends here, for example 111, which took the default fill
               // branch above.
               AV37SDT_Rpt_ReporteDefType.gxTpr_Rsmn_datafactck.Add(AV38SDT_Rpt_Rsmn_DataFacTck, 0);
            }
            // The next distinct type code is read only after the current record has been stored.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The report is serialized only after every type code has been processed. Resumen_BC is
         // not serialized here; it is handed back as an object through execute.
         AV39XML = AV37SDT_Rpt_ReporteDefType.ToXml(false, true, "Reporte", "http://cfe.dgi.gub.uy");
         this.cleanup();
      }

      /// <summary>
      /// All report and summary objects are created here, so each execute call starts from empty
      /// lists.
      /// </summary>
      public void initialize( )
      {
         AV31SDT_Rep_Rsmn_DataRem = new SdtSDT_Rep_Rsmn_DataRem(context);
         AV33SDT_Rep_Rsmn_DataResg = new SdtSDT_Rep_Rsmn_DataResg(context);
         AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
         AV35SDT_Rpt_MontosRem = new SdtSDT_Rpt_MontosRem(context);
         AV36SDT_Rpt_MontosRes = new SdtSDT_Rpt_MontosRes(context);
         AV37SDT_Rpt_ReporteDefType = new SdtSDT_Rpt_ReporteDefType(context);
         AV38SDT_Rpt_Rsmn_DataFacTck = new SdtSDT_Rpt_Rsmn_DataFacTck(context);
         AV46Resumen_BC = new SdtResumen_BC(context);
         AV47Resumen_BCTipoComp = new SdtResumen_BC_TipoComp(context);
         AV48Resumen_BCTipoCompMontos = new SdtResumen_BC_TipoComp_Montos(context);
         AV49Resumen_BCTipoRangoUtil = new SdtResumen_BC_TipoComp_RangoUtil(context);
         AV50Resumen_BCTipoRangoAnul = new SdtResumen_BC_TipoComp_RangoAnul(context);
         AV53SDT_Rpt_Rsmn_DataFacExp = new SdtSDT_Rpt_Rsmn_DataFacExp(context);
         AV65SDT_Rep_Rsmn_DataRemContExp = new SdtSDT_Rep_Rsmn_DataRemContExp(context);
         AV66CodDgiSuc = new GxSimpleCollection<short>();
         AV71SDT_Rep_Rsmn_DataRemExp = new SdtSDT_Rep_Rsmn_DataRemExp(context);
         AV72SDT_Rep_Rsmn_DataRemCont = new SdtSDT_Rep_Rsmn_DataRemCont(context);
         AV73SDT_Rpt_RD = new SdtSDT_Rpt_RD(context);
         AV74SDT_Rep_Rsmn_DataResgCont = new SdtSDT_Rep_Rsmn_DataResgCont(context);
         AV75SDT_Rpt_Rsmn_DataBol = new SdtSDT_Rpt_Rsmn_DataBol(context);
         // The data store is bound to the cursor definitions in crearresumenxmldgi__default, which
         // are looked up by index.
         pr_default = new DataStoreProvider(context, new crearresumenxmldgi__default(), this);
      }
   }

   /// <summary>
   /// Cursor indexes follow the array order below: index 0 is P000C2, and index 2 is P000C4, whose
   /// SQL is null and comes from getDynamicStatement.
   /// </summary>
   public class crearresumenxmldgi__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // The FacturaElectronica cursors each take company, summary date, CFE type and branch
         // code, and keep only rows with FECabAptaResumen = 1. P000C10 picks at most one branch
         // whose validity period covers the given date, treating a missing start or end as open.
         return new Cursor[] {
             new ForEachCursor("P000C2", "SELECT DISTINCT EmpresaId, CAETCFE FROM CAE WHERE EmpresaId = ? ORDER BY CAETCFE")
            ,new ForEachCursor("P000C3", "SELECT CAEUtilizadoFecha, CAETCFE, EmpresaId, CAEUtilizadoNro, CAESerie, CAEUtilizadoEstado, CAERucE, CAEDNro FROM CAEUtilizado WHERE EmpresaId = ? AND CAETCFE = ? AND CAEUtilizadoFecha = ? ORDER BY CAESerie, CAEUtilizadoNro")
            ,new ForEachCursor("P000C4", null)
            ,new ForEachCursor("P000C5", "SELECT EmpresaId, FECabFechaResumen, FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur, FETOTTpoMoneda, FETOTTpoCambio, FECabId, FEFechaAlta, FETOTMntExpoyAsim, FETOTMntIVAOtra, FETOTMntIVATasaBasica, FETOTMntIVATasaMin, FETOTMntNetoIVAOtra, FETOTMntNetoIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVaenSusp, FETOTMntImpuestoPerc, FETOTMntNoGrv, FETOTMntTotRetenido, FETOTMntTotCredFisc, FECabSuperaTope, FECabEstadoFactura, FEIDDOCIndPagCta3ros, FEIDDocFchEmis FROM FacturaElectronica WHERE EmpresaId = ? AND FECabFechaResumen = ? AND FEIDDocTipoCFE = ? AND FECabAptaResumen = 1 AND FEEMICdgDGISucur = ? ORDER BY EmpresaId, FECabFechaResumen, FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur, FEIDDocFchEmis, FEIDDOCIndPagCta3ros, FEFechaAlta, FECabId")
            ,new ForEachCursor("P000C6", "SELECT FETOTTpoMoneda, FETOTTpoCambio, FECabId, FEFechaAlta, FETOTMntIVAOtra, FETOTMntIVATasaBasica, FETOTMntIVATasaMin, FETOTMntNetoIVAOtra, FETOTMntNetoIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVaenSusp, FETOTMntImpuestoPerc, FETOTMntExpoyAsim, FETOTMntNoGrv, FETOTMntTotRetenido, FECabEstadoFactura, FEIDDocFchEmis, FEEMICdgDGISucur, FECabAptaResumen, FEIDDocTipoCFE, FECabFechaResumen, EmpresaId FROM FacturaElectronica WHERE EmpresaId = ? AND FECabFechaResumen = ? AND FEIDDocTipoCFE = ? AND FECabAptaResumen = 1 AND FEEMICdgDGISucur = ? ORDER BY EmpresaId, FECabFechaResumen, FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur, FEIDDocFchEmis, FEFechaAlta, FECabId")
            ,new ForEachCursor("P000C7", "SELECT FETOTTpoMoneda, FETOTTpoCambio, FECabId, FEFechaAlta, FETOTMntExpoyAsim, FETOTMntTotal, FECabEstadoFactura, FEIDDocFchEmis, FEEMICdgDGISucur, FECabAptaResumen, FEIDDocTipoCFE, FECabFechaResumen, EmpresaId FROM FacturaElectronica WHERE EmpresaId = ? AND FECabFechaResumen = ? AND FEIDDocTipoCFE = ? AND FECabAptaResumen = 1 AND FEEMICdgDGISucur = ? ORDER BY EmpresaId, FECabFechaResumen, FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur, FEIDDocFchEmis, FEFechaAlta, FECabId")
            ,new ForEachCursor("P000C8", "SELECT FETOTTpoMoneda, FETOTTpoCambio, FECabId, FEFechaAlta, FETOTMntTotRetenido, FETOTMntTotCredFisc, FEIDDocFchEmis, FEEMICdgDGISucur, FECabAptaResumen, FEIDDocTipoCFE, FECabFechaResumen, EmpresaId, FECabEstadoFactura FROM FacturaElectronica WHERE EmpresaId = ? AND FECabFechaResumen = ? AND FEIDDocTipoCFE = ? AND FECabAptaResumen = 1 AND FEEMICdgDGISucur = ? ORDER BY EmpresaId, FECabFechaResumen, FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur, FEIDDocFchEmis, FEFechaAlta, FECabId")
            ,new ForEachCursor("P000C9", "SELECT EmpresaId, SucursalCodDgiSuc, SucursalId FROM Sucursal WHERE EmpresaId = ? ORDER BY EmpresaId, SucursalId")
            ,new ForEachCursor("P000C10", "SELECT SucursalCodDgiSuc, SucursalFechaInicio, SucursalFechaFin, EmpresaId, SucursalId FROM Sucursal WHERE EmpresaId = ? AND SucursalCodDgiSuc = ? AND CAST(? AS date) BETWEEN COALESCE(SucursalFechaInicio, DATE '-infinity') AND COALESCE(SucursalFechaFin, DATE 'infinity') LIMIT 1")
         };
      }

      public override string getDynamicStatement( int cursor ,
                                                  Object[] dynConstraints )
      {
         // Only cursor index 2 has run-time SQL; every other index falls through to the base
         // class.
         switch ( cursor )
         {
               case 2 :
                  // The first element of the first constraint array carries the ignoraReservados
                  // flag passed to execute.
                  return conditional_P000C4((string)((Object[])dynConstraints[0])[0]);
         }
         return base.getDynamicStatement(cursor, dynConstraints);
      }

      /* P000C4: the annulled numbers (state A), and the reserved ones (state R) unless ignoraReservados is S. */
      protected string conditional_P000C4( string AV80ignoraReservados )
      {
         // By default both states are selected; any value other than exactly "S", including "N" or
         // an empty string, keeps this filter.
         string sWhereString = " AND (CAEUtilizadoEstado = 'A' OR CAEUtilizadoEstado = 'R')";
         if ( StringUtil.StrCmp(AV80ignoraReservados, "S") == 0 )
         {
            sWhereString = " AND (CAEUtilizadoEstado = 'A')";
         }
         // The parameters and ordering match P000C3: company, type code and date, sorted by series
         // and then by number.
         return "SELECT CAEUtilizadoEstado, CAEUtilizadoFecha, CAETCFE, EmpresaId, CAEUtilizadoNro, CAESerie, CAERucE, CAEDNro FROM CAEUtilizado WHERE EmpresaId = ? AND CAETCFE = ? AND CAEUtilizadoFecha = ?" + sWhereString + " ORDER BY CAESerie, CAEUtilizadoNro";
      }
   }
}
