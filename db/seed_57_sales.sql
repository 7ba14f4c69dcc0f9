-- Sales screens: what a user needs to try them (SAT codes, the store's folios, two products with their
-- price, a credit customer) and their nodes in the application tree, under the pane Ventas (106).

INSERT INTO sat_catalog (code, name) VALUES
  ('01010101', 'No existe en el catálogo'),
  ('50202306', 'Refrescos'),
  ('72151500', 'Servicios de instalación'),
  ('90101501', 'Restaurantes')
  ON CONFLICT DO NOTHING;

INSERT INTO order_status (order_status_id, name) VALUES (1, 'Venta realizada'), (2, 'Cotización'), (3, 'Entregada')
  ON CONFLICT DO NOTHING;

-- The orders screen saves its orders at point of sale 3 and prices them from list 12 by default
INSERT INTO point_of_sales (pos_id, store_id, name, activated, deleted) VALUES (3, 1, 'Órdenes y eventos', 1, 0) ON CONFLICT DO NOTHING;
UPDATE point_of_sales SET activated = 1 WHERE pos_id = 1 AND activated IS NULL;
SELECT setval('sq_point_of_sales', GREATEST(3, (SELECT last_value FROM sq_point_of_sales)));
INSERT INTO prices (price_list_id, name, price_list_type_id, is_base_price_list, deleted) VALUES (12, 'Lista de órdenes', 1, 0, 0)
  ON CONFLICT DO NOTHING;
SELECT setval('sq_prices', GREATEST(12, (SELECT last_value FROM sq_prices)));

INSERT INTO payment_status (payment_status_id, name) VALUES (1, 'Capturado'), (2, 'Aplicado'), (3, 'Cancelado') ON CONFLICT DO NOTHING;

INSERT INTO invoice_sequence (store_id, invoice_id, note_id) VALUES (1, 1, 1) ON CONFLICT DO NOTHING;

