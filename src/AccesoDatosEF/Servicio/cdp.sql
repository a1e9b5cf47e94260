-- Esquema de CDP (Control de Deudas de Proveedores) para PostgreSQL: las tablas y vistas que usa el namespace Servicio.
-- Cada objeto lleva el nombre de su entidad (src/Entidades), en el esquema de su [Table], si no en cdp.
CREATE SCHEMA IF NOT EXISTS cdp;
CREATE SCHEMA IF NOT EXISTS ppr;
CREATE SEQUENCE cdp.seq_codigo_deuda;

-- Maestros
CREATE TABLE cdp.Usuarios (NombreCorto varchar(65) PRIMARY KEY, Email varchar(100));
CREATE TABLE cdp.tbl_proveedores (numero_idproveedor varchar(15) PRIMARY KEY, nombre_razon varchar(70) NOT NULL);
CREATE TABLE cdp.tbl_clases (clase varchar(10) PRIMARY KEY, descripcion varchar(40) NOT NULL);
CREATE TABLE cdp.tbl_proveedores_compradores (numero_idproveedor varchar(15) REFERENCES cdp.tbl_proveedores,
    numero_idcomprador varchar(15), tipo_comprador varchar(20), PRIMARY KEY (numero_idproveedor, numero_idcomprador));
CREATE TABLE ppr.tbl_LaboratorioProveedorComprador (numero_idproveedor varchar(15) REFERENCES cdp.tbl_proveedores,
    clase varchar(10) REFERENCES cdp.tbl_clases, lab_usuario_proveeedor varchar(20), PRIMARY KEY (numero_idproveedor, clase));
CREATE TABLE cdp.tbl_ambiente (Compania varchar(10) PRIMARY KEY, num_factura int);

-- Catálogos
CREATE TABLE cdp.CDP_CatalogoAplicaciones (ctapp_codigo varchar(10) PRIMARY KEY, ctapp_id_aplicacion int NOT NULL DEFAULT 0,
    ctapp_nombre varchar(250) NOT NULL, ctapp_tipo_ingreso varchar(3) NOT NULL DEFAULT 'A', ctapp_tiempo_vencimiento int NOT NULL DEFAULT 0,
    ctapp_estado varchar(3) NOT NULL DEFAULT 'A', ctapp_color varchar(50) NOT NULL DEFAULT '', ctapp_tiene_detalle varchar(3) NOT NULL DEFAULT 'N',
    ctapp_usuario varchar(25) NOT NULL DEFAULT '', ctapp_fecha_modificacion timestamp NOT NULL DEFAULT now(),
    ctapp_digitalizar_deuda varchar(1), ctapp_digitalizar_doci varchar(1), ctapp_digitalizar_inversion varchar(1), ctapp_inversion varchar(1),
    ctapp_fecha_cobro_desde boolean, ctapp_fecha_cobro_hasta boolean, ctapp_respaldo_promocion boolean, ctapp_codigo_promocion boolean,
    ctapp_periodo_pago boolean, ctapp_periodo_negociacion boolean, ctapp_numero_convenio boolean);
CREATE TABLE cdp.tbl_SubtipoCatalogoAplicaciones (subt_codigo varchar(100) PRIMARY KEY, subt_descripcion varchar(250),
    subt_estado boolean, subt_visible_genera_deuda boolean);
CREATE TABLE cdp.tbl_rel_TiposSubtipos (tipsub_codigo_tipo varchar(10) REFERENCES cdp.CDP_CatalogoAplicaciones,
    tipsub_codigo_subtipo varchar(100) REFERENCES cdp.tbl_SubtipoCatalogoAplicaciones, PRIMARY KEY (tipsub_codigo_tipo, tipsub_codigo_subtipo));
CREATE TABLE cdp.tbl_DigitalizacionAplicaciones (dapp_codigo bigserial PRIMARY KEY, ctapp_codigo varchar(10) REFERENCES cdp.CDP_CatalogoAplicaciones,
    dapp_monto_minimo numeric(18,2) NOT NULL, dapp_fecha_inicio timestamp, dapp_fecha_hasta timestamp, dapp_indefinido varchar(1),
    dapp_tipo varchar(10), dapp_activo varchar(1));
