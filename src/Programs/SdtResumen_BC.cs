/*
 * Defines a nested XML data tree: one root holding a list of TipoComp entries, each with a short
 * type code, three long counts and three child lists of series ranges and amount rows. Every class
 * keeps the IGxContext passed to its constructor. Every list is created empty in a constructor and
 * exposed only through a getter, so a tree is built by setting scalar properties and adding
 * children to the existing lists. The XmlElement attributes fix the element names used on
 * serialization, which are independent of the C# property names.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Root of the tree; it holds nothing but the TipoComp list, which starts empty.
   /// </summary>
   public class SdtResumen_BC : GxUserType
   {
      public SdtResumen_BC( IGxContext context )
      {
         this.context = context;
         gxTpr_Tipocomp = new GXBaseCollection<SdtResumen_BC_TipoComp>();
      }

      /// <summary>
      /// Getter-only: the list made in the constructor is the one callers fill, and its items
      /// serialize under the TipoComp element name.
      /// </summary>
      [XmlElement(ElementName = "TipoComp")] public GXBaseCollection<SdtResumen_BC_TipoComp> gxTpr_Tipocomp { get; }
   }

   /// <summary>
   /// One entry of the root list: a short type code, three counts and three child lists.
   /// </summary>
   public class SdtResumen_BC_TipoComp : GxUserType
   {
      public SdtResumen_BC_TipoComp( IGxContext context )
      {
         this.context = context;
         gxTpr_Rangoutil = new GXBaseCollection<SdtResumen_BC_TipoComp_RangoUtil>();
         gxTpr_Rangoanul = new GXBaseCollection<SdtResumen_BC_TipoComp_RangoAnul>();
         gxTpr_Montos = new GXBaseCollection<SdtResumen_BC_TipoComp_Montos>();
      }

      [XmlElement(ElementName = "RepTpoCmp")] public short gxTpr_Reptpocmp { get; set; }
      /// <summary>
      /// The counts are long, while the range bounds in RangoUtil and RangoAnul are int. Nothing
      /// here ties the counts to those ranges or to each other, so callers must keep them
      /// consistent.
      /// </summary>
      [XmlElement(ElementName = "RepCantDocsUtil")] public long gxTpr_Repcantdocsutil { get; set; }
      [XmlElement(ElementName = "RepCantDocsAnulados")] public long gxTpr_Repcantdocsanulados { get; set; }
      [XmlElement(ElementName = "RepCantDocsEmi")] public long gxTpr_Repcantdocsemi { get; set; }
      /// <summary>
      /// The three child lists are created empty in the constructor and have no setter, so they are
      /// never replaced, only filled.
      /// </summary>
      [XmlElement(ElementName = "RangoUtil")] public GXBaseCollection<SdtResumen_BC_TipoComp_RangoUtil> gxTpr_Rangoutil { get; }
      [XmlElement(ElementName = "RangoAnul")] public GXBaseCollection<SdtResumen_BC_TipoComp_RangoAnul> gxTpr_Rangoanul { get; }
      [XmlElement(ElementName = "Montos")] public GXBaseCollection<SdtResumen_BC_TipoComp_Montos> gxTpr_Montos { get; }
   }

   /// <summary>
   /// A series string with a from and a to number; no ordering between the two numbers is enforced
   /// here.
   /// </summary>
   public class SdtResumen_BC_TipoComp_RangoUtil : GxUserType
   {
      public SdtResumen_BC_TipoComp_RangoUtil( IGxContext context )
      {
         this.context = context;
         // The series starts as an empty string rather than null, and both numbers start at 0.
         gxTpr_Rduserie = "";
      }

      [XmlElement(ElementName = "RDUSerie")] public string gxTpr_Rduserie { get; set; }
      [XmlElement(ElementName = "RDUNroDesde")] public int gxTpr_Rdunrodesde { get; set; }
      [XmlElement(ElementName = "RDUNroHasta")] public int gxTpr_Rdunrohasta { get; set; }
   }

   /// <summary>
   /// Same fields as RangoUtil under RDA-prefixed element names; this is the item type of the
   /// RangoAnul list.
   /// </summary>
   public class SdtResumen_BC_TipoComp_RangoAnul : GxUserType
   {
      public SdtResumen_BC_TipoComp_RangoAnul( IGxContext context )
      {
         this.context = context;
         gxTpr_Rdaserie = "";
      }

      [XmlElement(ElementName = "RDASerie")] public string gxTpr_Rdaserie { get; set; }
      [XmlElement(ElementName = "RDANroDesde")] public int gxTpr_Rdanrodesde { get; set; }
      [XmlElement(ElementName = "RDANroHasta")] public int gxTpr_Rdanrohasta { get; set; }
   }

   /// <summary>
   /// One amount row: a date, two short codes and fifteen decimal amounts, all left at their type
   /// defaults until set.
   /// </summary>
   public class SdtResumen_BC_TipoComp_Montos : GxUserType
   {
      public SdtResumen_BC_TipoComp_Montos( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// DataType date makes XmlSerializer write only the date part of this DateTime and drop the
      /// time of day.
      /// </summary>
      [XmlElement(ElementName = "RepFecha", DataType = "date")] public DateTime gxTpr_Repfecha { get; set; }
      [XmlElement(ElementName = "RepCodSuc")] public short gxTpr_Repcodsuc { get; set; }
      [XmlElement(ElementName = "RepIndPagCta3ros")] public short gxTpr_Repindpagcta3ros { get; set; }
      [XmlElement(ElementName = "RepTotMntNoGrv")] public decimal gxTpr_Reptotmntnogrv { get; set; }
      /// <summary>
      /// The element name RepTotMntExpoyAsim and the property name differ in spelling; anything
      /// matching by element name must use the XML spelling.
      /// </summary>
      [XmlElement(ElementName = "RepTotMntExpoyAsim")] public decimal gxTpr_Reptotmntexpyasim { get; set; }
      [XmlElement(ElementName = "RepTotMntImpPerc")] public decimal gxTpr_Reptotmntimpperc { get; set; }
      [XmlElement(ElementName = "RepTotMntIVAenSusp")] public decimal gxTpr_Reptotmntivaensusp { get; set; }
      [XmlElement(ElementName = "RepTotMntIVATasaMin")] public decimal gxTpr_Reptotmntivatasamin { get; set; }
      [XmlElement(ElementName = "RepTotMntIVATasaBas")] public decimal gxTpr_Reptotmntivatasabas { get; set; }
      [XmlElement(ElementName = "RepTotMntIVAOtra")] public decimal gxTpr_Reptotmntivaotra { get; set; }
      [XmlElement(ElementName = "RepMntIVATasaMin")] public decimal gxTpr_Repmntivatasamin { get; set; }
      [XmlElement(ElementName = "RepMntIVATasaBas")] public decimal gxTpr_Repmntivatasabas { get; set; }
      [XmlElement(ElementName = "RepMntIVAOtra")] public decimal gxTpr_Repmntivaotra { get; set; }
      [XmlElement(ElementName = "RepIVATasaMin")] public decimal gxTpr_Repivatasamin { get; set; }
      [XmlElement(ElementName = "RepIVATasaBas")] public decimal gxTpr_Repivatasabas { get; set; }
      [XmlElement(ElementName = "RepTotMntTotal")] public decimal gxTpr_Reptotmnttotal { get; set; }
      [XmlElement(ElementName = "RepTotMntRetenido")] public decimal gxTpr_Reptotmntretenido { get; set; }
      [XmlElement(ElementName = "RepTotMntCredFisc")] public decimal gxTpr_Reptotmntcredfisc { get; set; }
   }

}
