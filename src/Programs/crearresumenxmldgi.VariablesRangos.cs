/*
 * Groups the numbers returned by two cursors into runs of consecutive numbers within one series,
 * and records those runs along with document counts for one company, one CFE type code and one
 * pending summary date. S11325 drives the work. Its first loop walks cursor 1, counts each row as
 * used and closes each run through S123. Its second loop walks cursor 2, counts each row as voided
 * and closes each run through S134. Both loops share the open-run fields AV26CAESerie,
 * AV25RDUNroDesde and AV45RDUNroHasta, plus the abort flag returnInSub, and each closed run and
 * the final counts go into AV47Resumen_BCTipoComp and into the report structure chosen by
 * AV8CAETCFE.
 */
using System;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class crearresumenxmldgi : GXProcedure
   {
      /// <summary>
      /// CFE type code passed to both cursors; its value also chooses which report structure
      /// receives the counts and ranges, and a code outside every listed group reaches only
      /// AV47Resumen_BCTipoComp.
      /// </summary>
      private short AV8CAETCFE ;
      private short A142CAETCFE ;
      /// <summary>
      /// First number of the run now open. Zero means no run is open, which is how each loop knows
      /// to start a run on the next row and whether a last run must be flushed after the loop.
      /// </summary>
      private int AV25RDUNroDesde ;
      private int A152CAEUtilizadoNro ;
      private int A144CAEDNro ;
      /// <summary>
      /// Last number of the open run; a row extends the run only when its number equals this value
      /// plus one.
      /// </summary>
      private int AV45RDUNroHasta ;
      private long AV14EmpresaId ;
      private long A1EmpresaId ;
      /// <summary>
      /// Count of rows read from cursor 2, each taken as a voided document.
      /// </summary>
      private long AV27RepCantDocsAnulados ;
      /// <summary>
      /// Count of rows read from cursor 1, each taken as a used document; the emitted count is this
      /// minus AV27RepCantDocsAnulados.
      /// </summary>
      private long AV28RepCantDocsUtil ;
      private long A141CAERucE ;
      /// <summary>
      /// Date given to both cursors together with the company and the type code.
      /// </summary>
      private DateTime AV22ResumenPendienteFecha ;
      private DateTime A151CAEUtilizadoFecha ;
      /// <summary>
      /// Abort flag checked after each call to S123 or S134; when it is true, S11325 closes the
      /// cursor it has open and returns without writing any counts.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Passed in the dynamic parameter list of cursor 2 together with the state field, so it
      /// takes part in choosing the rows that the second loop reads.
      /// </summary>
      private string AV80ignoraReservados ;
      /// <summary>
      /// Series of the open run; a row with a different series closes the run even if its number
      /// follows on.
      /// </summary>
      private string AV26CAESerie ;
      private string A143CAESerie ;
      /// <summary>
      /// State of the current row, loaded from either cursor and also handed to cursor 2's dynamic
      /// parameters.
      /// </summary>
      private string A153CAEUtilizadoEstado ;
      /// <summary>
      /// Data store through which cursors 1 and 2 are executed, advanced and closed.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers filled by cursor 1; element 0 holds the current row after execute and after each
      /// readNext.
      /// </summary>
      private DateTime[] P000C3_A151CAEUtilizadoFecha ;
      private short[] P000C3_A142CAETCFE ;
      private long[] P000C3_A1EmpresaId ;
      private int[] P000C3_A152CAEUtilizadoNro ;
      private string[] P000C3_A143CAESerie ;
      private string[] P000C3_A153CAEUtilizadoEstado ;
      private long[] P000C3_A141CAERucE ;
      private int[] P000C3_A144CAEDNro ;
      /// <summary>
      /// Buffers filled by cursor 2, read the same way as the P000C3 arrays.
      /// </summary>
      private string[] P000C4_A153CAEUtilizadoEstado ;
      private DateTime[] P000C4_A151CAEUtilizadoFecha ;
      private short[] P000C4_A142CAETCFE ;
      private long[] P000C4_A1EmpresaId ;
      private int[] P000C4_A152CAEUtilizadoNro ;
      private string[] P000C4_A143CAESerie ;
      private long[] P000C4_A141CAERucE ;
      private int[] P000C4_A144CAEDNro ;
      private SdtSDT_Rep_Rsmn_DataRem AV31SDT_Rep_Rsmn_DataRem ;
      /// <summary>
      /// Report range object, rebuilt by S123 and S134 for each run they close.
      /// </summary>
      private SdtSDT_Rpt_RD AV73SDT_Rpt_RD ;
      private SdtSDT_Rep_Rsmn_DataResg AV33SDT_Rep_Rsmn_DataResg ;
      /// <summary>
      /// Report definition whose Caratula.Cantcomprobantes is added to rather than replaced, so
      /// calls for several type codes build a running total.
      /// </summary>
      private SdtSDT_Rpt_ReporteDefType AV37SDT_Rpt_ReporteDefType ;
      private SdtSDT_Rpt_Rsmn_DataFacTck AV38SDT_Rpt_Rsmn_DataFacTck ;
      private SdtSDT_Rpt_Rsmn_DataFacExp AV53SDT_Rpt_Rsmn_DataFacExp ;
      private SdtSDT_Rep_Rsmn_DataRemExp AV71SDT_Rep_Rsmn_DataRemExp ;
      private SdtSDT_Rpt_Rsmn_DataBol AV75SDT_Rpt_Rsmn_DataBol ;
      /// <summary>
      /// Business component part that receives both run lists and the three counts.
      /// </summary>
      private SdtResumen_BC_TipoComp AV47Resumen_BCTipoComp ;
      private SdtResumen_BC_TipoComp_RangoUtil AV49Resumen_BCTipoRangoUtil ;
      private SdtResumen_BC_TipoComp_RangoAnul AV50Resumen_BCTipoRangoAnul ;
      private short A21FEEMICdgDGISucur ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A320SucursalCodDgiSuc ;
      private short A4FEIDDocTipoCFE ;
      private short A518FEIDDOCIndPagCta3ros ;
      private short AV101GXLvl1004 ;
      private short AV104GXLvl1172 ;
      private short AV107GXLvl1281 ;
      private short AV67FEEMICdgDGISucur ;
      private short AV95GXLvl540 ;
      private short AV98GXLvl801 ;
      private int A51SucursalId ;
      private int AV100GXV4 ;
      private int AV103GXV5 ;
      private int AV94GXV2 ;
      private int AV97GXV3 ;
      private long A3FECabId ;
      private decimal A35FETOTTpoCambio ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A433FETOTMntTotCredFisc ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      private decimal A48FETOTMntTotal ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal AV41TotMntTotal ;
      private decimal AV81FETOTTpoCambio ;
      private decimal GXt_decimal3 ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A2FEFechaAlta ;
      private DateTime A475SucursalFechaInicio ;
      private DateTime A476SucursalFechaFin ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime AV83FechaCotizacion ;
      private bool AV79SucursalActiva ;
      private bool BRK0C11 ;
      private bool BRK0C5 ;
      private bool BRK0C7 ;
      private bool BRK0C9 ;
      private bool n103FECabEstadoFactura ;
      private bool n104FECabFechaResumen ;
      private bool n21FEEMICdgDGISucur ;
      private bool n224FECabAptaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n36FETOTMntNoGrv ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n475SucursalFechaInicio ;
      private bool n476SucursalFechaFin ;
      private bool n47FETOTMntIVAOtra ;
      private bool n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido ;
      private bool n4FEIDDocTipoCFE ;
      private bool n518FEIDDOCIndPagCta3ros ;
      private bool n7FEIDDocFchEmis ;
      private string A103FECabEstadoFactura ;
      private string A34FETOTTpoMoneda ;
      private string AV39XML ;
      private string AV90Pgmname ;
      private GxSimpleCollection<short> AV66CodDgiSuc ;
      private SdtResumen_BC AV46Resumen_BC ;
      private SdtResumen_BC_TipoComp_Montos AV48Resumen_BCTipoCompMontos ;
      private SdtSDT_Rep_Rsmn_DataRemCont AV72SDT_Rep_Rsmn_DataRemCont ;
      private SdtSDT_Rep_Rsmn_DataRemContExp AV65SDT_Rep_Rsmn_DataRemContExp ;
      private SdtSDT_Rep_Rsmn_DataResgCont AV74SDT_Rep_Rsmn_DataResgCont ;
      private SdtSDT_Rpt_Montos AV34SDT_Rpt_Montos ;
      private SdtSDT_Rpt_MontosRem AV35SDT_Rpt_MontosRem ;
      private SdtSDT_Rpt_MontosRes AV36SDT_Rpt_MontosRes ;
      private short[] P000C10_A320SucursalCodDgiSuc ;
      private short[] P000C2_A142CAETCFE ;
      private short[] P000C5_A21FEEMICdgDGISucur ;
      private short[] P000C5_A224FECabAptaResumen ;
      private short[] P000C5_A225FECabSuperaTope ;
      private short[] P000C5_A4FEIDDocTipoCFE ;
      private short[] P000C5_A518FEIDDOCIndPagCta3ros ;
      private short[] P000C6_A21FEEMICdgDGISucur ;
      private short[] P000C6_A224FECabAptaResumen ;
      private short[] P000C6_A4FEIDDocTipoCFE ;
      private short[] P000C7_A21FEEMICdgDGISucur ;
      private short[] P000C7_A224FECabAptaResumen ;
      private short[] P000C7_A4FEIDDocTipoCFE ;
      private short[] P000C8_A21FEEMICdgDGISucur ;
      private short[] P000C8_A224FECabAptaResumen ;
      private short[] P000C8_A4FEIDDocTipoCFE ;
      private short[] P000C9_A320SucursalCodDgiSuc ;
      private int[] P000C10_A51SucursalId ;
      private int[] P000C9_A51SucursalId ;
      private long[] P000C10_A1EmpresaId ;
      private long[] P000C2_A1EmpresaId ;
      private long[] P000C5_A1EmpresaId ;
      private long[] P000C5_A3FECabId ;
      private long[] P000C6_A1EmpresaId ;
      private long[] P000C6_A3FECabId ;
      private long[] P000C7_A1EmpresaId ;
      private long[] P000C7_A3FECabId ;
      private long[] P000C8_A1EmpresaId ;
      private long[] P000C8_A3FECabId ;
      private long[] P000C9_A1EmpresaId ;
      private decimal[] P000C5_A35FETOTTpoCambio ;
      private decimal[] P000C5_A36FETOTMntNoGrv ;
      private decimal[] P000C5_A37FETOTMntExpoyAsim ;
      private decimal[] P000C5_A38FETOTMntImpuestoPerc ;
      private decimal[] P000C5_A39FETOTMntIVaenSusp ;
      private decimal[] P000C5_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] P000C5_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] P000C5_A42FETOTMntNetoIVAOtra ;
      private decimal[] P000C5_A433FETOTMntTotCredFisc ;
      private decimal[] P000C5_A45FETOTMntIVATasaMin ;
      private decimal[] P000C5_A46FETOTMntIVATasaBasica ;
      private decimal[] P000C5_A47FETOTMntIVAOtra ;
      private decimal[] P000C5_A49FETOTMntTotRetenido ;
      private decimal[] P000C6_A35FETOTTpoCambio ;
      private decimal[] P000C6_A36FETOTMntNoGrv ;
      private decimal[] P000C6_A37FETOTMntExpoyAsim ;
      private decimal[] P000C6_A38FETOTMntImpuestoPerc ;
      private decimal[] P000C6_A39FETOTMntIVaenSusp ;
      private decimal[] P000C6_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] P000C6_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] P000C6_A42FETOTMntNetoIVAOtra ;
      private decimal[] P000C6_A45FETOTMntIVATasaMin ;
      private decimal[] P000C6_A46FETOTMntIVATasaBasica ;
      private decimal[] P000C6_A47FETOTMntIVAOtra ;
      private decimal[] P000C6_A49FETOTMntTotRetenido ;
      private decimal[] P000C7_A35FETOTTpoCambio ;
      private decimal[] P000C7_A37FETOTMntExpoyAsim ;
      private decimal[] P000C7_A48FETOTMntTotal ;
      private decimal[] P000C8_A35FETOTTpoCambio ;
      private decimal[] P000C8_A433FETOTMntTotCredFisc ;
      private decimal[] P000C8_A49FETOTMntTotRetenido ;
      private DateTime[] P000C10_A475SucursalFechaInicio ;
      private DateTime[] P000C10_A476SucursalFechaFin ;
      private DateTime[] P000C5_A104FECabFechaResumen ;
      private DateTime[] P000C5_A2FEFechaAlta ;
      private DateTime[] P000C5_A7FEIDDocFchEmis ;
      private DateTime[] P000C6_A104FECabFechaResumen ;
      private DateTime[] P000C6_A2FEFechaAlta ;
      private DateTime[] P000C6_A7FEIDDocFchEmis ;
      private DateTime[] P000C7_A104FECabFechaResumen ;
      private DateTime[] P000C7_A2FEFechaAlta ;
      private DateTime[] P000C7_A7FEIDDocFchEmis ;
      private DateTime[] P000C8_A104FECabFechaResumen ;
      private DateTime[] P000C8_A2FEFechaAlta ;
      private DateTime[] P000C8_A7FEIDDocFchEmis ;
      private bool[] P000C10_n475SucursalFechaInicio ;
      private bool[] P000C10_n476SucursalFechaFin ;
      private bool[] P000C5_n103FECabEstadoFactura ;
      private bool[] P000C5_n104FECabFechaResumen ;
      private bool[] P000C5_n21FEEMICdgDGISucur ;
      private bool[] P000C5_n224FECabAptaResumen ;
      private bool[] P000C5_n225FECabSuperaTope ;
      private bool[] P000C5_n34FETOTTpoMoneda ;
      private bool[] P000C5_n35FETOTTpoCambio ;
      private bool[] P000C5_n36FETOTMntNoGrv ;
      private bool[] P000C5_n37FETOTMntExpoyAsim ;
      private bool[] P000C5_n38FETOTMntImpuestoPerc ;
      private bool[] P000C5_n39FETOTMntIVaenSusp ;
      private bool[] P000C5_n40FETOTMntNetoIvaTasaMin ;
      private bool[] P000C5_n41FETOTMntNetoIVATasaBasica ;
      private bool[] P000C5_n42FETOTMntNetoIVAOtra ;
      private bool[] P000C5_n433FETOTMntTotCredFisc ;
      private bool[] P000C5_n45FETOTMntIVATasaMin ;
      private bool[] P000C5_n46FETOTMntIVATasaBasica ;
      private bool[] P000C5_n47FETOTMntIVAOtra ;
      private bool[] P000C5_n49FETOTMntTotRetenido ;
      private bool[] P000C5_n4FEIDDocTipoCFE ;
      private bool[] P000C5_n518FEIDDOCIndPagCta3ros ;
      private bool[] P000C5_n7FEIDDocFchEmis ;
      private bool[] P000C6_n103FECabEstadoFactura ;
      private bool[] P000C6_n104FECabFechaResumen ;
      private bool[] P000C6_n21FEEMICdgDGISucur ;
      private bool[] P000C6_n224FECabAptaResumen ;
      private bool[] P000C6_n34FETOTTpoMoneda ;
      private bool[] P000C6_n35FETOTTpoCambio ;
      private bool[] P000C6_n36FETOTMntNoGrv ;
      private bool[] P000C6_n37FETOTMntExpoyAsim ;
      private bool[] P000C6_n38FETOTMntImpuestoPerc ;
      private bool[] P000C6_n39FETOTMntIVaenSusp ;
      private bool[] P000C6_n40FETOTMntNetoIvaTasaMin ;
      private bool[] P000C6_n41FETOTMntNetoIVATasaBasica ;
      private bool[] P000C6_n42FETOTMntNetoIVAOtra ;
      private bool[] P000C6_n45FETOTMntIVATasaMin ;
      private bool[] P000C6_n46FETOTMntIVATasaBasica ;
      private bool[] P000C6_n47FETOTMntIVAOtra ;
      private bool[] P000C6_n49FETOTMntTotRetenido ;
      private bool[] P000C6_n4FEIDDocTipoCFE ;
      private bool[] P000C6_n7FEIDDocFchEmis ;
      private bool[] P000C7_n103FECabEstadoFactura ;
      private bool[] P000C7_n104FECabFechaResumen ;
      private bool[] P000C7_n21FEEMICdgDGISucur ;
      private bool[] P000C7_n224FECabAptaResumen ;
      private bool[] P000C7_n34FETOTTpoMoneda ;
      private bool[] P000C7_n35FETOTTpoCambio ;
      private bool[] P000C7_n37FETOTMntExpoyAsim ;
      private bool[] P000C7_n48FETOTMntTotal ;
      private bool[] P000C7_n4FEIDDocTipoCFE ;
      private bool[] P000C7_n7FEIDDocFchEmis ;
      private bool[] P000C8_n103FECabEstadoFactura ;
      private bool[] P000C8_n104FECabFechaResumen ;
      private bool[] P000C8_n21FEEMICdgDGISucur ;
      private bool[] P000C8_n224FECabAptaResumen ;
      private bool[] P000C8_n34FETOTTpoMoneda ;
      private bool[] P000C8_n35FETOTTpoCambio ;
      private bool[] P000C8_n433FETOTMntTotCredFisc ;
      private bool[] P000C8_n49FETOTMntTotRetenido ;
      private bool[] P000C8_n4FEIDDocTipoCFE ;
      private bool[] P000C8_n7FEIDDocFchEmis ;
      private string[] P000C5_A103FECabEstadoFactura ;
      private string[] P000C5_A34FETOTTpoMoneda ;
      private string[] P000C6_A103FECabEstadoFactura ;
      private string[] P000C6_A34FETOTTpoMoneda ;
      private string[] P000C7_A103FECabEstadoFactura ;
      private string[] P000C7_A34FETOTTpoMoneda ;
      private string[] P000C8_A103FECabEstadoFactura ;
      private string[] P000C8_A34FETOTTpoMoneda ;

      /// <summary>
      /// Runs the two grouping passes in a fixed order, used runs from cursor 1 and then voided
      /// runs from cursor 2, and then writes the counts. AV25RDUNroDesde is reset between the
      /// passes so that no run from the first pass carries into the second.
      /// </summary>
      protected void S11325( )
      {
         /* Start For Each Line */
         AV25RDUNroDesde = 0;
         // Clears the run state and both counters so that a call for another type code does not
         // start from values left by an earlier call.
         AV26CAESerie = "";
         AV27RepCantDocsAnulados = 0;
         AV28RepCantDocsUtil = 0;
         AV25RDUNroDesde = 0;
         /* Using cursor P000C3 */
         pr_default.execute(1, new Object[] {AV14EmpresaId, AV8CAETCFE, AV22ResumenPendienteFecha});
         // A status of 101 ends the loop once cursor 1 has no more rows; readNext at the bottom
         // moves on to the next row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copy the current row out of the buffers into the A fields that the run logic below
            // reads.
            A151CAEUtilizadoFecha = P000C3_A151CAEUtilizadoFecha[0];
            A142CAETCFE = P000C3_A142CAETCFE[0];
            A1EmpresaId = P000C3_A1EmpresaId[0];
            A152CAEUtilizadoNro = P000C3_A152CAEUtilizadoNro[0];
            A143CAESerie = P000C3_A143CAESerie[0];
            A153CAEUtilizadoEstado = P000C3_A153CAEUtilizadoEstado[0];
            A141CAERucE = P000C3_A141CAERucE[0];
            A144CAEDNro = P000C3_A144CAEDNro[0];
            // Every row from cursor 1 counts as used, whether or not it joins the open run.
            AV28RepCantDocsUtil = AV28RepCantDocsUtil+1;
            // No run is open yet, so this row starts one that covers only its own number.
            if ( AV25RDUNroDesde == 0 )
            {
               AV26CAESerie = A143CAESerie;
               AV25RDUNroDesde = A152CAEUtilizadoNro;
               AV45RDUNroHasta = A152CAEUtilizadoNro;
            }
            else
            {
               // Extend the run only when the number is exactly one past its end and the series
               // matches. For series A with numbers 5, 6, 7, 9 the run grows 5-5, 5-6, 5-7, and
               // then 9 breaks it. The rule assumes rows come in order of series and then number;
               // rows out of that order only produce more, shorter runs.
               if ( ( A152CAEUtilizadoNro == AV45RDUNroHasta + 1 ) && ( StringUtil.StrCmp(AV26CAESerie, A143CAESerie) == 0 ) )
               {
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
               else
               {
                  // Close the finished run through S123 before this row starts a new one; with 5,
                  // 6, 7, 9 this records 5-7.
                  S123 ();
                  if ( returnInSub )
                  {
                     // Close cursor 1 before the early return so it is not left open; the counts
                     // are not written on this path.
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
                  // The row that broke the old run becomes the start and end of the new one, so
                  // with 5, 6, 7, 9 the open run is now 9-9.
                  AV26CAESerie = A143CAESerie;
                  AV25RDUNroDesde = A152CAEUtilizadoNro;
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The last run is still open after the loop, so flush it; with 5, 6, 7, 9 this records
         // 9-9. When cursor 1 returned no rows, the start is still zero and nothing is recorded.
         if ( AV25RDUNroDesde != 0 )
         {
            S123 ();
            if (returnInSub) return;
         }
         /* End For Each Line */
         AV25RDUNroDesde = 0;
         /* Start For Each Line */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV80ignoraReservados ,
                                              A153CAEUtilizadoEstado ,
                                              AV14EmpresaId ,
                                              AV8CAETCFE ,
                                              AV22ResumenPendienteFecha ,
                                              A1EmpresaId ,
                                              A142CAETCFE ,
                                              A151CAEUtilizadoFecha } ,
                                              new int[]{
                                              7, 7, 4, 2, 8, 4, 2, 8
                                              }
         });
         /* Using cursor P000C4 */
         pr_default.execute(2, new Object[] {AV14EmpresaId, AV8CAETCFE, AV22ResumenPendienteFecha});
         // Cursor 2 runs with dynamic parameters that include AV80ignoraReservados and the state
         // field, plus the same company, type and date. AV26CAESerie and AV45RDUNroHasta still
         // hold values from the first pass, but because AV25RDUNroDesde is zero the first row
         // replaces them.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Load the current row of cursor 2 from its buffers.
            A153CAEUtilizadoEstado = P000C4_A153CAEUtilizadoEstado[0];
            A151CAEUtilizadoFecha = P000C4_A151CAEUtilizadoFecha[0];
            A142CAETCFE = P000C4_A142CAETCFE[0];
            A1EmpresaId = P000C4_A1EmpresaId[0];
            A152CAEUtilizadoNro = P000C4_A152CAEUtilizadoNro[0];
            A143CAESerie = P000C4_A143CAESerie[0];
            A141CAERucE = P000C4_A141CAERucE[0];
            A144CAEDNro = P000C4_A144CAEDNro[0];
            // Every row from cursor 2 counts as voided.
            AV27RepCantDocsAnulados = AV27RepCantDocsAnulados+1;
            if ( AV25RDUNroDesde == 0 )
            {
               AV26CAESerie = A143CAESerie;
               AV25RDUNroDesde = A152CAEUtilizadoNro;
               AV45RDUNroHasta = A152CAEUtilizadoNro;
            }
            else
            {
               // Same run rule as the first pass: the next number in the same series extends the
               // run, and anything else closes it.
               if ( ( A152CAEUtilizadoNro == AV45RDUNroHasta + 1 ) && ( StringUtil.StrCmp(AV26CAESerie, A143CAESerie) == 0 ) )
               {
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
               else
               {
                  // Close the finished voided run through S134 before this row starts a new one.
                  S134 ();
                  if ( returnInSub )
                  {
                     // Close cursor 2 before the early return; the counts are not written on this
                     // path.
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  // The breaking row opens the next voided run covering only its own number.
                  AV26CAESerie = A143CAESerie;
                  AV25RDUNroDesde = A152CAEUtilizadoNro;
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Flush the last voided run, which exists only if cursor 2 returned at least one row.
         if ( AV25RDUNroDesde != 0 )
         {
            S134 ();
            if (returnInSub) return;
         }
         /* End For Each Line */
         if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
         {
            // The twelve codes listed above share the DataFacTck report structure. Emitted equals
            // used minus voided, so 10 used and 2 voided give 8. The carátula total grows by the
            // used count, so two calls with 10 and then 5 used leave it 15 higher.
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) )
         {
            // Codes 121 to 123 fill the DataFacExp structure with the same three counts and also
            // add the used count to the carátula total.
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         else if ( AV8CAETCFE == 181 )
         {
            // Code 181 fills the DataRem structure the same way.
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         else if ( AV8CAETCFE == 124 )
         {
            // Code 124 fills the DataRemExp structure the same way.
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         else if ( AV8CAETCFE == 182 )
         {
            // Code 182 fills the DataResg structure the same way.
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         else if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
         {
            // Codes 151 to 153 fill the DataBol structure the same way.
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil;
         }
         // The business component gets the counts for every type code, including one that matches
         // none of the branches above. The emitted value is negative when cursor 2 returned more
         // rows than cursor 1.
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsutil = AV28RepCantDocsUtil;
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsanulados = AV27RepCantDocsAnulados;
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsemi = AV28RepCantDocsUtil-AV27RepCantDocsAnulados;
      }

      /// <summary>
      /// Records the voided run held in AV26CAESerie, AV25RDUNroDesde and AV45RDUNroHasta twice:
      /// once as a RangoAnul entry of AV47Resumen_BCTipoComp, and once as an SDT_Rpt_RD in the
      /// voided range list of the report structure chosen by AV8CAETCFE. It reads the run fields
      /// without changing them, so S11325 resets them after each call.
      /// </summary>
      protected void S134( )
      {
         // A new object is built for each run, so each list entry carries its own series and
         // bounds.
         AV50Resumen_BCTipoRangoAnul = new SdtResumen_BC_TipoComp_RangoAnul(context) ;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdaserie = AV26CAESerie;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdanrodesde = AV25RDUNroDesde;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdanrohasta = AV45RDUNroHasta;
         AV47Resumen_BCTipoComp.gxTpr_Rangoanul.Add(AV50Resumen_BCTipoRangoAnul, 0);
         // The same run again, this time in the report's range type.
         AV73SDT_Rpt_RD = new SdtSDT_Rpt_RD(context) ;
         AV73SDT_Rpt_RD.gxTpr_Serie = AV26CAESerie;
         AV73SDT_Rpt_RD.gxTpr_Nrodesde = AV25RDUNroDesde;
         AV73SDT_Rpt_RD.gxTpr_Nrohasta = AV45RDUNroHasta;
         // The branches match those that S11325 uses for counts, so ranges and counts land in the
         // same report structure; a code outside every branch adds the run to the business
         // component only.
         if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
         {
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) )
         {
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 181 )
         {
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 182 )
         {
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 124 )
         {
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
         {
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Rngdocsanulados.gxTpr_Rngdocsanulados.Add(AV73SDT_Rpt_RD, 0);
         }
      }

      /// <summary>
      /// Records the used run held in AV26CAESerie, AV25RDUNroDesde and AV45RDUNroHasta twice: once
      /// as a RangoUtil entry of AV47Resumen_BCTipoComp, and once as an SDT_Rpt_RD in the used
      /// range list of the report structure chosen by AV8CAETCFE. Like S134, it leaves the run
      /// fields for S11325 to reset.
      /// </summary>
      protected void S123( )
      {
         // A new object is built for each run, so each list entry carries its own series and
         // bounds.
         AV49Resumen_BCTipoRangoUtil = new SdtResumen_BC_TipoComp_RangoUtil(context) ;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rduserie = AV26CAESerie;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rdunrodesde = AV25RDUNroDesde;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rdunrohasta = AV45RDUNroHasta;
         AV47Resumen_BCTipoComp.gxTpr_Rangoutil.Add(AV49Resumen_BCTipoRangoUtil, 0);
         // The same run again in the report's range type; the AV73SDT_Rpt_RD field is shared with
         // S134 and replaced on each call.
         AV73SDT_Rpt_RD = new SdtSDT_Rpt_RD(context) ;
         AV73SDT_Rpt_RD.gxTpr_Serie = AV26CAESerie;
         AV73SDT_Rpt_RD.gxTpr_Nrodesde = AV25RDUNroDesde;
         AV73SDT_Rpt_RD.gxTpr_Nrohasta = AV45RDUNroHasta;
         // The branches mirror the count branches in S11325; a type code in none of them leaves
         // the run only in the business component.
         if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
         {
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) )
         {
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 181 )
         {
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 182 )
         {
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( AV8CAETCFE == 124 )
         {
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
         else if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
         {
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Rngdocsutil.gxTpr_Rngdocsutil.Add(AV73SDT_Rpt_RD, 0);
         }
      }

   }

}
