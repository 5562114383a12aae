/*
 * Appends one line, a timestamp followed by the given text, to prcdebug.log in the application's
 * base directory.
 */
using System;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebug : GXProcedure
   {
      public prcdebug( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcdebug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Texto )
      {
         this.AV8Texto = aP0_Texto;
         executePrivate();
      }

      void executePrivate( )
      {
         // File.AppendAllText creates the file if it does not exist and opens and closes it on
         // each call. The invariant culture keeps the timestamp in the yyyy-MM-dd HH:mm:ss form on
         // every machine.
         File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prcdebug.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)+" "+AV8Texto+Environment.NewLine);
         this.cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      private string AV8Texto ;
   }

}
