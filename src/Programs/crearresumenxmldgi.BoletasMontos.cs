/*
 * Builds the per-branch amount entries for one CFE type of a pending summary. For each branch
 * code, S17792 reads the matching document rows through cursor 4 and resolves an exchange rate for
 * each document. It converts and sums the amounts of consecutive rows that share branch and issue
 * date, then hands each group's AV34SDT_Rpt_Montos to S155. S155, S18939 and S19949 each copy a
 * Montos object into a new AV48 entry and append it to AV47Resumen_BCTipoComp, so AV47 must exist
 * before they run; S17792 creates it first and finally appends it to AV46Resumen_BC.
 */
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.Services.Protocols;
using System.IO.Compression;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class crearresumenxmldgi : GXProcedure
   {
      /// <summary>
      /// Builds AV47Resumen_BCTipoComp for the CFE type in AV8CAETCFE and fills its Montos list,
      /// one entry per row group per branch code in AV66CodDgiSuc. Row counts and per-group Montos
      /// also go into AV75SDT_Rpt_Rsmn_DataBol and AV37SDT_Rpt_ReporteDefType.
      /// </summary>
      protected void S17792( )
      {
         AV47Resumen_BCTipoComp = new SdtResumen_BC_TipoComp(context);
         AV47Resumen_BCTipoComp.gxTpr_Reptpocmp = AV8CAETCFE;
         AV75SDT_Rpt_Rsmn_DataBol = new SdtSDT_Rpt_Rsmn_DataBol(context);
         // The branch-code collection is walked 1-based up to Count inclusive; if it is empty,
         // AV47 is still appended at the end, with no Montos.
         AV97GXV3 = 1;
         while ( AV97GXV3 <= AV66CodDgiSuc.Count )
         {
            AV67FEEMICdgDGISucur = (short)(AV66CodDgiSuc.GetNumeric(AV97GXV3));
            // Stays 0 unless cursor 4 yields at least one row for this branch; it decides whether
            // the fallback zero-total entry below is written.
            AV98GXLvl801 = 0;
            /* Using cursor P000C6 */
            pr_default.execute(4, new Object[] {AV14EmpresaId, AV22ResumenPendienteFecha, AV8CAETCFE, AV67FEEMICdgDGISucur});
            // Each pass of this loop starts a new group at the current row; the inner loop below
            // consumes the group's rows and leaves the cursor on the first row of the next group.
            while ( (pr_default.getStatus(4) != 101) )
            {
               BRK0C7 = false;
               A34FETOTTpoMoneda = P000C6_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P000C6_n34FETOTTpoMoneda[0];
               A35FETOTTpoCambio = P000C6_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P000C6_n35FETOTTpoCambio[0];
               A3FECabId = P000C6_A3FECabId[0];
               A2FEFechaAlta = P000C6_A2FEFechaAlta[0];
               A47FETOTMntIVAOtra = P000C6_A47FETOTMntIVAOtra[0];
               n47FETOTMntIVAOtra = P000C6_n47FETOTMntIVAOtra[0];
               A46FETOTMntIVATasaBasica = P000C6_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P000C6_n46FETOTMntIVATasaBasica[0];
               A45FETOTMntIVATasaMin = P000C6_A45FETOTMntIVATasaMin[0];
               n45FETOTMntIVATasaMin = P000C6_n45FETOTMntIVATasaMin[0];
               A42FETOTMntNetoIVAOtra = P000C6_A42FETOTMntNetoIVAOtra[0];
               n42FETOTMntNetoIVAOtra = P000C6_n42FETOTMntNetoIVAOtra[0];
               A41FETOTMntNetoIVATasaBasica = P000C6_A41FETOTMntNetoIVATasaBasica[0];
               n41FETOTMntNetoIVATasaBasica = P000C6_n41FETOTMntNetoIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = P000C6_A40FETOTMntNetoIvaTasaMin[0];
               n40FETOTMntNetoIvaTasaMin = P000C6_n40FETOTMntNetoIvaTasaMin[0];
               A39FETOTMntIVaenSusp = P000C6_A39FETOTMntIVaenSusp[0];
               n39FETOTMntIVaenSusp = P000C6_n39FETOTMntIVaenSusp[0];
               A38FETOTMntImpuestoPerc = P000C6_A38FETOTMntImpuestoPerc[0];
               n38FETOTMntImpuestoPerc = P000C6_n38FETOTMntImpuestoPerc[0];
               A37FETOTMntExpoyAsim = P000C6_A37FETOTMntExpoyAsim[0];
               n37FETOTMntExpoyAsim = P000C6_n37FETOTMntExpoyAsim[0];
               A36FETOTMntNoGrv = P000C6_A36FETOTMntNoGrv[0];
               n36FETOTMntNoGrv = P000C6_n36FETOTMntNoGrv[0];
               A49FETOTMntTotRetenido = P000C6_A49FETOTMntTotRetenido[0];
               n49FETOTMntTotRetenido = P000C6_n49FETOTMntTotRetenido[0];
               A103FECabEstadoFactura = P000C6_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P000C6_n103FECabEstadoFactura[0];
               A7FEIDDocFchEmis = P000C6_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P000C6_n7FEIDDocFchEmis[0];
               A21FEEMICdgDGISucur = P000C6_A21FEEMICdgDGISucur[0];
               n21FEEMICdgDGISucur = P000C6_n21FEEMICdgDGISucur[0];
               A224FECabAptaResumen = P000C6_A224FECabAptaResumen[0];
               n224FECabAptaResumen = P000C6_n224FECabAptaResumen[0];
               A4FEIDDocTipoCFE = P000C6_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P000C6_n4FEIDDocTipoCFE[0];
               A104FECabFechaResumen = P000C6_A104FECabFechaResumen[0];
               n104FECabFechaResumen = P000C6_n104FECabFechaResumen[0];
               A1EmpresaId = P000C6_A1EmpresaId[0];
               AV98GXLvl801 = 1;
               // The rate is looked up for the day before the issue date; for an issue date of the
               // 10th, the quote for the 9th is requested.
               AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
               GXt_decimal3 = AV81FETOTTpoCambio;
               new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
               AV81FETOTTpoCambio = GXt_decimal3;
               // The row's stored rate replaces the lookup when the lookup returns zero or the CFE
               // type is one of the listed codes. Example: a lookup of 0 with a stored 38.5 gives
               // 38.5.
               if ( (AV81FETOTTpoCambio==Convert.ToDecimal(0)) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
               {
                  AV81FETOTTpoCambio = A35FETOTTpoCambio;
               }
               // A rate still at zero, for example when the stored rate is zero too, becomes 1, so
               // later conversions never use a zero rate.
               if ( AV81FETOTTpoCambio == Convert.ToDecimal( 0 ) )
               {
                  AV81FETOTTpoCambio = 1;
               }
               // Writes the resolved rate back against the document identified by company,
               // creation date and header id.
               new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  AV81FETOTTpoCambio) ;
               // A fresh Montos per group, stamped with the first row's branch and issue date; the
               // sums below start from its initial totals.
               AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
               AV34SDT_Rpt_Montos.gxTpr_Codsuc = A21FEEMICdgDGISucur;
               AV34SDT_Rpt_Montos.gxTpr_Fecha = A7FEIDDocFchEmis;
               // The inner loop begins on the same row the outer loop just read, so that row's
               // rate is resolved and written a second time here and its amounts are summed here.
               // Rows stay in the group while company, summary date, CFE type and fitness flag
               // match.
               while ( (pr_default.getStatus(4) != 101) && ( P000C6_A1EmpresaId[0] == A1EmpresaId ) && ( P000C6_A104FECabFechaResumen[0] == A104FECabFechaResumen ) && ( P000C6_A4FEIDDocTipoCFE[0] == A4FEIDDocTipoCFE ) && ( P000C6_A224FECabAptaResumen[0] == A224FECabAptaResumen ) )
               {
                  // A change of branch or issue date ends the group without reading ahead, so the
                  // current row opens the next group.
                  if ( ( P000C6_A21FEEMICdgDGISucur[0] != A21FEEMICdgDGISucur ) || ( P000C6_A7FEIDDocFchEmis[0] != A7FEIDDocFchEmis ) )
                  {
                     break;
                  }
                  BRK0C7 = false;
                  A34FETOTTpoMoneda = P000C6_A34FETOTTpoMoneda[0];
                  n34FETOTTpoMoneda = P000C6_n34FETOTTpoMoneda[0];
                  A35FETOTTpoCambio = P000C6_A35FETOTTpoCambio[0];
                  n35FETOTTpoCambio = P000C6_n35FETOTTpoCambio[0];
                  A3FECabId = P000C6_A3FECabId[0];
                  A2FEFechaAlta = P000C6_A2FEFechaAlta[0];
                  A47FETOTMntIVAOtra = P000C6_A47FETOTMntIVAOtra[0];
                  n47FETOTMntIVAOtra = P000C6_n47FETOTMntIVAOtra[0];
                  A46FETOTMntIVATasaBasica = P000C6_A46FETOTMntIVATasaBasica[0];
                  n46FETOTMntIVATasaBasica = P000C6_n46FETOTMntIVATasaBasica[0];
                  A45FETOTMntIVATasaMin = P000C6_A45FETOTMntIVATasaMin[0];
                  n45FETOTMntIVATasaMin = P000C6_n45FETOTMntIVATasaMin[0];
                  A42FETOTMntNetoIVAOtra = P000C6_A42FETOTMntNetoIVAOtra[0];
                  n42FETOTMntNetoIVAOtra = P000C6_n42FETOTMntNetoIVAOtra[0];
                  A41FETOTMntNetoIVATasaBasica = P000C6_A41FETOTMntNetoIVATasaBasica[0];
                  n41FETOTMntNetoIVATasaBasica = P000C6_n41FETOTMntNetoIVATasaBasica[0];
                  A40FETOTMntNetoIvaTasaMin = P000C6_A40FETOTMntNetoIvaTasaMin[0];
                  n40FETOTMntNetoIvaTasaMin = P000C6_n40FETOTMntNetoIvaTasaMin[0];
                  A39FETOTMntIVaenSusp = P000C6_A39FETOTMntIVaenSusp[0];
                  n39FETOTMntIVaenSusp = P000C6_n39FETOTMntIVaenSusp[0];
                  A38FETOTMntImpuestoPerc = P000C6_A38FETOTMntImpuestoPerc[0];
                  n38FETOTMntImpuestoPerc = P000C6_n38FETOTMntImpuestoPerc[0];
                  A37FETOTMntExpoyAsim = P000C6_A37FETOTMntExpoyAsim[0];
                  n37FETOTMntExpoyAsim = P000C6_n37FETOTMntExpoyAsim[0];
                  A36FETOTMntNoGrv = P000C6_A36FETOTMntNoGrv[0];
                  n36FETOTMntNoGrv = P000C6_n36FETOTMntNoGrv[0];
                  A49FETOTMntTotRetenido = P000C6_A49FETOTMntTotRetenido[0];
                  n49FETOTMntTotRetenido = P000C6_n49FETOTMntTotRetenido[0];
                  A103FECabEstadoFactura = P000C6_A103FECabEstadoFactura[0];
                  n103FECabEstadoFactura = P000C6_n103FECabEstadoFactura[0];
                  AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
                  GXt_decimal3 = AV81FETOTTpoCambio;
                  new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
                  AV81FETOTTpoCambio = GXt_decimal3;
                  if ( (AV81FETOTTpoCambio==Convert.ToDecimal(0)) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
                  {
                     AV81FETOTTpoCambio = A35FETOTTpoCambio;
                  }
                  if ( AV81FETOTTpoCambio == Convert.ToDecimal( 0 ) )
                  {
                     AV81FETOTTpoCambio = 1;
                  }
                  new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId,  AV81FETOTTpoCambio) ;
                  // Total is the sum of the ten net, tax and exempt amounts, leaving out the
                  // retained amount. Example: NoGrv 100 + net basic 1000 + basic IVA 220 = 1320.
                  AV41TotMntTotal = A36FETOTMntNoGrv+A37FETOTMntExpoyAsim+A38FETOTMntImpuestoPerc+A39FETOTMntIVaenSusp+A40FETOTMntNetoIvaTasaMin+A41FETOTMntNetoIVATasaBasica+A42FETOTMntNetoIVAOtra+A45FETOTMntIVATasaMin+A46FETOTMntIVATasaBasica+A47FETOTMntIVAOtra;
                  GXt_decimal3 = 0;
                  // Each amount is converted with the row's currency and resolved rate before
                  // being added, so rows in different currencies can share a group.
                  new prcconvertirtotalreporte(context ).execute(  AV41TotMntTotal,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = AV34SDT_Rpt_Montos.gxTpr_Totmnttotal+GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreporte(context ).execute(  A36FETOTMntNoGrv,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv = AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv+GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreporte(context ).execute(  A39FETOTMntIVaenSusp,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp = AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp+GXt_decimal3;
                  GXt_decimal3 = 0;
                  new prcconvertirtotalreporte(context ).execute(  A49FETOTMntTotRetenido,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
                  AV34SDT_Rpt_Montos.gxTpr_Totmntretenido = AV34SDT_Rpt_Montos.gxTpr_Totmntretenido+GXt_decimal3;
                  // Documents are counted only when the CFE type is 200 or above; rows whose state
                  // is "CE" are left out of both counters.
                  if ( ! ( AV8CAETCFE < 200 ) )
                  {
                     if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
                     {
                        AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi+1;
                     }
                     else
                     {
                        AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
                     }
                     if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
                     {
                        AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+1;
                     }
                     else
                     {
                        AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes;
                     }
                  }
                  // Marks that the cursor has been advanced, so the outer loop does not read again
                  // and skip a row.
                  BRK0C7 = true;
                  pr_default.readNext(4);
               }
               new prcdebugfile(context ).execute(  AV90Pgmname,  "luego del bloque") ;
               GXt_decimal3 = 0;
               // After the group is summed, each accumulated total goes through the final
               // conversion once, replacing the running sum.
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = GXt_decimal3;
               GXt_decimal3 = 0;
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp = GXt_decimal3;
               GXt_decimal3 = 0;
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv = GXt_decimal3;
               GXt_decimal3 = 0;
               new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntretenido, out  GXt_decimal3) ;
               AV34SDT_Rpt_Montos.gxTpr_Totmntretenido = GXt_decimal3;
               // The group is copied into AV75's Montos list only for the six listed CFE types;
               // for any other type it reaches the summary only through S155.
               if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
               {
                  AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Tipocomp = AV8CAETCFE;
                  AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
               }
               else if ( ( AV8CAETCFE == 251 ) || ( AV8CAETCFE == 252 ) || ( AV8CAETCFE == 253 ) )
               {
                  AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Tipocomp = AV8CAETCFE;
                  AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
               }
               // S155 copies this group into AV47; if it signals returnInSub, the cursor is closed
               // before leaving so it is not left open.
               S155 ();
               if ( returnInSub )
               {
                  pr_default.close(4);
                  returnInSub = true;
                  if (true) return;
               }
               // The cursor is read here only if the inner loop never advanced it, so that each
               // row is consumed once.
               if ( ! BRK0C7 )
               {
                  BRK0C7 = true;
                  pr_default.readNext(4);
               }
            }
            pr_default.close(4);
            // The branch had no rows for this date and type; S161 runs first and may end the whole
            // routine through returnInSub.
            if ( AV98GXLvl801 == 0 )
            {
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               // When AV79SucursalActiva is set, the branch still gets an entry, dated with the
               // pending summary date and carrying a zero total.
               if ( AV79SucursalActiva )
               {
                  AV34SDT_Rpt_Montos = new SdtSDT_Rpt_Montos(context);
                  new prcdebugfile(context ).execute(  AV90Pgmname,  "no encuentra") ;
                  AV34SDT_Rpt_Montos.gxTpr_Fecha = AV22ResumenPendienteFecha;
                  AV34SDT_Rpt_Montos.gxTpr_Codsuc = AV67FEEMICdgDGISucur;
                  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal = 0;
                  if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
                  {
                     AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Tipocomp = AV8CAETCFE;
                     AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  else if ( ( AV8CAETCFE == 251 ) || ( AV8CAETCFE == 252 ) || ( AV8CAETCFE == 253 ) )
                  {
                     // For the 25x types, a count that is not positive is set to 0, so a negative
                     // count never reaches the report.
                     if ( ! ( AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
                     {
                        AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
                     }
                     AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Tipocomp = AV8CAETCFE;
                     AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV34SDT_Rpt_Montos, 0);
                  }
                  S155 ();
                  if ( returnInSub )
                  {
                     if (true) return;
                  }
               }
            }
            AV97GXV3 = AV97GXV3+1;
         }
         // Adds the finished type entry, with all branch entries collected above, to the summary's
         // type list.
         AV46Resumen_BC.gxTpr_Tipocomp.Add(AV47Resumen_BCTipoComp, 0);
      }

      /// <summary>
      /// Copies the date and branch from AV35SDT_Rpt_MontosRem into a new Montos entry of AV47.
      /// Only the exempt/export total and the grand total are filled, each passed through the final
      /// conversion.
      /// </summary>
      protected void S18939( )
      {
         AV48Resumen_BCTipoCompMontos = new SdtResumen_BC_TipoComp_Montos(context);
         AV48Resumen_BCTipoCompMontos.gxTpr_Repfecha = AV35SDT_Rpt_MontosRem.gxTpr_Fecha;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repcodsuc = AV35SDT_Rpt_MontosRem.gxTpr_Codsuc;
         GXt_decimal3 = 0;
         new prcconvertirtotalreportefinal(context ).execute(  AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim, out  GXt_decimal3) ;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntexpyasim = GXt_decimal3;
         GXt_decimal3 = 0;
         new prcconvertirtotalreportefinal(context ).execute(  AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal, out  GXt_decimal3) ;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmnttotal = GXt_decimal3;
         AV47Resumen_BCTipoComp.gxTpr_Montos.Add(AV48Resumen_BCTipoCompMontos, 0);
      }

      /// <summary>
      /// Copies date, branch, retained total and fiscal-credit total from AV36SDT_Rpt_MontosRes
      /// into a new Montos entry of AV47, without conversion.
      /// </summary>
      protected void S19949( )
      {
         AV48Resumen_BCTipoCompMontos = new SdtResumen_BC_TipoComp_Montos(context);
         AV48Resumen_BCTipoCompMontos.gxTpr_Repfecha = AV36SDT_Rpt_MontosRes.gxTpr_Fecha;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repcodsuc = AV36SDT_Rpt_MontosRes.gxTpr_Codsuc;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntretenido = AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntcredfisc = AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc;
         AV47Resumen_BCTipoComp.gxTpr_Montos.Add(AV48Resumen_BCTipoCompMontos, 0);
      }

      /// <summary>
      /// Copies every field of AV34SDT_Rpt_Montos into a new entry appended to AV47. Only the
      /// exempt/export total and the grand total pass through the final conversion here; on the
      /// S17792 path the grand total was already converted there, so it goes through that
      /// conversion twice.
      /// </summary>
      protected void S155( )
      {
         // A new object for each call, so every added entry is separate and a later group cannot
         // overwrite an earlier one.
         AV48Resumen_BCTipoCompMontos = new SdtResumen_BC_TipoComp_Montos(context);
         AV48Resumen_BCTipoCompMontos.gxTpr_Repfecha = AV34SDT_Rpt_Montos.gxTpr_Fecha;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repcodsuc = AV34SDT_Rpt_Montos.gxTpr_Codsuc;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repindpagcta3ros = AV34SDT_Rpt_Montos.gxTpr_Indpagcta3ros;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntnogrv = AV34SDT_Rpt_Montos.gxTpr_Totmntnogrv;
         GXt_decimal3 = 0;
         new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmntexpyasim, out  GXt_decimal3) ;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntexpyasim = GXt_decimal3;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntimpperc = AV34SDT_Rpt_Montos.gxTpr_Totmntimpperc;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntivaensusp = AV34SDT_Rpt_Montos.gxTpr_Totmntivaensusp;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasamin;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Totmntivatasabas;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntivaotra = AV34SDT_Rpt_Montos.gxTpr_Totmntivaotra;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repmntivatasamin = AV34SDT_Rpt_Montos.gxTpr_Mntivatasamin;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repmntivatasabas = AV34SDT_Rpt_Montos.gxTpr_Mntivatasabas;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repmntivaotra = AV34SDT_Rpt_Montos.gxTpr_Mntivaotra;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repivatasamin = AV34SDT_Rpt_Montos.gxTpr_Ivatasamin;
         AV48Resumen_BCTipoCompMontos.gxTpr_Repivatasabas = AV34SDT_Rpt_Montos.gxTpr_Ivatasabas;
         GXt_decimal3 = 0;
         new prcconvertirtotalreportefinal(context ).execute(  AV34SDT_Rpt_Montos.gxTpr_Totmnttotal, out  GXt_decimal3) ;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmnttotal = GXt_decimal3;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntretenido = AV34SDT_Rpt_Montos.gxTpr_Totmntretenido;
         AV48Resumen_BCTipoCompMontos.gxTpr_Reptotmntcredfisc = AV34SDT_Rpt_Montos.gxTpr_Totmntcredfisc;
         AV47Resumen_BCTipoComp.gxTpr_Montos.Add(AV48Resumen_BCTipoCompMontos, 0);
      }

   }

}
