/*
 * Loads and validates one FacturaElectronica row, named by the three-part key EmpresaId,
 * FEFechaAlta and FECabId, through a GeneXus data store provider whose SQL cursors are declared in
 * facturaelectronica_bc__default. A caller sets the key through LoadKey, or sets the key fields
 * and a mode with SetMode, and then calls Check. Check looks the key up, matches the requested
 * mode against whether the row exists, and for insert or update confirms that the referenced
 * Empresa, Sobre and SobreEE rows exist. All state is held in instance fields: A fields hold the
 * current row, n flags mark its null columns, Z fields keep the key last read, and Gx_mode holds
 * the operation. Failures build up in GX_msglist and the AnyError flag, and Errors turns the
 * message count into 1 or 0.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Security;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Storage;
using System.ServiceModel;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// The context must be stored before initialize runs, because initialize passes
		/// this.context to the new DataStoreProvider. If the two lines were swapped, the provider
		/// would receive whatever the field held before assignment instead of the caller's context.
		/// After construction the mode is INS and no row has been read.
		/// </summary>
		public facturaelectronica_bc( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Confirmation step shared by insert_Check, update_Check and delete_Check. The first
		/// AnyError test skips the foreign-key lookups when an earlier step in the same call has
		/// already failed, so a duplicate-key or not-found error is not followed by extra messages.
		/// The DLT test reads Gx_mode as it stands when the check runs, so the caller's mode must
		/// already be restored by then.
		/// </summary>
		protected void CONFIRM_010( )
		{
			if ( AnyError == 0 )
			{
				/* No table refers to FacturaElectronica: a delete has no controls, an insert or update checks its foreign keys */
				if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
				{
					CheckExtendedTable0173( ) ;
				}
			}
			// AnyError is tested again because CheckExtendedTable0173 can set it to 1 during the
			// block above. IsConfirmed becomes 1 only when every lookup found its row; with any
			// failure it keeps its previous value.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies the current key fields into the Z fields only when GX_JID is 15, 0 or -15; every
		/// other value leaves them as they are. getByPrimaryKey passes 15 just before copying a
		/// found row, and LoadKey passes -15 after its scan. For example, after LoadKey with key
		/// (7, some date, 42), Z1EmpresaId is 7 and Z3FECabId is 42 whether or not the row existed.
		/// </summary>
		protected void ZM0173( short GX_JID )
		{
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) || ( GX_JID == -15 ) )
			{
				Z1EmpresaId = A1EmpresaId;
				Z2FEFechaAlta = A2FEFechaAlta;
				Z3FECabId = A3FECabId;
			}
		}

		/// <summary>
		/// getByPrimaryKey calls this on both its found and not-found paths, with Gx_mode switched
		/// to DSP for the duration. Because the body is empty, the call changes no A field, no null
		/// flag and no error state.
		/// </summary>
		protected void standaloneModal( )
		{
			/* The transaction has no rule or default that depends on the mode: nothing to compute */
		}

		/// <summary>
		/// Runs right after getByPrimaryKey has copied the row into the A fields. Because it
		/// changes nothing, the AnyError test that follows it in getByPrimaryKey sees whatever
		/// value AnyError had on entry to the lookup.
		/// </summary>
		protected void Load0173( )
		{
			/* BC000129 has loaded every attribute; the transaction has no formulas or load rules */
		}

		/// <summary>
		/// Checks that every foreign key of the current row points at an existing row. Empresa is
		/// always looked up, while Sobre and SobreEE are looked up only when their null flags are
		/// false. A failed lookup adds its own message and sets AnyError, and the remaining lookups
		/// still run, so one call can add up to three messages. For example, a missing Empresa
		/// together with a non-null but missing SobreEE adds two messages.
		/// </summary>
		protected void CheckExtendedTable0173( )
		{
			/* Using cursor BC00012 */
			pr_default.execute(0, new Object[] {A1EmpresaId});
			// The code treats status 101 from the provider as no row found, as the message it adds
			// shows. Any other status counts as a match, because only existence is tested and the
			// selected key column is never read here.
			if ( (pr_default.getStatus(0) == 101) )
			{
				GX_msglist.addItem("No matching 'Empresa'.");
				AnyError = 1;
			}
			// Each cursor is closed before the next one runs, on the found and the not-found path
			// alike, so its slot is free when the same check runs again on a later Check call.
			pr_default.close(0);
			// A true n157SobreId marks SobreId as null, and a null optional reference passes
			// without a query. For example, a row reset by InitializeNonKey0173 has SobreId 0 with
			// the flag true, so no Sobre lookup is made and no 'Sobre' message can appear.
			if ( ! n157SobreId )
			{
				/* Using cursor BC00013 */
				pr_default.execute(1, new Object[] {A157SobreId});
				if ( (pr_default.getStatus(1) == 101) )
				{
					GX_msglist.addItem("No matching 'Sobre'.");
					AnyError = 1;
				}
				pr_default.close(1);
			}
			// SobreEEId follows the same rule as SobreId: it is checked only when its null flag is
			// false, so a cleared row passes this check without a query.
			if ( ! n236SobreEEId )
			{
				/* Using cursor BC00014 */
				pr_default.execute(2, new Object[] {A236SobreEEId});
				if ( (pr_default.getStatus(2) == 101) )
				{
					GX_msglist.addItem("No matching 'SobreEE'.");
					AnyError = 1;
				}
				pr_default.close(2);
			}
		}

		/// <summary>
		/// Tests whether the key in A1EmpresaId, A2FEFechaAlta and A3FECabId exists, using cursor
		/// 26, which selects only the three key columns. It sets RcdFound73 to 1 or 0 and loads
		/// nothing else, so getEqualNoModal can choose INS or UPD before it asks for the full row.
		/// </summary>
		protected void GetKey0173( )
		{
			/* Using cursor BC000128 */
			pr_default.execute(26, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// Any status other than 101 counts as found. The parameter array follows the order of
			// the markers in the cursor's WHERE clause: EmpresaId, then FEFechaAlta, then FECabId.
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound73 = 1;
			}
			else
			{
				RcdFound73 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Reads the full row for the current key with cursor 27 and copies each column and its
		/// null flag from index 0 of the BC000129 buffers into the A and n fields. On a miss it
		/// clears every non-key field and leaves the key fields as the caller set them. On both
		/// paths Gx_mode is set to DSP for the modal steps and then restored from sMode73, so a
		/// mode chosen by getEqualNoModal survives the call.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000129 */
			pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			if ( (pr_default.getStatus(27) != 101) )
			{
				// ZM0173 runs before the copy, so the Z fields first receive the key values used
				// in the WHERE clause. A match requires those values to equal the row's key, so
				// the later copy from the buffers gives the same three values.
				ZM0173( 15) ;
				RcdFound73 = 1 ;
				// Only the first buffered row, index 0, is read. Each column is copied together
				// with its null flag, so a null column arrives with its n flag true even when its
				// value field holds a default.
				A426FECorreoReceptorPDF = BC000129_A426FECorreoReceptorPDF[0] ;
				n426FECorreoReceptorPDF = BC000129_n426FECorreoReceptorPDF[0] ;
				A427FECorreoReceptorPDFEnviado = BC000129_A427FECorreoReceptorPDFEnviado[0] ;
				n427FECorreoReceptorPDFEnviado = BC000129_n427FECorreoReceptorPDFEnviado[0] ;
				A428FECorreoReceptorMailMensajeID = BC000129_A428FECorreoReceptorMailMensajeID[0] ;
				n428FECorreoReceptorMailMensajeID = BC000129_n428FECorreoReceptorMailMensajeID[0] ;
				A321FEFacturaIdUnico = BC000129_A321FEFacturaIdUnico[0] ;
				n321FEFacturaIdUnico = BC000129_n321FEFacturaIdUnico[0] ;
				A324FEFacturaSincronizada = BC000129_A324FEFacturaSincronizada[0] ;
				n324FEFacturaSincronizada = BC000129_n324FEFacturaSincronizada[0] ;
				A493FEFacturaSincornizadaInstalaci = BC000129_A493FEFacturaSincornizadaInstalaci[0] ;
				n493FEFacturaSincornizadaInstalaci = BC000129_n493FEFacturaSincornizadaInstalaci[0] ;
				A344FEFinInterfase = BC000129_A344FEFinInterfase[0] ;
				n344FEFinInterfase = BC000129_n344FEFinInterfase[0] ;
				A378FEIDUnico = BC000129_A378FEIDUnico[0] ;
				n378FEIDUnico = BC000129_n378FEIDUnico[0] ;
				A384FERespuestaConfirmada = BC000129_A384FERespuestaConfirmada[0] ;
				n384FERespuestaConfirmada = BC000129_n384FERespuestaConfirmada[0] ;
				A494FECompSolucionado = BC000129_A494FECompSolucionado[0] ;
				n494FECompSolucionado = BC000129_n494FECompSolucionado[0] ;
				A495FEIDDocOriginalTipoCFE = BC000129_A495FEIDDocOriginalTipoCFE[0] ;
				n495FEIDDocOriginalTipoCFE = BC000129_n495FEIDDocOriginalTipoCFE[0] ;
				A496FEIDDocOriginalSerie = BC000129_A496FEIDDocOriginalSerie[0] ;
				n496FEIDDocOriginalSerie = BC000129_n496FEIDDocOriginalSerie[0] ;
				A497FEIDDocOriginalNro = BC000129_A497FEIDDocOriginalNro[0] ;
				n497FEIDDocOriginalNro = BC000129_n497FEIDDocOriginalNro[0] ;
				A500FECARUCEmisor = BC000129_A500FECARUCEmisor[0] ;
				n500FECARUCEmisor = BC000129_n500FECARUCEmisor[0] ;
				A501FECATipoDocMdte = BC000129_A501FECATipoDocMdte[0] ;
				n501FECATipoDocMdte = BC000129_n501FECATipoDocMdte[0] ;
				A502FECAPais = BC000129_A502FECAPais[0] ;
				n502FECAPais = BC000129_n502FECAPais[0] ;
				A503FECADocMdte = BC000129_A503FECADocMdte[0] ;
				n503FECADocMdte = BC000129_n503FECADocMdte[0] ;
				A504FECANombreMdte = BC000129_A504FECANombreMdte[0] ;
				n504FECANombreMdte = BC000129_n504FECANombreMdte[0] ;
				A505FECAEncriptada = BC000129_A505FECAEncriptada[0] ;
				n505FECAEncriptada = BC000129_n505FECAEncriptada[0] ;
				A512FECertificadoThumbPrint = BC000129_A512FECertificadoThumbPrint[0] ;
				n512FECertificadoThumbPrint = BC000129_n512FECertificadoThumbPrint[0] ;
				A513FEFacturaEnUso = BC000129_A513FEFacturaEnUso[0] ;
				n513FEFacturaEnUso = BC000129_n513FEFacturaEnUso[0] ;
				A542FEFacturaEstacionTrabajo = BC000129_A542FEFacturaEstacionTrabajo[0] ;
				n542FEFacturaEstacionTrabajo = BC000129_n542FEFacturaEstacionTrabajo[0] ;
				A543FEFacturaUsuarioGenera = BC000129_A543FEFacturaUsuarioGenera[0] ;
				n543FEFacturaUsuarioGenera = BC000129_n543FEFacturaUsuarioGenera[0] ;
				A613FEREPTpoCambio = BC000129_A613FEREPTpoCambio[0] ;
				n613FEREPTpoCambio = BC000129_n613FEREPTpoCambio[0] ;
				A315FEQRImageName = BC000129_A315FEQRImageName[0] ;
				n315FEQRImageName = BC000129_n315FEQRImageName[0] ;
				// The _Filename and _Filetype fields of FEQRImage and FEPDF are copied from the
				// name and type columns just assigned, so each copy has to follow its source line.
				// Moving one above its source would carry over the value from the previous row or
				// from the last reset. These fields have no null flags of their own.
				A314FEQRImage_Filename = A315FEQRImageName;
				A422FEPDFType = BC000129_A422FEPDFType[0] ;
				n422FEPDFType = BC000129_n422FEPDFType[0] ;
				A420FEPDF_Filetype = A422FEPDFType;
				A316FEQRImageType = BC000129_A316FEQRImageType[0] ;
				n316FEQRImageType = BC000129_n316FEQRImageType[0] ;
				A314FEQRImage_Filetype = A316FEQRImageType;
				A421FEPDFName = BC000129_A421FEPDFName[0] ;
				n421FEPDFName = BC000129_n421FEPDFName[0] ;
				A420FEPDF_Filename = A421FEPDFName;
				// The key fields are overwritten from the buffers. On a match they hold the same
				// values that were passed to the query, so the caller's key is unchanged.
				A1EmpresaId = BC000129_A1EmpresaId[0] ;
				A157SobreId = BC000129_A157SobreId[0] ;
				n157SobreId = BC000129_n157SobreId[0] ;
				A236SobreEEId = BC000129_A236SobreEEId[0] ;
				n236SobreEEId = BC000129_n236SobreEEId[0] ;
				A2FEFechaAlta = BC000129_A2FEFechaAlta[0] ;
				A3FECabId = BC000129_A3FECabId[0] ;
				A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0] ;
				n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0] ;
				A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0] ;
				n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0] ;
				A6FEIDDocNro = BC000129_A6FEIDDocNro[0] ;
				n6FEIDDocNro = BC000129_n6FEIDDocNro[0] ;
				A571FEIDDocNroInterno = BC000129_A571FEIDDocNroInterno[0] ;
				n571FEIDDocNroInterno = BC000129_n571FEIDDocNroInterno[0] ;
				A7FEIDDocFchEmis = BC000129_A7FEIDDocFchEmis[0] ;
				n7FEIDDocFchEmis = BC000129_n7FEIDDocFchEmis[0] ;
				A572FEIDDocFchValor = BC000129_A572FEIDDocFchValor[0] ;
				n572FEIDDocFchValor = BC000129_n572FEIDDocFchValor[0] ;
				A8FEIDDocTipoTraslado = BC000129_A8FEIDDocTipoTraslado[0] ;
				n8FEIDDocTipoTraslado = BC000129_n8FEIDDocTipoTraslado[0] ;
				A520FEIDDOCIndPropiedadType = BC000129_A520FEIDDOCIndPropiedadType[0] ;
				n520FEIDDOCIndPropiedadType = BC000129_n520FEIDDOCIndPropiedadType[0] ;
				A521FEIDDOCTipoDocProp = BC000129_A521FEIDDOCTipoDocProp[0] ;
				n521FEIDDOCTipoDocProp = BC000129_n521FEIDDOCTipoDocProp[0] ;
				A522FEIDDOCCodPaisProp = BC000129_A522FEIDDOCCodPaisProp[0] ;
				n522FEIDDOCCodPaisProp = BC000129_n522FEIDDOCCodPaisProp[0] ;
				A523FEIDDOCDocProp = BC000129_A523FEIDDOCDocProp[0] ;
				n523FEIDDOCDocProp = BC000129_n523FEIDDOCDocProp[0] ;
				A524FEIDDOCDocPropExt = BC000129_A524FEIDDOCDocPropExt[0] ;
				n524FEIDDOCDocPropExt = BC000129_n524FEIDDOCDocPropExt[0] ;
				A525FEIDDOCRznSocType = BC000129_A525FEIDDOCRznSocType[0] ;
				n525FEIDDOCRznSocType = BC000129_n525FEIDDOCRznSocType[0] ;
				A9FEIDDocPeriodoDesde = BC000129_A9FEIDDocPeriodoDesde[0] ;
				n9FEIDDocPeriodoDesde = BC000129_n9FEIDDocPeriodoDesde[0] ;
				A10FEIDDocPeriodoHasta = BC000129_A10FEIDDocPeriodoHasta[0] ;
				n10FEIDDocPeriodoHasta = BC000129_n10FEIDDocPeriodoHasta[0] ;
				A11FEIDDocMntBruto = BC000129_A11FEIDDocMntBruto[0] ;
				n11FEIDDocMntBruto = BC000129_n11FEIDDocMntBruto[0] ;
				A12FEIDDocFmaPago = BC000129_A12FEIDDocFmaPago[0] ;
				n12FEIDDocFmaPago = BC000129_n12FEIDDocFmaPago[0] ;
				A13FEIDDocFchVenc = BC000129_A13FEIDDocFchVenc[0] ;
				n13FEIDDocFchVenc = BC000129_n13FEIDDocFchVenc[0] ;
				A311FEIDDocClauVenta = BC000129_A311FEIDDocClauVenta[0] ;
				n311FEIDDocClauVenta = BC000129_n311FEIDDocClauVenta[0] ;
				A312FEIDDocModVenta = BC000129_A312FEIDDocModVenta[0] ;
				n312FEIDDocModVenta = BC000129_n312FEIDDocModVenta[0] ;
				A313FEIDDocViaTransp = BC000129_A313FEIDDocViaTransp[0] ;
				n313FEIDDocViaTransp = BC000129_n313FEIDDocViaTransp[0] ;
				A435FEIDDocInfoAdicionalDoc = BC000129_A435FEIDDocInfoAdicionalDoc[0] ;
				n435FEIDDocInfoAdicionalDoc = BC000129_n435FEIDDocInfoAdicionalDoc[0] ;
				A516FEIDDOCIndIVAalDiaType = BC000129_A516FEIDDOCIndIVAalDiaType[0] ;
				n516FEIDDOCIndIVAalDiaType = BC000129_n516FEIDDOCIndIVAalDiaType[0] ;
				A517FEIDDOCSecProf = BC000129_A517FEIDDOCSecProf[0] ;
				n517FEIDDOCSecProf = BC000129_n517FEIDDOCSecProf[0] ;
				A518FEIDDOCIndPagCta3ros = BC000129_A518FEIDDOCIndPagCta3ros[0] ;
				n518FEIDDOCIndPagCta3ros = BC000129_n518FEIDDOCIndPagCta3ros[0] ;
				A519FEIDDOCIndCobPropia = BC000129_A519FEIDDOCIndCobPropia[0] ;
				n519FEIDDOCIndCobPropia = BC000129_n519FEIDDOCIndCobPropia[0] ;
				A587FEIDDOCIndCompraMEReventa = BC000129_A587FEIDDOCIndCompraMEReventa[0] ;
				n587FEIDDOCIndCompraMEReventa = BC000129_n587FEIDDOCIndCompraMEReventa[0] ;
				A14FEEMIRUCEmisor = BC000129_A14FEEMIRUCEmisor[0] ;
				n14FEEMIRUCEmisor = BC000129_n14FEEMIRUCEmisor[0] ;
				A15FEEMIRznSoc = BC000129_A15FEEMIRznSoc[0] ;
				n15FEEMIRznSoc = BC000129_n15FEEMIRznSoc[0] ;
				A16FEEMINomComercial = BC000129_A16FEEMINomComercial[0] ;
				n16FEEMINomComercial = BC000129_n16FEEMINomComercial[0] ;
				A17FEEMIGiroEmis = BC000129_A17FEEMIGiroEmis[0] ;
				n17FEEMIGiroEmis = BC000129_n17FEEMIGiroEmis[0] ;
				A19FEEMICorreoEmisor = BC000129_A19FEEMICorreoEmisor[0] ;
				n19FEEMICorreoEmisor = BC000129_n19FEEMICorreoEmisor[0] ;
				A20FEEMIEmiSucursal = BC000129_A20FEEMIEmiSucursal[0] ;
				n20FEEMIEmiSucursal = BC000129_n20FEEMIEmiSucursal[0] ;
				A21FEEMICdgDGISucur = BC000129_A21FEEMICdgDGISucur[0] ;
				n21FEEMICdgDGISucur = BC000129_n21FEEMICdgDGISucur[0] ;
				A22FEEMIDomFiscal = BC000129_A22FEEMIDomFiscal[0] ;
				n22FEEMIDomFiscal = BC000129_n22FEEMIDomFiscal[0] ;
				A23FEEMICiudad = BC000129_A23FEEMICiudad[0] ;
				n23FEEMICiudad = BC000129_n23FEEMICiudad[0] ;
				A24FEEMIDepartamento = BC000129_A24FEEMIDepartamento[0] ;
				n24FEEMIDepartamento = BC000129_n24FEEMIDepartamento[0] ;
				A436FEEMIInfoAdicionalEmisor = BC000129_A436FEEMIInfoAdicionalEmisor[0] ;
				n436FEEMIInfoAdicionalEmisor = BC000129_n436FEEMIInfoAdicionalEmisor[0] ;
				A25FERECTipoDocRecep = BC000129_A25FERECTipoDocRecep[0] ;
				n25FERECTipoDocRecep = BC000129_n25FERECTipoDocRecep[0] ;
				A26FERECCodPaisRecep = BC000129_A26FERECCodPaisRecep[0] ;
				n26FERECCodPaisRecep = BC000129_n26FERECCodPaisRecep[0] ;
				A27FERECDocRecep = BC000129_A27FERECDocRecep[0] ;
				n27FERECDocRecep = BC000129_n27FERECDocRecep[0] ;
				A28FERECRznSocRecep = BC000129_A28FERECRznSocRecep[0] ;
				n28FERECRznSocRecep = BC000129_n28FERECRznSocRecep[0] ;
				A29FERECDirRecep = BC000129_A29FERECDirRecep[0] ;
				n29FERECDirRecep = BC000129_n29FERECDirRecep[0] ;
				A30FERECCiudadRecep = BC000129_A30FERECCiudadRecep[0] ;
				n30FERECCiudadRecep = BC000129_n30FERECCiudadRecep[0] ;
				A31FERECDeptoRecep = BC000129_A31FERECDeptoRecep[0] ;
				n31FERECDeptoRecep = BC000129_n31FERECDeptoRecep[0] ;
				A296FERECPaisRecep = BC000129_A296FERECPaisRecep[0] ;
				n296FERECPaisRecep = BC000129_n296FERECPaisRecep[0] ;
				A32FERECCP = BC000129_A32FERECCP[0] ;
				n32FERECCP = BC000129_n32FERECCP[0] ;
				A33FERECInfoAdicional = BC000129_A33FERECInfoAdicional[0] ;
				n33FERECInfoAdicional = BC000129_n33FERECInfoAdicional[0] ;
				A297FERECLugarDestEnt = BC000129_A297FERECLugarDestEnt[0] ;
				n297FERECLugarDestEnt = BC000129_n297FERECLugarDestEnt[0] ;
				A298FERECCompraId = BC000129_A298FERECCompraId[0] ;
				n298FERECCompraId = BC000129_n298FERECCompraId[0] ;
				A34FETOTTpoMoneda = BC000129_A34FETOTTpoMoneda[0] ;
				n34FETOTTpoMoneda = BC000129_n34FETOTTpoMoneda[0] ;
				A35FETOTTpoCambio = BC000129_A35FETOTTpoCambio[0] ;
				n35FETOTTpoCambio = BC000129_n35FETOTTpoCambio[0] ;
				A36FETOTMntNoGrv = BC000129_A36FETOTMntNoGrv[0] ;
				n36FETOTMntNoGrv = BC000129_n36FETOTMntNoGrv[0] ;
				A37FETOTMntExpoyAsim = BC000129_A37FETOTMntExpoyAsim[0] ;
				n37FETOTMntExpoyAsim = BC000129_n37FETOTMntExpoyAsim[0] ;
				A38FETOTMntImpuestoPerc = BC000129_A38FETOTMntImpuestoPerc[0] ;
				n38FETOTMntImpuestoPerc = BC000129_n38FETOTMntImpuestoPerc[0] ;
				A39FETOTMntIVaenSusp = BC000129_A39FETOTMntIVaenSusp[0] ;
				n39FETOTMntIVaenSusp = BC000129_n39FETOTMntIVaenSusp[0] ;
				A40FETOTMntNetoIvaTasaMin = BC000129_A40FETOTMntNetoIvaTasaMin[0] ;
				n40FETOTMntNetoIvaTasaMin = BC000129_n40FETOTMntNetoIvaTasaMin[0] ;
				A41FETOTMntNetoIVATasaBasica = BC000129_A41FETOTMntNetoIVATasaBasica[0] ;
				n41FETOTMntNetoIVATasaBasica = BC000129_n41FETOTMntNetoIVATasaBasica[0] ;
				A42FETOTMntNetoIVAOtra = BC000129_A42FETOTMntNetoIVAOtra[0] ;
				n42FETOTMntNetoIVAOtra = BC000129_n42FETOTMntNetoIVAOtra[0] ;
				A43FETOTIVATasaMin = BC000129_A43FETOTIVATasaMin[0] ;
				n43FETOTIVATasaMin = BC000129_n43FETOTIVATasaMin[0] ;
				A44FETOTIVATasaBasica = BC000129_A44FETOTIVATasaBasica[0] ;
				n44FETOTIVATasaBasica = BC000129_n44FETOTIVATasaBasica[0] ;
				A45FETOTMntIVATasaMin = BC000129_A45FETOTMntIVATasaMin[0] ;
				n45FETOTMntIVATasaMin = BC000129_n45FETOTMntIVATasaMin[0] ;
				A46FETOTMntIVATasaBasica = BC000129_A46FETOTMntIVATasaBasica[0] ;
				n46FETOTMntIVATasaBasica = BC000129_n46FETOTMntIVATasaBasica[0] ;
				A47FETOTMntIVAOtra = BC000129_A47FETOTMntIVAOtra[0] ;
				n47FETOTMntIVAOtra = BC000129_n47FETOTMntIVAOtra[0] ;
				A48FETOTMntTotal = BC000129_A48FETOTMntTotal[0] ;
				n48FETOTMntTotal = BC000129_n48FETOTMntTotal[0] ;
				A49FETOTMntTotRetenido = BC000129_A49FETOTMntTotRetenido[0] ;
				n49FETOTMntTotRetenido = BC000129_n49FETOTMntTotRetenido[0] ;
				A433FETOTMntTotCredFisc = BC000129_A433FETOTMntTotCredFisc[0] ;
				n433FETOTMntTotCredFisc = BC000129_n433FETOTMntTotCredFisc[0] ;
				A50FETOTCantLinDet = BC000129_A50FETOTCantLinDet[0] ;
				n50FETOTCantLinDet = BC000129_n50FETOTCantLinDet[0] ;
				A54FETOTMontoNF = BC000129_A54FETOTMontoNF[0] ;
				n54FETOTMontoNF = BC000129_n54FETOTMontoNF[0] ;
				A55FETOTMntPagar = BC000129_A55FETOTMntPagar[0] ;
				n55FETOTMntPagar = BC000129_n55FETOTMntPagar[0] ;
				A102FECabTmstFirma = BC000129_A102FECabTmstFirma[0] ;
				n102FECabTmstFirma = BC000129_n102FECabTmstFirma[0] ;
				A103FECabEstadoFactura = BC000129_A103FECabEstadoFactura[0] ;
				n103FECabEstadoFactura = BC000129_n103FECabEstadoFactura[0] ;
				A224FECabAptaResumen = BC000129_A224FECabAptaResumen[0] ;
				n224FECabAptaResumen = BC000129_n224FECabAptaResumen[0] ;
				A104FECabFechaResumen = BC000129_A104FECabFechaResumen[0] ;
				n104FECabFechaResumen = BC000129_n104FECabFechaResumen[0] ;
				A225FECabSuperaTope = BC000129_A225FECabSuperaTope[0] ;
				n225FECabSuperaTope = BC000129_n225FECabSuperaTope[0] ;
				A107FECAENA = BC000129_A107FECAENA[0] ;
				n107FECAENA = BC000129_n107FECAENA[0] ;
				A105FECAEDnro = BC000129_A105FECAEDnro[0] ;
				n105FECAEDnro = BC000129_n105FECAEDnro[0] ;
				A106FECAEHnro = BC000129_A106FECAEHnro[0] ;
				n106FECAEHnro = BC000129_n106FECAEHnro[0] ;
				A108FECAEFA = BC000129_A108FECAEFA[0] ;
				n108FECAEFA = BC000129_n108FECAEFA[0] ;
				A109FECAEFVD = BC000129_A109FECAEFVD[0] ;
				n109FECAEFVD = BC000129_n109FECAEFVD[0] ;
				A527FECAEEspecial = BC000129_A527FECAEEspecial[0] ;
				n527FECAEEspecial = BC000129_n527FECAEEspecial[0] ;
				A528FECAECausalCAEEsp = BC000129_A528FECAECausalCAEEsp[0] ;
				n528FECAECausalCAEEsp = BC000129_n528FECAECausalCAEEsp[0] ;
				A403FECFRucEmisor = BC000129_A403FECFRucEmisor[0] ;
				n403FECFRucEmisor = BC000129_n403FECFRucEmisor[0] ;
				A404FECFTipoDocMdte = BC000129_A404FECFTipoDocMdte[0] ;
				n404FECFTipoDocMdte = BC000129_n404FECFTipoDocMdte[0] ;
				A405FECFPais = BC000129_A405FECFPais[0] ;
				n405FECFPais = BC000129_n405FECFPais[0] ;
				A406FECFDocMdte = BC000129_A406FECFDocMdte[0] ;
				n406FECFDocMdte = BC000129_n406FECFDocMdte[0] ;
				A407FECFNombreMdte = BC000129_A407FECFNombreMdte[0] ;
				n407FECFNombreMdte = BC000129_n407FECFNombreMdte[0] ;
				A154FEError = BC000129_A154FEError[0] ;
				n154FEError = BC000129_n154FEError[0] ;
				A156FEXMLFirmadoSinSobre = BC000129_A156FEXMLFirmadoSinSobre[0] ;
				n156FEXMLFirmadoSinSobre = BC000129_n156FEXMLFirmadoSinSobre[0] ;
				A209FEXMLFirmadoSinSobreAdenda = BC000129_A209FEXMLFirmadoSinSobreAdenda[0] ;
				n209FEXMLFirmadoSinSobreAdenda = BC000129_n209FEXMLFirmadoSinSobreAdenda[0] ;
				A340FENroOrdId = BC000129_A340FENroOrdId[0] ;
				n340FENroOrdId = BC000129_n340FENroOrdId[0] ;
				A341FENroOrdIdEE = BC000129_A341FENroOrdIdEE[0] ;
				n341FENroOrdIdEE = BC000129_n341FENroOrdIdEE[0] ;
				A179FEAdenda = BC000129_A179FEAdenda[0] ;
				n179FEAdenda = BC000129_n179FEAdenda[0] ;
				A180FECorreoReceptor = BC000129_A180FECorreoReceptor[0] ;
				n180FECorreoReceptor = BC000129_n180FECorreoReceptor[0] ;
				A231FEHash = BC000129_A231FEHash[0] ;
				n231FEHash = BC000129_n231FEHash[0] ;
				A259FEQRLink = BC000129_A259FEQRLink[0] ;
				n259FEQRLink = BC000129_n259FEQRLink[0] ;
				A232FEEstadoEntreEmpresas = BC000129_A232FEEstadoEntreEmpresas[0] ;
				n232FEEstadoEntreEmpresas = BC000129_n232FEEstadoEntreEmpresas[0] ;
				A310FEFacturaEsExterna = BC000129_A310FEFacturaEsExterna[0] ;
				n310FEFacturaEsExterna = BC000129_n310FEFacturaEsExterna[0] ;
				// FEQRImage and FEPDF are copied as strings along with their null flags; the file
				// name and type fields derived from them were already set above.
				A314FEQRImage = BC000129_A314FEQRImage[0] ;
				n314FEQRImage = BC000129_n314FEQRImage[0] ;
				A420FEPDF = BC000129_A420FEPDF[0] ;
				n420FEPDF = BC000129_n420FEPDF[0] ;
				// The Z key fields are copied a second time, now from the values read back, so
				// they match the stored row before the mode switch below.
				Z1EmpresaId = A1EmpresaId;
				Z2FEFechaAlta = A2FEFechaAlta;
				Z3FECabId = A3FECabId;
				// The caller's mode is kept in sMode73 while Gx_mode is DSP, so code that reads
				// the mode during standaloneModal and Load0173 sees display mode. The mode is put
				// back at the end of this branch.
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0173( ) ;
				// Neither standaloneModal nor Load0173 changes AnyError, so this branch runs only
				// when AnyError was already 1 on entry. In that case the found row is treated as
				// absent: RcdFound73 returns to 0 and the non-key fields are blanked.
				if ( AnyError == 1 )
				{
					RcdFound73 = 0;
					InitializeNonKey0173( ) ;
				}
				// Restoring the saved mode is what lets the INS or UPD chosen by getEqualNoModal
				// outlast this call.
				Gx_mode = sMode73;
			}
			else
			{
				// On a miss only the non-key fields are reset. A1EmpresaId, A2FEFechaAlta and
				// A3FECabId keep the values that were searched for, so an insert check that
				// follows still works on the requested key.
				RcdFound73 = 0;
				InitializeNonKey0173( ) ;
				sMode73 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode73;
			}
			// Cursor 27 is closed on both paths, after the buffers have been read.
			pr_default.close(27);
		}

		/// <summary>
		/// Makes two lookups for one key: a key-only existence test that sets the mode, then the
		/// full read. INS is chosen when no row exists and UPD when one does, and getByPrimaryKey
		/// restores that mode when it finishes. Check overwrites the result with the mode the
		/// caller asked for, so its decisions depend only on RcdFound73.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0173( ) ;
			if ( RcdFound73 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the shared confirmation and then resets IsConfirmed to 0, so the flag does not
		/// outlast the call. The outcome is reported only through AnyError and GX_msglist.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_010( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// An update runs the same foreign-key checks as an insert; the stored row's non-key values
		/// were already loaded by getEqualNoModal.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// A delete goes through the same path, and CONFIRM_010 skips the foreign-key lookups only
		/// because Gx_mode is still DLT here. That holds only because Check restores askedMode
		/// before it dispatches.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Closes cursor 39, the ordered variant of the full by-key select, and ends the scan that
		/// LoadKey opens with ScanKeyStart0173.
		/// </summary>
		protected void ScanKeyEnd0173( )
		{
			pr_default.close(39);
		}

		/// <summary>
		/// Resets every non-key column to an empty string, zero or DateTime.MinValue and marks its
		/// null flag true, so a cleared row reads as all nulls. The key fields A1EmpresaId,
		/// A2FEFechaAlta and A3FECabId and the Z fields are left untouched. With n157SobreId and
		/// n236SobreEEId true, a reset row passes the Sobre and SobreEE checks without a query,
		/// leaving Empresa as the only foreign key checked on insert.
		/// </summary>
		protected void InitializeNonKey0173( )
		{
			A426FECorreoReceptorPDF = "";
			n426FECorreoReceptorPDF = true;
			// DateTime.MinValue is the empty date value. It always comes with a true null flag, so
			// code that checks the flag and not the date sees the column as null.
			A427FECorreoReceptorPDFEnviado = DateTime.MinValue;
			n427FECorreoReceptorPDFEnviado = true;
			A428FECorreoReceptorMailMensajeID = "";
			n428FECorreoReceptorMailMensajeID = true;
			A321FEFacturaIdUnico = "";
			n321FEFacturaIdUnico = true;
			A324FEFacturaSincronizada = 0;
			n324FEFacturaSincronizada = true;
			A493FEFacturaSincornizadaInstalaci = 0;
			n493FEFacturaSincornizadaInstalaci = true;
			A344FEFinInterfase = 0;
			n344FEFinInterfase = true;
			A378FEIDUnico = DateTime.MinValue;
			n378FEIDUnico = true;
			A384FERespuestaConfirmada = 0;
			n384FERespuestaConfirmada = true;
			A494FECompSolucionado = 0;
			n494FECompSolucionado = true;
			A495FEIDDocOriginalTipoCFE = 0;
			n495FEIDDocOriginalTipoCFE = true;
			A496FEIDDocOriginalSerie = "";
			n496FEIDDocOriginalSerie = true;
			A497FEIDDocOriginalNro = 0;
			n497FEIDDocOriginalNro = true;
			A500FECARUCEmisor = 0;
			n500FECARUCEmisor = true;
			A501FECATipoDocMdte = 0;
			n501FECATipoDocMdte = true;
			A502FECAPais = "";
			n502FECAPais = true;
			A503FECADocMdte = "";
			n503FECADocMdte = true;
			A504FECANombreMdte = "";
			n504FECANombreMdte = true;
			A505FECAEncriptada = "";
			n505FECAEncriptada = true;
			A512FECertificadoThumbPrint = "";
			n512FECertificadoThumbPrint = true;
			A513FEFacturaEnUso = 0;
			n513FEFacturaEnUso = true;
			A542FEFacturaEstacionTrabajo = "";
			n542FEFacturaEstacionTrabajo = true;
			A543FEFacturaUsuarioGenera = "";
			n543FEFacturaUsuarioGenera = true;
			A613FEREPTpoCambio = 0;
			n613FEREPTpoCambio = true;
			A315FEQRImageName = "";
			n315FEQRImageName = true;
			A422FEPDFType = "";
			n422FEPDFType = true;
			A316FEQRImageType = "";
			n316FEQRImageType = true;
			A421FEPDFName = "";
			n421FEPDFName = true;
			// SobreId and SobreEEId are reset like any other non-key column. Their true null flags
			// are what CheckExtendedTable0173 reads to skip the lookups in those tables.
			A157SobreId = 0;
			n157SobreId = true;
			A236SobreEEId = 0;
			n236SobreEEId = true;
			A4FEIDDocTipoCFE = 0;
			n4FEIDDocTipoCFE = true;
			A5FEIDDocSerie = "";
			n5FEIDDocSerie = true;
			A6FEIDDocNro = 0;
			n6FEIDDocNro = true;
			A571FEIDDocNroInterno = 0;
			n571FEIDDocNroInterno = true;
			A7FEIDDocFchEmis = DateTime.MinValue;
			n7FEIDDocFchEmis = true;
			A572FEIDDocFchValor = DateTime.MinValue;
			n572FEIDDocFchValor = true;
			A8FEIDDocTipoTraslado = 0;
			n8FEIDDocTipoTraslado = true;
			A520FEIDDOCIndPropiedadType = 0;
			n520FEIDDOCIndPropiedadType = true;
			A521FEIDDOCTipoDocProp = 0;
			n521FEIDDOCTipoDocProp = true;
			A522FEIDDOCCodPaisProp = "";
			n522FEIDDOCCodPaisProp = true;
			A523FEIDDOCDocProp = "";
			n523FEIDDOCDocProp = true;
			A524FEIDDOCDocPropExt = "";
			n524FEIDDOCDocPropExt = true;
			A525FEIDDOCRznSocType = "";
			n525FEIDDOCRznSocType = true;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			n9FEIDDocPeriodoDesde = true;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			n10FEIDDocPeriodoHasta = true;
			A11FEIDDocMntBruto = 0;
			n11FEIDDocMntBruto = true;
			A12FEIDDocFmaPago = 0;
			n12FEIDDocFmaPago = true;
			A13FEIDDocFchVenc = "";
			n13FEIDDocFchVenc = true;
			A311FEIDDocClauVenta = "";
			n311FEIDDocClauVenta = true;
			A312FEIDDocModVenta = 0;
			n312FEIDDocModVenta = true;
			A313FEIDDocViaTransp = 0;
			n313FEIDDocViaTransp = true;
			A435FEIDDocInfoAdicionalDoc = "";
			n435FEIDDocInfoAdicionalDoc = true;
			A516FEIDDOCIndIVAalDiaType = 0;
			n516FEIDDOCIndIVAalDiaType = true;
			A517FEIDDOCSecProf = 0;
			n517FEIDDOCSecProf = true;
			A518FEIDDOCIndPagCta3ros = 0;
			n518FEIDDOCIndPagCta3ros = true;
			A519FEIDDOCIndCobPropia = 0;
			n519FEIDDOCIndCobPropia = true;
			A587FEIDDOCIndCompraMEReventa = 0;
			n587FEIDDOCIndCompraMEReventa = true;
			A14FEEMIRUCEmisor = 0;
			n14FEEMIRUCEmisor = true;
			A15FEEMIRznSoc = "";
			n15FEEMIRznSoc = true;
			A16FEEMINomComercial = "";
			n16FEEMINomComercial = true;
			A17FEEMIGiroEmis = "";
			n17FEEMIGiroEmis = true;
			A19FEEMICorreoEmisor = "";
			n19FEEMICorreoEmisor = true;
			A20FEEMIEmiSucursal = "";
			n20FEEMIEmiSucursal = true;
			A21FEEMICdgDGISucur = 0;
			n21FEEMICdgDGISucur = true;
			A22FEEMIDomFiscal = "";
			n22FEEMIDomFiscal = true;
			A23FEEMICiudad = "";
			n23FEEMICiudad = true;
			A24FEEMIDepartamento = "";
			n24FEEMIDepartamento = true;
			A436FEEMIInfoAdicionalEmisor = "";
			n436FEEMIInfoAdicionalEmisor = true;
			A25FERECTipoDocRecep = 0;
			n25FERECTipoDocRecep = true;
			A26FERECCodPaisRecep = "";
			n26FERECCodPaisRecep = true;
			A27FERECDocRecep = "";
			n27FERECDocRecep = true;
			A28FERECRznSocRecep = "";
			n28FERECRznSocRecep = true;
			A29FERECDirRecep = "";
			n29FERECDirRecep = true;
			A30FERECCiudadRecep = "";
			n30FERECCiudadRecep = true;
			A31FERECDeptoRecep = "";
			n31FERECDeptoRecep = true;
			A296FERECPaisRecep = "";
			n296FERECPaisRecep = true;
			A32FERECCP = 0;
			n32FERECCP = true;
			A33FERECInfoAdicional = "";
			n33FERECInfoAdicional = true;
			A297FERECLugarDestEnt = "";
			n297FERECLugarDestEnt = true;
			A298FERECCompraId = "";
			n298FERECCompraId = true;
			A34FETOTTpoMoneda = "";
			n34FETOTTpoMoneda = true;
			A35FETOTTpoCambio = 0;
			n35FETOTTpoCambio = true;
			A36FETOTMntNoGrv = 0;
			n36FETOTMntNoGrv = true;
			A37FETOTMntExpoyAsim = 0;
			n37FETOTMntExpoyAsim = true;
			A38FETOTMntImpuestoPerc = 0;
			n38FETOTMntImpuestoPerc = true;
			A39FETOTMntIVaenSusp = 0;
			n39FETOTMntIVaenSusp = true;
			A40FETOTMntNetoIvaTasaMin = 0;
			n40FETOTMntNetoIvaTasaMin = true;
			A41FETOTMntNetoIVATasaBasica = 0;
			n41FETOTMntNetoIVATasaBasica = true;
			A42FETOTMntNetoIVAOtra = 0;
			n42FETOTMntNetoIVAOtra = true;
			A43FETOTIVATasaMin = 0;
			n43FETOTIVATasaMin = true;
			A44FETOTIVATasaBasica = 0;
			n44FETOTIVATasaBasica = true;
			A45FETOTMntIVATasaMin = 0;
			n45FETOTMntIVATasaMin = true;
			A46FETOTMntIVATasaBasica = 0;
			n46FETOTMntIVATasaBasica = true;
			A47FETOTMntIVAOtra = 0;
			n47FETOTMntIVAOtra = true;
			A48FETOTMntTotal = 0;
			n48FETOTMntTotal = true;
			A49FETOTMntTotRetenido = 0;
			n49FETOTMntTotRetenido = true;
			A433FETOTMntTotCredFisc = 0;
			n433FETOTMntTotCredFisc = true;
			A50FETOTCantLinDet = 0;
			n50FETOTCantLinDet = true;
			A54FETOTMontoNF = 0;
			n54FETOTMontoNF = true;
			A55FETOTMntPagar = 0;
			n55FETOTMntPagar = true;
			A102FECabTmstFirma = "";
			n102FECabTmstFirma = true;
			A103FECabEstadoFactura = "";
			n103FECabEstadoFactura = true;
			A224FECabAptaResumen = 0;
			n224FECabAptaResumen = true;
			A104FECabFechaResumen = DateTime.MinValue;
			n104FECabFechaResumen = true;
			A225FECabSuperaTope = 0;
			n225FECabSuperaTope = true;
			A107FECAENA = 0;
			n107FECAENA = true;
			A105FECAEDnro = 0;
			n105FECAEDnro = true;
			A106FECAEHnro = 0;
			n106FECAEHnro = true;
			A108FECAEFA = DateTime.MinValue;
			n108FECAEFA = true;
			A109FECAEFVD = "";
			n109FECAEFVD = true;
			A527FECAEEspecial = 0;
			n527FECAEEspecial = true;
			A528FECAECausalCAEEsp = 0;
			n528FECAECausalCAEEsp = true;
			A403FECFRucEmisor = 0;
			n403FECFRucEmisor = true;
			A404FECFTipoDocMdte = 0;
			n404FECFTipoDocMdte = true;
			A405FECFPais = "";
			n405FECFPais = true;
			A406FECFDocMdte = "";
			n406FECFDocMdte = true;
			A407FECFNombreMdte = "";
			n407FECFNombreMdte = true;
			A154FEError = "";
			n154FEError = true;
			A156FEXMLFirmadoSinSobre = "";
			n156FEXMLFirmadoSinSobre = true;
			A209FEXMLFirmadoSinSobreAdenda = "";
			n209FEXMLFirmadoSinSobreAdenda = true;
			A340FENroOrdId = 0;
			n340FENroOrdId = true;
			A341FENroOrdIdEE = 0;
			n341FENroOrdIdEE = true;
			A179FEAdenda = "";
			n179FEAdenda = true;
			A180FECorreoReceptor = "";
			n180FECorreoReceptor = true;
			A231FEHash = "";
			n231FEHash = true;
			A259FEQRLink = "";
			n259FEQRLink = true;
			A232FEEstadoEntreEmpresas = "";
			n232FEEstadoEntreEmpresas = true;
			A310FEFacturaEsExterna = 0;
			n310FEFacturaEsExterna = true;
			// The derived file name and type fields have no null flags, so they are only blanked,
			// and they stay blank until getByPrimaryKey copies them again from the name and type
			// columns.
			A314FEQRImage = "";
			n314FEQRImage = true;
			A314FEQRImage_Filetype = "";
			A314FEQRImage_Filename = "";
			A420FEPDF = "";
			n420FEPDF = true;
			A420FEPDF_Filetype = "";
			A420FEPDF_Filename = "";
		}

		/// <summary>
		/// Sets the key from obj and opens a scan for it. obj must have at least three elements:
		/// [0] and [2] go through Convert.ToInt64, and [1] must be a boxed DateTime or the cast
		/// throws InvalidCastException. For example, obj {7, someDate, "42"} gives EmpresaId 7 and
		/// FECabId 42, while "x" in [2] throws FormatException. Messages are cleared first, so the
		/// result reflects only this call, and the mode is chosen from RcdFound73 after
		/// ScanKeyStart0173 returns.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			AnyError = 0;
			GX_msglist.Clear();
			A1EmpresaId = Convert.ToInt64(obj[0]);
			A2FEFechaAlta = (DateTime)(obj[1]);
			A3FECabId = Convert.ToInt64(obj[2]);
			// Non-key fields are cleared before the scan runs, so values left by an earlier record
			// on this instance do not remain in them.
			InitializeNonKey0173( ) ;
			ScanKeyStart0173( ) ;
			if ( RcdFound73 == 0 )
			{
				// A missing key sets the mode to INS and also records PrimaryKeyNotFound with
				// AnyError 1. The instance is therefore ready to insert, yet Errors reports 1 for
				// this call.
				Gx_mode = "INS";
				GX_msglist.addItem("PrimaryKeyNotFound");
				AnyError = 1;
			}
			else
			{
				Gx_mode = "UPD";
			}
			// ZM0173(-15) runs on both branches, so the Z fields hold the requested key even when
			// no row was found.
			ZM0173( -15) ;
			ScanKeyEnd0173( ) ;
		}

		/// <summary>
		/// Validates the current key against the mode the caller set. The lookup changes Gx_mode,
		/// so the requested mode is saved and restored before the outcome is chosen. With a row
		/// found, INS gives DuplicatePrimaryKey, DLT runs delete_Check and any other mode runs
		/// update_Check. With no row, UPD or DLT gives RecordNotFound and any other mode runs
		/// insert_Check. For example, UPD on a missing key adds RecordNotFound, sets AnyError to 1
		/// and runs no foreign-key check.
		/// </summary>
		public void Check( )
		{
			string askedMode = Gx_mode;
			GX_msglist.Clear();
			AnyError = 0;
			getEqualNoModal( ) ;
			// Restoring askedMode here means the mode set by getEqualNoModal only steers the
			// lookup. The branch below and the DLT test inside CONFIRM_010 both read the caller's
			// mode.
			Gx_mode = askedMode;
			if ( RcdFound73 == 1 )
			{
				// When the row exists, getByPrimaryKey has already replaced the non-key A fields
				// with the stored values, so the checks below run against the stored SobreId and
				// SobreEEId.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem("DuplicatePrimaryKey");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					// StringUtil.StrCmp compares the whole mode string, so only the exact value
					// DLT reaches delete_Check; any other mode string on an existing row falls
					// through to update_Check.
					delete_Check( ) ;
				}
				else
				{
					update_Check( ) ;
				}
			}
			else
			{
				// Update and delete both require an existing row, so a missing key ends the check
				// here with a single message and no foreign-key lookups.
				if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
				{
					GX_msglist.addItem("RecordNotFound");
					AnyError = 1;
				}
				else
				{
					// Reached for INS and for any mode string other than UPD and DLT when no row
					// exists. The non-key fields were cleared by the failed lookup, so only the
					// Empresa reference is checked.
					insert_Check( ) ;
				}
			}
		}

		/// <summary>
		/// Bases the result on the message count, not on AnyError. Any message left in GX_msglist,
		/// including one added by LoadKey, makes this return 1 until the next LoadKey or Check
		/// clears the list.
		/// </summary>
		public short Errors( )
		{
			if ( GX_msglist.Count > 0 )
			{
				return 1 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Returns the mode as it currently stands. After LoadKey this is INS or UPD, depending on
		/// whether the row was found.
		/// </summary>
		public string GetMode( )
		{
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode that Check will validate against. The value is compared as an exact
		/// string, so only INS, UPD and DLT select their own branches in Check.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
		}

		/// <summary>
		/// INS is the starting mode, so Check on a fresh instance runs the insert path unless
		/// SetMode or LoadKey changes it. The provider is built from the helper class below, whose
		/// getCursors supplies the SQL behind each cursor index used here.
		/// </summary>
		public void initialize( )
		{
			Gx_mode = "INS";
			pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(), this);
		}

		/// <summary>
		/// Set to 1 by CONFIRM_010 when all checks pass, and reset to 0 by insert_Check right
		/// after, so it is 0 whenever a check method returns.
		/// </summary>
		private short IsConfirmed ;
		/// <summary>
		/// Error flag for the current call: 0 means no failure, and every failure path sets it to
		/// 1. LoadKey and Check reset it to 0 at their start, and the checks test it to avoid
		/// adding further messages after a failure.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Set to 1 when the last key lookup found a row and to 0 when it did not. It is written by
		/// GetKey0173 and getByPrimaryKey, and Check and LoadKey decide their branch from it.
		/// </summary>
		private short RcdFound73 ;
		/// <summary>
		/// Numeric columns of the current row. Each has a matching n flag below; a column counts as
		/// null when its flag is true, whatever value it holds, and InitializeNonKey0173 sets each
		/// value to zero with its flag true.
		/// </summary>
		private short A324FEFacturaSincronizada ;
		private short A493FEFacturaSincornizadaInstalaci ;
		private short A344FEFinInterfase ;
		private short A384FERespuestaConfirmada ;
		private short A494FECompSolucionado ;
		private short A495FEIDDocOriginalTipoCFE ;
		private short A501FECATipoDocMdte ;
		private short A513FEFacturaEnUso ;
		private short A4FEIDDocTipoCFE ;
		private short A8FEIDDocTipoTraslado ;
		private short A520FEIDDOCIndPropiedadType ;
		private short A521FEIDDOCTipoDocProp ;
		private short A11FEIDDocMntBruto ;
		private short A12FEIDDocFmaPago ;
		private short A312FEIDDocModVenta ;
		private short A313FEIDDocViaTransp ;
		private short A516FEIDDOCIndIVAalDiaType ;
		private short A517FEIDDOCSecProf ;
		private short A518FEIDDOCIndPagCta3ros ;
		private short A519FEIDDOCIndCobPropia ;
		private short A587FEIDDOCIndCompraMEReventa ;
		private short A21FEEMICdgDGISucur ;
		private short A25FERECTipoDocRecep ;
		private short A50FETOTCantLinDet ;
		private short A224FECabAptaResumen ;
		private short A225FECabSuperaTope ;
		private short A527FECAEEspecial ;
		private short A528FECAECausalCAEEsp ;
		private short A404FECFTipoDocMdte ;
		private short A310FEFacturaEsExterna ;
		private int A497FEIDDocOriginalNro ;
		private int A6FEIDDocNro ;
		private int A32FERECCP ;
		private int A105FECAEDnro ;
		private int A106FECAEHnro ;
		/// <summary>
		/// Copies of the key as last read, set by ZM0173 and again after a successful full read;
		/// nothing else in this class writes them.
		/// </summary>
		private long Z1EmpresaId ;
		private long Z3FECabId ;
		private long A500FECARUCEmisor ;
		private long A1EmpresaId ;
		private long A157SobreId ;
		private long A236SobreEEId ;
		private long A3FECabId ;
		private long A571FEIDDocNroInterno ;
		private long A14FEEMIRUCEmisor ;
		private long A107FECAENA ;
		private long A403FECFRucEmisor ;
		private long A340FENroOrdId ;
		private long A341FENroOrdIdEE ;
		private decimal A613FEREPTpoCambio ;
		private decimal A35FETOTTpoCambio ;
		private decimal A36FETOTMntNoGrv ;
		private decimal A37FETOTMntExpoyAsim ;
		private decimal A38FETOTMntImpuestoPerc ;
		private decimal A39FETOTMntIVaenSusp ;
		private decimal A40FETOTMntNetoIvaTasaMin ;
		private decimal A41FETOTMntNetoIVATasaBasica ;
		private decimal A42FETOTMntNetoIVAOtra ;
		private decimal A43FETOTIVATasaMin ;
		private decimal A44FETOTIVATasaBasica ;
		private decimal A45FETOTMntIVATasaMin ;
		private decimal A46FETOTMntIVATasaBasica ;
		private decimal A47FETOTMntIVAOtra ;
		private decimal A48FETOTMntTotal ;
		private decimal A49FETOTMntTotRetenido ;
		private decimal A433FETOTMntTotCredFisc ;
		private decimal A54FETOTMontoNF ;
		private decimal A55FETOTMntPagar ;
		/// <summary>
		/// The DateTime fields use DateTime.MinValue as their empty value when reset, and their n
		/// flags tell a null column from a real date.
		/// </summary>
		private DateTime Z2FEFechaAlta ;
		private DateTime A427FECorreoReceptorPDFEnviado ;
		private DateTime A378FEIDUnico ;
		private DateTime A2FEFechaAlta ;
		private DateTime A7FEIDDocFchEmis ;
		private DateTime A572FEIDDocFchValor ;
		private DateTime A9FEIDDocPeriodoDesde ;
		private DateTime A10FEIDDocPeriodoHasta ;
		private DateTime A104FECabFechaResumen ;
		private DateTime A108FECAEFA ;
		/// <summary>
		/// Current operation as a string compared with StringUtil.StrCmp: INS, UPD, DLT, or DSP
		/// while getByPrimaryKey runs its modal steps.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Holds the caller's mode while getByPrimaryKey switches Gx_mode to DSP, so it can be put
		/// back afterwards.
		/// </summary>
		private string sMode73 ;
		private string A426FECorreoReceptorPDF ;
		private string A428FECorreoReceptorMailMensajeID ;
		private string A321FEFacturaIdUnico ;
		private string A496FEIDDocOriginalSerie ;
		private string A502FECAPais ;
		private string A503FECADocMdte ;
		private string A504FECANombreMdte ;
		private string A505FECAEncriptada ;
		private string A512FECertificadoThumbPrint ;
		private string A542FEFacturaEstacionTrabajo ;
		private string A543FEFacturaUsuarioGenera ;
		private string A315FEQRImageName ;
		private string A422FEPDFType ;
		private string A316FEQRImageType ;
		private string A421FEPDFName ;
		private string A5FEIDDocSerie ;
		private string A522FEIDDOCCodPaisProp ;
		private string A523FEIDDOCDocProp ;
		private string A524FEIDDOCDocPropExt ;
		private string A525FEIDDOCRznSocType ;
		private string A13FEIDDocFchVenc ;
		private string A311FEIDDocClauVenta ;
		private string A435FEIDDocInfoAdicionalDoc ;
		private string A15FEEMIRznSoc ;
		private string A16FEEMINomComercial ;
		private string A17FEEMIGiroEmis ;
		private string A19FEEMICorreoEmisor ;
		private string A20FEEMIEmiSucursal ;
		private string A22FEEMIDomFiscal ;
		private string A23FEEMICiudad ;
		private string A24FEEMIDepartamento ;
		private string A436FEEMIInfoAdicionalEmisor ;
		private string A26FERECCodPaisRecep ;
		private string A27FERECDocRecep ;
		private string A28FERECRznSocRecep ;
		private string A29FERECDirRecep ;
		private string A30FERECCiudadRecep ;
		private string A31FERECDeptoRecep ;
		private string A296FERECPaisRecep ;
		private string A33FERECInfoAdicional ;
		private string A297FERECLugarDestEnt ;
		private string A298FERECCompraId ;
		private string A34FETOTTpoMoneda ;
		private string A102FECabTmstFirma ;
		private string A103FECabEstadoFactura ;
		private string A109FECAEFVD ;
		private string A405FECFPais ;
		private string A406FECFDocMdte ;
		private string A407FECFNombreMdte ;
		private string A154FEError ;
		private string A156FEXMLFirmadoSinSobre ;
		private string A209FEXMLFirmadoSinSobreAdenda ;
		private string A179FEAdenda ;
		private string A180FECorreoReceptor ;
		private string A231FEHash ;
		private string A259FEQRLink ;
		private string A232FEEstadoEntreEmpresas ;
		private string A314FEQRImage ;
		private string A420FEPDF ;
		private string A314FEQRImage_Filetype ;
		private string A314FEQRImage_Filename ;
		private string A420FEPDF_Filetype ;
		private string A420FEPDF_Filename ;
		/// <summary>
		/// Null flags for the non-key columns, each paired with the A field of the same name; true
		/// means the column is null. Key columns A1EmpresaId, A2FEFechaAlta and A3FECabId have no
		/// flag, because InitializeNonKey0173 never resets them.
		/// </summary>
		private bool n426FECorreoReceptorPDF ;
		private bool n427FECorreoReceptorPDFEnviado ;
		private bool n428FECorreoReceptorMailMensajeID ;
		private bool n321FEFacturaIdUnico ;
		private bool n324FEFacturaSincronizada ;
		private bool n493FEFacturaSincornizadaInstalaci ;
		private bool n344FEFinInterfase ;
		private bool n378FEIDUnico ;
		private bool n384FERespuestaConfirmada ;
		private bool n494FECompSolucionado ;
		private bool n495FEIDDocOriginalTipoCFE ;
		private bool n496FEIDDocOriginalSerie ;
		private bool n497FEIDDocOriginalNro ;
		private bool n500FECARUCEmisor ;
		private bool n501FECATipoDocMdte ;
		private bool n502FECAPais ;
		private bool n503FECADocMdte ;
		private bool n504FECANombreMdte ;
		private bool n505FECAEncriptada ;
		private bool n512FECertificadoThumbPrint ;
		private bool n513FEFacturaEnUso ;
		private bool n542FEFacturaEstacionTrabajo ;
		private bool n543FEFacturaUsuarioGenera ;
		private bool n613FEREPTpoCambio ;
		private bool n315FEQRImageName ;
		private bool n422FEPDFType ;
		private bool n316FEQRImageType ;
		private bool n421FEPDFName ;
		/// <summary>
		/// These two flags control whether CheckExtendedTable0173 looks up the referenced Sobre and
		/// SobreEE rows; a true flag skips the lookup.
		/// </summary>
		private bool n157SobreId ;
		private bool n236SobreEEId ;
		private bool n4FEIDDocTipoCFE ;
		private bool n5FEIDDocSerie ;
		private bool n6FEIDDocNro ;
		private bool n571FEIDDocNroInterno ;
		private bool n7FEIDDocFchEmis ;
		private bool n572FEIDDocFchValor ;
		private bool n8FEIDDocTipoTraslado ;
		private bool n520FEIDDOCIndPropiedadType ;
		private bool n521FEIDDOCTipoDocProp ;
		private bool n522FEIDDOCCodPaisProp ;
		private bool n523FEIDDOCDocProp ;
		private bool n524FEIDDOCDocPropExt ;
		private bool n525FEIDDOCRznSocType ;
		private bool n9FEIDDocPeriodoDesde ;
		private bool n10FEIDDocPeriodoHasta ;
		private bool n11FEIDDocMntBruto ;
		private bool n12FEIDDocFmaPago ;
		private bool n13FEIDDocFchVenc ;
		private bool n311FEIDDocClauVenta ;
		private bool n312FEIDDocModVenta ;
		private bool n313FEIDDocViaTransp ;
		private bool n435FEIDDocInfoAdicionalDoc ;
		private bool n516FEIDDOCIndIVAalDiaType ;
		private bool n517FEIDDOCSecProf ;
		private bool n518FEIDDOCIndPagCta3ros ;
		private bool n519FEIDDOCIndCobPropia ;
		private bool n587FEIDDOCIndCompraMEReventa ;
		private bool n14FEEMIRUCEmisor ;
		private bool n15FEEMIRznSoc ;
		private bool n16FEEMINomComercial ;
		private bool n17FEEMIGiroEmis ;
		private bool n19FEEMICorreoEmisor ;
		private bool n20FEEMIEmiSucursal ;
		private bool n21FEEMICdgDGISucur ;
		private bool n22FEEMIDomFiscal ;
		private bool n23FEEMICiudad ;
		private bool n24FEEMIDepartamento ;
		private bool n436FEEMIInfoAdicionalEmisor ;
		private bool n25FERECTipoDocRecep ;
		private bool n26FERECCodPaisRecep ;
		private bool n27FERECDocRecep ;
		private bool n28FERECRznSocRecep ;
		private bool n29FERECDirRecep ;
		private bool n30FERECCiudadRecep ;
		private bool n31FERECDeptoRecep ;
		private bool n296FERECPaisRecep ;
		private bool n32FERECCP ;
		private bool n33FERECInfoAdicional ;
		private bool n297FERECLugarDestEnt ;
		private bool n298FERECCompraId ;
		private bool n34FETOTTpoMoneda ;
		private bool n35FETOTTpoCambio ;
		private bool n36FETOTMntNoGrv ;
		private bool n37FETOTMntExpoyAsim ;
		private bool n38FETOTMntImpuestoPerc ;
		private bool n39FETOTMntIVaenSusp ;
		private bool n40FETOTMntNetoIvaTasaMin ;
		private bool n41FETOTMntNetoIVATasaBasica ;
		private bool n42FETOTMntNetoIVAOtra ;
		private bool n43FETOTIVATasaMin ;
		private bool n44FETOTIVATasaBasica ;
		private bool n45FETOTMntIVATasaMin ;
		private bool n46FETOTMntIVATasaBasica ;
		private bool n47FETOTMntIVAOtra ;
		private bool n48FETOTMntTotal ;
		private bool n49FETOTMntTotRetenido ;
		private bool n433FETOTMntTotCredFisc ;
		private bool n50FETOTCantLinDet ;
		private bool n54FETOTMontoNF ;
		private bool n55FETOTMntPagar ;
		private bool n102FECabTmstFirma ;
		private bool n103FECabEstadoFactura ;
		private bool n224FECabAptaResumen ;
		private bool n104FECabFechaResumen ;
		private bool n225FECabSuperaTope ;
		private bool n107FECAENA ;
		private bool n105FECAEDnro ;
		private bool n106FECAEHnro ;
		private bool n108FECAEFA ;
		private bool n109FECAEFVD ;
		private bool n527FECAEEspecial ;
		private bool n528FECAECausalCAEEsp ;
		private bool n403FECFRucEmisor ;
		private bool n404FECFTipoDocMdte ;
		private bool n405FECFPais ;
		private bool n406FECFDocMdte ;
		private bool n407FECFNombreMdte ;
		private bool n154FEError ;
		private bool n156FEXMLFirmadoSinSobre ;
		private bool n209FEXMLFirmadoSinSobreAdenda ;
		private bool n340FENroOrdId ;
		private bool n341FENroOrdIdEE ;
		private bool n179FEAdenda ;
		private bool n180FECorreoReceptor ;
		private bool n231FEHash ;
		private bool n259FEQRLink ;
		private bool n232FEEstadoEntreEmpresas ;
		private bool n310FEFacturaEsExterna ;
		private bool n314FEQRImage ;
		private bool n420FEPDF ;
		/// <summary>
		/// Data store provider created in initialize. Its cursor indexes 0, 1, 2, 26, 27 and 39
		/// match the slots filled in getCursors, and each execute here is followed by a close on
		/// the same index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers named after the foreign-key cursors BC00012, BC00013 and BC00014. The code here
		/// reads only the status of those cursors, never these values.
		/// </summary>
		private long[] BC00012_A1EmpresaId ;
		private long[] BC00013_A157SobreId ;
		private long[] BC00014_A236SobreEEId ;
		/// <summary>
		/// Buffers named after the key-only cursor BC000128; GetKey0173 reads only that cursor's
		/// status, not these values.
		/// </summary>
		private long[] BC000128_A1EmpresaId ;
		private DateTime[] BC000128_A2FEFechaAlta ;
		private long[] BC000128_A3FECabId ;
		/// <summary>
		/// Row buffers for cursor 27. getByPrimaryKey reads index 0 of each value array and of its
		/// bool null-flag partner, which is why every A field declared above has a BC000129 pair
		/// here.
		/// </summary>
		private string[] BC000129_A426FECorreoReceptorPDF ;
		private bool[] BC000129_n426FECorreoReceptorPDF ;
		private DateTime[] BC000129_A427FECorreoReceptorPDFEnviado ;
		private bool[] BC000129_n427FECorreoReceptorPDFEnviado ;
		private string[] BC000129_A428FECorreoReceptorMailMensajeID ;
		private bool[] BC000129_n428FECorreoReceptorMailMensajeID ;
		private string[] BC000129_A321FEFacturaIdUnico ;
		private bool[] BC000129_n321FEFacturaIdUnico ;
		private short[] BC000129_A324FEFacturaSincronizada ;
		private bool[] BC000129_n324FEFacturaSincronizada ;
		private short[] BC000129_A493FEFacturaSincornizadaInstalaci ;
		private bool[] BC000129_n493FEFacturaSincornizadaInstalaci ;
		private short[] BC000129_A344FEFinInterfase ;
		private bool[] BC000129_n344FEFinInterfase ;
		private DateTime[] BC000129_A378FEIDUnico ;
		private bool[] BC000129_n378FEIDUnico ;
		private short[] BC000129_A384FERespuestaConfirmada ;
		private bool[] BC000129_n384FERespuestaConfirmada ;
		private short[] BC000129_A494FECompSolucionado ;
		private bool[] BC000129_n494FECompSolucionado ;
		private short[] BC000129_A495FEIDDocOriginalTipoCFE ;
		private bool[] BC000129_n495FEIDDocOriginalTipoCFE ;
		private string[] BC000129_A496FEIDDocOriginalSerie ;
		private bool[] BC000129_n496FEIDDocOriginalSerie ;
		private int[] BC000129_A497FEIDDocOriginalNro ;
		private bool[] BC000129_n497FEIDDocOriginalNro ;
		private long[] BC000129_A500FECARUCEmisor ;
		private bool[] BC000129_n500FECARUCEmisor ;
		private short[] BC000129_A501FECATipoDocMdte ;
		private bool[] BC000129_n501FECATipoDocMdte ;
		private string[] BC000129_A502FECAPais ;
		private bool[] BC000129_n502FECAPais ;
		private string[] BC000129_A503FECADocMdte ;
		private bool[] BC000129_n503FECADocMdte ;
		private string[] BC000129_A504FECANombreMdte ;
		private bool[] BC000129_n504FECANombreMdte ;
		private string[] BC000129_A505FECAEncriptada ;
		private bool[] BC000129_n505FECAEncriptada ;
		private string[] BC000129_A512FECertificadoThumbPrint ;
		private bool[] BC000129_n512FECertificadoThumbPrint ;
		private short[] BC000129_A513FEFacturaEnUso ;
		private bool[] BC000129_n513FEFacturaEnUso ;
		private string[] BC000129_A542FEFacturaEstacionTrabajo ;
		private bool[] BC000129_n542FEFacturaEstacionTrabajo ;
		private string[] BC000129_A543FEFacturaUsuarioGenera ;
		private bool[] BC000129_n543FEFacturaUsuarioGenera ;
		private decimal[] BC000129_A613FEREPTpoCambio ;
		private bool[] BC000129_n613FEREPTpoCambio ;
		private string[] BC000129_A315FEQRImageName ;
		private bool[] BC000129_n315FEQRImageName ;
		private string[] BC000129_A422FEPDFType ;
		private bool[] BC000129_n422FEPDFType ;
		private string[] BC000129_A316FEQRImageType ;
		private bool[] BC000129_n316FEQRImageType ;
		private string[] BC000129_A421FEPDFName ;
		private bool[] BC000129_n421FEPDFName ;
		private long[] BC000129_A1EmpresaId ;
		private long[] BC000129_A157SobreId ;
		private bool[] BC000129_n157SobreId ;
		private long[] BC000129_A236SobreEEId ;
		private bool[] BC000129_n236SobreEEId ;
		private DateTime[] BC000129_A2FEFechaAlta ;
		private long[] BC000129_A3FECabId ;
		private short[] BC000129_A4FEIDDocTipoCFE ;
		private bool[] BC000129_n4FEIDDocTipoCFE ;
		private string[] BC000129_A5FEIDDocSerie ;
		private bool[] BC000129_n5FEIDDocSerie ;
		private int[] BC000129_A6FEIDDocNro ;
		private bool[] BC000129_n6FEIDDocNro ;
		private long[] BC000129_A571FEIDDocNroInterno ;
		private bool[] BC000129_n571FEIDDocNroInterno ;
		private DateTime[] BC000129_A7FEIDDocFchEmis ;
		private bool[] BC000129_n7FEIDDocFchEmis ;
		private DateTime[] BC000129_A572FEIDDocFchValor ;
		private bool[] BC000129_n572FEIDDocFchValor ;
		private short[] BC000129_A8FEIDDocTipoTraslado ;
		private bool[] BC000129_n8FEIDDocTipoTraslado ;
		private short[] BC000129_A520FEIDDOCIndPropiedadType ;
		private bool[] BC000129_n520FEIDDOCIndPropiedadType ;
		private short[] BC000129_A521FEIDDOCTipoDocProp ;
		private bool[] BC000129_n521FEIDDOCTipoDocProp ;
		private string[] BC000129_A522FEIDDOCCodPaisProp ;
		private bool[] BC000129_n522FEIDDOCCodPaisProp ;
		private string[] BC000129_A523FEIDDOCDocProp ;
		private bool[] BC000129_n523FEIDDOCDocProp ;
		private string[] BC000129_A524FEIDDOCDocPropExt ;
		private bool[] BC000129_n524FEIDDOCDocPropExt ;
		private string[] BC000129_A525FEIDDOCRznSocType ;
		private bool[] BC000129_n525FEIDDOCRznSocType ;
		private DateTime[] BC000129_A9FEIDDocPeriodoDesde ;
		private bool[] BC000129_n9FEIDDocPeriodoDesde ;
		private DateTime[] BC000129_A10FEIDDocPeriodoHasta ;
		private bool[] BC000129_n10FEIDDocPeriodoHasta ;
		private short[] BC000129_A11FEIDDocMntBruto ;
		private bool[] BC000129_n11FEIDDocMntBruto ;
		private short[] BC000129_A12FEIDDocFmaPago ;
		private bool[] BC000129_n12FEIDDocFmaPago ;
		private string[] BC000129_A13FEIDDocFchVenc ;
		private bool[] BC000129_n13FEIDDocFchVenc ;
		private string[] BC000129_A311FEIDDocClauVenta ;
		private bool[] BC000129_n311FEIDDocClauVenta ;
		private short[] BC000129_A312FEIDDocModVenta ;
		private bool[] BC000129_n312FEIDDocModVenta ;
		private short[] BC000129_A313FEIDDocViaTransp ;
		private bool[] BC000129_n313FEIDDocViaTransp ;
		private string[] BC000129_A435FEIDDocInfoAdicionalDoc ;
		private bool[] BC000129_n435FEIDDocInfoAdicionalDoc ;
		private short[] BC000129_A516FEIDDOCIndIVAalDiaType ;
		private bool[] BC000129_n516FEIDDOCIndIVAalDiaType ;
		private short[] BC000129_A517FEIDDOCSecProf ;
		private bool[] BC000129_n517FEIDDOCSecProf ;
		private short[] BC000129_A518FEIDDOCIndPagCta3ros ;
		private bool[] BC000129_n518FEIDDOCIndPagCta3ros ;
		private short[] BC000129_A519FEIDDOCIndCobPropia ;
		private bool[] BC000129_n519FEIDDOCIndCobPropia ;
		private short[] BC000129_A587FEIDDOCIndCompraMEReventa ;
		private bool[] BC000129_n587FEIDDOCIndCompraMEReventa ;
		private long[] BC000129_A14FEEMIRUCEmisor ;
		private bool[] BC000129_n14FEEMIRUCEmisor ;
		private string[] BC000129_A15FEEMIRznSoc ;
		private bool[] BC000129_n15FEEMIRznSoc ;
		private string[] BC000129_A16FEEMINomComercial ;
		private bool[] BC000129_n16FEEMINomComercial ;
		private string[] BC000129_A17FEEMIGiroEmis ;
		private bool[] BC000129_n17FEEMIGiroEmis ;
		private string[] BC000129_A19FEEMICorreoEmisor ;
		private bool[] BC000129_n19FEEMICorreoEmisor ;
		private string[] BC000129_A20FEEMIEmiSucursal ;
		private bool[] BC000129_n20FEEMIEmiSucursal ;
		private short[] BC000129_A21FEEMICdgDGISucur ;
		private bool[] BC000129_n21FEEMICdgDGISucur ;
		private string[] BC000129_A22FEEMIDomFiscal ;
		private bool[] BC000129_n22FEEMIDomFiscal ;
		private string[] BC000129_A23FEEMICiudad ;
		private bool[] BC000129_n23FEEMICiudad ;
		private string[] BC000129_A24FEEMIDepartamento ;
		private bool[] BC000129_n24FEEMIDepartamento ;
		private string[] BC000129_A436FEEMIInfoAdicionalEmisor ;
		private bool[] BC000129_n436FEEMIInfoAdicionalEmisor ;
		private short[] BC000129_A25FERECTipoDocRecep ;
		private bool[] BC000129_n25FERECTipoDocRecep ;
		private string[] BC000129_A26FERECCodPaisRecep ;
		private bool[] BC000129_n26FERECCodPaisRecep ;
		private string[] BC000129_A27FERECDocRecep ;
		private bool[] BC000129_n27FERECDocRecep ;
		private string[] BC000129_A28FERECRznSocRecep ;
		private bool[] BC000129_n28FERECRznSocRecep ;
		private string[] BC000129_A29FERECDirRecep ;
		private bool[] BC000129_n29FERECDirRecep ;
		private string[] BC000129_A30FERECCiudadRecep ;
		private bool[] BC000129_n30FERECCiudadRecep ;
		private string[] BC000129_A31FERECDeptoRecep ;
		private bool[] BC000129_n31FERECDeptoRecep ;
		private string[] BC000129_A296FERECPaisRecep ;
		private bool[] BC000129_n296FERECPaisRecep ;
		private int[] BC000129_A32FERECCP ;
		private bool[] BC000129_n32FERECCP ;
		private string[] BC000129_A33FERECInfoAdicional ;
		private bool[] BC000129_n33FERECInfoAdicional ;
		private string[] BC000129_A297FERECLugarDestEnt ;
		private bool[] BC000129_n297FERECLugarDestEnt ;
		private string[] BC000129_A298FERECCompraId ;
		private bool[] BC000129_n298FERECCompraId ;
		private string[] BC000129_A34FETOTTpoMoneda ;
		private bool[] BC000129_n34FETOTTpoMoneda ;
		private decimal[] BC000129_A35FETOTTpoCambio ;
		private bool[] BC000129_n35FETOTTpoCambio ;
		private decimal[] BC000129_A36FETOTMntNoGrv ;
		private bool[] BC000129_n36FETOTMntNoGrv ;
		private decimal[] BC000129_A37FETOTMntExpoyAsim ;
		private bool[] BC000129_n37FETOTMntExpoyAsim ;
		private decimal[] BC000129_A38FETOTMntImpuestoPerc ;
		private bool[] BC000129_n38FETOTMntImpuestoPerc ;
		private decimal[] BC000129_A39FETOTMntIVaenSusp ;
		private bool[] BC000129_n39FETOTMntIVaenSusp ;
		private decimal[] BC000129_A40FETOTMntNetoIvaTasaMin ;
		private bool[] BC000129_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] BC000129_A41FETOTMntNetoIVATasaBasica ;
		private bool[] BC000129_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] BC000129_A42FETOTMntNetoIVAOtra ;
		private bool[] BC000129_n42FETOTMntNetoIVAOtra ;
		private decimal[] BC000129_A43FETOTIVATasaMin ;
		private bool[] BC000129_n43FETOTIVATasaMin ;
		private decimal[] BC000129_A44FETOTIVATasaBasica ;
		private bool[] BC000129_n44FETOTIVATasaBasica ;
		private decimal[] BC000129_A45FETOTMntIVATasaMin ;
		private bool[] BC000129_n45FETOTMntIVATasaMin ;
		private decimal[] BC000129_A46FETOTMntIVATasaBasica ;
		private bool[] BC000129_n46FETOTMntIVATasaBasica ;
		private decimal[] BC000129_A47FETOTMntIVAOtra ;
		private bool[] BC000129_n47FETOTMntIVAOtra ;
		private decimal[] BC000129_A48FETOTMntTotal ;
		private bool[] BC000129_n48FETOTMntTotal ;
		private decimal[] BC000129_A49FETOTMntTotRetenido ;
		private bool[] BC000129_n49FETOTMntTotRetenido ;
		private decimal[] BC000129_A433FETOTMntTotCredFisc ;
		private bool[] BC000129_n433FETOTMntTotCredFisc ;
		private short[] BC000129_A50FETOTCantLinDet ;
		private bool[] BC000129_n50FETOTCantLinDet ;
		private decimal[] BC000129_A54FETOTMontoNF ;
		private bool[] BC000129_n54FETOTMontoNF ;
		private decimal[] BC000129_A55FETOTMntPagar ;
		private bool[] BC000129_n55FETOTMntPagar ;
		private string[] BC000129_A102FECabTmstFirma ;
		private bool[] BC000129_n102FECabTmstFirma ;
		private string[] BC000129_A103FECabEstadoFactura ;
		private bool[] BC000129_n103FECabEstadoFactura ;
		private short[] BC000129_A224FECabAptaResumen ;
		private bool[] BC000129_n224FECabAptaResumen ;
		private DateTime[] BC000129_A104FECabFechaResumen ;
		private bool[] BC000129_n104FECabFechaResumen ;
		private short[] BC000129_A225FECabSuperaTope ;
		private bool[] BC000129_n225FECabSuperaTope ;
		private long[] BC000129_A107FECAENA ;
		private bool[] BC000129_n107FECAENA ;
		private int[] BC000129_A105FECAEDnro ;
		private bool[] BC000129_n105FECAEDnro ;
		private int[] BC000129_A106FECAEHnro ;
		private bool[] BC000129_n106FECAEHnro ;
		private DateTime[] BC000129_A108FECAEFA ;
		private bool[] BC000129_n108FECAEFA ;
		private string[] BC000129_A109FECAEFVD ;
		private bool[] BC000129_n109FECAEFVD ;
		private short[] BC000129_A527FECAEEspecial ;
		private bool[] BC000129_n527FECAEEspecial ;
		private short[] BC000129_A528FECAECausalCAEEsp ;
		private bool[] BC000129_n528FECAECausalCAEEsp ;
		private long[] BC000129_A403FECFRucEmisor ;
		private bool[] BC000129_n403FECFRucEmisor ;
		private short[] BC000129_A404FECFTipoDocMdte ;
		private bool[] BC000129_n404FECFTipoDocMdte ;
		private string[] BC000129_A405FECFPais ;
		private bool[] BC000129_n405FECFPais ;
		private string[] BC000129_A406FECFDocMdte ;
		private bool[] BC000129_n406FECFDocMdte ;
		private string[] BC000129_A407FECFNombreMdte ;
		private bool[] BC000129_n407FECFNombreMdte ;
		private string[] BC000129_A154FEError ;
		private bool[] BC000129_n154FEError ;
		private string[] BC000129_A156FEXMLFirmadoSinSobre ;
		private bool[] BC000129_n156FEXMLFirmadoSinSobre ;
		private string[] BC000129_A209FEXMLFirmadoSinSobreAdenda ;
		private bool[] BC000129_n209FEXMLFirmadoSinSobreAdenda ;
		private long[] BC000129_A340FENroOrdId ;
		private bool[] BC000129_n340FENroOrdId ;
		private long[] BC000129_A341FENroOrdIdEE ;
		private bool[] BC000129_n341FENroOrdIdEE ;
		private string[] BC000129_A179FEAdenda ;
		private bool[] BC000129_n179FEAdenda ;
		private string[] BC000129_A180FECorreoReceptor ;
		private bool[] BC000129_n180FECorreoReceptor ;
		private string[] BC000129_A231FEHash ;
		private bool[] BC000129_n231FEHash ;
		private string[] BC000129_A259FEQRLink ;
		private bool[] BC000129_n259FEQRLink ;
		private string[] BC000129_A232FEEstadoEntreEmpresas ;
		private bool[] BC000129_n232FEEstadoEntreEmpresas ;
		private short[] BC000129_A310FEFacturaEsExterna ;
		private bool[] BC000129_n310FEFacturaEsExterna ;
		private string[] BC000129_A314FEQRImage ;
		private bool[] BC000129_n314FEQRImage ;
		private string[] BC000129_A420FEPDF ;
		private bool[] BC000129_n420FEPDF ;
		/// <summary>
		/// Buffers named after cursor BC000141, which in getCursors has the same column list as
		/// BC000129 with an ORDER BY added, so there is one array per column in the same types.
		/// </summary>
		private string[] BC000141_A426FECorreoReceptorPDF ;
		private bool[] BC000141_n426FECorreoReceptorPDF ;
		private DateTime[] BC000141_A427FECorreoReceptorPDFEnviado ;
		private bool[] BC000141_n427FECorreoReceptorPDFEnviado ;
		private string[] BC000141_A428FECorreoReceptorMailMensajeID ;
		private bool[] BC000141_n428FECorreoReceptorMailMensajeID ;
		private string[] BC000141_A321FEFacturaIdUnico ;
		private bool[] BC000141_n321FEFacturaIdUnico ;
		private short[] BC000141_A324FEFacturaSincronizada ;
		private bool[] BC000141_n324FEFacturaSincronizada ;
		private short[] BC000141_A493FEFacturaSincornizadaInstalaci ;
		private bool[] BC000141_n493FEFacturaSincornizadaInstalaci ;
		private short[] BC000141_A344FEFinInterfase ;
		private bool[] BC000141_n344FEFinInterfase ;
		private DateTime[] BC000141_A378FEIDUnico ;
		private bool[] BC000141_n378FEIDUnico ;
		private short[] BC000141_A384FERespuestaConfirmada ;
		private bool[] BC000141_n384FERespuestaConfirmada ;
		private short[] BC000141_A494FECompSolucionado ;
		private bool[] BC000141_n494FECompSolucionado ;
		private short[] BC000141_A495FEIDDocOriginalTipoCFE ;
		private bool[] BC000141_n495FEIDDocOriginalTipoCFE ;
		private string[] BC000141_A496FEIDDocOriginalSerie ;
		private bool[] BC000141_n496FEIDDocOriginalSerie ;
		private int[] BC000141_A497FEIDDocOriginalNro ;
		private bool[] BC000141_n497FEIDDocOriginalNro ;
		private long[] BC000141_A500FECARUCEmisor ;
		private bool[] BC000141_n500FECARUCEmisor ;
		private short[] BC000141_A501FECATipoDocMdte ;
		private bool[] BC000141_n501FECATipoDocMdte ;
		private string[] BC000141_A502FECAPais ;
		private bool[] BC000141_n502FECAPais ;
		private string[] BC000141_A503FECADocMdte ;
		private bool[] BC000141_n503FECADocMdte ;
		private string[] BC000141_A504FECANombreMdte ;
		private bool[] BC000141_n504FECANombreMdte ;
		private string[] BC000141_A505FECAEncriptada ;
		private bool[] BC000141_n505FECAEncriptada ;
		private string[] BC000141_A512FECertificadoThumbPrint ;
		private bool[] BC000141_n512FECertificadoThumbPrint ;
		private short[] BC000141_A513FEFacturaEnUso ;
		private bool[] BC000141_n513FEFacturaEnUso ;
		private string[] BC000141_A542FEFacturaEstacionTrabajo ;
		private bool[] BC000141_n542FEFacturaEstacionTrabajo ;
		private string[] BC000141_A543FEFacturaUsuarioGenera ;
		private bool[] BC000141_n543FEFacturaUsuarioGenera ;
		private decimal[] BC000141_A613FEREPTpoCambio ;
		private bool[] BC000141_n613FEREPTpoCambio ;
		private string[] BC000141_A315FEQRImageName ;
		private bool[] BC000141_n315FEQRImageName ;
		private string[] BC000141_A422FEPDFType ;
		private bool[] BC000141_n422FEPDFType ;
		private string[] BC000141_A316FEQRImageType ;
		private bool[] BC000141_n316FEQRImageType ;
		private string[] BC000141_A421FEPDFName ;
		private bool[] BC000141_n421FEPDFName ;
		private long[] BC000141_A1EmpresaId ;
		private long[] BC000141_A157SobreId ;
		private bool[] BC000141_n157SobreId ;
		private long[] BC000141_A236SobreEEId ;
		private bool[] BC000141_n236SobreEEId ;
		private DateTime[] BC000141_A2FEFechaAlta ;
		private long[] BC000141_A3FECabId ;
		private short[] BC000141_A4FEIDDocTipoCFE ;
		private bool[] BC000141_n4FEIDDocTipoCFE ;
		private string[] BC000141_A5FEIDDocSerie ;
		private bool[] BC000141_n5FEIDDocSerie ;
		private int[] BC000141_A6FEIDDocNro ;
		private bool[] BC000141_n6FEIDDocNro ;
		private long[] BC000141_A571FEIDDocNroInterno ;
		private bool[] BC000141_n571FEIDDocNroInterno ;
		private DateTime[] BC000141_A7FEIDDocFchEmis ;
		private bool[] BC000141_n7FEIDDocFchEmis ;
		private DateTime[] BC000141_A572FEIDDocFchValor ;
		private bool[] BC000141_n572FEIDDocFchValor ;
		private short[] BC000141_A8FEIDDocTipoTraslado ;
		private bool[] BC000141_n8FEIDDocTipoTraslado ;
		private short[] BC000141_A520FEIDDOCIndPropiedadType ;
		private bool[] BC000141_n520FEIDDOCIndPropiedadType ;
		private short[] BC000141_A521FEIDDOCTipoDocProp ;
		private bool[] BC000141_n521FEIDDOCTipoDocProp ;
		private string[] BC000141_A522FEIDDOCCodPaisProp ;
		private bool[] BC000141_n522FEIDDOCCodPaisProp ;
		private string[] BC000141_A523FEIDDOCDocProp ;
		private bool[] BC000141_n523FEIDDOCDocProp ;
		private string[] BC000141_A524FEIDDOCDocPropExt ;
		private bool[] BC000141_n524FEIDDOCDocPropExt ;
		private string[] BC000141_A525FEIDDOCRznSocType ;
		private bool[] BC000141_n525FEIDDOCRznSocType ;
		private DateTime[] BC000141_A9FEIDDocPeriodoDesde ;
		private bool[] BC000141_n9FEIDDocPeriodoDesde ;
		private DateTime[] BC000141_A10FEIDDocPeriodoHasta ;
		private bool[] BC000141_n10FEIDDocPeriodoHasta ;
		private short[] BC000141_A11FEIDDocMntBruto ;
		private bool[] BC000141_n11FEIDDocMntBruto ;
		private short[] BC000141_A12FEIDDocFmaPago ;
		private bool[] BC000141_n12FEIDDocFmaPago ;
		private string[] BC000141_A13FEIDDocFchVenc ;
		private bool[] BC000141_n13FEIDDocFchVenc ;
		private string[] BC000141_A311FEIDDocClauVenta ;
		private bool[] BC000141_n311FEIDDocClauVenta ;
		private short[] BC000141_A312FEIDDocModVenta ;
		private bool[] BC000141_n312FEIDDocModVenta ;
		private short[] BC000141_A313FEIDDocViaTransp ;
		private bool[] BC000141_n313FEIDDocViaTransp ;
		private string[] BC000141_A435FEIDDocInfoAdicionalDoc ;
		private bool[] BC000141_n435FEIDDocInfoAdicionalDoc ;
		private short[] BC000141_A516FEIDDOCIndIVAalDiaType ;
		private bool[] BC000141_n516FEIDDOCIndIVAalDiaType ;
		private short[] BC000141_A517FEIDDOCSecProf ;
		private bool[] BC000141_n517FEIDDOCSecProf ;
		private short[] BC000141_A518FEIDDOCIndPagCta3ros ;
		private bool[] BC000141_n518FEIDDOCIndPagCta3ros ;
		private short[] BC000141_A519FEIDDOCIndCobPropia ;
		private bool[] BC000141_n519FEIDDOCIndCobPropia ;
		private short[] BC000141_A587FEIDDOCIndCompraMEReventa ;
		private bool[] BC000141_n587FEIDDOCIndCompraMEReventa ;
		private long[] BC000141_A14FEEMIRUCEmisor ;
		private bool[] BC000141_n14FEEMIRUCEmisor ;
		private string[] BC000141_A15FEEMIRznSoc ;
		private bool[] BC000141_n15FEEMIRznSoc ;
		private string[] BC000141_A16FEEMINomComercial ;
		private bool[] BC000141_n16FEEMINomComercial ;
		private string[] BC000141_A17FEEMIGiroEmis ;
		private bool[] BC000141_n17FEEMIGiroEmis ;
		private string[] BC000141_A19FEEMICorreoEmisor ;
		private bool[] BC000141_n19FEEMICorreoEmisor ;
		private string[] BC000141_A20FEEMIEmiSucursal ;
		private bool[] BC000141_n20FEEMIEmiSucursal ;
		private short[] BC000141_A21FEEMICdgDGISucur ;
		private bool[] BC000141_n21FEEMICdgDGISucur ;
		private string[] BC000141_A22FEEMIDomFiscal ;
		private bool[] BC000141_n22FEEMIDomFiscal ;
		private string[] BC000141_A23FEEMICiudad ;
		private bool[] BC000141_n23FEEMICiudad ;
		private string[] BC000141_A24FEEMIDepartamento ;
		private bool[] BC000141_n24FEEMIDepartamento ;
		private string[] BC000141_A436FEEMIInfoAdicionalEmisor ;
		private bool[] BC000141_n436FEEMIInfoAdicionalEmisor ;
		private short[] BC000141_A25FERECTipoDocRecep ;
		private bool[] BC000141_n25FERECTipoDocRecep ;
		private string[] BC000141_A26FERECCodPaisRecep ;
		private bool[] BC000141_n26FERECCodPaisRecep ;
		private string[] BC000141_A27FERECDocRecep ;
		private bool[] BC000141_n27FERECDocRecep ;
		private string[] BC000141_A28FERECRznSocRecep ;
		private bool[] BC000141_n28FERECRznSocRecep ;
		private string[] BC000141_A29FERECDirRecep ;
		private bool[] BC000141_n29FERECDirRecep ;
		private string[] BC000141_A30FERECCiudadRecep ;
		private bool[] BC000141_n30FERECCiudadRecep ;
		private string[] BC000141_A31FERECDeptoRecep ;
		private bool[] BC000141_n31FERECDeptoRecep ;
		private string[] BC000141_A296FERECPaisRecep ;
		private bool[] BC000141_n296FERECPaisRecep ;
		private int[] BC000141_A32FERECCP ;
		private bool[] BC000141_n32FERECCP ;
		private string[] BC000141_A33FERECInfoAdicional ;
		private bool[] BC000141_n33FERECInfoAdicional ;
		private string[] BC000141_A297FERECLugarDestEnt ;
		private bool[] BC000141_n297FERECLugarDestEnt ;
		private string[] BC000141_A298FERECCompraId ;
		private bool[] BC000141_n298FERECCompraId ;
		private string[] BC000141_A34FETOTTpoMoneda ;
		private bool[] BC000141_n34FETOTTpoMoneda ;
		private decimal[] BC000141_A35FETOTTpoCambio ;
		private bool[] BC000141_n35FETOTTpoCambio ;
		private decimal[] BC000141_A36FETOTMntNoGrv ;
		private bool[] BC000141_n36FETOTMntNoGrv ;
		private decimal[] BC000141_A37FETOTMntExpoyAsim ;
		private bool[] BC000141_n37FETOTMntExpoyAsim ;
		private decimal[] BC000141_A38FETOTMntImpuestoPerc ;
		private bool[] BC000141_n38FETOTMntImpuestoPerc ;
		private decimal[] BC000141_A39FETOTMntIVaenSusp ;
		private bool[] BC000141_n39FETOTMntIVaenSusp ;
		private decimal[] BC000141_A40FETOTMntNetoIvaTasaMin ;
		private bool[] BC000141_n40FETOTMntNetoIvaTasaMin ;
		private decimal[] BC000141_A41FETOTMntNetoIVATasaBasica ;
		private bool[] BC000141_n41FETOTMntNetoIVATasaBasica ;
		private decimal[] BC000141_A42FETOTMntNetoIVAOtra ;
		private bool[] BC000141_n42FETOTMntNetoIVAOtra ;
		private decimal[] BC000141_A43FETOTIVATasaMin ;
		private bool[] BC000141_n43FETOTIVATasaMin ;
		private decimal[] BC000141_A44FETOTIVATasaBasica ;
		private bool[] BC000141_n44FETOTIVATasaBasica ;
		private decimal[] BC000141_A45FETOTMntIVATasaMin ;
		private bool[] BC000141_n45FETOTMntIVATasaMin ;
		private decimal[] BC000141_A46FETOTMntIVATasaBasica ;
		private bool[] BC000141_n46FETOTMntIVATasaBasica ;
		private decimal[] BC000141_A47FETOTMntIVAOtra ;
		private bool[] BC000141_n47FETOTMntIVAOtra ;
		private decimal[] BC000141_A48FETOTMntTotal ;
		private bool[] BC000141_n48FETOTMntTotal ;
		private decimal[] BC000141_A49FETOTMntTotRetenido ;
		private bool[] BC000141_n49FETOTMntTotRetenido ;
		private decimal[] BC000141_A433FETOTMntTotCredFisc ;
		private bool[] BC000141_n433FETOTMntTotCredFisc ;
		private short[] BC000141_A50FETOTCantLinDet ;
		private bool[] BC000141_n50FETOTCantLinDet ;
		private decimal[] BC000141_A54FETOTMontoNF ;
		private bool[] BC000141_n54FETOTMontoNF ;
		private decimal[] BC000141_A55FETOTMntPagar ;
		private bool[] BC000141_n55FETOTMntPagar ;
		private string[] BC000141_A102FECabTmstFirma ;
		private bool[] BC000141_n102FECabTmstFirma ;
		private string[] BC000141_A103FECabEstadoFactura ;
		private bool[] BC000141_n103FECabEstadoFactura ;
		private short[] BC000141_A224FECabAptaResumen ;
		private bool[] BC000141_n224FECabAptaResumen ;
		private DateTime[] BC000141_A104FECabFechaResumen ;
		private bool[] BC000141_n104FECabFechaResumen ;
		private short[] BC000141_A225FECabSuperaTope ;
		private bool[] BC000141_n225FECabSuperaTope ;
		private long[] BC000141_A107FECAENA ;
		private bool[] BC000141_n107FECAENA ;
		private int[] BC000141_A105FECAEDnro ;
		private bool[] BC000141_n105FECAEDnro ;
		private int[] BC000141_A106FECAEHnro ;
		private bool[] BC000141_n106FECAEHnro ;
		private DateTime[] BC000141_A108FECAEFA ;
		private bool[] BC000141_n108FECAEFA ;
		private string[] BC000141_A109FECAEFVD ;
		private bool[] BC000141_n109FECAEFVD ;
		private short[] BC000141_A527FECAEEspecial ;
		private bool[] BC000141_n527FECAEEspecial ;
		private short[] BC000141_A528FECAECausalCAEEsp ;
		private bool[] BC000141_n528FECAECausalCAEEsp ;
		private long[] BC000141_A403FECFRucEmisor ;
		private bool[] BC000141_n403FECFRucEmisor ;
		private short[] BC000141_A404FECFTipoDocMdte ;
		private bool[] BC000141_n404FECFTipoDocMdte ;
		private string[] BC000141_A405FECFPais ;
		private bool[] BC000141_n405FECFPais ;
		private string[] BC000141_A406FECFDocMdte ;
		private bool[] BC000141_n406FECFDocMdte ;
		private string[] BC000141_A407FECFNombreMdte ;
		private bool[] BC000141_n407FECFNombreMdte ;
		private string[] BC000141_A154FEError ;
		private bool[] BC000141_n154FEError ;
		private string[] BC000141_A156FEXMLFirmadoSinSobre ;
		private bool[] BC000141_n156FEXMLFirmadoSinSobre ;
		private string[] BC000141_A209FEXMLFirmadoSinSobreAdenda ;
		private bool[] BC000141_n209FEXMLFirmadoSinSobreAdenda ;
		private long[] BC000141_A340FENroOrdId ;
		private bool[] BC000141_n340FENroOrdId ;
		private long[] BC000141_A341FENroOrdIdEE ;
		private bool[] BC000141_n341FENroOrdIdEE ;
		private string[] BC000141_A179FEAdenda ;
		private bool[] BC000141_n179FEAdenda ;
		private string[] BC000141_A180FECorreoReceptor ;
		private bool[] BC000141_n180FECorreoReceptor ;
		private string[] BC000141_A231FEHash ;
		private bool[] BC000141_n231FEHash ;
		private string[] BC000141_A259FEQRLink ;
		private bool[] BC000141_n259FEQRLink ;
		private string[] BC000141_A232FEEstadoEntreEmpresas ;
		private bool[] BC000141_n232FEEstadoEntreEmpresas ;
		private short[] BC000141_A310FEFacturaEsExterna ;
		private bool[] BC000141_n310FEFacturaEsExterna ;
		private string[] BC000141_A314FEQRImage ;
		private bool[] BC000141_n314FEQRImage ;
		private string[] BC000141_A420FEPDF ;
		private bool[] BC000141_n420FEPDF ;
	}

	/// <summary>
	/// Supplies the SQL text for each cursor slot the record class opens through pr_default. The
	/// slot numbers here must match the numbers passed to execute, getStatus and close in
	/// facturaelectronica_bc.
	/// </summary>
	public class facturaelectronica_bc__default : DataStoreHelperBase
	{
		/// <summary>
		/// Builds the cursor table once per call. The full-row select is written once as
		/// selectByKey and shared by slots 27 and 39, so a column added or moved in that text
		/// changes both cursors together.
		/// </summary>
		public override Cursor[] getCursors( )
		{
			// The three parameter markers are bound in the order EmpresaId, FEFechaAlta, FECabId,
			// which matches the object arrays passed to execute(27) in getByPrimaryKey. The text
			// ends with the last marker and no trailing space, which the ORDER BY suffix below
			// accounts for.
			string selectByKey = "SELECT FECorreoReceptorPDF, FECorreoReceptorPDFEnviado, FECorreoReceptorMailMensajeID, FEFacturaIdUnico, "
					+ "FEFacturaSincronizada, FEFacturaSincornizadaInstalaci, FEFinInterfase, FEIDUnico, "
					+ "FERespuestaConfirmada, FECompSolucionado, FEIDDocOriginalTipoCFE, FEIDDocOriginalSerie, "
					+ "FEIDDocOriginalNro, FECARUCEmisor, FECATipoDocMdte, FECAPais, FECADocMdte, FECANombreMdte, "
					+ "FECAEncriptada, FECertificadoThumbPrint, FEFacturaEnUso, FEFacturaEstacionTrabajo, "
					+ "FEFacturaUsuarioGenera, FEREPTpoCambio, FEQRImageName, FEPDFType, FEQRImageType, FEPDFName, "
					+ "EmpresaId, SobreId, SobreEEId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, "
					+ "FEIDDocNroInterno, FEIDDocFchEmis, FEIDDocFchValor, FEIDDocTipoTraslado, FEIDDOCIndPropiedadType, "
					+ "FEIDDOCTipoDocProp, FEIDDOCCodPaisProp, FEIDDOCDocProp, FEIDDOCDocPropExt, FEIDDOCRznSocType, "
					+ "FEIDDocPeriodoDesde, FEIDDocPeriodoHasta, FEIDDocMntBruto, FEIDDocFmaPago, FEIDDocFchVenc, "
					+ "FEIDDocClauVenta, FEIDDocModVenta, FEIDDocViaTransp, FEIDDocInfoAdicionalDoc, "
					+ "FEIDDOCIndIVAalDiaType, FEIDDOCSecProf, FEIDDOCIndPagCta3ros, FEIDDOCIndCobPropia, "
					+ "FEIDDOCIndCompraMEReventa, FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, "
					+ "FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, "
					+ "FEEMIDepartamento, FEEMIInfoAdicionalEmisor, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, "
					+ "FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECPaisRecep, FERECCP, "
					+ "FERECInfoAdicional, FERECLugarDestEnt, FERECCompraId, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntNoGrv, "
					+ "FETOTMntExpoyAsim, FETOTMntImpuestoPerc, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, "
					+ "FETOTMntNetoIVATasaBasica, FETOTMntNetoIVAOtra, FETOTIVATasaMin, FETOTIVATasaBasica, "
					+ "FETOTMntIVATasaMin, FETOTMntIVATasaBasica, FETOTMntIVAOtra, FETOTMntTotal, FETOTMntTotRetenido, "
					+ "FETOTMntTotCredFisc, FETOTCantLinDet, FETOTMontoNF, FETOTMntPagar, FECabTmstFirma, "
					+ "FECabEstadoFactura, FECabAptaResumen, FECabFechaResumen, FECabSuperaTope, FECAENA, FECAEDnro, "
					+ "FECAEHnro, FECAEFA, FECAEFVD, FECAEEspecial, FECAECausalCAEEsp, FECFRucEmisor, FECFTipoDocMdte, "
					+ "FECFPais, FECFDocMdte, FECFNombreMdte, FEError, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda, "
					+ "FENroOrdId, FENroOrdIdEE, FEAdenda, FECorreoReceptor, FEHash, FEQRLink, FEEstadoEntreEmpresas, "
					+ "FEFacturaEsExterna, FEQRImage, FEPDF "
					+ "FROM FacturaElectronica WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?";
			// The array has 40 slots, and the index is the number passed to execute. Only slots 0,
			// 1, 2, 26, 27 and 39 are filled here; every other slot is left null.
			Cursor[] def = new Cursor[40];
			// Each foreign-key cursor selects only the key column of the referenced table, because
			// CheckExtendedTable0173 needs only to know whether a row exists.
			def[0] = new ForEachCursor("BC00012", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = ?");
			def[1] = new ForEachCursor("BC00013", "SELECT SobreId FROM Sobre WHERE SobreId = ?");
			def[2] = new ForEachCursor("BC00014", "SELECT SobreEEId FROM SobreEE WHERE SobreEEId = ?");
			// Selects only the key columns for the existence test in GetKey0173, so the large text
			// columns are not read when only the mode has to be chosen.
			def[26] = new ForEachCursor("BC000128", "SELECT EmpresaId, FEFechaAlta, FECabId FROM FacturaElectronica WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?");
			// Slot 27 is the full row read that getByPrimaryKey copies from.
			def[27] = new ForEachCursor("BC000129", selectByKey);
			// The ORDER BY suffix begins with a space, because selectByKey ends directly with its
			// last parameter marker; without it the SQL would read "?ORDER BY".
			def[39] = new ForEachCursor("BC000141", selectByKey + " ORDER BY EmpresaId, FEFechaAlta, FECabId");
			return def;
		}
	}
}
