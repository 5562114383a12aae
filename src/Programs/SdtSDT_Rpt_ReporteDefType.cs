/*
 * Defines the top of a report tree: a Caratula holding one CantComprobantes value, and nine typed
 * lists of summary entries, one per summary class. The constructor builds the Caratula and all
 * nine lists empty. None of the ten properties has a setter, so a report is filled by setting
 * Caratula fields and adding entries to the lists. Which list an entry can go into is fixed by its
 * C# type.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_ReporteDefType : GxUserType
   {
      public SdtSDT_Rpt_ReporteDefType( IGxContext context )
      {
         this.context = context;
         // Built with the report's own context, so the Caratula shares it.
         gxTpr_Caratula = new SdtSDT_Rpt_ReporteDefType_Caratula(context);
         // Each list starts empty, so a report with no entries of a kind still has a non-null list
         // for that kind.
         gxTpr_Rsmn_datafactck = new GXBaseCollection<SdtSDT_Rpt_Rsmn_DataFacTck>();
         gxTpr_Rsmn_datafacexp = new GXBaseCollection<SdtSDT_Rpt_Rsmn_DataFacExp>();
         gxTpr_Rsmn_databol = new GXBaseCollection<SdtSDT_Rpt_Rsmn_DataBol>();
         gxTpr_Rsmn_datarem = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataRem>();
         gxTpr_Rsmn_dataremexp = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemExp>();
         gxTpr_Rsmn_dataremcont = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemCont>();
         gxTpr_Rsmn_dataremcontexp = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemContExp>();
         gxTpr_Rsmn_dataresg = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataResg>();
         gxTpr_Rsmn_dataresgcont = new GXBaseCollection<SdtSDT_Rep_Rsmn_DataResgCont>();
      }

      [XmlElement(ElementName = "Caratula")] public SdtSDT_Rpt_ReporteDefType_Caratula gxTpr_Caratula { get; }
      [XmlElement(ElementName = "Rsmn_DataFacTck")] public GXBaseCollection<SdtSDT_Rpt_Rsmn_DataFacTck> gxTpr_Rsmn_datafactck { get; }
      [XmlElement(ElementName = "Rsmn_DataFacExp")] public GXBaseCollection<SdtSDT_Rpt_Rsmn_DataFacExp> gxTpr_Rsmn_datafacexp { get; }
      [XmlElement(ElementName = "Rsmn_DataBol")] public GXBaseCollection<SdtSDT_Rpt_Rsmn_DataBol> gxTpr_Rsmn_databol { get; }
      [XmlElement(ElementName = "Rsmn_DataRem")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataRem> gxTpr_Rsmn_datarem { get; }
      [XmlElement(ElementName = "Rsmn_DataRemExp")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemExp> gxTpr_Rsmn_dataremexp { get; }
      [XmlElement(ElementName = "Rsmn_DataRemCont")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemCont> gxTpr_Rsmn_dataremcont { get; }
      [XmlElement(ElementName = "Rsmn_DataRemContExp")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataRemContExp> gxTpr_Rsmn_dataremcontexp { get; }
      [XmlElement(ElementName = "Rsmn_DataResg")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataResg> gxTpr_Rsmn_dataresg { get; }
      [XmlElement(ElementName = "Rsmn_DataResgCont")] public GXBaseCollection<SdtSDT_Rep_Rsmn_DataResgCont> gxTpr_Rsmn_dataresgcont { get; }
   }

   /// <summary>
   /// CantComprobantes is declared decimal, unlike the long counts used in the summary types.
   /// </summary>
   public class SdtSDT_Rpt_ReporteDefType_Caratula : GxUserType
   {
      public SdtSDT_Rpt_ReporteDefType_Caratula( IGxContext context )
      {
         this.context = context;
      }

      [XmlElement(ElementName = "CantComprobantes")] public decimal gxTpr_Cantcomprobantes { get; set; }
   }

}