INSERT INTO payment_type (payment_type_id, code, name, description, currency_id, type, gives_change, is_pos_acceptable,
                          is_multipayable, is_credit, is_credit_card, is_document, use_formula, activated, deleted)
  VALUES (2, 'CR', 'Crédito', 'Crédito', 1, 0, 0, 1, 1, 1, 0, 0, false, 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO stores_payment_type (store_id, payment_type_id)
  SELECT 1, 2 WHERE NOT EXISTS (SELECT 1 FROM stores_payment_type WHERE store_id = 1 AND payment_type_id = 2);

INSERT INTO products (product_id, code, name, description, sat_code, tax_id, unit_id, base_unit_id, base_price, unitary_cost,
                      type, inventariable, stock_manage_id, activated, deleted, created, updated)
  VALUES (5701, 'VTA-001', 'Refresco 600 ml', 'Refresco 600 ml', '50202306', 1, 1, 1, 17.40, 9.00, 0, 1, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5702, 'VTA-002', 'Instalación', 'Servicio de instalación', '72151500', 1, 1, 1, 500.00, 0, 1, 0, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO price_lists (price_list_id, product_id, store_id, currency_id, actual_price, price_amt, deleted)
  SELECT 1, p.product_id, 1, 1, p.base_price, p.base_price, 0 FROM products p
   WHERE p.product_id IN (5701, 5702)
     AND NOT EXISTS (SELECT 1 FROM price_lists l WHERE l.price_list_id = 1 AND l.product_id = p.product_id);
-- List 12 (the orders screen's) holds every product at its base price
INSERT INTO price_lists (price_list_id, product_id, store_id, currency_id, actual_price, price_amt, deleted)
  SELECT 12, p.product_id, 1, 1, p.base_price, p.base_price, 0 FROM products p
   WHERE NOT EXISTS (SELECT 1 FROM price_lists l WHERE l.price_list_id = 12 AND l.product_id = p.product_id);

-- Stock of the sold product in warehouse 1 (the sales location, -2, of the point of sale's stock)
INSERT INTO stock_lines (product_id, wrhs_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, serial_id,
                         loctn_id, status, deleted, created, purchase_cost)
  SELECT 5701, 1, 200, 200, 9.00, 1, 0, 0, -1, -2, 1, 0, CURRENT_TIMESTAMP, 9.00
   WHERE NOT EXISTS (SELECT 1 FROM stock_lines WHERE product_id = 5701 AND wrhs_id = 1);

INSERT INTO business_partners (bpartner_id, code, name, legal_name, legal_code, address, emails, activated, deleted, created, updated)
  VALUES (5701, 'C5701', 'Comercial del Norte', 'Comercial del Norte SA de CV', 'CNO010101AB1', 'Av. Juárez 100', 'compras@cliente.example',
          1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO customers (customer_id, bpartner_id, code, name, type, credit_days, store_id, activated, deleted, created, updated)
  VALUES (5701, 5701, 'C5701', 'Comercial del Norte', 1, 30, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;

-- The issuer's test certificate (its key is Common/cfd/key.pem): the invoices are sealed with it and
-- stamped by the stand-in stamping service, with the issuer's account there
UPDATE sale_invoice_config SET cer_serie = '30001000000400002434', timbrado_user = 'LAN7008173R5', timbrado_password = 'pruebas',
  cer_data = 'MIIDozCCAougAwIBAgIUMzAwMDEwMDAwMDA0MDAwMDI0MzQwDQYJKoZIhvcNAQELBQAwYTEjMCEGA1UEAwwaRU1QUkVTQSBERSBQUlVFQkEgU0EgREUgQ1YxIzAhBgNVBAoMGkVNUFJFU0EgREUgUFJVRUJBIFNBIERFIENWMRUwEwYDVQQtDAxMQU43MDA4MTczUjUwHhcNMjYxMjEzMTU0MDIxWhcNMzYxMjEwMTU0MDIxWjBhMSMwIQYDVQQDDBpFTVBSRVNBIERFIFBSVUVCQSBTQSBERSBDVjEjMCEGA1UECgwaRU1QUkVTQSBERSBQUlVFQkEgU0EgREUgQ1YxFTATBgNVBC0MDExBTjcwMDgxNzNSNTCCASIwDQYJKoZIhvcNAQEBBQADggEPADCCAQoCggEBAOzCWSEWnSL6UuiveZrg21a0mhIYStV7kBth0wvHqvmA7WaF4G5oVoSOC3Zd6//VDW1aEiRbVGBTBjcXla3OQEBj/96NZNn02amK3mUhKKTVxNdtxflF3N3wcaRzbMl8S+HQyoBzwPzy66/ZuzoVCF1KnWbPbHKNsZQEHDzh4kWUF5gv82l+nJwXxF+VCoFuC7ffvg3BQw2Yji4FyVAEm1RyM/LULT0YPtIRFOD46ch5JQyLTzS5a2fOkct8NH+oiLydohXrGqItBUVF6QDTyN6kO8/cEMp8voxBqQyOP64JGW1PsgFC2Nfy35GwjKd6ZPxLhy7AlHSwCNWXZgmI/VMCAwEAAaNTMFEwHQYDVR0OBBYEFGWjIKmMhAyPAeg0aj2i5yhlRAIVMB8GA1UdIwQYMBaAFGWjIKmMhAyPAeg0aj2i5yhlRAIVMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADggEBABB+CTITZ1vulOxOcP2bmj73Mk76PrsyGLTjKkslRawn/Jy4PYe+OZkih1ZKQ1tLuRRtNxFVUaShH8EaOQQUTRBZtSLWQZpEXBo0m5Gmqkp+bgjfDPDEJVsAZQDYhPIDmDzvD+8iGl1/lAj2JFs67O/lti7q3vuNmOifnXen2tSYnSUGeQwi07FOnWYl2WMRlQBTRveReMhb37sRuuzwamBq8WjMeSGjsk899rty+5WiYTj4AYtSZJZZNap5e4Wq0zCyWiz8nQa9pBplaQuKQWhfBDyBkEVBtAeCPBxTQHaR0NVvQmF6tR8XYA80FFdL9otK6SZB5SvITrSwX2gSWuQ='
 WHERE COALESCE(cer_data, '') = '';
-- The same certificate and key as the cancellation reads them from Common/cfd: the certificate (DER) and the
-- key encrypted with its password (PKCS#8, DER), as the issuer's .cer and .key files are
UPDATE sale_invoice_config SET cer_route = 'LAN7008173R5.cer', key_route = 'LAN7008173R5.key', csd_password = '12345678a'
 WHERE COALESCE(cer_route, '') = '';

-- Shipments: a transport, its driver (Pedro Ruiz, 5903), the shipment's statuses (7 on the way,
-- 8 delivered) and an order of customer 5701 ready to ship (status 6) by that transport
INSERT INTO sale_order_status (sale_order_status_id, name) VALUES (8, 'Entregada') ON CONFLICT DO NOTHING;
INSERT INTO transports (trnprt_id, name, activated, deleted) VALUES (5701, 'Paquetería del Norte', 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO employee_type_relation (employee_id, employee_type_id, created)
  SELECT 5903, 6, CURRENT_TIMESTAMP WHERE NOT EXISTS (SELECT 1 FROM employee_type_relation WHERE employee_id = 5903 AND employee_type_id = 6);
INSERT INTO sale_orders (sale_order_id, code, customer_id, status, trnprt_id, created)
  SELECT 5701, 'PED-5701', 5701, 6, 5701, CURRENT_TIMESTAMP WHERE NOT EXISTS (SELECT 1 FROM sale_orders WHERE sale_order_id = 5701);

-- The screens, under the pane Ventas
INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1700, 106, 1, 1), (1701, 106, 2, 1), (1702, 106, 3, 1), (1703, 106, 4, 1), (1704, 106, 5, 1),
  (1706, 106, 7, 1), (1707, 106, 8, 1), (1708, 106, 9, 1), (1709, 106, 10, 1),
  (1710, 106, 11, 1), (1711, 106, 12, 1), (1712, 106, 13, 1), (1713, 106, 14, 1)
  ON CONFLICT DO NOTHING;
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1700', 2, 'Órdenes y cotizaciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.OrderStdForm', NULL),
  ('1701', 2, 'Proceso de órdenes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.OrderProcessStdForm', NULL),
  ('1702', 2, 'Búsqueda de ventas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.OrderSearchForm', NULL),
  ('1703', 2, 'Facturas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.InvoiceStdForm', NULL),
  ('1704', 2, 'Búsqueda de facturas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.SalesInvoiceSearchForm', NULL),
  ('1706', 2, 'Cobranza', 'OpenForm|s:Pritelor.Suite.Erp.Forms.SalePaymentStdForm', NULL),
  ('1707', 2, 'Conteo de efectivo', 'OpenForm|s:Pritelor.Suite.Erp.Forms.MoneyCounterForm', NULL),
  ('1708', 2, 'Corte de caja', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ClosingStdForm', NULL),
  ('1709', 2, 'Corte de caja (v2)', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.ClosingStdFormVer2', NULL),
  ('1710', 2, 'Búsqueda de cortes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.ClosingSearchFormVer2', NULL),
  ('1711', 2, 'Caja chica', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.PettyCashForm', NULL),
  ('1712', 2, 'Agregados', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AddingStdForm', NULL),
  ('1713', 2, 'Embarques', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ShipmentStdForm', NULL)
  ON CONFLICT DO NOTHING;
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.acc_tree_node_id, g.ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
    FROM access_tree_nodes n, ugroups g
   WHERE g.name = 'Administradores' AND n.acc_tree_node_id BETWEEN 1700 AND 1799
     AND NOT EXISTS (SELECT 1 FROM group_tree_nodes t WHERE t.acc_tree_node_id = n.acc_tree_node_id AND t.ugroup_id = g.ugroup_id);

-- The quick order's card of Comercial del Norte (its code, 5701 as typed), charged to its credit account CTA-5801
INSERT INTO cards (card_id, code, name, payment_type_id, customer_account_id, customer_id, expiration_date)
  VALUES (5701, 'L00005701', 'Comercial del Norte', 2, 5801, 5701, '2030-12-31') ON CONFLICT DO NOTHING;
