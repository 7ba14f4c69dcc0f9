-- The base slice's seed: the navigation pane's module panes (nodes 100 to 110, which the slices
-- fill), the catalogue screens of the pane Catálogos (nodes 1000 to 1009, the main form's OpenForm
-- with the screen's type name), their grant to the group Administradores, and the catalogues'
-- first rows (created and updated by admin, as the screens list only such rows).

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (100, 0, 7, 1), (101, 0, 8, 1), (102, 0, 9, 1), (103, 0, 10, 1), (104, 0, 11, 1), (105, 0, 12, 1),
  (106, 0, 13, 1), (107, 0, 14, 1), (108, 0, 15, 1), (109, 0, 16, 1), (110, 0, 17, 1),
  (1000, 100, 1, 1), (1001, 100, 2, 1), (1002, 100, 3, 1), (1003, 100, 4, 1), (1004, 100, 5, 1),
  (1005, 100, 6, 1), (1006, 100, 7, 1), (1007, 100, 8, 1), (1008, 100, 9, 1), (1009, 100, 10, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('100', 2, 'Catálogos', NULL, 'paneles.png'),
  ('101', 2, 'Administración', NULL, 'paneles.png'),
  ('102', 2, 'Socios de negocio', NULL, 'paneles.png'),
  ('103', 2, 'Productos', NULL, 'paneles.png'),
  ('104', 2, 'Compras', NULL, 'paneles.png'),
  ('105', 2, 'Inventarios', NULL, 'paneles.png'),
  ('106', 2, 'Ventas', NULL, 'paneles.png'),
  ('107', 2, 'Punto de venta', NULL, 'paneles.png'),
  ('108', 2, 'Restaurante', NULL, 'paneles.png'),
  ('109', 2, 'Tesorería', NULL, 'paneles.png'),
  ('110', 2, 'Informes', NULL, 'reportes.png'),
  ('1000', 2, 'Marcas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.BrandStdForm', NULL),
  ('1001', 2, 'Categorías', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CategoryStdForm', NULL),
  ('1002', 2, 'Monedas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CurrencyStdForm', NULL),
  ('1003', 2, 'Unidades', 'OpenForm|s:Pritelor.Suite.Erp.Forms.UnitsStdForm', NULL),
  ('1004', 2, 'Corridas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.SizeGroupStdForm', NULL),
  ('1005', 2, 'Presentaciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PresentationStdForm', NULL),
  ('1006', 2, 'Conceptos de cancelación', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.CancelationConceptsStdForm', NULL),
  ('1007', 2, 'Conceptos de factura', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.InvoiceConceptStdForm', NULL),
  ('1008', 2, 'Tipos de tarjeta', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CreditCardTypeStdForm', NULL),
  ('1009', 2, 'Términos de pago', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PaymentTypeTermsStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, (SELECT generate_series(100, 110) UNION ALL SELECT generate_series(1000, 1009)) AS nodes (n)
  WHERE name = 'Administradores';

-- The catalogues' rows: those of the other seeds get their creator, and the new ones their first rows
DO $$
DECLARE t text; admin integer;
BEGIN
  SELECT usr_id INTO admin FROM users WHERE login_name = 'admin';
  FOREACH t IN ARRAY ARRAY['brands', 'categories', 'currency', 'units', 'credit_card_type'] LOOP
    EXECUTE format('UPDATE %I SET created_by = $1, updated_by = $1, created = coalesce(created, CURRENT_TIMESTAMP),'
      ' updated = coalesce(updated, CURRENT_TIMESTAMP), deleted = coalesce(deleted, 0) WHERE created_by IS NULL', t) USING admin;
  END LOOP;
  INSERT INTO presentations VALUES (1, 'Caja', 'CJA', 'Caja de 12 piezas', 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin);
  INSERT INTO sizegroup VALUES (1, 'Chica', 'CH', 'Corrida chica', 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin);
  INSERT INTO invoice_concept VALUES (1, 'Servicios', 'SRV', 'Servicios facturados', 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin);
  INSERT INTO cancelation_devolution_concept VALUES (1, 'Error de captura', 'ERR', 'Producto capturado por error', 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin);
  PERFORM setval('sq_brands', greatest((SELECT max(brand_id) FROM brands), 1));
  PERFORM setval('sq_categories', greatest((SELECT max(category_id) FROM categories), 1));
  PERFORM setval('sq_currency', greatest((SELECT max(currency_id) FROM currency), 1));
  PERFORM setval('sq_units', greatest((SELECT max(unit_id) FROM units), 1));
  PERFORM setval('sq_credit_card_type', greatest((SELECT max(credit_card_type_id) FROM credit_card_type), 1));
  PERFORM setval('sq_presentations', 1);
  PERFORM setval('sq_size_group', 1);
  PERFORM setval('sq_invoice_concept', 1);
  PERFORM setval('sq_cancelation_devolution_concept', 1);
END $$;
