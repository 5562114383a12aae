/* Part of the stand-in for the GeneXus standard classes (GxClasses): the calls through which a business component is used. */
using System;

namespace GeneXus.Utils
{
   public interface IGxSilentTrn
   {
      void LoadKey( Object[] obj );
      void Check( );
      short Errors( );
      string GetMode( );
      void SetMode( string lMode );
   }
}
