/*
   Stand-in for the GeneXus data access layer (GeneXus.Data.NTier): not served by any registry here, so this
   is a small working replacement over ADO.NET (Npgsql). Each program's cursor helper class names its cursors
   and their SQL ('?' marks a parameter); the provider runs the SQL on the context's Default connection and,
   row by row, fills the owner's fields <cursor>_A<n><Column> with the column's value and <cursor>_n<n><Column>
   with whether it was NULL.
*/
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      short getStatus( int cursor );
      void close( int cursor );
      void dynParam( int cursor, Object[] dynConstraints );
   }

   public class Cursor
   {
      public readonly string Name;
      public readonly string Sql;

      public Cursor( string name, string sql )
      {
         Name = name;
         Sql = sql;
      }
   }

   /* A SELECT; with a null statement, it is dynamic and the helper builds it from the dynamic parameters. */
   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name, string sql ) : base(name, sql)
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( string name, string sql ) : base(name, sql)
      {
      }
   }

   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors( );

      public virtual string getDynamicStatement( int cursor, Object[] dynConstraints )
      {
         return null;
      }
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private const short EndOfCursor = 101;
      private readonly IGxContext context;
      private readonly DataStoreHelperBase helper;
      private readonly Object owner;
      private readonly Cursor[] cursors;
      private readonly Object[][] dynConstraints;
      private readonly List<Object[]>[] rows;
      private readonly Dictionary<string, int>[] columns;
      private readonly int[] position;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object owner )
      {
         this.context = context;
         this.helper = helper;
         this.owner = owner;
         cursors = helper.getCursors();
         dynConstraints = new Object[cursors.Length][];
         rows = new List<Object[]>[cursors.Length];
         columns = new Dictionary<string, int>[cursors.Length];
         position = new int[cursors.Length];
      }

      public void dynParam( int cursor, Object[] dynConstraints )
      {
         this.dynConstraints[cursor] = dynConstraints;
      }

      public void execute( int cursor, Object[] parms )
      {
         string sql = cursors[cursor].Sql ?? helper.getDynamicStatement(cursor, dynConstraints[cursor]);
         int index = 0;
         using ( DbCommand command = context.GetConnection().CreateCommand() )
         {
            command.CommandText = Regex.Replace(sql, @"\?", m => "@p" + index++);
            for ( int i = 0 ; i < parms.Length ; i++ )
            {
               DbParameter parameter = command.CreateParameter();
               parameter.ParameterName = "p" + i;
               parameter.Value = parms[i] ?? DBNull.Value;
               command.Parameters.Add(parameter);
            }
            if ( ! ( cursors[cursor] is ForEachCursor ) )
            {
               command.ExecuteNonQuery();
               return;
            }
            rows[cursor] = new List<Object[]>();
            columns[cursor] = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            using ( DbDataReader reader = command.ExecuteReader() )
            {
               for ( int i = 0 ; i < reader.FieldCount ; i++ )
               {
                  columns[cursor][reader.GetName(i)] = i;
               }
               while ( reader.Read() )
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues(row);
                  rows[cursor].Add(row);
               }
            }
         }
         position[cursor] = 0;
         Fill(cursor);
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         Fill(cursor);
      }

      public short getStatus( int cursor )
      {
         return (short)(( rows[cursor] == null || position[cursor] >= rows[cursor].Count ) ? EndOfCursor : 0);
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }

      /* Copies the current row into the owner's buffers of this cursor, by field name. */
      private void Fill( int cursor )
      {
         if ( getStatus(cursor) == EndOfCursor )
         {
            return;
         }
         Object[] row = rows[cursor][position[cursor]];
         string prefix = cursors[cursor].Name + "_";
         foreach ( FieldInfo field in owner.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) )
         {
            Match name = Regex.Match(field.Name, "^" + prefix + "([An])[0-9]+(.+)$");
            if ( ! name.Success )
            {
               continue;
            }
            int column;
            if ( ! columns[cursor].TryGetValue(name.Groups[2].Value, out column) )
            {
               throw new InvalidOperationException(cursors[cursor].Name + " returns no column " + name.Groups[2].Value);
            }
            Type type = field.FieldType.GetElementType();
            Array buffer = (Array)field.GetValue(owner) ?? Array.CreateInstance(type, 1);
            bool isNull = row[column] is DBNull;
            if ( name.Groups[1].Value == "n" )
            {
               buffer.SetValue(isNull, 0);
            }
            else
            {
               buffer.SetValue(isNull ? ( type == typeof(string) ? "" : Activator.CreateInstance(type) ) : Convert.ChangeType(row[column], type), 0);
            }
            field.SetValue(owner, buffer);
         }
      }
   }
}
