/*
 * Appends a timestamped line of text to a log file in the application's base directory, named
 * after the Nombre argument plus .log.
 */
using System;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebugfile100 : GXProcedure
   {
      public prcdebugfile100( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcdebugfile100( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Nombre ,
                           string aP1_Texto )
      {
         this.AV8Nombre = aP0_Nombre;
         this.AV9Texto = aP1_Texto;
         executePrivate();
      }

      void executePrivate( )
      {
         // Each distinct Nombre gets its own file, created on its first write. With Nombre abc,
         // the line goes to abc.log, prefixed by the invariant-culture timestamp and a space.
         File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AV8Nombre+".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)+" "+AV9Texto+Environment.NewLine);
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

      private string AV8Nombre ;
      private string AV9Texto ;
   }

}
