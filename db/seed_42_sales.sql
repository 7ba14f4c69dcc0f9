-- Sales catalogues: the documents, invoice statuses, forms and methods of payment and CFDI uses the
-- invoice screen lists, and the issuer's invoice settings (serie A from folio 1).
INSERT INTO payment_doc_type (payment_doc_type_id, name) VALUES
  (1, 'Factura'),
  (2, 'Nota de venta')
ON CONFLICT DO NOTHING;
INSERT INTO sale_invoice_status (invoice_status_id, name, activated, deleted) VALUES
  (0, 'Pendiente', 1, 0),
  (4, 'Pagada', 1, 0),
  (5, 'Cancelada', 1, 0)
ON CONFLICT DO NOTHING;
INSERT INTO payment_method (payment_method_id, code, name) VALUES
  (1, '01', 'Efectivo'),
  (2, '02', 'Cheque nominativo'),
  (3, '03', 'Transferencia electrónica de fondos'),
  (4, '04', 'Tarjeta de crédito'),
  (5, '28', 'Tarjeta de débito'),
  (6, '99', 'Por definir')
ON CONFLICT DO NOTHING;
INSERT INTO pay_method (pay_method_id, code, name) VALUES
  (1, 'PUE', 'Pago en una sola exhibición'),
  (2, 'PPD', 'Pago en parcialidades o diferido')
ON CONFLICT DO NOTHING;
INSERT INTO cfdi_usage (cfdi_usage_id, code, name) VALUES
  (1, 'G01', 'Adquisición de mercancías'),
  (2, 'G03', 'Gastos en general'),
  (3, 'P01', 'Por definir')
ON CONFLICT DO NOTHING;
INSERT INTO sale_invoice_config (sale_inv_cfg_id, store_id, serie, folio, rfc, legal_name, fiscal_regime_id, fiscal_regime, address, cp)
  VALUES (1, 1, 'A', 1, 'LAN7008173R5', 'Empresa', '601', 'General de Ley Personas Morales', 'NA', '00000')
ON CONFLICT DO NOTHING;
