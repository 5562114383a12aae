/*
 * Defines a reduced amount row with a date, CodSuc and two totals, TotMntExpoyAsim and
 * TotMntTotal. It is the row type of the Montos wrapper in SdtSDT_Rep_Rsmn_DataRemCont_RsmnData.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_MontosRem : GxUserType
   {
      public SdtSDT_Rpt_MontosRem( IGxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "Fecha", DataType = "date")] public DateTime gxTpr_Fecha { get; set; }
      [XmlElement(ElementName = "CodSuc")] public short gxTpr_Codsuc { get; set; }
      [XmlElement(ElementName = "TotMntExpoyAsim")] public decimal gxTpr_Totmntexpyasim { get; set; }
      [XmlElement(ElementName = "TotMntTotal")] public decimal gxTpr_Totmnttotal { get; set; }
   }

}