CREATE TABLE cdp.CDP_ValorParametrizado (vpa_codigo serial PRIMARY KEY, vpa_valor int NOT NULL, vpa_usuario varchar(25),
    vpa_fecha timestamp NOT NULL DEFAULT now(), vpa_dia_mes int NOT NULL DEFAULT 0, vpa_porcentaje numeric(18,2) NOT NULL DEFAULT 0,
    vpa_valor_max numeric(18,2) NOT NULL DEFAULT 0);
CREATE TABLE cdp.CDP_CerrarMes (cmes_codigo bigserial PRIMARY KEY, cmes_mes_cierre int NOT NULL, cmes_anio_cierre int NOT NULL,
    cmes_observacion varchar(500), cmes_usuario varchar(25), cmes_fecha timestamp NOT NULL);

-- Deudas y su kardex
CREATE TABLE cdp.tbl_Archivo (arc_archivo_id bigserial PRIMARY KEY, arc_extension varchar(10), arc_nombre varchar(250), arc_archivo bytea);
CREATE TABLE cdp.CDP_DeudasProveedores (dpr_codigo_registro varchar(50), dpr_id_proveedor varchar(15), dpr_clase varchar(10),
    ctapp_codigo varchar(10) NOT NULL REFERENCES cdp.CDP_CatalogoAplicaciones, dpr_codigo_subtipo varchar(100),
    dpr_fecha_deuda timestamp NOT NULL, dpr_nombre_deuda varchar(450) NOT NULL, dpr_total_deuda numeric(18,2) NOT NULL,
    dpr_saldo numeric(18,2) NOT NULL, dpr_estado_deuda varchar(25) NOT NULL, dpr_usuario varchar(25) NOT NULL,
    dpr_fecha_modificacion timestamp NOT NULL, dpr_observacion text, dpr_visible varchar(10), dpr_valor_pagado numeric(18,2),
    dpr_periodo_pago int, dpr_a_partir_de timestamp, dpr_digitalizado varchar(1), dpr_envia_doc varchar(1), dpr_codigo_doc varchar(30),
    dpr_clase_usuario varchar(20), dpr_id_comprador_principal varchar(15), dpr_cambio_deudor varchar(1), dpr_tipo_ingreso varchar(1),
    dpr_negociacion_desde date, dpr_negociacion_hasta date, dpr_origen_deuda varchar(15), dpr_usuario_modificacion varchar(25),
    dpr_codigo_registro_origen varchar(50), dpr_id_proveedor_origen varchar(15), dpr_clase_origen varchar(10), dpr_plan_mercadeo bigint,
    dpr_auspicio varchar(10), dpr_promocion bigint, dpr_anio_gestion int, dpr_id_convenio int, dpr_mes_gestion int, dpr_es_portal varchar(1),
    arc_archivo_id bigint REFERENCES cdp.tbl_Archivo, dpr_es_promocion varchar(1), dpr_forma_pago varchar(25),
    dpr_fecha_cobro_desde timestamp, dpr_fecha_cobro_hasta timestamp, fpa_codigo int, dpr_visible_portal varchar(1),
    PRIMARY KEY (dpr_codigo_registro, dpr_id_proveedor, dpr_clase));
CREATE TABLE cdp.CDP_Kardex (kar_codigo bigserial PRIMARY KEY, dpr_codigo_registro varchar(50) NOT NULL, dpr_id_proveedor varchar(15) NOT NULL,
    dpr_clase varchar(10) NOT NULL, kar_fecha_ingreso timestamp, kar_fecha_pago timestamp, kar_entrada numeric(18,2) NOT NULL,
    kar_salida numeric(18,2), kar_saldo numeric(18,2) NOT NULL, kar_tipo varchar(5) NOT NULL, kar_descripcion varchar(1000),
    kar_tipofp varchar(15), kar_num_documentofp varchar(50), kar_usuario varchar(25) NOT NULL, kar_nro_comprobante_contable varchar(100),
    kar_es_electronica boolean NOT NULL,
    FOREIGN KEY (dpr_codigo_registro, dpr_id_proveedor, dpr_clase) REFERENCES cdp.CDP_DeudasProveedores);
CREATE TABLE cdp.CDP_OrdenCompra (ordc_num_orden_compra varchar(50), drp_codigo_registro varchar(50), ordc_movimiento varchar(50) DEFAULT '',
    ordc_correo varchar(250), dpr_id_proveedor varchar(15), dpr_clase varchar(10),
    PRIMARY KEY (ordc_num_orden_compra, drp_codigo_registro, ordc_movimiento, dpr_clase));
