/*
 * Defines a reduced amount row with a date, CodSuc and the two totals TotMntRetenido and
 * TotMntCredFisc.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_MontosRes : GxUserType
   {
      public SdtSDT_Rpt_MontosRes( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Serialized as a date only; the time part is not written.
      /// </summary>
      [XmlElement(ElementName = "Fecha", DataType = "date")] public DateTime gxTpr_Fecha { get; set; }
      [XmlElement(ElementName = "CodSuc")] public short gxTpr_Codsuc { get; set; }
      [XmlElement(ElementName = "TotMntRetenido")] public decimal gxTpr_Totmntretenido { get; set; }
      [XmlElement(ElementName = "TotMntCredFisc")] public decimal gxTpr_Totmntcredfisc { get; set; }
   }

}
