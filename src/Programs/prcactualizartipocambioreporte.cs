/*
 * Writes a given value into FEREPTpoCambio of the FacturaElectronica rows matching an EmpresaId,
 * FEFechaAlta and FECabId. execute stores the four arguments, initialize creates the data-store
 * provider, and executePrivate runs the one UPDATE cursor and closes it before cleanup. Nothing is
 * returned to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcactualizartipocambioreporte : GXProcedure
   {
      public prcactualizartipocambioreporte( )
      {
         context = new GxContext(  );
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public prcactualizartipocambioreporte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           decimal aP3_TpoCambio )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         this.AV11TpoCambio = aP3_TpoCambio;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The parameters are passed in the order of the SQL placeholders: the SET value first,
         // then EmpresaId, FEFechaAlta and FECabId. Reordering the array would write the wrong
         // column values.
         A613FEREPTpoCambio = AV11TpoCambio;
         /* Using cursor P000E2 */
         pr_default.execute(0, new Object[] {A613FEREPTpoCambio, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Only a self-created context has its connections closed here; with a shared context the
         // caller's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public void initialize( )
      {
         pr_default = new DataStoreProvider(context, new prcactualizartipocambioreporte__default(), this);
      }

      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private decimal AV11TpoCambio ;
      private decimal A613FEREPTpoCambio ;
      private DateTime AV9FEFechaAlta ;
      private IDataStoreProvider pr_default ;
   }

   public class prcactualizartipocambioreporte__default : DataStoreHelperBase
   {
      public override Cursor[] getCursors( )
      {
         return new Cursor[] {
             new UpdateCursor("P000E2", "UPDATE FacturaElectronica SET FEREPTpoCambio = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?")
         };
      }
   }

}
