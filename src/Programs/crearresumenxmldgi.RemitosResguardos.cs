/*
 * Builds the per-branch sections of a daily CFE summary for types 181, 124, 281 and 224 in S20984
 * and types 182 and 282 in S211160. S221273 must first fill AV66CodDgiSuc with the company's
 * branch codes. Each pass then opens one cursor per branch for the pending date and the type in
 * AV8CAETCFE, splits its rows into groups of equal branch and emission date, and appends one
 * amount record per group to the summary object of that type. Each row's rate is looked up,
 * written back through prcactualizartipocambioreporte and used to convert amounts. A branch with
 * no rows gets a zero record only if S161 finds it active on the pending date.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Server;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class crearresumenxmldgi : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Handles the type in AV8CAETCFE through cursor 5. For each branch and emission date it
		/// builds a SdtSDT_Rpt_MontosRem. For 124 and 224 it sums converted FETOTMntExpoyAsim and
		/// FETOTMntTotal amounts. For 224 and 281 it counts documents not in state CE. For 181 and
		/// 281 the record carries only branch and date. At the end a SdtResumen_BC_TipoComp with
		/// the type code is added to AV46Resumen_BC.
		/// </summary>
		protected void S20984( )
		{
			/* Start For Each Line */
			AV47Resumen_BCTipoComp = new SdtResumen_BC_TipoComp(context);
			AV47Resumen_BCTipoComp.gxTpr_Reptpocmp = AV8CAETCFE;
			// Only the summary object of the current type is created here. Every later step
			// touches only the one matching AV8CAETCFE, so any other type builds records but
			// appends them nowhere.
			if ( AV8CAETCFE == 181 )
			{
				AV31SDT_Rep_Rsmn_DataRem = new SdtSDT_Rep_Rsmn_DataRem(context);
			}
			else if ( AV8CAETCFE == 124 )
			{
				AV71SDT_Rep_Rsmn_DataRemExp = new SdtSDT_Rep_Rsmn_DataRemExp(context);
			}
			else if ( AV8CAETCFE == 281 )
			{
				AV72SDT_Rep_Rsmn_DataRemCont = new SdtSDT_Rep_Rsmn_DataRemCont(context);
				GX_msglist.addItem("new cont");
			}
			else if ( AV8CAETCFE == 224 )
			{
				AV65SDT_Rep_Rsmn_DataRemContExp = new SdtSDT_Rep_Rsmn_DataRemContExp(context);
			}
			// AV100GXV4 walks AV66CodDgiSuc from 1 to Count. With an empty list no branch is read,
			// and only the type entry is added at the end.
			AV100GXV4 = 1;
			while ( AV100GXV4 <= AV66CodDgiSuc.Count )
			{
				AV67FEEMICdgDGISucur = (short)(AV66CodDgiSuc.GetNumeric(AV100GXV4));
				// Set to 1 as soon as cursor 5 returns a row. It stays 0 for a branch with no
				// documents, which selects the zero-record path below.
				AV101GXLvl1004 = 0;
				/* Using cursor P000C7 */
				pr_default.execute(5, new Object[] {AV14EmpresaId, AV22ResumenPendienteFecha, AV8CAETCFE, AV67FEEMICdgDGISucur});
				// Outer loop: each pass starts a new group at the cursor's current row.
				while ( (pr_default.getStatus(5) != 101) )
				{
					// BRK0C9 records whether the inner loop moved the cursor. It is reset here so
					// the guard at the bottom reads a row only when nothing else did.
					BRK0C9 = false;
					A34FETOTTpoMoneda = P000C7_A34FETOTTpoMoneda[0];
					n34FETOTTpoMoneda = P000C7_n34FETOTTpoMoneda[0];
					A35FETOTTpoCambio = P000C7_A35FETOTTpoCambio[0];
					n35FETOTTpoCambio = P000C7_n35FETOTTpoCambio[0];
					A3FECabId = P000C7_A3FECabId[0];
					A2FEFechaAlta = P000C7_A2FEFechaAlta[0];
					A37FETOTMntExpoyAsim = P000C7_A37FETOTMntExpoyAsim[0];
					n37FETOTMntExpoyAsim = P000C7_n37FETOTMntExpoyAsim[0];
					A48FETOTMntTotal = P000C7_A48FETOTMntTotal[0];
					n48FETOTMntTotal = P000C7_n48FETOTMntTotal[0];
					A103FECabEstadoFactura = P000C7_A103FECabEstadoFactura[0];
					n103FECabEstadoFactura = P000C7_n103FECabEstadoFactura[0];
					A7FEIDDocFchEmis = P000C7_A7FEIDDocFchEmis[0];
					n7FEIDDocFchEmis = P000C7_n7FEIDDocFchEmis[0];
					A21FEEMICdgDGISucur = P000C7_A21FEEMICdgDGISucur[0];
					n21FEEMICdgDGISucur = P000C7_n21FEEMICdgDGISucur[0];
					A224FECabAptaResumen = P000C7_A224FECabAptaResumen[0];
					n224FECabAptaResumen = P000C7_n224FECabAptaResumen[0];
					A4FEIDDocTipoCFE = P000C7_A4FEIDDocTipoCFE[0];
					n4FEIDDocTipoCFE = P000C7_n4FEIDDocTipoCFE[0];
					A104FECabFechaResumen = P000C7_A104FECabFechaResumen[0];
					n104FECabFechaResumen = P000C7_n104FECabFechaResumen[0];
					A1EmpresaId = P000C7_A1EmpresaId[0];
					AV101GXLvl1004 = 1;
					// The rate is looked up for the day before the document's emission date.
					AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
					GXt_decimal3 = AV81FETOTTpoCambio;
					new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
					AV81FETOTTpoCambio = GXt_decimal3;
					// The rate stored on the document replaces the looked-up one when the lookup
					// gave 0 or the document type is 102, 103, 112, 113 or 182. If that stored
					// rate is also 0, the rate becomes 1, so amounts are never multiplied by zero;
					// for example, lookup 0 and stored 0 give 1.
					if ( ( AV81FETOTTpoCambio == Convert.ToDecimal(0) ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
					{
						AV81FETOTTpoCambio = A35FETOTTpoCambio;
					}
					if ( AV81FETOTTpoCambio == Convert.ToDecimal(0) )
					{
						AV81FETOTTpoCambio = 1;
					}
					// Writes the chosen rate back to the document identified by company, creation
					// date and header id.
					new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId, A2FEFechaAlta, A3FECabId, AV81FETOTTpoCambio) ;
					// One record per branch and emission-date group, with branch and date taken
					// from the group's first row.
					AV35SDT_Rpt_MontosRem = new SdtSDT_Rpt_MontosRem(context);
					if ( AV8CAETCFE == 281 )
					{
						GX_msglist.addItem("encontre registro de contingencia");
					}
					AV35SDT_Rpt_MontosRem.gxTpr_Codsuc = A21FEEMICdgDGISucur;
					AV35SDT_Rpt_MontosRem.gxTpr_Fecha = A7FEIDDocFchEmis;
					// Inner loop. Its first iteration handles the group's first row again, so that
					// row's rate is looked up and written twice, but its amounts and counts are
					// added once. It runs while company, summary date, CFE type and
					// FECabAptaResumen match the group's first row.
					while ( (pr_default.getStatus(5) != 101) && ( P000C7_A1EmpresaId[0] == A1EmpresaId ) && ( P000C7_A104FECabFechaResumen[0] == A104FECabFechaResumen ) && ( P000C7_A4FEIDDocTipoCFE[0] == A4FEIDDocTipoCFE ) && ( P000C7_A224FECabAptaResumen[0] == A224FECabAptaResumen ) )
					{
						// A change of branch or emission date ends the group and leaves the cursor
						// on that row for the next outer pass. The grouping therefore needs the
						// cursor to return rows of one branch and date next to each other.
						if ( ( P000C7_A21FEEMICdgDGISucur[0] != A21FEEMICdgDGISucur ) || ( P000C7_A7FEIDDocFchEmis[0] != A7FEIDDocFchEmis ) )
						{
							break;
						}
						BRK0C9 = false;
						A34FETOTTpoMoneda = P000C7_A34FETOTTpoMoneda[0];
						n34FETOTTpoMoneda = P000C7_n34FETOTTpoMoneda[0];
						A35FETOTTpoCambio = P000C7_A35FETOTTpoCambio[0];
						n35FETOTTpoCambio = P000C7_n35FETOTTpoCambio[0];
						A3FECabId = P000C7_A3FECabId[0];
						A2FEFechaAlta = P000C7_A2FEFechaAlta[0];
						A37FETOTMntExpoyAsim = P000C7_A37FETOTMntExpoyAsim[0];
						n37FETOTMntExpoyAsim = P000C7_n37FETOTMntExpoyAsim[0];
						A48FETOTMntTotal = P000C7_A48FETOTMntTotal[0];
						n48FETOTMntTotal = P000C7_n48FETOTMntTotal[0];
						A103FECabEstadoFactura = P000C7_A103FECabEstadoFactura[0];
						n103FECabEstadoFactura = P000C7_n103FECabEstadoFactura[0];
						AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
						GXt_decimal3 = AV81FETOTTpoCambio;
						new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
						AV81FETOTTpoCambio = GXt_decimal3;
						if ( ( AV81FETOTTpoCambio == Convert.ToDecimal(0) ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
						{
							AV81FETOTTpoCambio = A35FETOTTpoCambio;
						}
						if ( AV81FETOTTpoCambio == Convert.ToDecimal(0) )
						{
							AV81FETOTTpoCambio = 1;
						}
						new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId, A2FEFechaAlta, A3FECabId, AV81FETOTTpoCambio) ;
						// Only types 124 and 224 sum amounts, each converted with this row's rate
						// before it is added. For example, 50 in a non-UYU currency at rate 40
						// adds 2000, while a UYU amount is added unchanged.
						if ( ( AV8CAETCFE == 124 ) || ( AV8CAETCFE == 224 ) )
						{
							GXt_decimal3 = 0;
							new prcconvertirtotalreporte(context ).execute(  A37FETOTMntExpoyAsim,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
							AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim = AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim + GXt_decimal3;
							GXt_decimal3 = 0;
							new prcconvertirtotalreporte(context ).execute(  A48FETOTMntTotal,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
							AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal = AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal + GXt_decimal3;
						}
						// Types 224 and 281 count each document whose state is not CE in their own
						// CantCFCEmi and in the Caratula.Cantcomprobantes of
						// AV37SDT_Rpt_ReporteDefType. That second counter is shared by every type
						// and both passes. A CE document leaves both counts as they were.
						if ( AV8CAETCFE == 224 )
						{
							if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
							{
								AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi + 1;
								AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes + 1;
							}
							else
							{
								AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
							}
						}
						if ( AV8CAETCFE == 281 )
						{
							if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
							{
								AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi + 1;
								AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes + 1;
							}
							else
							{
								AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
							}
						}
						// Marks that the cursor has moved, so the bottom guard does not read past
						// an unprocessed row.
						BRK0C9 = true;
						pr_default.readNext(5);
					}
					// Each summed total passes once through prcconvertirtotalreportefinal and is
					// replaced by its result.
					if ( ( AV8CAETCFE == 124 ) || ( AV8CAETCFE == 224 ) )
					{
						GXt_decimal3 = 0;
						new prcconvertirtotalreportefinal(context ).execute(  AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim, out  GXt_decimal3) ;
						AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim = GXt_decimal3;
						GXt_decimal3 = 0;
						new prcconvertirtotalreportefinal(context ).execute(  AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal, out  GXt_decimal3) ;
						AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal = GXt_decimal3;
					}
					// The type code is set again for every group, and the record is appended to
					// the list of the matching summary object.
					if ( AV8CAETCFE == 181 )
					{
						AV31SDT_Rep_Rsmn_DataRem.gxTpr_Tipocomp = AV8CAETCFE;
						AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
					}
					else if ( AV8CAETCFE == 281 )
					{
						AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Tipocomp = AV8CAETCFE;
						AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
					}
					else if ( AV8CAETCFE == 124 )
					{
						AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Tipocomp = AV8CAETCFE;
						AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
					}
					else if ( AV8CAETCFE == 224 )
					{
						AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Tipocomp = AV8CAETCFE;
						AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
					}
					// S18939 runs once per group. If it sets returnInSub, the cursor is closed and
					// the whole pass ends, so later branches and the type entry are not added.
					S18939 ();
					if ( returnInSub )
					{
						pr_default.close(5);
						returnInSub = true;
						if (true) return;
					}
					// The inner loop normally advances at least once, so this read runs only when
					// it did not, which keeps the outer loop from seeing the same row forever.
					if ( ! BRK0C9 )
					{
						BRK0C9 = true;
						pr_default.readNext(5);
					}
				}
				// Closed after each branch, because the next branch reopens cursor 5 with its own
				// code.
				pr_default.close(5);
				// No documents for this branch: S161 decides whether it was active on the pending
				// date. Only an active branch gets a record, dated with the pending date rather
				// than an emission date.
				if ( AV101GXLvl1004 == 0 )
				{
					S161 ();
					if (returnInSub) return;
					if ( AV79SucursalActiva )
					{
						GX_msglist.addItem("en when none de tcfe");
						GX_msglist.addItem(StringUtil.Str( AV8CAETCFE, 3, 0));
						AV35SDT_Rpt_MontosRem = new SdtSDT_Rpt_MontosRem(context);
						AV35SDT_Rpt_MontosRem.gxTpr_Fecha = AV22ResumenPendienteFecha;
						AV35SDT_Rpt_MontosRem.gxTpr_Codsuc = AV67FEEMICdgDGISucur;
						if ( ( AV8CAETCFE == 124 ) || ( AV8CAETCFE == 224 ) )
						{
							AV35SDT_Rpt_MontosRem.gxTpr_Totmntexpyasim = 0;
							AV35SDT_Rpt_MontosRem.gxTpr_Totmnttotal = 0;
						}
						if ( AV8CAETCFE == 181 )
						{
							AV31SDT_Rep_Rsmn_DataRem.gxTpr_Tipocomp = AV8CAETCFE;
							AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
						}
						else if ( AV8CAETCFE == 281 )
						{
							// A count that is not positive is forced to 0 for type 281 (and for
							// 224 below), so an empty branch never leaves it negative.
							if ( ! ( AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
							{
								AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
							}
							AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Tipocomp = AV8CAETCFE;
							AV72SDT_Rep_Rsmn_DataRemCont.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
						}
						else if ( AV8CAETCFE == 124 )
						{
							AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Tipocomp = AV8CAETCFE;
							AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
						}
						else if ( AV8CAETCFE == 224 )
						{
							if ( ! ( AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
							{
								AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
							}
							AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Tipocomp = AV8CAETCFE;
							AV65SDT_Rep_Rsmn_DataRemContExp.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV35SDT_Rpt_MontosRem, 0);
						}
						S18939 ();
						if (returnInSub) return;
					}
				}
				// Next branch code; the records of all branches go into the same summary object.
				AV100GXV4 = AV100GXV4+1;
			}
			/* End For Each Line */
			AV46Resumen_BC.gxTpr_Tipocomp.Add(AV47Resumen_BCTipoComp, 0);
		}

		/// <summary>
		/// Same shape as S20984, but over cursor 6 and SdtSDT_Rpt_MontosRes records. Totmntretenido
		/// and Totmntcredfisc are converted and summed for every type. Records are appended only
		/// for types 182 and 282, and only 282 counts documents not in state CE.
		/// </summary>
		protected void S211160( )
		{
			/* Start For Each Line */
			AV47Resumen_BCTipoComp = new SdtResumen_BC_TipoComp(context);
			AV47Resumen_BCTipoComp.gxTpr_Reptpocmp = AV8CAETCFE;
			// Both objects are created on every call, whatever the type, so lists and counts from
			// an earlier call are dropped.
			AV33SDT_Rep_Rsmn_DataResg = new SdtSDT_Rep_Rsmn_DataResg(context);
			AV74SDT_Rep_Rsmn_DataResgCont = new SdtSDT_Rep_Rsmn_DataResgCont(context);
			AV103GXV5 = 1;
			while ( AV103GXV5 <= AV66CodDgiSuc.Count )
			{
				AV67FEEMICdgDGISucur = (short)(AV66CodDgiSuc.GetNumeric(AV103GXV5));
				AV104GXLvl1172 = 0;
				/* Using cursor P000C8 */
				pr_default.execute(6, new Object[] {AV14EmpresaId, AV22ResumenPendienteFecha, AV8CAETCFE, AV67FEEMICdgDGISucur});
				while ( (pr_default.getStatus(6) != 101) )
				{
					BRK0C11 = false;
					A34FETOTTpoMoneda = P000C8_A34FETOTTpoMoneda[0];
					n34FETOTTpoMoneda = P000C8_n34FETOTTpoMoneda[0];
					A35FETOTTpoCambio = P000C8_A35FETOTTpoCambio[0];
					n35FETOTTpoCambio = P000C8_n35FETOTTpoCambio[0];
					A3FECabId = P000C8_A3FECabId[0];
					A2FEFechaAlta = P000C8_A2FEFechaAlta[0];
					A49FETOTMntTotRetenido = P000C8_A49FETOTMntTotRetenido[0];
					n49FETOTMntTotRetenido = P000C8_n49FETOTMntTotRetenido[0];
					A433FETOTMntTotCredFisc = P000C8_A433FETOTMntTotCredFisc[0];
					n433FETOTMntTotCredFisc = P000C8_n433FETOTMntTotCredFisc[0];
					A7FEIDDocFchEmis = P000C8_A7FEIDDocFchEmis[0];
					n7FEIDDocFchEmis = P000C8_n7FEIDDocFchEmis[0];
					A21FEEMICdgDGISucur = P000C8_A21FEEMICdgDGISucur[0];
					n21FEEMICdgDGISucur = P000C8_n21FEEMICdgDGISucur[0];
					A224FECabAptaResumen = P000C8_A224FECabAptaResumen[0];
					n224FECabAptaResumen = P000C8_n224FECabAptaResumen[0];
					A4FEIDDocTipoCFE = P000C8_A4FEIDDocTipoCFE[0];
					n4FEIDDocTipoCFE = P000C8_n4FEIDDocTipoCFE[0];
					A104FECabFechaResumen = P000C8_A104FECabFechaResumen[0];
					n104FECabFechaResumen = P000C8_n104FECabFechaResumen[0];
					A1EmpresaId = P000C8_A1EmpresaId[0];
					A103FECabEstadoFactura = P000C8_A103FECabEstadoFactura[0];
					n103FECabEstadoFactura = P000C8_n103FECabEstadoFactura[0];
					AV104GXLvl1172 = 1;
					AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
					GXt_decimal3 = AV81FETOTTpoCambio;
					new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
					AV81FETOTTpoCambio = GXt_decimal3;
					if ( ( AV81FETOTTpoCambio == Convert.ToDecimal(0) ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
					{
						AV81FETOTTpoCambio = A35FETOTTpoCambio;
					}
					if ( AV81FETOTTpoCambio == Convert.ToDecimal(0) )
					{
						AV81FETOTTpoCambio = 1;
					}
					new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId, A2FEFechaAlta, A3FECabId, AV81FETOTTpoCambio) ;
					AV36SDT_Rpt_MontosRes = new SdtSDT_Rpt_MontosRes(context);
					AV36SDT_Rpt_MontosRes.gxTpr_Codsuc = A21FEEMICdgDGISucur;
					AV36SDT_Rpt_MontosRes.gxTpr_Fecha = A7FEIDDocFchEmis;
					// Same grouping as in S20984: the first row is handled again here, and a
					// change of branch or emission date ends the group.
					while ( (pr_default.getStatus(6) != 101) && ( P000C8_A1EmpresaId[0] == A1EmpresaId ) && ( P000C8_A104FECabFechaResumen[0] == A104FECabFechaResumen ) && ( P000C8_A4FEIDDocTipoCFE[0] == A4FEIDDocTipoCFE ) && ( P000C8_A224FECabAptaResumen[0] == A224FECabAptaResumen ) )
					{
						if ( ( P000C8_A21FEEMICdgDGISucur[0] != A21FEEMICdgDGISucur ) || ( P000C8_A7FEIDDocFchEmis[0] != A7FEIDDocFchEmis ) )
						{
							break;
						}
						BRK0C11 = false;
						A34FETOTTpoMoneda = P000C8_A34FETOTTpoMoneda[0];
						n34FETOTTpoMoneda = P000C8_n34FETOTTpoMoneda[0];
						A35FETOTTpoCambio = P000C8_A35FETOTTpoCambio[0];
						n35FETOTTpoCambio = P000C8_n35FETOTTpoCambio[0];
						A3FECabId = P000C8_A3FECabId[0];
						A2FEFechaAlta = P000C8_A2FEFechaAlta[0];
						A49FETOTMntTotRetenido = P000C8_A49FETOTMntTotRetenido[0];
						n49FETOTMntTotRetenido = P000C8_n49FETOTMntTotRetenido[0];
						A433FETOTMntTotCredFisc = P000C8_A433FETOTMntTotCredFisc[0];
						n433FETOTMntTotCredFisc = P000C8_n433FETOTMntTotCredFisc[0];
						A103FECabEstadoFactura = P000C8_A103FECabEstadoFactura[0];
						n103FECabEstadoFactura = P000C8_n103FECabEstadoFactura[0];
						AV83FechaCotizacion = DateTimeUtil.DAdd( A7FEIDDocFchEmis, -1);
						GXt_decimal3 = AV81FETOTTpoCambio;
						new getcotizacion(context ).execute(  A34FETOTTpoMoneda,  A4FEIDDocTipoCFE,  AV83FechaCotizacion, out  GXt_decimal3) ;
						AV81FETOTTpoCambio = GXt_decimal3;
						if ( ( AV81FETOTTpoCambio == Convert.ToDecimal(0) ) || ( A4FEIDDocTipoCFE == 102 ) || ( A4FEIDDocTipoCFE == 103 ) || ( A4FEIDDocTipoCFE == 112 ) || ( A4FEIDDocTipoCFE == 113 ) || ( A4FEIDDocTipoCFE == 182 ) )
						{
							AV81FETOTTpoCambio = A35FETOTTpoCambio;
						}
						if ( AV81FETOTTpoCambio == Convert.ToDecimal(0) )
						{
							AV81FETOTTpoCambio = 1;
						}
						new prcactualizartipocambioreporte(context ).execute(  A1EmpresaId, A2FEFechaAlta, A3FECabId, AV81FETOTTpoCambio) ;
						// Unlike S20984, amounts are summed here for every type, each converted
						// with this row's rate.
						GXt_decimal3 = 0;
						new prcconvertirtotalreporte(context ).execute(  A49FETOTMntTotRetenido,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
						AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido = AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido + GXt_decimal3;
						GXt_decimal3 = 0;
						new prcconvertirtotalreporte(context ).execute(  A433FETOTMntTotCredFisc,  A34FETOTTpoMoneda,  AV81FETOTTpoCambio, out  GXt_decimal3) ;
						AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc = AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc + GXt_decimal3;
						if ( AV8CAETCFE == 282 )
						{
							if ( StringUtil.StrCmp(A103FECabEstadoFactura, "CE") != 0 )
							{
								AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi + 1;
								AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes + 1;
							}
							else
							{
								AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi;
							}
						}
						BRK0C11 = true;
						pr_default.readNext(6);
					}
					// The final conversion of both totals always runs here, not just for some
					// types.
					GXt_decimal3 = 0;
					new prcconvertirtotalreportefinal(context ).execute(  AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido, out  GXt_decimal3) ;
					AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido = GXt_decimal3;
					GXt_decimal3 = 0;
					new prcconvertirtotalreportefinal(context ).execute(  AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc, out  GXt_decimal3) ;
					AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc = GXt_decimal3;
					if ( AV8CAETCFE == 182 )
					{
						AV33SDT_Rep_Rsmn_DataResg.gxTpr_Tipocomp = AV8CAETCFE;
						AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV36SDT_Rpt_MontosRes, 0);
					}
					else if ( AV8CAETCFE == 282 )
					{
						AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Tipocomp = AV8CAETCFE;
						AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV36SDT_Rpt_MontosRes, 0);
					}
					// If S19949 sets returnInSub, the cursor is closed and the pass ends before
					// the type entry is added.
					S19949 ();
					if ( returnInSub )
					{
						pr_default.close(6);
						returnInSub = true;
						if (true) return;
					}
					if ( ! BRK0C11 )
					{
						BRK0C11 = true;
						pr_default.readNext(6);
					}
				}
				pr_default.close(6);
				// As in S20984, a branch with no documents gets a record only when S161 reports it
				// active, with both totals set to 0.
				if ( AV104GXLvl1172 == 0 )
				{
					S161 ();
					if (returnInSub) return;
					if ( AV79SucursalActiva )
					{
						AV36SDT_Rpt_MontosRes = new SdtSDT_Rpt_MontosRes(context);
						AV36SDT_Rpt_MontosRes.gxTpr_Fecha = AV22ResumenPendienteFecha;
						AV36SDT_Rpt_MontosRes.gxTpr_Codsuc = AV67FEEMICdgDGISucur;
						AV36SDT_Rpt_MontosRes.gxTpr_Totmntretenido = 0;
						AV36SDT_Rpt_MontosRes.gxTpr_Totmntcredfisc = 0;
						if ( AV8CAETCFE == 182 )
						{
							AV33SDT_Rep_Rsmn_DataResg.gxTpr_Tipocomp = AV8CAETCFE;
							AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV36SDT_Rpt_MontosRes, 0);
						}
						else if ( AV8CAETCFE == 282 )
						{
							if ( ! ( AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi > 0 ) )
							{
								AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Cantcfcemi = 0;
							}
							AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Tipocomp = AV8CAETCFE;
							AV74SDT_Rep_Rsmn_DataResgCont.gxTpr_Rsmndata.gxTpr_Montos.gxTpr_Montos.Add(AV36SDT_Rpt_MontosRes, 0);
						}
						S19949 ();
						if (returnInSub) return;
					}
				}
				AV103GXV5 = AV103GXV5+1;
			}
			/* End For Each Line */
			AV46Resumen_BC.gxTpr_Tipocomp.Add(AV47Resumen_BCTipoComp, 0);
		}

		/// <summary>
		/// Appends the DGI code of each of the company's branches to AV66CodDgiSuc without clearing
		/// it first. S20984 and S211160 loop over this list, so it must run before them, and a
		/// second call would repeat every branch.
		/// </summary>
		protected void S221273( )
		{
			/* Using cursor P000C9 */
			pr_default.execute(7, new Object[] {AV14EmpresaId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1EmpresaId = P000C9_A1EmpresaId[0];
				A320SucursalCodDgiSuc = P000C9_A320SucursalCodDgiSuc[0];
				A51SucursalId = P000C9_A51SucursalId[0];
				AV66CodDgiSuc.Add(A320SucursalCodDgiSuc, 0);
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Sets AV79SucursalActiva to true when cursor 8 returns at least one row for the company,
		/// the current branch code and the pending date, and to false when it returns none. The
		/// copied columns are not otherwise used here.
		/// </summary>
		protected void S161( )
		{
			AV107GXLvl1281 = 0;
			/* Using cursor P000C10 */
			pr_default.execute(8, new Object[] {AV14EmpresaId, AV67FEEMICdgDGISucur, AV22ResumenPendienteFecha});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A320SucursalCodDgiSuc = P000C10_A320SucursalCodDgiSuc[0];
				A475SucursalFechaInicio = P000C10_A475SucursalFechaInicio[0];
				n475SucursalFechaInicio = P000C10_n475SucursalFechaInicio[0];
				A476SucursalFechaFin = P000C10_A476SucursalFechaFin[0];
				n476SucursalFechaFin = P000C10_n476SucursalFechaFin[0];
				A1EmpresaId = P000C10_A1EmpresaId[0];
				A51SucursalId = P000C10_A51SucursalId[0];
				AV107GXLvl1281 = 1;
				AV79SucursalActiva = true;
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV107GXLvl1281 == 0 )
			{
				AV79SucursalActiva = false;
			}
		}

		/// <summary>
		/// Connections are closed only when this procedure runs as the main program; with a
		/// caller's context they stay open for the caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}
	}
}
