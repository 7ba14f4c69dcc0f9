-- Point of sale screens: what a user needs to try them (the statuses and kinds of the points of sale, a
-- seller, products to sell by code, weight and combo, lines to dispatch) and their nodes in the
-- application tree, under the pane Punto de venta (107).

INSERT INTO pos_status (pos_status_id, name) VALUES (1, 'Abierto'), (2, 'Cerrado'), (3, 'Bloqueado') ON CONFLICT DO NOTHING;
INSERT INTO pos_type (pos_type_id, name) VALUES (1, 'Mostrador'), (2, 'Restaurante'), (3, 'Báscula') ON CONFLICT DO NOTHING;

-- The screens, under the pane Punto de venta
INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1800, 107, 1, 1), (1801, 107, 2, 1), (1802, 107, 3, 1), (1803, 107, 4, 1), (1804, 107, 5, 1),
  (1805, 107, 6, 1), (1806, 107, 7, 1)
  ON CONFLICT DO NOTHING;
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1800', 2, 'Punto de venta', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSMainForm', NULL),
  ('1801', 2, 'Venta por peso', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSWeightForm', NULL),
  ('1802', 2, 'Despacho', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSDispatchForm', NULL),
  ('1803', 2, 'Facturar ticket', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSInvoiceStdForm', NULL),
  ('1804', 2, 'Administración de caja', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSCashierAdmin', NULL),
  ('1805', 2, 'Estado de los puntos de venta', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSStatusForm', NULL),
  ('1806', 2, 'Puntos de venta', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.acc_tree_node_id, g.ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM access_tree_nodes n, ugroups g
  WHERE g.name = 'Administradores' AND n.acc_tree_node_id BETWEEN 1800 AND 1899;

-- A group of products sold at the store, with a product sold by the piece, one sold by weight, one
-- with serial numbers and a combo whose drink can change; their price in list 1 and their stock in
-- warehouse 1, at the location the point of sale sells from (-2: -(warehouse + 1)); the serials one line each
INSERT INTO groups (group_id, code, name, description, activated, deleted, created) VALUES
  (5801, 'PV', 'Mostrador', 'Productos del punto de venta', 1, 0, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;
INSERT INTO stores_groups (group_id, store_id, group_order)
  SELECT 5801, 1, 1 WHERE NOT EXISTS (SELECT 1 FROM stores_groups WHERE group_id = 5801 AND store_id = 1);
INSERT INTO products (product_id, code, name, description, sat_code, tax_id, unit_id, base_unit_id, base_price, unitary_cost,
                      type, inventariable, isweightable, allow_discount, allow_discount_with_credit, remote_print, bar_enabled,
                      stock_manage_id, purchase_base_price,
                      content, waste_percent, recost_percent, activated, deleted, created, updated)
  VALUES (5801, 'PV-001', 'Café americano', 'Café americano 350 ml', '01010101', 1, 1, 1, 25.00, 8.00, 1, 1, 0, 1, 1, 0, 0, 1, 8.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5802, 'PV-002', 'Queso fresco kg', 'Queso fresco a granel', '01010101', 1, 1, 1, 120.00, 70.00, 1, 1, 1, 1, 1, 0, 0, 1, 70.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5803, 'PV-003', 'Teléfono celular', 'Teléfono celular con número de serie', '01010101', 1, 1, 1, 2320.00, 1500.00, 1, 1, 0, 1, 1, 0, 0, 1, 1500.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5804, 'PV-004', 'Paquete desayuno', 'Café y pan dulce', '01010101', 1, 1, 1, 45.00, 15.00, 3, 0, 0, 1, 1, 0, 0, 1, 15.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5805, 'PV-005', 'Pan dulce', 'Pieza de pan dulce', '01010101', 1, 1, 1, 12.00, 4.00, 1, 1, 0, 1, 1, 0, 0, 1, 4.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5806, 'PV-006', 'Té verde', 'Té verde 350 ml', '01010101', 1, 1, 1, 25.00, 6.00, 1, 1, 0, 1, 1, 0, 0, 1, 6.00, 1, 0, 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO groups_products (group_id, product_id)
  SELECT 5801, p.product_id FROM products p WHERE p.product_id BETWEEN 5801 AND 5806
     AND NOT EXISTS (SELECT 1 FROM groups_products g WHERE g.group_id = 5801 AND g.product_id = p.product_id);
-- Their category (the sales by product join the products' categories)
INSERT INTO categories (category_id, code, name, description, activated, deleted, created, created_by, updated, updated_by)
  SELECT nextval('sq_categories'), 'MOS', 'Mostrador', 'Productos del punto de venta', 1, 0, CURRENT_TIMESTAMP, u.usr_id, CURRENT_TIMESTAMP, u.usr_id
    FROM users u WHERE u.login_name = 'admin' AND NOT EXISTS (SELECT 1 FROM categories WHERE code = 'MOS');
UPDATE products SET category_id = (SELECT category_id FROM categories WHERE code = 'MOS')
 WHERE product_id BETWEEN 5801 AND 5806 AND category_id IS NULL;
-- Prices hold the tax apart (the point of sale adds it): 25.00 + 16% is 29.00 at the counter; list 12 (the orders screen's) holds them too
INSERT INTO price_lists (price_list_id, product_id, store_id, currency_id, actual_price, price_amt, deleted)
  SELECT v.id, p.product_id, 1, 1, p.base_price, p.base_price, 0 FROM products p, (VALUES (1), (12)) v(id)
   WHERE p.product_id BETWEEN 5801 AND 5806
     AND NOT EXISTS (SELECT 1 FROM price_lists l WHERE l.price_list_id = v.id AND l.product_id = p.product_id);
INSERT INTO stock_lines (product_id, wrhs_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, serial_id,
                         loctn_id, status, deleted, created, purchase_cost)
  SELECT p.product_id, 1, q.qty, q.qty, p.unitary_cost, 1, 0, 0, -1, -2, 1, 0, CURRENT_TIMESTAMP, p.unitary_cost
    FROM products p, (VALUES (5801, 100), (5802, 25.5), (5805, 200), (5806, 50)) q(id, qty)
   WHERE p.product_id = q.id
     AND NOT EXISTS (SELECT 1 FROM stock_lines s WHERE s.product_id = p.product_id AND s.wrhs_id = 1);
-- Tea in the store's second warehouse (Sucursal), for the point of sale's transfer between warehouses
INSERT INTO stock_lines (product_id, wrhs_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, serial_id,
                         loctn_id, status, deleted, created, purchase_cost)
  SELECT 5806, 2, 30, 30, 6.00, 1, 0, 0, -1, 2, 1, 0, CURRENT_TIMESTAMP, 6.00
   WHERE NOT EXISTS (SELECT 1 FROM stock_lines s WHERE s.product_id = 5806 AND s.wrhs_id = 2);
INSERT INTO serial_numbers (serial_id, product_id, serial_number, serialnum_status_id, deleted, created) VALUES
  (5801, 5803, 'IMEI-358001', 0, 0, CURRENT_TIMESTAMP), (5802, 5803, 'IMEI-358002', 0, 0, CURRENT_TIMESTAMP),
  (5803, 5803, 'IMEI-358003', 0, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO stock_lines (product_id, wrhs_id, quantity, initial_quantity, unitary_cost, currency_id, condition_id, prod_status_id, serial_id,
                         loctn_id, status, deleted, created, purchase_cost)
  SELECT 5803, 1, 1, 1, 1500.00, 1, 0, 0, s.serial_id, -2, 1, 0, CURRENT_TIMESTAMP, 1500.00 FROM serial_numbers s
   WHERE s.product_id = 5803 AND NOT EXISTS (SELECT 1 FROM stock_lines l WHERE l.serial_id = s.serial_id);
-- The combo: element 1 the coffee (changes to the tea), element 2 the bread
INSERT INTO combos (combo_id, element_id, product_default_id, product_id, change_product_id, activated, deleted, created) VALUES
  (5801, 1, 5801, 5804, 5801, 1, 0, CURRENT_TIMESTAMP), (5802, 2, 5805, 5804, 5802, 1, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO changes (change_id, product_id, change_product_id, extra_cost, activated, deleted, created) VALUES
  (5801, 5801, 5801, 0, 1, 0, CURRENT_TIMESTAMP), (5802, 5806, 5801, 0, 1, 0, CURRENT_TIMESTAMP),
  (5803, 5805, 5802, 0, 1, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;

-- Payment by card at the counter, beside cash and credit
INSERT INTO payment_type (payment_type_id, code, name, description, currency_id, type, gives_change, is_pos_acceptable,
                          is_multipayable, is_credit, is_credit_card, is_document, has_reference, use_formula, activated, deleted)
  VALUES (3, 'TD', 'Tarjeta', 'Tarjeta de crédito o débito', 1, 0, 0, 1, 1, 0, 1, 0, 1, false, 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO stores_payment_type (store_id, payment_type_id)
  SELECT 1, 3 WHERE NOT EXISTS (SELECT 1 FROM stores_payment_type WHERE store_id = 1 AND payment_type_id = 3);

-- Credit is paid with the code of the customer's account as its reference
UPDATE payment_type SET has_reference = 1 WHERE payment_type_id = 2 AND has_reference IS NULL;

-- A customer's credit account, paid with by its code (CTA-5801), and a seller; a charge account
-- (type 1) is its own super account, which the charges' report joins
INSERT INTO customer_accounts (customer_account_id, customer_id, code, name, type, credit_limit, available_credit, balance,
                               check_online, activated, deleted, created, super_account_id)
  VALUES (5801, 5701, 'CTA-5801', 'Comercial del Norte', 1, 1000.00, 1000.00, 0, 0, 1, 0, CURRENT_TIMESTAMP, 5801) ON CONFLICT DO NOTHING;
INSERT INTO employee_type_relation (employee_id, employee_type_id, created)
  SELECT 1, 0, CURRENT_TIMESTAMP WHERE NOT EXISTS (SELECT 1 FROM employee_type_relation WHERE employee_id = 1 AND employee_type_id = 0);

-- Lines waiting to be dispatched at point of sale 1, and a discount code of 15%
INSERT INTO dispatch_order_lines (dispatch_order_line_id, pos_id, code, name, qty, isweightable, processed) VALUES
  (5801, 1, 'PV-002', 'Queso fresco kg', 1.5, 1, 0), (5802, 1, 'PV-005', 'Pan dulce', 6, 0, 0) ON CONFLICT DO NOTHING;
INSERT INTO discount_codes (discount_code_id, discount_code, discount_pct, used) VALUES (5801, '1015', 15, '0') ON CONFLICT DO NOTHING;

-- The ticket of store 1: three lines of heading, then each amount printed (rows 9 to 18)
INSERT INTO ticket (ticket_id, row_id, store_id, name, description, activated, deleted)
  SELECT 5800 + r, r, 1, CASE r WHEN 1 THEN 'Tienda' WHEN 2 THEN 'Av. Juárez 100, Centro' WHEN 3 THEN 'RFC EMP010101AAA'
                                 WHEN 4 THEN '-' ELSE CASE WHEN r >= 9 THEN 'True' ELSE '' END END, NULL, 1, 0
    FROM generate_series(1, 18) r
   WHERE NOT EXISTS (SELECT 1 FROM ticket WHERE store_id = 1);

-- The fiscal address the ticket's invoice asks of the customer (colonia, city, state)
UPDATE business_partners SET neighborhood = 'Centro', postal_code = '63000', city_id = 980, state_id = 18
 WHERE bpartner_id = 5701 AND neighborhood IS NULL;

-- The store's line discounts at the point of sale (POSMainForm reads them from store_variables): shown, up to 15 %
INSERT INTO store_variables (store_id, name, value) VALUES (1, 'showDiscountByLineOptions', 'True'), (1, 'maxPercDiscLineAllowed', '15');
