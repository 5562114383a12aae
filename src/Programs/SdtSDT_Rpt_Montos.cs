/*
 * Defines a full amount row with Fecha, CodSuc, IndPagCta3ros and fifteen decimal totals, plus a
 * generic wrapper whose single Montos list holds rows of any GxUserType. The row's element names
 * match those of SdtResumen_BC_TipoComp_Montos without the Rep prefix. Summary data classes
 * construct the wrapper with their row type as the argument: SdtSDT_Rpt_Montos in the DataFacExp
 * RsmnData, and MontosRem in the DataRemCont RsmnData.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtSDT_Rpt_Montos : GxUserType
   {
      public SdtSDT_Rpt_Montos( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Serialized as a date only; the time of day is not written.
      /// </summary>
      [XmlElement(ElementName = "Fecha", DataType = "date")] public DateTime gxTpr_Fecha { get; set; }
      [XmlElement(ElementName = "CodSuc")] public short gxTpr_Codsuc { get; set; }
      [XmlElement(ElementName = "IndPagCta3ros")] public short gxTpr_Indpagcta3ros { get; set; }
      [XmlElement(ElementName = "TotMntNoGrv")] public decimal gxTpr_Totmntnogrv { get; set; }
      /// <summary>
      /// The element name TotMntExpoyAsim and the property name differ in spelling; anything
      /// matching by element name must use the XML spelling.
      /// </summary>
      [XmlElement(ElementName = "TotMntExpoyAsim")] public decimal gxTpr_Totmntexpyasim { get; set; }
      [XmlElement(ElementName = "TotMntImpPerc")] public decimal gxTpr_Totmntimpperc { get; set; }
      [XmlElement(ElementName = "TotMntIVAenSusp")] public decimal gxTpr_Totmntivaensusp { get; set; }
      [XmlElement(ElementName = "TotMntIVATasaMin")] public decimal gxTpr_Totmntivatasamin { get; set; }
      [XmlElement(ElementName = "TotMntIVATasaBas")] public decimal gxTpr_Totmntivatasabas { get; set; }
      [XmlElement(ElementName = "TotMntIVAOtra")] public decimal gxTpr_Totmntivaotra { get; set; }
      [XmlElement(ElementName = "MntIVATasaMin")] public decimal gxTpr_Mntivatasamin { get; set; }
      [XmlElement(ElementName = "MntIVATasaBas")] public decimal gxTpr_Mntivatasabas { get; set; }
      [XmlElement(ElementName = "MntIVAOtra")] public decimal gxTpr_Mntivaotra { get; set; }
      [XmlElement(ElementName = "IVATasaMin")] public decimal gxTpr_Ivatasamin { get; set; }
      [XmlElement(ElementName = "IVATasaBas")] public decimal gxTpr_Ivatasabas { get; set; }
      [XmlElement(ElementName = "TotMntTotal")] public decimal gxTpr_Totmnttotal { get; set; }
      [XmlElement(ElementName = "TotMntRetenido")] public decimal gxTpr_Totmntretenido { get; set; }
      [XmlElement(ElementName = "TotMntCredFisc")] public decimal gxTpr_Totmntcredfisc { get; set; }
   }

   /* The Montos level that the summaries share: a collection of T (SDT_Rpt_Montos, ..._MontosRem or ..._MontosRes). */
   public class SdtSDT_Rpt_Rsmn_Montos<T> : GxUserType where T : GxUserType
   {
      public SdtSDT_Rpt_Rsmn_Montos( IGxContext context )
      {
         this.context = context;
         // The list is created empty and exposed without a setter, so callers add rows to it and
         // never replace it.
         gxTpr_Montos = new GXBaseCollection<T>();
      }

      [XmlElement(ElementName = "Montos")] public GXBaseCollection<T> gxTpr_Montos { get; }
   }

}
