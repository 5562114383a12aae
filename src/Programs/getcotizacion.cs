/*
 * Looks up one CotizacionValor in the Cotizacion table for a Moneda code and an exact date. It
 * returns the value through the out parameter, or 0 when no row matches. execute copies the inputs
 * to fields, builds the data-store provider in initialize, then runs the single query cursor in
 * executePrivate. initialize must come first because executePrivate uses pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getcotizacion : GXProcedure
   {
      /// <summary>
      /// Creates its own context and marks the call as main, so cleanup closes that context's
      /// connections.
      /// </summary>
      public getcotizacion( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getcotizacion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Moneda ,
                           short aP1_TipoCFE ,
                           DateTime aP2_Fecha ,
                           out decimal aP3_Cotizacion )
      {
         this.AV8Moneda = aP0_Moneda;
         this.AV9TipoCFE = aP1_TipoCFE;
         this.AV10Fecha = aP2_Fecha;
         // Reset to 0 before the query, so a missing row yields 0 rather than a value left from an
         // earlier call on the same instance.
         this.AV11Cotizacion = 0 ;
         initialize();
         executePrivate();
         aP3_Cotizacion=this.AV11Cotizacion;
      }

      void executePrivate( )
      {
         /* Using cursor P000D2 */
         pr_default.execute(0, new Object[] {AV8Moneda, AV10Fecha});
         // Any status other than 101 is taken to mean a row was read; only then is the first row's
         // value copied. With no match, the result stays 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A620CotizacionMoneda = P000D2_A620CotizacionMoneda[0];
            A621CotizacionFecha = P000D2_A621CotizacionFecha[0];
            A622CotizacionValor = P000D2_A622CotizacionValor[0];
            AV11Cotizacion = A622CotizacionValor;
         }
         // The cursor is closed before cleanup on both the found and the not-found path.
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure created its own context;
         // exitApplication runs either way.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public void initialize( )
      {
         pr_default = new DataStoreProvider(context, new getcotizacion__default(), this);
      }

      private short AV9TipoCFE ;
      private decimal AV11Cotizacion ;
      private decimal A622CotizacionValor ;
      private string AV8Moneda ;
      private string A620CotizacionMoneda ;
      private DateTime AV10Fecha ;
      private DateTime A621CotizacionFecha ;
      private IDataStoreProvider pr_default ;
      private string[] P000D2_A620CotizacionMoneda ;
      private DateTime[] P000D2_A621CotizacionFecha ;
      private decimal[] P000D2_A622CotizacionValor ;
   }

   public class getcotizacion__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         // Matches the date exactly, not the nearest earlier one, and LIMIT 1 keeps a single row
         // even if several match.
         return new Cursor[] {
             new ForEachCursor("P000D2", "SELECT CotizacionMoneda, CotizacionFecha, CotizacionValor FROM Cotizacion WHERE CotizacionMoneda = ? AND CotizacionFecha = ? LIMIT 1")
         };
      }
   }

}
