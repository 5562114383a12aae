/*
 * Defines a summary entry with a TipoComp code and a RsmnData child. The child reuses the
 * DataFacExp RsmnData class, so it carries the same amounts, counts and range lists as
 * SdtSDT_Rpt_Rsmn_DataFacExp.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_Rsmn_DataBol : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_DataBol( IGxContext context )
      {
         this.context = context;
         gxTpr_Rsmndata = new SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData(context);
      }

      [XmlElement(ElementName = "TipoComp")] public short gxTpr_Tipocomp { get; set; }
      [XmlElement(ElementName = "RsmnData")] public SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData gxTpr_Rsmndata { get; }
   }

}