CREATE TABLE cdp.CDP_DetalleCompra (detc_codigo bigserial PRIMARY KEY, ordc_num_orden_compra varchar(50) NOT NULL, detc_num_item int,
    detc_codigo_articulo varchar(50), detc_nombre_articulo varchar(500), detc_precio_unitario numeric(18,4), detc_cantidad int,
    detc_bonificacion int, detc_descuento numeric(18,4), detc_valor_total numeric(18,4), detc_diff_unitaria numeric(18,4),
    detc_cambio_precio varchar(1), detc_nota_credito varchar(1), detc_aceptar varchar(1), detc_observacion varchar(1000),
    detc_num_factura varchar(25), dpr_id_proveedor varchar(15), dpr_codigo_registro varchar(50), dpr_clase varchar(10));
CREATE TABLE cdp.CDP_DetalleOrdenCompra (doc_codigo bigserial PRIMARY KEY, ordc_num_orden_compra varchar(50) NOT NULL, doc_num_item int,
    doc_codigo_articulo varchar(50), doc_nombre_articulo varchar(500), doc_cantidad int, doc_bonificacion int,
    doc_valor_unitario numeric(18,4), doc_descuento numeric(18,4), doc_valor_total numeric(18,4), dpr_id_proveedor varchar(15),
    ordc_movimiento varchar(50), dpr_codigo_registro varchar(50), dpr_clase varchar(10));
CREATE TABLE cdp.tbl_Mail (mail_id bigserial PRIMARY KEY, mail_para varchar(1000) NOT NULL, mail_cc varchar(1000), mail_cco varchar(1000),
    mail_asunto varchar(100) NOT NULL, mail_mensaje text NOT NULL, mail_adjunto text, mail_imagen text, mail_estado varchar(10) NOT NULL,
    mail_fecha timestamp NOT NULL, mail_usuario varchar(25) NOT NULL);

-- Bonificaciones
CREATE TABLE cdp.tbl_PromocionBonificacion_cab (pbc_codigo_registro varchar(20), pbc_id_proveedor varchar(15), pbc_clase varchar(10),
    pbc_tipo varchar(1), pbc_id_promo_archivo bigint, ctapp_codigo varchar(10), pbc_clase_usuario varchar(20), pbc_fecha_registro timestamp,
    pbc_fecha_inicio timestamp, pbc_fecha_fin timestamp, pbc_valor_asume numeric(18,4), pbc_estado varchar(10) NOT NULL,
    pbc_usuario varchar(25), pbc_tiene_detalle varchar(1),
    PRIMARY KEY (pbc_codigo_registro, pbc_id_proveedor, pbc_clase, pbc_tipo, pbc_id_promo_archivo));
CREATE TABLE cdp.tbl_PromocionBonificacion_det (pbc_id_promo_archivo bigint, pbc_id_proveedor varchar(15), pbc_clase varchar(10),
    pbd_serie_factura varchar(50), pbd_codigo_articulo varchar(50), pbd_fecha_factura timestamp, pbd_fecha_pedido timestamp,
    pbd_pvf numeric(18,4), pbd_cant_vendida_comprada int, pbd_cantidad_bonificada int, pbd_porcentaje_descuento numeric(18,4),
    pbd_valor_asume_proveedor numeric(18,4), pbd_valor_asume_torrarex numeric(18,4),
    PRIMARY KEY (pbc_id_promo_archivo, pbc_id_proveedor, pbc_clase, pbd_serie_factura, pbd_codigo_articulo));
CREATE TABLE ppr.tbl_FacturaBonificacion_cab (fbc_bonificacion_id bigserial PRIMARY KEY, numero_id_proveedor varchar(15),
    fbc_tipo_documento_bonificacion varchar(10), fbc_numero_documento_bonificacion varchar(250), fbc_estado varchar(10),
    IDRECIBIR bigint, fbc_total numeric(18,4), fbc_fecha_deuda timestamp);
CREATE TABLE ppr.tbl_FacturaBonificacion_det (fbc_bonificacion_id bigint REFERENCES ppr.tbl_FacturaBonificacion_cab,
    numero_orden_compra varchar(50), fbd_codigo_articulo_local varchar(50), fbd_total numeric(18,4),
    PRIMARY KEY (fbc_bonificacion_id, numero_orden_compra, fbd_codigo_articulo_local));

