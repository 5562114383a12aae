/*
 * Tests facturaelectronica_bc through LoadKey, SetMode, Check and Errors against a freshly reset
 * database. Messages are read from the shared context, and the component's private fields are read
 * by reflection.
 */
using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static regenerarreporte.Tests.Db;

namespace regenerarreporte.Tests
{
   public class FacturaElectronicaBcTests
   {
      private readonly GxContext context = new GxContext();
      private readonly facturaelectronica_bc bc;

      /* Company 1; invoice 1 in Sobre 10; invoice 2 in Sobre 99, which does not exist; no invoice 3. */
      public FacturaElectronicaBcTests( )
      {
         // xUnit builds a new instance per test, so every test starts from a freshly reset
         // database.
         Reset();
         Exec("INSERT INTO Empresa VALUES (1); INSERT INTO Sobre VALUES (10);" +
              "INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, SobreId, FETOTMntTotal, FEQRImageName, FEQRImageType) VALUES (1, '2024-05-10', 1, 10, 122, 'qr1.png', 'png'), (1, '2024-05-10', 2, 99, 50, NULL, NULL)");
         bc = new facturaelectronica_bc(context);
      }

      /* Loads the invoice, checks it for the mode if one is given; "Errors():messages". */
      private string Run( long id, string mode = null )
      {
         bc.LoadKey(new Object[] { 1L, new DateTime(2024, 5, 10), id });
         if ( mode != null )
         {
            bc.SetMode(mode);
            bc.Check();
         }
         return bc.Errors() + ":" + string.Join("|", context.GX_msglist);
      }

      private object Field( string name )
      {
         return typeof(facturaelectronica_bc).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bc);
      }

      [Theory]
      [InlineData(1, "0:", "UPD", 122, false)]
      [InlineData(3, "1:PrimaryKeyNotFound", "INS", 0, true)]
      public void LoadKeyFindsTheInvoiceOrClearsTheAttributes( long id, string errors, string mode, int total, bool sobreNull )
      {
         // Loading invoice 1 first lets the id 3 case show that a missing key clears the
         // attributes left by the earlier load.
         Run(1);
         Assert.Equal(errors, Run(id));
         Assert.Equal(mode, bc.GetMode());
         // The cast to decimal is needed because the field comes back boxed as a decimal, and a
         // boxed int would not compare equal to it.
         Assert.Equal((decimal)total, Field("A48FETOTMntTotal"));
         Assert.Equal(sobreNull, Field("n157SobreId"));
         Assert.Equal(total == 0 ? "" : "qr1.png", Field("A314FEQRImage_Filename"));
         Assert.Equal(total == 0 ? "" : "png", Field("A314FEQRImage_Filetype"));
      }

      [Theory]
      [InlineData(1, "INS", "1:DuplicatePrimaryKey")]
      [InlineData(1, "UPD", "0:")]
      [InlineData(1, "DLT", "0:")]
      [InlineData(3, "UPD", "1:RecordNotFound")]
      [InlineData(3, "DLT", "1:RecordNotFound")]
      [InlineData(2, "UPD", "1:No matching 'Sobre'.")]
      public void CheckForInsertUpdateOrDelete( long id, string mode, string errors )
      {
         // An existing key fails on insert, and a missing one fails on update and delete. Invoice
         // 2 fails because its Sobre 99 does not exist.
         Assert.Equal(errors, Run(id, mode));
         Assert.Equal(mode, bc.GetMode());
         // After Check, the image filename and filetype fields are expected to mirror
         // FEQRImageName and FEQRImageType.
         Assert.Equal(Field("A315FEQRImageName"), Field("A314FEQRImage_Filename"));
         Assert.Equal(Field("A316FEQRImageType"), Field("A314FEQRImage_Filetype"));
      }
   }
}
