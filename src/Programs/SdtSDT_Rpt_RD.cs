/*
 * Defines a series range with a from and a to number, and two wrappers that each hold one list of
 * such ranges, under the element names RngDocsUtil and RngDocsAnulados. Both wrappers use the same
 * range type, so items have the same shape in either list.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_RD : GxUserType
   {
      public SdtSDT_Rpt_RD( IGxContext context )
      {
         this.context = context;
         // Serie starts empty instead of null, the numbers start at 0, and their order is not
         // checked.
         gxTpr_Serie = "";
      }

      [XmlElement(ElementName = "Serie")] public string gxTpr_Serie { get; set; }
      [XmlElement(ElementName = "NroDesde")] public int gxTpr_Nrodesde { get; set; }
      [XmlElement(ElementName = "NroHasta")] public int gxTpr_Nrohasta { get; set; }
   }

   public class SdtSDT_Rpt_Rsmn_RngDocsUtil : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_RngDocsUtil( IGxContext context )
      {
         this.context = context;
         // Created empty with no setter; SdtSDT_Rpt_Rsmn_DataFacExp_RsmnData builds one of each
         // wrapper and fills these lists in place.
         gxTpr_Rngdocsutil = new GXBaseCollection<SdtSDT_Rpt_RD>();
      }

      [XmlElement(ElementName = "RngDocsUtil")] public GXBaseCollection<SdtSDT_Rpt_RD> gxTpr_Rngdocsutil { get; }
   }

   public class SdtSDT_Rpt_Rsmn_RngDocsAnulados : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_RngDocsAnulados( IGxContext context )
      {
         this.context = context;
         gxTpr_Rngdocsanulados = new GXBaseCollection<SdtSDT_Rpt_RD>();
      }

      [XmlElement(ElementName = "RngDocsAnulados")] public GXBaseCollection<SdtSDT_Rpt_RD> gxTpr_Rngdocsanulados { get; }
   }

}
