/*
 * Builds one per-type block of a summary. For the CFE type in AV8CAETCFE, it walks each branch
 * code in AV66CodDgiSuc and reads that company's documents for the pending summary date through
 * cursor 3. It folds those documents into SDT_Rpt_Montos groups, converting each document's
 * amounts with its own exchange rate. Each group goes into the collection of either the DataFacTck
 * object or the DataFacExp object, chosen by fixed lists of type codes, and subroutine S155 runs
 * after each group. A branch with no documents gets a zero group only when S161 reports it active.
 * Cursor buffers, data objects, the AV37 caratula count and the returnInSub stop flag are fields
 * shared across the partial class.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
	using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class crearresumenxmldgi : GXProcedure
   {
      /// <summary>
      /// Handles a single CFE type per call. Both data objects below are recreated on every call,
      /// so their counters start from defaults for each type. The caratula count in AV37 is never
      /// reset here and keeps growing across calls.
      /// </summary>
      protected void S14518( )
      {
         /* 'PROCESO DE RESUEMEN XML' Routine */
         new prcdebugfile(context ).execute(  AV90Pgmname, "paso1") ;
         // The per-type entry gets only its type code set in this method and is appended to
         // AV46Resumen_BC after all branches are done.
         AV47Resumen_BCTipoComp = new SdtResumen_BC_TipoComp(context);
         AV47Resumen_BCTipoComp.gxTpr_Reptpocmp = AV8CAETCFE;
         // Six codes (121-123 and 221-223) use the export object and every other code uses
         // DataFacTck. Only the matching object is created, so later code must touch only the
         // object selected by this same test.
         if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) || ( AV8CAETCFE == 221 ) || ( AV8CAETCFE == 222 ) || ( AV8CAETCFE == 223 ) )
         {
            AV53SDT_Rpt_Rsmn_DataFacExp = new SdtSDT_Rpt_Rsmn_DataFacExp(context);
         }
         else
         {
            AV38SDT_Rpt_Rsmn_DataFacTck = new SdtSDT_Rpt_Rsmn_DataFacTck(context);
         }
         new prcdebugfile(context ).execute(  AV90Pgmname, "paso2") ;
         new prcdebugfile(context ).execute(  AV90Pgmname, StringUtil.Str( AV8CAETCFE, 3, 0)) ;
         // GeneXus collections are 1-based, so the index runs from 1 up to Count inclusive. An
         // empty branch list skips straight to appending the type entry.
         AV94GXV2 = 1;
         while ( AV94GXV2 <= AV66CodDgiSuc.Count )
         {
            // The branch code is narrowed to short. It serves both as a cursor filter and as the
            // Codsuc of the zero group built when the branch has no documents.
            AV67FEEMICdgDGISucur = (short)(AV66CodDgiSuc.GetNumeric(AV94GXV2));
            new prcdebug(context ).execute(  "Tipo CFE : "+StringUtil.Str( AV8CAETCFE, 3, 0)) ;
            new prcdebug(context ).execute(  "Resumen Fecha : "+context.localUtil.DToC( AV22ResumenPendienteFecha, 2, "/")) ;
            new prcdebug(context ).execute(  "&FEEMICdgDGISucur : "+StringUtil.Str( AV67FEEMICdgDGISucur, 4, 0)) ;
            new prcdebug(context ).execute(  "Busca sucursal") ;
            // Found flag for this branch. It becomes 1 as soon as cursor 3 yields a row, and when
            // it stays 0 the empty-branch path after the cursor loop runs.
            AV95GXLvl540 = 0;
            /* Using cursor P000C5 */
            pr_default.execute(3, new Object[] {AV14EmpresaId, AV22ResumenPendienteFecha, AV8CAETCFE, AV67FEEMICdgDGISucur});
            // Each pass of this loop starts one group, and status 101 means the cursor has no more
            // rows. The rows of a group are consumed by the inner loop below, so this loop
            // advances mostly through that loop's readNext.
            while ( (pr_default.getStatus(3) != 101) )
            {
               // Cleared at the start of each group. The inner loop sets it to true after every
               // readNext, and the check after S155 advances the cursor only while it is still
               // false, so this loop cannot spin on the same row.
               BRK0C5 = false;
               // Copies the current cursor row into the A fields, with their n null indicators.
               // These A values become the group keys that the inner loop compares each following
               // row against.
               A1EmpresaId = P000C5_A1EmpresaId[0];
               A104FECabFechaResumen = P000C5_A104FECabFechaResumen[0];
               n104FECabFechaResumen = P000C5_n104FECabFechaResumen[0];
               A4FEIDDocTipoCFE = P000C5_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P000C5_n4FEIDDocTipoCFE[0];
               A224FECabAptaResumen = P000C5_A224FECabAptaResumen[0];
               n224FECabAptaResumen = P000C5_n224FECabAptaResumen[0];
               A21FEEMICdgDGISucur = P000C5_A21FEEMICdgDGISucur[0];
               n21FEEMICdgDGISucur = P000C5_n21FEEMICdgDGISucur[0];
               A34FETOTTpoMoneda = P000C5_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P000C5_n34FETOTTpoMoneda[0];
               A35FETOTTpoCambio = P000C5_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P000C5_n35FETOTTpoCambio[0];
               A3FECabId = P000C5_A3FECabId[0];
               A2FEFechaAlta = P000C5_A2FEFechaAlta[0];
               A37FETOTMntExpoyAsim = P000C5_A37FETOTMntExpoyAsim[0];
               n37FETOTMntExpoyAsim = P000C5_n37FETOTMntExpoyAsim[0];
               A47FETOTMntIVAOtra = P000C5_A47FETOTMntIVAOtra[0];
               n47FETOTMntIVAOtra = P000C5_n47FETOTMntIVAOtra[0];
               A46FETOTMntIVATasaBasica = P000C5_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P000C5_n46FETOTMntIVATasaBasica[0];
               A45FETOTMntIVATasaMin = P000C5_A45FETOTMntIVATasaMin[0];
               n45FETOTMntIVATasaMin = P000C5_n45FETOTMntIVATasaMin[0];
               A42FETOTMntNetoIVAOtra = P000C5_A42FETOTMntNetoIVAOtra[0];
               n42FETOTMntNetoIVAOtra = P000C5_n42FETOTMntNetoIVAOtra[0];
               A41FETOTMntNetoIVATasaBasica = P000C5_A41FETOTMntNetoIVATasaBasica[0];
               n41FETOTMntNetoIVATasaBasica = P000C5_n41FETOTMntNetoIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = P000C5_A40FETOTMntNetoIvaTasaMin[0];
               n40FETOTMntNetoIvaTasaMin = P000C5_n40FETOTMntNetoIvaTasaMin[0];
               A39FETOTMntIVaenSusp = P000C5_A39FETOTMntIVaenSusp[0];
               n39FETOTMntIVaenSusp = P000C5_n39FETOTMntIVaenSusp[0];
               A38FETOTMntImpuestoPerc = P000C5_A38FETOTMntImpuestoPerc[0];
               n38FETOTMntImpuestoPerc = P000C5_n38FETOTMntImpuestoPerc[0];
               A36FETOTMntNoGrv = P000C5_A36FETOTMntNoGrv[0];
               n36FETOTMntNoGrv = P000C5_n36FETOTMntNoGrv[0];
               A49FETOTMntTotRetenido = P000C5_A49FETOTMntTotRetenido[0];
               n49FETOTMntTotRetenido = P000C5_n49FETOTMntTotRetenido[0];
               A433FETOTMntTotCredFisc = P000C5_A433FETOTMntTotCredFisc[0];
               n433FETOTMntTotCredFisc = P000C5_n433FETOTMntTotCredFisc[0];
               A225FECabSuperaTope = P000C5_A225FECabSuperaTope[0];
               n225FECabSuperaTope = P000C5_n225FECabSuperaTope[0];
               A103FECabEstadoFactura = P000C5_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P000C5_n103FECabEstadoFactura[0];
               A518FEIDDOCIndPagCta3ros = P000C5_A518FEIDDOCIndPagCta3ros[0];
               n518FEIDDOCIndPagCta3ros = P000C5_n518FEIDDOCIndPagCta3ros[0];
               A7FEIDDocFchEmis = P000C5_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P000C5_n7FEIDDocFchEmis[0];
               AV95GXLvl540 = 1;
               // The quote is taken for the day before the emission date; for example, a document
               // emitted on the 15th uses the quote of the 14th.
               AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
               GXt_decimal3 = AV81FETOTTpoCambio;
               new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
               AV81FETOTTpoCambio = GXt_decimal3;
               // The rate stored on the document replaces the quote when no quote was found
               // (zero), and always for types 102, 103, 112, 113 and 182, even when a quote
               // exists.
               if ( ( AV81FETOTTpoCambio == Convert.ToDecimal( 0 )) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
               {
                  AV81FETOTTpoCambio = A35FETOTTpoCambio;
               }
               // If both the quote and the stored rate are zero, a rate of 1 is used, so a zero
               // rate never reaches prcactualizartipocambioreporte or the conversions.
               if ( AV81FETOTTpoCambio == Convert.ToDecimal( 0) )
               {
                  AV81FETOTTpoCambio = 1;
               }
               // Saves the chosen rate against the document key (company, creation date, header
               // id). The inner loop repeats the lookup and this update for every row, including
               // this same first row.
               new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  AV81FETOTTpoCambio) ;
               // A new group is started per pass, keyed by branch and emission date. Its
               // third-party field is set only when the indicator is 1 and otherwise keeps its
               // default.
               AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
               AV34SDT_Rpt_Montos.gxTpr_Codsuc = A21FEEMICdgDGISucur;
               new prcdebugfile(context ).execute(  AV90Pgmname, "Encuentra Factura") ;
               AV34SDT_Rpt_Montos.gxTpr_Fecha = A7FEIDDocFchEmis;
               if ( A518FEIDDOCIndPagCta3ros == 1 )
               {
                  AV34SDT_Rpt_Montos.gxTpr_Indpagcta3ros = 1;
               }
               new prcdebugfile(context ).execute(  AV90Pgmname, "Fecha "+context.localUtil.DToC( A7FEIDDocFchEmis, 2, "/")) ;
               // Rows stay in this loop while company, summary date, CFE type and the apta flag
               // are unchanged. The check below also keeps branch, emission date and third-party
               // indicator fixed, so every row of one group adds to the same Montos.
               while ( (pr_default.getStatus(3) != 101) && ( P000C5_A1EmpresaId[0] == A1EmpresaId ) && ( P000C5_A104FECabFechaResumen[0] == A104FECabFechaResumen ) && ( P000C5_A4FEIDDocTipoCFE[0] == A4FEIDDocTipoCFE ) && ( P000C5_A224FECabAptaResumen[0] == A224FECabAptaResumen ) )
               {
                  // A change in branch, emission date or third-party indicator ends the group
                  // without consuming that row, so the outer loop reloads it as the first row of
                  // the next group.
                  if ( ( P000C5_A21FEEMICdgDGISucur[0] != A21FEEMICdgDGISucur ) || ( ! ( P000C5_A7FEIDDocFchEmis[0] == A7FEIDDocFchEmis ) ) || ( P000C5_A518FEIDDOCIndPagCta3ros[0] != A518FEIDDOCIndPagCta3ros ) )
                  {
                     if (true) break;
                  }
                  BRK0C5 = false;
                  // Only the non-key fields are reloaded here, because the key fields already
                  // equal the A values by the tests above.
                  A34FETOTTpoMoneda = P000C5_A34FETOTTpoMoneda[0];
                  n34FETOTTpoMoneda = P000C5_n34FETOTTpoMoneda[0];
                  A35FETOTTpoCambio = P000C5_A35FETOTTpoCambio[0];
                  n35FETOTTpoCambio = P000C5_n35FETOTTpoCambio[0];
                  A3FECabId = P000C5_A3FECabId[0];
                  A2FEFechaAlta = P000C5_A2FEFechaAlta[0];
                  A37FETOTMntExpoyAsim = P000C5_A37FETOTMntExpoyAsim[0];
                  n37FETOTMntExpoyAsim = P000C5_n37FETOTMntExpoyAsim[0];
                  A47FETOTMntIVAOtra = P000C5_A47FETOTMntIVAOtra[0];
                  n47FETOTMntIVAOtra = P000C5_n47FETOTMntIVAOtra[0];
                  A46FETOTMntIVATasaBasica = P000C5_A46FETOTMntIVATasaBasica[0];
                  n46FETOTMntIVATasaBasica = P000C5_n46FETOTMntIVATasaBasica[0];
                  A45FETOTMntIVATasaMin = P000C5_A45FETOTMntIVATasaMin[0];
                  n45FETOTMntIVATasaMin = P000C5_n45FETOTMntIVATasaMin[0];
                  A42FETOTMntNetoIVAOtra = P000C5_A42FETOTMntNetoIVAOtra[0];
                  n42FETOTMntNetoIVAOtra = P000C5_n42FETOTMntNetoIVAOtra[0];
                  A41FETOTMntNetoIVATasaBasica = P000C5_A41FETOTMntNetoIVATasaBasica[0];
                  n41FETOTMntNetoIVATasaBasica = P000C5_n41FETOTMntNetoIVATasaBasica[0];
                  A40FETOTMntNetoIvaTasaMin = P000C5_A40FETOTMntNetoIvaTasaMin[0];
                  n40FETOTMntNetoIvaTasaMin = P000C5_n40FETOTMntNetoIvaTasaMin[0];
                  A39FETOTMntIVaenSusp = P000C5_A39FETOTMntIVaenSusp[0];
                  n39FETOTMntIVaenSusp = P000C5_n39FETOTMntIVaenSusp[0];
                  A38FETOTMntImpuestoPerc = P000C5_A38FETOTMntImpuestoPerc[0];
                  n38FETOTMntImpuestoPerc = P000C5_n38FETOTMntImpuestoPerc[0];
                  A36FETOTMntNoGrv = P000C5_A36FETOTMntNoGrv[0];
                  n36FETOTMntNoGrv = P000C5_n36FETOTMntNoGrv[0];
                  A49FETOTMntTotRetenido = P000C5_A49FETOTMntTotRetenido[0];
                  n49FETOTMntTotRetenido = P000C5_n49FETOTMntTotRetenido[0];
                  A433FETOTMntTotCredFisc = P000C5_A433FETOTMntTotCredFisc[0];
                  n433FETOTMntTotCredFisc = P000C5_n433FETOTMntTotCredFisc[0];
                  A225FECabSuperaTope = P000C5_A225FECabSuperaTope[0];
                  n225FECabSuperaTope = P000C5_n225FECabSuperaTope[0];
                  A103FECabEstadoFactura = P000C5_A103FECabEstadoFactura[0];
                  n103FECabEstadoFactura = P000C5_n103FECabEstadoFactura[0];
                  // The rate is recomputed per document because currency and stored rate can
                  // differ between rows of one group. The first row of each group thus gets a
                  // second lookup after the one in the outer loop.
                  AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
                  GXt_decimal3 = AV81FETOTTpoCambio;
                  new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
                  AV81FETOTTpoCambio = GXt_decimal3;
                  if ( ( AV81FETOTTpoCambio == Convert.ToDecimal( 0 )) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
                  {
                     AV81FETOTTpoCambio = A35FETOTTpoCambio;
                  }
                  if ( AV81FETOTTpoCambio == Convert.ToDecimal( 0) )
                  {
                     AV81FETOTTpoCambio = 1;
                  }
                  new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  AV81FETOTTpoCambio) ;
                  // GXt_decimal3 is reused as the out parameter of every call, so it is zeroed
                  // before each conversion.
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreporte(context ).execute(  A37FETOTMntExpoyAsim,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  // Each converted amount is added to the running group field, so a group holds
                  // sums of already converted amounts rather than a conversion of a raw sum.
                  AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim = AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim+GXt_decimal3;
                  new prcdebugfile(context ).execute(  AV90Pgmname, "acumulando") ;
                  // Raw sum of ten amount fields before conversion; retained and fiscal credit
                  // amounts are not part of it. For example, NoGrv 100, NetoIVATasaBasica 1000 and
                  // IVATasaBasica 220 with the rest zero give 1320, which is then converted with
                  // the row's rate.
                  AV41TotMntTotal = A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra+A45FETOTMntIVATasaMin+A46FETOTMntIVATasaBasica+A47FETOTMntIVAOtra;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreporte(context ).execute(  AV41TotMntTotal,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = AV34SDT_Rpt_Montos.gxTpr_Totmnttotal+GXt_decimal3;
                  // The tax breakdown, the limit counter and the IVA rates are filled only for
                  // non-export types, the same test that created AV38 at the top. Export groups
                  // collect only Totmntexpyasim and Totmnttotal.
                  if ( ( AV8CAETCFE != 121 ) && ( AV8CAETCFE != 122 ) && ( AV8CAETCFE != 123 ) && ( AV8CAETCFE != 221 ) && ( AV8CAETCFE != 222 ) && ( AV8CAETCFE != 223 ) )
                  {
                     new prcdebugfile(context ).execute(  AV90Pgmname, "NO ES EXPORTACION") ;
                     // Writes the amount, header id and rate to the REPORTE debug file, only for
                     // documents with a positive untaxed amount.
                     if ( A36FETOTMntNoGrv > Convert.ToDecimal( 0) )
                     {
                        new prcdebugfile100(context ).execute(  "REPORTE", StringUtil.Str( A36FETOTMntNoGrv, 18, 2)) ;
                        new prcdebugfile100(context ).execute(  "REPORTE", StringUtil.Str( A3FECabId, 15, 0)) ;
                        new prcdebugfile100(context ).execute(  "REPORTE", StringUtil.Str( AV81FETOTTpoCambio, 8, 3)) ;
                     }
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A36FETOTMntNoGrv,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv = AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv+GXt_decimal3;
                     new prcdebugfile(context ).execute(  AV90Pgmname, "paso4") ;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A38FETOTMntImpuestoPerc,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc = AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A39FETOTMntIVaenSusp,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp = AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A40FETOTMntNetoIvaTasaMin,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A41FETOTMntNetoIVATasaBasica,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas+GXt_decimal3;
                     new prcdebugfile(context ).execute(  AV90Pgmname, "paso5") ;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A42FETOTMntNetoIVAOtra,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra = AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A45FETOTMntIVATasaMin,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A46FETOTMntIVATasaBasica,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A47FETOTMntIVAOtra,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Mntivaotra = AV34SDT_Rpt_Montos.gxTpr_Mntivaotra+GXt_decimal3;
                     // The IVA rates come from the summary date, not the emission date. They are
                     // assigned rather than added, so each row writes the same values again.
                     GXt_decimal3 = 0;
                     new prcgetivatasaminima(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Ivatasamin = GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcgetivatasabasica(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Ivatasabas = GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A49FETOTMntTotRetenido,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntretenido = AV34SDT_Rpt_Montos.gxTpr_Totmntretenido+GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcconvertirtotalreporte(context ).execute(  A433FETOTMntTotCredFisc,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Totmntcredfisc = AV34SDT_Rpt_Montos.gxTpr_Totmntcredfisc+GXt_decimal3;
                     new prcdebugfile(context ).execute(  AV90Pgmname, "Antes if FECabSuperaTope = 1") ;
                     new prcdebugfile(context ).execute(  AV90Pgmname, "FECabSuperaTope:"+StringUtil.Str( A225FECabSuperaTope, 1, 0)) ;
                     // Counts documents whose flag equals 1. The counter lives on the DataFacTck
                     // object rather than on the group, so it spans every branch and group of this
                     // type.
                     if ( A225FECabSuperaTope == 1 )
                     {
                        AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsmay_topeui = AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsmay_topeui+1;
                        new prcdebugfile(context ).execute(  AV90Pgmname, "Ingreso RsmnData.CantDocsMay_topeUI:"+StringUtil.Str( AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsmay_topeui, 10, 0)) ;
                     }
                  }
                  new prcdebugfile(context ).execute(  AV90Pgmname, "paso7") ;
                  // Emitted counts are kept only for codes of 200 and above; for lower codes no
                  // counter changes in this block.
                  if ( ! ( AV8CAETCFE < 200 ) )
                  {
                     new prcdebugfile(context ).execute(  AV90Pgmname, "acumula emitidos") ;
                     // Documents in state CE are not counted. For 221-223 the count goes to the
                     // export object; for other codes of 200 and above it goes to DataFacTck.
                     if ( ( AV8CAETCFE == 221 ) || ( AV8CAETCFE == 222 ) || ( AV8CAETCFE == 223 ) )
                     {
                        if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
                        {
                           AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi+1;
                        }
                        else
                        {
                           AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
                        }
                        new prcdebugfile(context ).execute(  AV90Pgmname, "incrementa exportacion") ;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
                        {
                           AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi+1;
                        }
                        else
                        {
                           AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
                        }
                        new prcdebugfile(context ).execute(  AV90Pgmname, "incrementa contingencia") ;
                     }
                     new prcdebugfile(context ).execute(  AV90Pgmname, "aumenta cant comprobantes") ;
                     // The caratula count follows the same CE exclusion. Because AV37 is not
                     // recreated here, it sums over every type this method processes.
                     if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
                     {
                        AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+1;
                     }
                     else
                     {
                        AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes;
                     }
                  }
                  // Marks the row as consumed before reading the next one; the check after S155
                  // relies on this flag.
                  BRK0C5 = true;
                  pr_default.readNext(3);
               }
               new prcdebugfile(context ).execute(  AV90Pgmname, "luego del bloque") ;
               GXt_decimal3 = 0;
               // Once a group is complete, each accumulated total goes once through
               // prcconvertirtotalreportefinal and is replaced by its result. This runs on group
               // sums, not on individual rows.
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim = GXt_decimal3;
               GXt_decimal3 = 0;
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = GXt_decimal3;
               // The tax totals get the same final pass only for non-export types, which are the
               // only ones that accumulated them.
               if ( ( AV8CAETCFE != 121 ) && ( AV8CAETCFE != 122 ) && ( AV8CAETCFE != 123 ) && ( AV8CAETCFE != 221 ) && ( AV8CAETCFE != 222 ) && ( AV8CAETCFE != 223 ) )
               {
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntretenido, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntretenido = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Mntivaotra, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Mntivaotra = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas = GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin = GXt_decimal3;
               }
               // Places the group by type code. Codes 101-103, 111-113, 131-133 and 141-143 go to
               // DataFacTck, their 2xx counterparts go there too, and 121-123 and 221-223 go to
               // the export object. A code in none of these lists, such as 182, builds totals that
               // are added nowhere.
               if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
               {
                  AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
                  // Tipocomp is set again for every group, so it always holds the type of this
                  // call.
                  AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  new prcdebugfile(context ).execute(  AV90Pgmname, "paso9") ;
               }
               else if ( ( AV8CAETCFE == 201 ) || ( AV8CAETCFE == 202 ) || ( AV8CAETCFE == 203 ) || ( AV8CAETCFE == 211 ) || ( AV8CAETCFE == 212 ) || ( AV8CAETCFE == 213 ) || ( AV8CAETCFE == 231 ) || ( AV8CAETCFE == 232 ) || ( AV8CAETCFE == 233 ) || ( AV8CAETCFE == 241 ) || ( AV8CAETCFE == 242 ) || ( AV8CAETCFE == 243 ) )
               {
                  new prcdebugfile(context ).execute(  AV90Pgmname, "es contingencia") ;
                  new prcdebugfile(context ).execute(  AV90Pgmname, StringUtil.Str( AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi, 10, 0)) ;
                  AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
                  AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  new prcdebugfile(context ).execute(  AV90Pgmname, StringUtil.Str( AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi, 10, 0)) ;
                  // Only for type 211, the whole DataFacTck object is serialized to XML into the
                  // debug file after each group is added.
                  if ( AV8CAETCFE == 211 )
                  {
                     new prcdebugfile(context ).execute(  AV90Pgmname, AV38SDT_Rpt_Rsmn_DataFacTck.ToXml(false, true, "SDT_Rpt_Rsmn_DataFacTck", "http://cfe.dgi.gub.uy")) ;
                  }
               }
               else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) || ( AV8CAETCFE == 221 ) || ( AV8CAETCFE == 222 ) || ( AV8CAETCFE == 223 ) )
               {
                  // After each export group is added, the complete export object is serialized and
                  // sent to prcdebug.
                  new prcdebug(context ).execute(  "Agrega exportacion") ;
                  AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Tipocomp = AV8CAETCFE;
                  AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  new prcdebug(context ).execute(  AV53SDT_Rpt_Rsmn_DataFacExp.ToXml(false, true, "SDT_Rpt_Rsmn_DataFacExp", "http://cfe.dgi.gub.uy")) ;
               }
               new prcdebugfile(context ).execute(  AV90Pgmname, "paso10") ;
               /* Execute user subroutine: 'CONSULTA DE DETALLE DE IMPUESTO' */
               S155 ();
               // If S155 asked to stop, cursor 3 is closed before returning. The remaining
               // branches and the final append to AV46Resumen_BC are then skipped.
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               // Normally already true after the inner loop. It stays false only if no row was
               // consumed, and then the cursor is advanced here.
               if ( ! BRK0C5 )
               {
                  BRK0C5 = true;
                  pr_default.readNext(3);
               }
            }
            // Closed once per branch; the next branch reopens cursor 3 with its own parameters.
            pr_default.close(3);
            // Reached only when no document of this type exists for the branch on the summary
            // date.
            if ( AV95GXLvl540 == 0 )
            {
               /* Execute user subroutine: 'SUCURSAL ACTIVA' */
               S161 ();
               // A stop request from S161 ends the routine here, with cursor 3 already closed.
               if (returnInSub) return;
               // Only active branches get an empty group, so an inactive branch without documents
               // is left out of the summary.
               if ( AV79SucursalActiva )
               {
                  // The zero group takes the summary date, since there is no emission date, and
                  // its total is set to 0; its other amounts keep their defaults.
                  AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
                  new prcdebugfile(context ).execute(  AV90Pgmname, "no encuentra") ;
                  AV34SDT_Rpt_Montos.gxTpr_Fecha = AV22ResumenPendienteFecha;
                  AV34SDT_Rpt_Montos.gxTpr_Codsuc = AV67FEEMICdgDGISucur;
                  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = 0;
                  // Non-export types still get the IVA rates for the summary date in the empty
                  // group.
                  if ( ( AV8CAETCFE != 121 ) && ( AV8CAETCFE != 122 ) && ( AV8CAETCFE != 123 ) && ( AV8CAETCFE != 221 ) && ( AV8CAETCFE != 222 ) && ( AV8CAETCFE != 223 ) )
                  {
                     GXt_decimal3 = 0;
                     new prcgetivatasaminima(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Ivatasamin = GXt_decimal3;
                     GXt_decimal3 = 0;
                     new prcgetivatasabasica(context ).execute(  AV22ResumenPendienteFecha, out  GXt_decimal3) ;
                     AV34SDT_Rpt_Montos.gxTpr_Ivatasabas = GXt_decimal3;
                  }
                  if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
                  {
                     AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
                     AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
                     AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  else if ( ( AV8CAETCFE == 201 ) || ( AV8CAETCFE == 202 ) || ( AV8CAETCFE == 203 ) || ( AV8CAETCFE == 211 ) || ( AV8CAETCFE == 212 ) || ( AV8CAETCFE == 213 ) || ( AV8CAETCFE == 231 ) || ( AV8CAETCFE == 232 ) || ( AV8CAETCFE == 233 ) || ( AV8CAETCFE == 241 ) || ( AV8CAETCFE == 242 ) || ( AV8CAETCFE == 243 ) )
                  {
                     // For 2xx types, the emitted count is set to 0 whenever it is not positive,
                     // so a negative value becomes 0. A positive count from earlier branches is
                     // kept.
                     if ( ! ( AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
                     {
                        AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
                     }
                     AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Tipocomp = AV8CAETCFE;
                     AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) )
                  {
                     AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Tipocomp = AV8CAETCFE;
                     AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  else if ( ( AV8CAETCFE == 221 ) || ( AV8CAETCFE == 222 ) || ( AV8CAETCFE == 223 ) )
                  {
                     // The same adjustment is made on the export object for 221-223; for 121-123
                     // the count is left as it is.
                     if ( ! ( AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
                     {
                        AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
                     }
                     AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Tipocomp = AV8CAETCFE;
                     AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  /* Execute user subroutine: 'CONSULTA DE DETALLE DE IMPUESTO' */
                  S155 ();
                  // S155 also runs for the empty group, and a stop request from it ends the
                  // routine.
                  if (returnInSub) return;
               }
            }
            // Moves to the next branch. Groups from every branch accumulate in the same data
            // object for this type.
            AV94GXV2 = AV94GXV2+1;
         }
         new prcdebugfile(context ).execute(  AV90Pgmname, "paso12") ;
         // Runs only after all branches finish, so any earlier stop request from S155 or S161
         // leaves this type out of AV46Resumen_BC.
         AV46Resumen_BC.gxTpr_Tipocomp.Add(AV47Resumen_BCTipoComp, 0);
         new prcdebugfile(context ).execute(  AV90Pgmname, "paso13") ;
      }

   }

}
