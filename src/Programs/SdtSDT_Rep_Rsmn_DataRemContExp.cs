/*
 * Defines a summary entry with the same fields as SdtSDT_Rep_Rsmn_DataRemCont, and it reuses that
 * class's RsmnData type, so both carry identical child content.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rep_Rsmn_DataRemContExp : GxUserType
   {
      public SdtSDT_Rep_Rsmn_DataRemContExp( IGxContext context )
      {
         this.context = context;
         // Reuses the DataRemCont RsmnData class rather than a type of its own.
         gxTpr_Rsmndata = new SdtSDT_Rep_Rsmn_DataRemCont_RsmnData(context);
      }

      [XmlElement(ElementName = "TipoComp")] public short gxTpr_Tipocomp { get; set; }
      [XmlElement(ElementName = "RsmnData")] public SdtSDT_Rep_Rsmn_DataRemCont_RsmnData gxTpr_Rsmndata { get; }
   }

}
