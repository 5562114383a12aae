/*
 * Rounds an amount to two decimals, with midpoints going away from zero, and returns it through
 * the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcconvertirtotalreportefinal : GXProcedure
   {
      public prcconvertirtotalreportefinal( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      public prcconvertirtotalreportefinal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( decimal aP0_Monto ,
                           out decimal aP1_Total )
      {
         this.AV8Monto = aP0_Monto;
         this.AV9Total = 0 ;
         executePrivate();
         aP1_Total=this.AV9Total;
      }

      void executePrivate( )
      {
         // AwayFromZero sends halves outward: 2.345 becomes 2.35 and -2.345 becomes -2.35, where
         // the default banker's rounding would give 2.34 and -2.34. A value such as 2.344 becomes
         // 2.34 under either mode.
         AV9Total = Math.Round(AV8Monto, 2, MidpointRounding.AwayFromZero);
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
      private decimal AV9Total ;
   }

}
