/*
   Stand-in for the GeneXus standard classes (GxClasses): GeneXus's own runtime is not served by any
   registry here, so this file holds a small working replacement written from what the project's code
   calls: the procedure and handler bases, the context with its message list and local utilities, the
   string, date and collection utilities and the SDT base class with its XML output.
*/
using System;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus { }
namespace GeneXus.Cache { }
namespace GeneXus.Cryptography { }
namespace GeneXus.Data { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.DataAccess { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Mail { }
namespace GeneXus.Metadata { }
namespace GeneXus.Mime { }
namespace GeneXus.Search { }
namespace GeneXus.Server { }
namespace GeneXus.Services { }
namespace GeneXus.Storage { }
namespace GeneXus.Web.Notifications { }
namespace GeneXus.Web.Security { }
namespace GeneXus.WebControls { }
namespace GeneXus.XML { }

namespace GeneXus.Application
{
   public interface IGxContext
   {
      msglist GX_msglist { get; }
      LocalUtil localUtil { get; }
      DbConnection GetConnection( );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      private DbConnection connection;
      public msglist GX_msglist { get; } = new msglist();
      public LocalUtil localUtil { get; } = new LocalUtil();

      /* The connection of the Default data store, opened on first use from the setting Connection-Default. */
      public DbConnection GetConnection( )
      {
         if ( connection == null )
         {
            string connectionString = ConfigurationManager.AppSettings["Connection-Default"] ?? "Host=localhost;Port=5432;Database=cfe;Username=cfe;Password=cfe";
            connection = new Npgsql.NpgsqlConnection(connectionString);
            connection.Open();
         }
         return connection;
      }

      public void CloseConnections( )
      {
         if ( connection != null )
         {
            connection.Close();
            connection = null;
         }
      }
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }

      public virtual void cleanup( )
      {
      }

      /* GeneXus ends the application here; this stand-in has nothing left to release (connections close in cleanup). */
      protected void exitApplication( )
      {
      }
   }
}

namespace GeneXus.Http
{
   public abstract class GXHttpHandler
   {
      protected IGxContext context;

      public msglist GX_msglist
      {
         get { return context.GX_msglist; }
      }
   }
}

namespace GeneXus.Utils
{
   public class msglist : System.Collections.Generic.List<string>
   {
      public void addItem( string text )
      {
         Add(text);
      }
   }

   public class LocalUtil
   {
      /* Date as text: format 0 MDY, 1 DMY, 2 YMD, joined by the separator. */
      public string DToC( DateTime date, int dateFormat, string separator )
      {
         string[] parts = { date.ToString("MM"), date.ToString("dd"), date.ToString("yyyy") };
         if ( dateFormat == 1 )
         {
            parts = new string[] { parts[1], parts[0], parts[2] };
         }
         else if ( dateFormat == 2 )
         {
            parts = new string[] { parts[2], parts[0], parts[1] };
         }
         return string.Join(separator, parts);
      }
   }

   public static class StringUtil
   {
      /* The number right-aligned in a field of the given length, with the given decimals. */
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      /* Compares two strings ignoring trailing blanks. */
      public static int StrCmp( string left, string right )
      {
         return string.CompareOrdinal((left ?? "").TrimEnd(' '), (right ?? "").TrimEnd(' '));
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime DAdd( DateTime date, int days )
      {
         return date.AddDays(days);
      }
   }

   public class GxSimpleCollection : ArrayList
   {
      /* Index 0 appends; any other (1-based) inserts before that position. */
      public void Add( object item, int index )
      {
         if ( index == 0 )
         {
            base.Add(item);
         }
         else
         {
            base.Insert(index - 1, item);
         }
      }
   }

   public class GxSimpleCollection<T> : GxSimpleCollection
   {
      public decimal GetNumeric( int index )
      {
         return Convert.ToDecimal(this[index - 1]);
      }
   }

   public class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType
   {
   }

   public abstract class GxUserType
   {
      protected IGxContext context;

      /* The SDT as XML: its properties marked [XmlElement] in declaration order, collections as repeated elements. */
      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
      {
         StringWriter text = new StringWriter(CultureInfo.InvariantCulture);
         using ( XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }) )
         {
            WriteElement(writer, name, nameSpace, this, null);
         }
         return text.ToString();
      }

      private static void WriteElement( XmlWriter writer, string name, string nameSpace, object value, string dataType )
      {
         if ( value is GxSimpleCollection )
         {
            foreach ( object item in (GxSimpleCollection)value )
            {
               WriteElement(writer, name, nameSpace, item, dataType);
            }
            return;
         }
         writer.WriteStartElement(name, nameSpace);
         if ( value is GxUserType )
         {
            foreach ( PropertyInfo property in value.GetType().GetProperties().OrderBy(p => p.MetadataToken) )
            {
               XmlElementAttribute element = property.GetCustomAttribute<XmlElementAttribute>();
               if ( element != null )
               {
                  WriteElement(writer, element.ElementName, nameSpace, property.GetValue(value), element.DataType);
               }
            }
         }
         else if ( value is DateTime )
         {
            writer.WriteString(((DateTime)value).ToString(dataType == "date" ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
         }
         else
         {
            writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
         }
         writer.WriteEndElement();
      }
   }
}
