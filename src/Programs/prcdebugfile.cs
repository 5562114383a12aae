/*
 * Appends a timestamped line of text to a log file in the application's base directory, named
 * after the Pgmname argument plus .log.
 */
using System;
using System.Globalization;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Pgmname ,
                           string aP1_Texto )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9Texto = aP1_Texto;
         executePrivate();
      }

      void executePrivate( )
      {
         // Each distinct Pgmname gets its own file, created on its first write. With Pgmname abc,
         // the line goes to abc.log in the base directory, prefixed by the invariant-culture
         // timestamp and a space.
         File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AV8Pgmname+".log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)+" "+AV9Texto+Environment.NewLine);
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

      private string AV8Pgmname ;
      private string AV9Texto ;
   }

}
