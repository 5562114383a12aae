/*
 * Converts one amount for the summary report. For currency UYU it returns the amount unchanged;
 * otherwise it returns amount times the given rate, so 100 at rate 40 gives 4000. The
 * parameterless constructor creates its own context and marks the run as main, so cleanup closes
 * its connections. The context constructor shares the caller's context and leaves those
 * connections open.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcconvertirtotalreporte : GXProcedure
   {
      public prcconvertirtotalreporte( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcconvertirtotalreporte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_Monto ,
                           string aP1_Moneda ,
                           decimal aP2_TpoCambio ,
                           out decimal aP3_Total )
      {
         this.AV8Monto = aP0_Monto;
         this.AV9Moneda = aP1_Moneda;
         this.AV10TpoCambio = aP2_TpoCambio;
         // Zeroed before the run so the out value is always assigned.
         this.AV11Total = 0 ;
         executePrivate();
         aP3_Total=this.AV11Total;
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV9Moneda, "UYU") == 0 )
         {
            AV11Total = AV8Monto;
         }
         else
         {
            AV11Total = AV8Monto*AV10TpoCambio;
         }
         // Runs after every conversion; closes connections only in the main case.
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

      private decimal AV8Monto ;
      private decimal AV10TpoCambio ;
      private decimal AV11Total ;
      private string AV9Moneda ;
   }

}
