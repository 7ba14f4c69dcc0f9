-- The partners slice's seed: its screens in the pane Socios de negocio (node 102; nodes 1200 to 1211,
-- the main form's OpenForm with the screen's type name) granted to the group Administradores, and
-- the rows their lists and defaults need: the catalogues of kinds, the country, state (18) and city
-- (980) the partner screen starts on with a neighbourhood served by store 1, the payment type of
-- the accounts' own cards (6), and a customer with a credit account to try the credit screens on.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1200, 102, 1, 1), (1201, 102, 2, 1), (1202, 102, 3, 1), (1203, 102, 4, 1), (1204, 102, 5, 1),
  (1205, 102, 6, 1), (1206, 102, 7, 1), (1207, 102, 8, 1), (1208, 102, 9, 1), (1209, 102, 10, 1),
  (1210, 102, 11, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1200', 2, 'Socios de negocio', 'OpenForm|s:Pritelor.Suite.Erp.Forms.BPartnerStdForm', NULL),
  ('1201', 2, 'Clientes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CustomerStdForm', NULL),
  ('1202', 2, 'Búsqueda de clientes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CustomerSearchForm', NULL),
  ('1203', 2, 'Seguimiento de clientes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CustomerCRMForm', NULL),
  ('1204', 2, 'Ventas por cliente', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CustomerSalesForm', NULL),
  ('1205', 2, 'Proveedores', 'OpenForm|s:Pritelor.Suite.Erp.Forms.SupplierStdForm', NULL),
  ('1206', 2, 'Búsqueda de proveedores', 'OpenForm|s:Pritelor.Suite.Erp.Forms.SupplierSearchForm', NULL),
  ('1207', 2, 'Crédito', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CreditStdForm', NULL),
  ('1208', 2, 'Recarga de crédito', 'OpenForm|s:Pritelor.Suite.Erp.Forms.RechargeCreditForm', NULL),
  ('1209', 2, 'Historial de recargas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.RechargeCreditReport', NULL),
  ('1210', 2, 'Cuentas por cobrar', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ReceivableAccountsSearchForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1200, 1210) AS nodes (n) WHERE name = 'Administradores';

INSERT INTO customer_type (customer_type_id, name) VALUES (1, 'Mayoreo'), (2, 'Menudeo');
INSERT INTO supplier_type (supplier_type_id, name) VALUES (1, 'Nacional'), (2, 'Extranjero');
INSERT INTO business_type (business_type_id, name) VALUES (1, 'Comercio'), (2, 'Servicios');
INSERT INTO business_line (business_line_id, name) VALUES (1, 'Abarrotes'), (2, 'Restaurantes');
INSERT INTO customer_trnprt_payment_type (customer_trnprt_payment_type_id, name) VALUES (1, 'Paga el cliente'), (2, 'Paga la empresa');
INSERT INTO order_delivery (order_delivery_id, name) VALUES (1, 'Recoge en tienda'), (2, 'Entrega a domicilio');
INSERT INTO order_type (order_type_id, name) VALUES (1, 'Mostrador'), (2, 'Pedido');
INSERT INTO skin_type (skin_type_id, name) VALUES (1, 'Normal'), (2, 'Seca'), (3, 'Grasa');
INSERT INTO schedule_template (schedule_template_id, name) VALUES (1, 'Matutino'), (2, 'Vespertino');
INSERT INTO credit_type (credit_type_id, name) VALUES (1, 'Cuenta de cargo'), (2, 'Crédito'), (3, 'Prepago');
INSERT INTO payment_rule_type (payment_rule_type_id, name) VALUES (1, 'Contado'), (2, 'Crédito')
  ON CONFLICT (payment_rule_type_id) DO UPDATE SET name = EXCLUDED.name;
INSERT INTO sale_order_type (sale_order_type_id, name) VALUES (1, 'Normal') ON CONFLICT DO NOTHING;
UPDATE bank_accounts SET name = account WHERE name IS NULL;

INSERT INTO countries (country_id, country_name) VALUES (1, 'México') ON CONFLICT DO NOTHING;
INSERT INTO states (state_id, country_id, state_name, state_code) VALUES (18, 1, 'Nayarit', 'NAY') ON CONFLICT DO NOTHING;
INSERT INTO cities (city_id, country_id, state_id, city_name, country_name, state_name)
  VALUES (980, 1, 18, 'Tepic', 'México', 'Nayarit') ON CONFLICT DO NOTHING;
SELECT setval('sq_district', (SELECT max(district_id) FROM district));
SELECT setval('sq_district_sector_store', (SELECT max(district_sector_store_id) FROM district_sector_store));

INSERT INTO payment_type (payment_type_id, currency_id, name, code, activated, deleted, is_credit, is_pos_acceptable)
  VALUES (6, 1, 'Tarjeta de crédito de cliente', 'TCC', 1, 0, 1, 1) ON CONFLICT DO NOTHING;

-- The authorisation of a customer's extra credit for a sale order (its task opens ExtraCreditAuthForm)
INSERT INTO workflow_processes (process_id, name, form_name, ugroup_id)
  SELECT 20, 'Autorización de crédito extra', 'Pritelor.Suite.Erp.Forms.ExtraCreditAuthForm', ugroup_id
  FROM ugroups WHERE name = 'Administradores' AND NOT EXISTS (SELECT 1 FROM workflow_processes WHERE process_id = 20);
