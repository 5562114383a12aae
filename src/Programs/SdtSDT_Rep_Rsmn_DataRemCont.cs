/*
 * Defines a summary entry with a short TipoComp code and a RsmnData child. That child holds a
 * Montos wrapper of SdtSDT_Rpt_MontosRem rows plus a CantCFCEmi count.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rep_Rsmn_DataRemCont : GxUserType
   {
      public SdtSDT_Rep_Rsmn_DataRemCont( IGxContext context )
      {
         this.context = context;
         // The child is built here with the same context and has no setter, so it is never null
         // and lasts as long as the entry.
         gxTpr_Rsmndata = new SdtSDT_Rep_Rsmn_DataRemCont_RsmnData(context);
      }

      [XmlElement(ElementName = "TipoComp")] public short gxTpr_Tipocomp { get; set; }
      [XmlElement(ElementName = "RsmnData")] public SdtSDT_Rep_Rsmn_DataRemCont_RsmnData gxTpr_Rsmndata { get; }
   }

   public class SdtSDT_Rep_Rsmn_DataRemCont_RsmnData : GxUserType
   {
      public SdtSDT_Rep_Rsmn_DataRemCont_RsmnData( IGxContext context )
      {
         this.context = context;
         // The wrapper is typed to MontosRem rows, so each row carries only Fecha, CodSuc and two
         // totals.
         gxTpr_Montos = new SdtSDT_Rpt_Rsmn_Montos<SdtSDT_Rpt_MontosRem>(context);
      }

      [XmlElement(ElementName = "Montos")] public SdtSDT_Rpt_Rsmn_Montos<SdtSDT_Rpt_MontosRem> gxTpr_Montos { get; }
      [XmlElement(ElementName = "CantCFCEmi")] public long gxTpr_Cantcfcemi { get; set; }
   }

}
