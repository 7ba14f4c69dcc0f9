-- Purchasing's seed: the screens under the pane Compras (104) of the navigation pane, the
-- workflows that authorise requisitions, pre-orders, orders and the closing of an order, and the
-- suppliers, products, prices and replenishment levels to try them with.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1400, 104, 1, 1), (1401, 104, 2, 1), (1402, 104, 3, 1), (1403, 104, 4, 1), (1404, 104, 5, 1),
  (1406, 104, 7, 1)
ON CONFLICT DO NOTHING;
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1400', 2, 'Requisiciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Compras.RequisitionStdForm', NULL),
  ('1401', 2, 'Pre-órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Compras.PrePurchaseOrderStdForm', NULL),
  ('1402', 2, 'Órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseOrderStd2Form', NULL),
  ('1403', 2, 'Búsqueda de órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseOrderSearchForm', NULL),
  ('1404', 2, 'Compras', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseStdForm', NULL),
  ('1406', 2, 'Reabastecimiento', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ReplenishStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.id, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1400, 1406) AS n(id) WHERE ugroups.name = 'Administradores' AND n.id <> 1405;

-- The workflows (SelectableProcessType): the form that authorises each and the group that gets
-- the task
INSERT INTO workflow_processes (process_id, name, form_name, ugroup_id)
  SELECT p.id, p.name, p.form, ugroup_id FROM ugroups, (VALUES
    (40, 'Autorización de requisición', 'Pritelor.Suite.Erp.Forms.Compras.RequisitionAuthForm'),
    (41, 'Autorización de pre-orden de compra', 'Pritelor.Suite.Erp.Forms.Compras.Flujo.PrePOAuthForm'),
    (42, 'Autorización de orden de compra', 'Pritelor.Suite.Erp.Forms.Compras.POrderAuthForm'),
    (43, 'Cierre de orden de compra', 'Pritelor.Suite.Erp.Forms.Compras.Flujo.PurchaseClosingAuthForm')
  ) AS p(id, name, form)
  WHERE ugroups.name = 'Administradores'
ON CONFLICT DO NOTHING;

-- The types of a quotation process, as the orders' types
INSERT INTO qtn_process_type (qtp_type_id, name) VALUES (1, 'Nacional'), (2, 'Importación') ON CONFLICT DO NOTHING;

-- Two suppliers (their mail goes to the SMTP stand-in), the brand they sell, four products of it in
-- pieces with IVA 16%, each supplier's prices, and the maximum and minimum of the products in
-- warehouse 1, with a little stock (the first two are below their minimum)
INSERT INTO brands (brand_id, code, name, activated, deleted, created, created_by, updated_by)
  SELECT nextval('sq_brands'), 'CMP', 'Ferretera', 1, 0, CURRENT_TIMESTAMP,
    (SELECT usr_id FROM users WHERE login_name = 'admin'), (SELECT usr_id FROM users WHERE login_name = 'admin')
  WHERE NOT EXISTS (SELECT 1 FROM brands WHERE code = 'CMP');
INSERT INTO business_partners (bpartner_id, code, name, emails, activated, deleted)
  SELECT nextval('sq_business_partners'), s.code, s.name, s.email, 1, 0
  FROM (VALUES ('PRV-CMP1', 'Aceros del Norte', 'ventas@aceros.localhost'),
               ('PRV-CMP2', 'Tornillería Central', 'ventas@tornilleria.localhost')) AS s(code, name, email)
  WHERE NOT EXISTS (SELECT 1 FROM business_partners b WHERE b.code = s.code);
INSERT INTO suppliers (supplier_id, bpartner_id, code, name, type, credit_days, activated, deleted)
  SELECT nextval('sq_suppliers'), b.bpartner_id, b.code, b.name, 1, 30, 1, 0
  FROM business_partners b WHERE b.code IN ('PRV-CMP1', 'PRV-CMP2')
    AND NOT EXISTS (SELECT 1 FROM suppliers s WHERE s.bpartner_id = b.bpartner_id);
INSERT INTO supplier_brands (supplier_id, brand_id)
  SELECT s.supplier_id, br.brand_id FROM suppliers s, brands br
  WHERE s.code IN ('PRV-CMP1', 'PRV-CMP2') AND br.code = 'CMP';
INSERT INTO products (product_id, code, name, manufacturer_code, tax_id, unit_id, purchase_base_price, base_price, currency_id,
    branch_id, stock_manage_id, inventariable, activated, deleted, created)
  SELECT nextval('sq_products'), p.code, p.name, p.original, 1, 1, p.cost, p.cost * 1.5, 1, br.brand_id, 1, 1, 1, 0, CURRENT_TIMESTAMP
  FROM brands br, (VALUES ('CMP-001', 'Tornillo 1/4"', 'T-14', 1.50), ('CMP-002', 'Tuerca 1/4"', 'TU-14', 0.80),
                          ('CMP-003', 'Varilla 3/8"', 'V-38', 95.00), ('CMP-004', 'Alambre recocido kg', 'AR-1', 32.00)) AS p(code, name, original, cost)
  WHERE br.code = 'CMP' AND NOT EXISTS (SELECT 1 FROM products x WHERE x.code = p.code);
INSERT INTO supplier_product_price (supplier_id, bpartner_id, product_id, currency_id, tax_id, price, supplier_code, is_default, deleted, created)
  SELECT s.supplier_id, s.bpartner_id, p.product_id, 1, 1, pr.price, pr.supplier_code, 1, 0, CURRENT_TIMESTAMP
  FROM (VALUES ('PRV-CMP1', 'CMP-003', 92.00, 'AN-V38'), ('PRV-CMP1', 'CMP-004', 30.50, 'AN-AR1'),
               ('PRV-CMP2', 'CMP-001', 1.40, 'TC-T14'), ('PRV-CMP2', 'CMP-002', 0.75, 'TC-TU14'),
               ('PRV-CMP2', 'CMP-003', 97.00, 'TC-V38')) AS pr(supplier, product, price, supplier_code)
    JOIN suppliers s ON s.code = pr.supplier JOIN products p ON p.code = pr.product;
INSERT INTO replenishes (product_id, wrhs_id, level_min, level_max, activated, deleted, created, created_by)
  SELECT p.product_id, 1, r.level_min, r.level_max, 1, 0, CURRENT_TIMESTAMP, 1
  FROM (VALUES ('CMP-001', 500, 2000), ('CMP-002', 500, 2000), ('CMP-003', 10, 40), ('CMP-004', 5, 20)) AS r(code, level_min, level_max)
    JOIN products p ON p.code = r.code
  WHERE NOT EXISTS (SELECT 1 FROM replenishes x WHERE x.product_id = p.product_id AND x.wrhs_id = 1);
INSERT INTO stock_lines (stockln_id, wrhs_id, product_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id,
    loctn_id, serial_id, in_port_id, incoming_date, deleted, created, purchase_cost)
  SELECT nextval('sq_stock_lines'), 1, p.product_id, s.qty, s.qty, p.purchase_base_price, 1, 0, 0, 1, -1, -1, CURRENT_TIMESTAMP, 0, CURRENT_TIMESTAMP, p.purchase_base_price
  FROM (VALUES ('CMP-001', 120), ('CMP-002', 80), ('CMP-003', 25), ('CMP-004', 12)) AS s(code, qty) JOIN products p ON p.code = s.code;
