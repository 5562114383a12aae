/*
 * Defines a summary entry made of a TipoComp code and a RsmnData child. The child gathers a Montos
 * wrapper of full SdtSDT_Rpt_Montos rows, four long counts and two range-list wrappers. The
 * constructors build every child object up front with the caller's context, and no child has a
 * setter, so callers fill them in place. SdtSDT_Rpt_Rsmn_DataBol reuses this RsmnData class.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_Rsmn_DataFacExp : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_DataFacExp( IGxContext context )
      {
         this.context = context;
         gxTpr_Rsmndata = new SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData(context);
      }

      [XmlElement(ElementName = "TipoComp")] public short gxTpr_Tipocomp { get; set; }
      [XmlElement(ElementName = "RsmnData")] public SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData gxTpr_Rsmndata { get; }
   }

   public class SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData( IGxContext context )
      {
         this.context = context;
         // All three children exist before any count is set. Nothing here derives the counts from
         // the number of rows or ranges, so callers must keep them in step.
         gxTpr_Montos = new SdtSDT_Rpt_Rsmn_Montos<SdtSDT_Rpt_Montos>(context);
         gxTpr_Rngdocsutil = new SdtSDT_Rpt_Rsmn_RngDocsUtil(context);
         gxTpr_Rngdocsanulados = new SdtSDT_Rpt_Rsmn_RngDocsAnulados(context);
      }

      [XmlElement(ElementName = "Montos")] public SdtSDT_Rpt_Rsmn_Montos<SdtSDT_Rpt_Montos> gxTpr_Montos { get; }
      [XmlElement(ElementName = "CantDocsUtil")] public long gxTpr_Cantdocsutil { get; set; }
      [XmlElement(ElementName = "CantDocsAnulados")] public long gxTpr_Cantdocsanulados { get; set; }
      [XmlElement(ElementName = "CantDocsEmi")] public long gxTpr_Cantdocsemi { get; set; }
      [XmlElement(ElementName = "CantCFCEmi")] public long gxTpr_Cantcfcemi { get; set; }
      [XmlElement(ElementName = "RngDocsUtil")] public SdtSDT_Rpt_Rsmn_RngDocsUtil gxTpr_Rngdocsutil { get; }
      [XmlElement(ElementName = "RngDocsAnulados")] public SdtSDT_Rpt_Rsmn_RngDocsAnulados gxTpr_Rngdocsanulados { get; }
   }

}
