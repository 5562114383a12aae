/*
 * Returns TasaIVABasica from the TasaIVA row whose TasaIVAFechaDesde is the latest not after a
 * given date, or 0 when every row starts later. execute resets the output, builds the data-store
 * provider, runs the single cursor and copies the result out. initialize has to run before
 * executePrivate, which uses pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgetivatasabasica : GXProcedure
   {
      public prcgetivatasabasica( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcgetivatasabasica( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_Fecha ,
                           out decimal aP1_Tasa )
      {
         this.AV8Fecha = aP0_Fecha;
         // Starts at 0, so a date earlier than every TasaIVAFechaDesde returns 0.
         this.AV9Tasa = 0 ;
         initialize();
         executePrivate();
         aP1_Tasa=this.AV9Tasa;
      }

      void executePrivate( )
      {
         /* Using cursor P000G2: the rate in force on the date */
         pr_default.execute(0, new Object[] {AV8Fecha});
         // On any status other than 101 the first row is used. Because of the query's ordering,
         // that row has the latest start date not after the argument.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A630TasaIVAFechaDesde = P000G2_A630TasaIVAFechaDesde[0];
            A632TasaIVABasica = P000G2_A632TasaIVABasica[0];
            AV9Tasa = A632TasaIVABasica;
         }
         pr_default.close(0);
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

      public void initialize( )
      {
         pr_default = new DataStoreProvider(context, new prcgetivatasabasica__default(), this);
      }

      private decimal AV9Tasa ;
      private decimal A632TasaIVABasica ;
      private DateTime AV8Fecha ;
      private DateTime A630TasaIVAFechaDesde ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P000G2_A630TasaIVAFechaDesde ;
      private decimal[] P000G2_A632TasaIVABasica ;
   }

   public class prcgetivatasabasica__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // Keeps rows starting on or before the date, sorts them newest first and takes one. With
         // rows starting at D1 and a later D2, a date between them picks D1's rate, a date on or
         // after D2 picks D2's rate, and a date before D1 finds nothing.
         return new Cursor[] {
             new ForEachCursor("P000G2", "SELECT TasaIVAFechaDesde, TasaIVABasica FROM TasaIVA WHERE TasaIVAFechaDesde <= ? ORDER BY TasaIVAFechaDesde DESC LIMIT 1")
         };
      }
   }

}