-- Recepción de mercadería (ERP), bancos
CREATE TABLE cdp.RM_RECIBIR_CABECERA (IDRECIBIR bigint PRIMARY KEY, IDPROVEEDOR varchar(15), NRO_DOCUMENTO varchar(50),
    TOTAL_RECIBIDO numeric(18,4) NOT NULL, USUARIO_INGRESO varchar(25), FECHA_INGRESO timestamp NOT NULL,
    rec_estado_cdp varchar(10), rec_valor_pagado_cdp numeric(18,4), rec_visible_cdp varchar(1));
CREATE TABLE cdp.vta_RecepcionOrdenCompraClase (IDRECIBIR bigint, numero_orden_compra varchar(50), codigo_producto varchar(50), clase varchar(10));
CREATE TABLE cdp.vta_DeudasRecepcion (rec_recibir bigint, numero_idproveedor varchar(15), fac_num_factura varchar(50),
    numero_orden_compra varchar(50), clase varchar(10), tipsub_codigo_tipo varchar(10), tipsub_codigo_subtipo varchar(100),
    total_deuda float8, usuario_ingreso varchar(25), es_deuda boolean NOT NULL, es_portal boolean NOT NULL);
CREATE TABLE cdp.VTA_CDP_NumeroCuentas (banco_id varchar(4), cuenta_id varchar(20), cuenta_nombre varchar(60), PRIMARY KEY (banco_id, cuenta_id));
CREATE TABLE cdp.VTA_CDP_Depositos (banco_id varchar(4), banco_nombre varchar(60), cuenta_id varchar(20), cuenta_nombre varchar(60),
    fecha timestamp, documento varchar(20), valor numeric(18,4));

-- Vistas
CREATE VIEW cdp.vta_UsuarioInfo AS SELECT NombreCorto AS usuario, Email AS email FROM cdp.Usuarios;
CREATE VIEW cdp.VTA_CDP_Proveedores AS SELECT numero_idproveedor, nombre_razon FROM cdp.tbl_proveedores;
CREATE VIEW cdp.vta_Clase AS SELECT clase, descripcion FROM cdp.tbl_clases;
CREATE VIEW cdp.vta_ProveedorClase AS
    SELECT l.numero_idproveedor, p.nombre_razon, l.clase, c.descripcion AS laboratorio, l.lab_usuario_proveeedor AS clase_usuario
    FROM ppr.tbl_LaboratorioProveedorComprador l JOIN cdp.tbl_proveedores p USING (numero_idproveedor) JOIN cdp.tbl_clases c USING (clase);
CREATE VIEW cdp.VTA_CDP_DeudasProveedores AS
    SELECT d.*, a.ctapp_nombre, a.ctapp_tiempo_vencimiento, COALESCE(s.subt_descripcion, '') AS subtipo_nombre,
        d.dpr_codigo_subtipo AS subtipo_codigo, p.nombre_razon AS nombre_proveedor, d.dpr_clase AS idlaboratorio,
        c.descripcion AS laboratorio, d.dpr_clase_usuario AS usuario_laboratorio, d.dpr_id_comprador_principal AS idcomprador
    FROM cdp.CDP_DeudasProveedores d
    LEFT JOIN cdp.CDP_CatalogoAplicaciones a USING (ctapp_codigo)
    LEFT JOIN cdp.tbl_SubtipoCatalogoAplicaciones s ON s.subt_codigo = d.dpr_codigo_subtipo
    LEFT JOIN cdp.tbl_proveedores p ON p.numero_idproveedor = d.dpr_id_proveedor
    LEFT JOIN cdp.tbl_clases c ON c.clase = d.dpr_clase;
CREATE VIEW cdp.VTA_CDP_EntradasNoClasificadas AS
    SELECT r.IDRECIBIR AS idrecibir, r.FECHA_INGRESO AS fecha_ingreso, r.USUARIO_INGRESO AS usuario_ingreso, r.IDPROVEEDOR AS idproveedor,
        p.nombre_razon AS nombre_proveedor, r.NRO_DOCUMENTO AS serie_factura, r.TOTAL_RECIBIDO AS monto, r.rec_valor_pagado_cdp AS valor_pagado_cdp,
        r.TOTAL_RECIBIDO - COALESCE(r.rec_valor_pagado_cdp, 0) AS saldo_cdp, r.rec_estado_cdp AS estado_cdp, r.rec_visible_cdp AS visible_cdp
    FROM cdp.RM_RECIBIR_CABECERA r LEFT JOIN cdp.tbl_proveedores p ON p.numero_idproveedor = r.IDPROVEEDOR;
