using System;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class crearresumenxmldgi : GXProcedure
   {
      private short AV8CAETCFE ;
      private short A142CAETCFE ;
      private int AV25RDUNroDesde ;
      private int A152CAEUtilizadoNro ;
      private int A144CAEDNro ;
      private int AV45RDUNroHasta ;
      private long AV14EmpresaId ;
      private long A1EmpresaId ;
      private long AV27RepCantDocsAnulados ;
      private long AV28RepCantDocsUtil ;
      private long A141CAERucE ;
      private DateTime AV22ResumenPendienteFecha ;
      private DateTime A151CAEUtilizadoFecha ;
      private bool returnInSub ;
      private string AV80ignoraReservados ;
      private string AV26CAESerie ;
      private string A143CAESerie ;
      private string A153CAEUtilizadoEstado ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P000C3_A151CAEUtilizadoFecha ;
      private short[] P000C3_A142CAETCFE ;
      private long[] P000C3_A1EmpresaId ;
      private int[] P000C3_A152CAEUtilizadoNro ;
      private string[] P000C3_A143CAESerie ;
      private string[] P000C3_A153CAEUtilizadoEstado ;
      private long[] P000C3_A141CAERucE ;
      private int[] P000C3_A144CAEDNro ;
      private string[] P000C4_A153CAEUtilizadoEstado ;
      private DateTime[] P000C4_A151CAEUtilizadoFecha ;
      private short[] P000C4_A142CAETCFE ;
      private long[] P000C4_A1EmpresaId ;
      private int[] P000C4_A152CAEUtilizadoNro ;
      private string[] P000C4_A143CAESerie ;
      private long[] P000C4_A141CAERucE ;
      private int[] P000C4_A144CAEDNro ;
      private SdtSDT_Rep_Rsmn_DataRem AV31SDT_Rep_Rsmn_DataRem ;
      private SdtSDT_Rpt_RD AV73SDT_Rpt_RD ;
      private SdtSDT_Rep_Rsmn_DataResg AV33SDT_Rep_Rsmn_DataResg ;
      private SdtSDT_Rpt_ReporteDefType AV37SDT_Rpt_ReporteDefType ;
      private SdtSDT_Rpt_Rsmn_DataFacTck AV38SDT_Rpt_Rsmn_DataFacTck ;
      private SdtSDT_Rpt_Rsmn_DataFacExp AV53SDT_Rpt_Rsmn_DataFacExp ;
      private SdtSDT_Rep_Rsmn_DataRemExp AV71SDT_Rep_Rsmn_DataRemExp ;
      private SdtSDT_Rpt_Rsmn_DataBol AV75SDT_Rpt_Rsmn_DataBol ;
      private SdtResumen_BC_TipoComp AV47Resumen_BCTipoComp ;
      private SdtResumen_BC_TipoComp_RangoUtil AV49Resumen_BCTipoRangoUtil ;
      private SdtResumen_BC_TipoComp_RangoAnul AV50Resumen_BCTipoRangoAnul ;

      protected void S11325( )
      {
         /* Start For Each Line */
         AV25RDUNroDesde = 0;
         AV26CAESerie = "";
         AV27RepCantDocsAnulados = 0;
         AV28RepCantDocsUtil = 0;
         AV25RDUNroDesde = 0;
         /* Using cursor P000C3 */
         pr_default.execute(1, new Object[] {AV14EmpresaId, AV8CAETCFE, AV22ResumenPendienteFecha});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A151CAEUtilizadoFecha = P000C3_A151CAEUtilizadoFecha[0];
            A142CAETCFE = P000C3_A142CAETCFE[0];
            A1EmpresaId = P000C3_A1EmpresaId[0];
            A152CAEUtilizadoNro = P000C3_A152CAEUtilizadoNro[0];
            A143CAESerie = P000C3_A143CAESerie[0];
            A153CAEUtilizadoEstado = P000C3_A153CAEUtilizadoEstado[0];
            A141CAERucE = P000C3_A141CAERucE[0];
            A144CAEDNro = P000C3_A144CAEDNro[0];
            AV28RepCantDocsUtil = (long)(AV28RepCantDocsUtil+1);
            if ( AV25RDUNroDesde == 0 )
            {
               AV26CAESerie = A143CAESerie;
               AV25RDUNroDesde = A152CAEUtilizadoNro;
               AV45RDUNroHasta = A152CAEUtilizadoNro;
            }
            else
            {
               if ( ( A152CAEUtilizadoNro == AV45RDUNroHasta + 1 ) && ( StringUtil.StrCmp(AV26CAESerie, A143CAESerie) == 0 ) )
               {
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
               else
               {
                  S123 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     return;
                  }
                  AV26CAESerie = A143CAESerie;
                  AV25RDUNroDesde = A152CAEUtilizadoNro;
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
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
         while ( (pr_default.getStatus(2) != 101) )
         {
            A153CAEUtilizadoEstado = P000C4_A153CAEUtilizadoEstado[0];
            A151CAEUtilizadoFecha = P000C4_A151CAEUtilizadoFecha[0];
            A142CAETCFE = P000C4_A142CAETCFE[0];
            A1EmpresaId = P000C4_A1EmpresaId[0];
            A152CAEUtilizadoNro = P000C4_A152CAEUtilizadoNro[0];
            A143CAESerie = P000C4_A143CAESerie[0];
            A141CAERucE = P000C4_A141CAERucE[0];
            A144CAEDNro = P000C4_A144CAEDNro[0];
            AV27RepCantDocsAnulados = (long)(AV27RepCantDocsAnulados+1);
            if ( AV25RDUNroDesde == 0 )
            {
               AV26CAESerie = A143CAESerie;
               AV25RDUNroDesde = A152CAEUtilizadoNro;
               AV45RDUNroHasta = A152CAEUtilizadoNro;
            }
            else
            {
               if ( ( A152CAEUtilizadoNro == AV45RDUNroHasta + 1 ) && ( StringUtil.StrCmp(AV26CAESerie, A143CAESerie) == 0 ) )
               {
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
               else
               {
                  S134 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  AV26CAESerie = A143CAESerie;
                  AV25RDUNroDesde = A152CAEUtilizadoNro;
                  AV45RDUNroHasta = A152CAEUtilizadoNro;
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV25RDUNroDesde != 0 )
         {
            S134 ();
            if (returnInSub) return;
         }
         /* End For Each Line */
         if ( ( AV8CAETCFE == 101 ) || ( AV8CAETCFE == 102 ) || ( AV8CAETCFE == 103 ) || ( AV8CAETCFE == 111 ) || ( AV8CAETCFE == 112 ) || ( AV8CAETCFE == 113 ) || ( AV8CAETCFE == 131 ) || ( AV8CAETCFE == 132 ) || ( AV8CAETCFE == 133 ) || ( AV8CAETCFE == 141 ) || ( AV8CAETCFE == 142 ) || ( AV8CAETCFE == 143 ) )
         {
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV38SDT_Rpt_Rsmn_DataFacTck.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         else if ( ( AV8CAETCFE == 121 ) || ( AV8CAETCFE == 122 ) || ( AV8CAETCFE == 123 ) )
         {
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV53SDT_Rpt_Rsmn_DataFacExp.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         else if ( AV8CAETCFE == 181 )
         {
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV31SDT_Rep_Rsmn_DataRem.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         else if ( AV8CAETCFE == 124 )
         {
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV71SDT_Rep_Rsmn_DataRemExp.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         else if ( AV8CAETCFE == 182 )
         {
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV33SDT_Rep_Rsmn_DataResg.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         else if ( ( AV8CAETCFE == 151 ) || ( AV8CAETCFE == 152 ) || ( AV8CAETCFE == 153 ) )
         {
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsanulados = AV27RepCantDocsAnulados;
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsutil = AV28RepCantDocsUtil;
            AV75SDT_Rpt_Rsmn_DataBol.gxTpr_Rsmndata.gxTpr_Cantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
            AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes = (decimal)(AV37SDT_Rpt_ReporteDefType.gxTpr_Caratula.gxTpr_Cantcomprobantes+AV28RepCantDocsUtil);
         }
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsutil = (long)(AV28RepCantDocsUtil);
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsanulados = (long)(AV27RepCantDocsAnulados);
         AV47Resumen_BCTipoComp.gxTpr_Repcantdocsemi = (long)(AV28RepCantDocsUtil-AV27RepCantDocsAnulados);
      }

      protected void S134( )
      {
         AV50Resumen_BCTipoRangoAnul = new SdtResumen_BC_TipoComp_RangoAnul(context) ;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdaserie = AV26CAESerie;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdanrodesde = AV25RDUNroDesde;
         AV50Resumen_BCTipoRangoAnul.gxTpr_Rdanrohasta = AV45RDUNroHasta;
         AV47Resumen_BCTipoComp.gxTpr_Rangoanul.Add(AV50Resumen_BCTipoRangoAnul, 0);
         AV73SDT_Rpt_RD = new SdtSDT_Rpt_RD(context) ;
         AV73SDT_Rpt_RD.gxTpr_Serie = AV26CAESerie;
         AV73SDT_Rpt_RD.gxTpr_Nrodesde = AV25RDUNroDesde;
         AV73SDT_Rpt_RD.gxTpr_Nrohasta = AV45RDUNroHasta;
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

      protected void S123( )
      {
         AV49Resumen_BCTipoRangoUtil = new SdtResumen_BC_TipoComp_RangoUtil(context) ;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rduserie = AV26CAESerie;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rdunrodesde = AV25RDUNroDesde;
         AV49Resumen_BCTipoRangoUtil.gxTpr_Rdunrohasta = AV45RDUNroHasta;
         AV47Resumen_BCTipoComp.gxTpr_Rangoutil.Add(AV49Resumen_BCTipoRangoUtil, 0);
         AV73SDT_Rpt_RD = new SdtSDT_Rpt_RD(context) ;
         AV73SDT_Rpt_RD.gxTpr_Serie = AV26CAESerie;
         AV73SDT_Rpt_RD.gxTpr_Nrodesde = AV25RDUNroDesde;
         AV73SDT_Rpt_RD.gxTpr_Nrohasta = AV45RDUNroHasta;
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
