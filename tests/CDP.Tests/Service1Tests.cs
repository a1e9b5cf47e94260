/*
 * Calls public Service1 methods directly in the test process and checks the filtering and derived
 * values they return. Each test first inserts rows through Datos under a random bank, provider or
 * company key, so repeated runs on one database do not see each other's rows. Inserted rows are
 * left in place after each test.
 */
using Entidades.ControlDeudaProveedor;
using System;
using System.Linq;
using WcfCDP;
using Xunit;

namespace CDP.Tests
{
    /// <summary>
    /// Los métodos públicos de Service1 que su contrato no expone, llamados en proceso
    /// </summary>
    public class Service1Tests
    {
        /// <summary>
        /// xunit creates the class anew for each test, so each test gets its own service instance.
        /// </summary>
        readonly Service1 servicio = new Service1();

        [Fact]
        public void getDepositosBancarios_de_la_cuenta_entre_las_fechas()
        {
            // Four characters of the random suffix fit banco_id, whose length is capped at four.
            string banco = Datos.Unico().Substring(0, 4);
            Datos.Ejecutar(@"INSERT INTO cdp.VTA_CDP_Depositos (banco_id, cuenta_id, fecha, documento, valor) VALUES
                (@banco, '100', '2026-11-05', 'D1', 10), (@banco, '100', '2026-12-05', 'D2', 20), (@banco, '200', '2026-11-06', 'D3', 30)", new { banco });
            // Of the three deposits only D1 is both on account 100 and within November; D2 falls a
            // month later and D3 is on account 200.
            Assert.Equal("D1", servicio.getDepositosBancarios(banco, "100", "2026-11-01", "2026-11-30").Single().documento);
        }

        [Fact]
        public void getNumeroCuentasporBanco_del_banco()
        {
            string banco = Datos.Unico().Substring(0, 4);
            Datos.Ejecutar("INSERT INTO cdp.VTA_CDP_NumeroCuentas VALUES (@banco, '100', 'CORRIENTE'), (@banco, '200', 'AHORROS')", new { banco });
            // The names are compared as an ordered sequence, so the accounts must come back in the
            // order 100 then 200.
            Assert.Equal(new[] { "CORRIENTE", "AHORROS" }, servicio.getNumeroCuentasporBanco(banco).Select(c => c.cuenta_nombre));
        }

        [Fact]
        public void getEntradasNoClasificadasVisibles_del_proveedor_con_su_saldo()
        {
            Proveedor p = Datos.NuevoProveedor();
            // IDRECIBIR is the current maximum plus one, with COALESCE covering an empty table;
            // the second entry is hidden with rec_visible_cdp 'N' and has no paid value.
            Datos.Ejecutar(@"INSERT INTO cdp.RM_RECIBIR_CABECERA (IDRECIBIR, IDPROVEEDOR, NRO_DOCUMENTO, TOTAL_RECIBIDO, FECHA_INGRESO, rec_valor_pagado_cdp, rec_visible_cdp)
                SELECT COALESCE(max(IDRECIBIR), 0) + 1, @Ruc, 'F-1', 80, '2026-11-10', 30, 'S' FROM cdp.RM_RECIBIR_CABECERA;
                INSERT INTO cdp.RM_RECIBIR_CABECERA (IDRECIBIR, IDPROVEEDOR, NRO_DOCUMENTO, TOTAL_RECIBIDO, FECHA_INGRESO, rec_visible_cdp)
                SELECT max(IDRECIBIR) + 1, @Ruc, 'F-2', 90, '2026-11-11', 'N' FROM cdp.RM_RECIBIR_CABECERA", p);
            VTA_CDP_EntradasNoClasificadas enc = servicio.getEntradasNoClasificadasVisibles(p.Ruc, "2026-11-01", "2026-11-30", "S").Single();
            Assert.Equal("F-1", enc.serie_factura);
            // The balance is total received minus the amount paid by the CDP: 80 - 30 = 50.
            Assert.Equal(50, enc.saldo_cdp);
            Assert.Equal("PROVEEDOR " + p.Ruc, enc.nombre_proveedor);
        }

        [Fact]
        public void grabarCerrarMes_y_getCerrarUltimoMes_devuelve_el_mes_mas_reciente()
        {
            // A year beyond any closure so far, or 2027 on an empty table, makes this test's
            // closures the latest ones.
            int anio = Datos.Valor<int>("SELECT COALESCE(max(cmes_anio_cierre), 2026) + 1 FROM cdp.CDP_CerrarMes");
            Assert.Equal("ok", servicio.grabarCerrarMes(new CDP_CerrarMes { cmes_anio_cierre = anio, cmes_mes_cierre = 12, cmes_usuario = "jperez", cmes_fecha = DateTime.Now }));
            // Month 2 is saved after month 12 of the same year, so the latest closure must be
            // chosen by month and not by insertion order.
            Assert.Equal("ok", servicio.grabarCerrarMes(new CDP_CerrarMes { cmes_anio_cierre = anio, cmes_mes_cierre = 2, cmes_usuario = "jperez", cmes_fecha = DateTime.Now }));
            CDP_CerrarMes ultimo = servicio.getCerrarUltimoMes();
            Assert.Equal(anio, ultimo.cmes_anio_cierre);
            Assert.Equal(12, ultimo.cmes_mes_cierre);
        }

        [Fact]
        public void getEmpresaPorCodigo_de_la_compania()
        {
            string compania = Datos.Unico();
            // The row depends on the table's column order: the company code first, then 1234,
            // which is read back as num_factura.
            Datos.Ejecutar("INSERT INTO cdp.tbl_ambiente VALUES (@compania, 1234)", new { compania });
            Assert.Equal(1234, servicio.getEmpresaPorCodigo(compania).Single().num_factura);
        }
    }
}
