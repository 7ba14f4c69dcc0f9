-- The restaurant slice's seed: its screens in the pane Restaurante (nodes 1900 to 1999, granted to
-- Administradores), and what a user needs to try them at store 1 and point of sale 1: the floor
-- (a zone, a section, eight tables), two waiters with their tables and command slips, a delivery
-- person, the cashier and supervisor (admin), the dishes sold, a delivery sector and a customer
-- with a delivery address.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1900, 108, 1, 1), (1901, 108, 2, 1), (1902, 108, 3, 1), (1903, 108, 4, 1), (1904, 108, 5, 1),
  (1905, 108, 6, 1), (1906, 108, 7, 1), (1907, 108, 8, 1), (1908, 108, 9, 1), (1909, 108, 10, 1),
  (1910, 108, 11, 1), (1911, 108, 12, 1), (1912, 108, 13, 1), (1913, 108, 14, 1), (1914, 108, 15, 1),
  (1915, 108, 16, 1), (1916, 108, 17, 1), (1917, 108, 18, 1), (1918, 108, 19, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1900', 2, 'Meseros', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSWaiterForm', NULL),
  ('1901', 2, 'Zonas del restaurante', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.RestaurantZoneStdForm', NULL),
  ('1902', 2, 'Secciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.RestaurantSectionStdForm', NULL),
  ('1903', 2, 'Mesas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.RestaurantTableStdForm', NULL),
  ('1904', 2, 'Tipos de mesa', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.RestaurantTableTypeStdForm', NULL),
  ('1905', 2, 'Zonas y estados', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ZonesStdForm', NULL),
  ('1906', 2, 'Sectores de entrega', 'OpenForm|s:Pritelor.Suite.Erp.Forms.DeliverySectorStdForm', NULL),
  ('1907', 2, 'Cuadro de áreas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.POSAreaTableForm', NULL),
  ('1908', 2, 'Guías de paquetería', 'OpenForm|s:Pritelor.Suite.Erp.Forms.OneCarrierForm', NULL),
  ('1909', 2, 'Auditoría de cuentas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.RestaurantAudit', NULL),
  ('1910', 2, 'Administrador del restaurante', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantAdministrator', NULL),
  ('1911', 2, 'Reporte de ventas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantSalesReportForm', NULL),
  ('1912', 2, 'Reporte de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantProductsReportForm', NULL),
  ('1913', 2, 'Reporte de meseros', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantWaiterReportForm', NULL),
  ('1914', 2, 'Reporte de comandas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantCmdsReportForm', NULL),
  ('1915', 2, 'Cancelaciones y devoluciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantCancDevReportForm', NULL),
  ('1916', 2, 'Entradas y salidas de caja', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantInOutsReportForm', NULL),
  ('1917', 2, 'Productos a domicilio', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantProductsDeliveryFilter', NULL),
  ('1918', 2, 'Pedidos a domicilio', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.Restaurant.RestaurantDeliveryAddress', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.acc_tree_node_id, g.ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM access_tree_nodes n, ugroups g
  WHERE g.name = 'Administradores' AND n.acc_tree_node_id BETWEEN 1900 AND 1999;

-- The kinds of table of db/seed_43_pos.sql, made by admin as the catalogue screen lists them
UPDATE restaurant_table_type SET code = coalesce(code, 'M' || table_type_id), description = coalesce(description, name),
       activated = coalesce(activated, 1), created = coalesce(created, CURRENT_TIMESTAMP), updated = coalesce(updated, CURRENT_TIMESTAMP),
       created_by = coalesce(created_by, (SELECT usr_id FROM users WHERE login_name = 'admin')),
       updated_by = coalesce(updated_by, (SELECT usr_id FROM users WHERE login_name = 'admin'));
DO $$ BEGIN PERFORM setval('sq_restaurant_table_type', greatest(1, (SELECT max(table_type_id) FROM restaurant_table_type))); END $$;

-- The waiters (logins mesero and mesero2, password 1234) and the delivery person
INSERT INTO business_partners (bpartner_id, code, name, legal_name, activated, deleted, created, updated) VALUES
  (5901, 'MES01', 'Juan Pérez', 'Juan Pérez', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (5902, 'MES02', 'Ana López', 'Ana López', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (5903, 'REP01', 'Pedro Ruiz', 'Pedro Ruiz', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO employees (employee_id, bpartner_id, store_id, code, name, description, activated, deleted, created) VALUES
  (5901, 5901, 1, 'MES01', 'Juan Pérez', 'Mesero', 1, 0, CURRENT_TIMESTAMP),
  (5902, 5902, 1, 'MES02', 'Ana López', 'Mesera', 1, 0, CURRENT_TIMESTAMP),
  (5903, 5903, 1, 'REP01', 'Pedro Ruiz', 'Repartidor', 1, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO users (usr_id, bpartner_id, login_name, name, password, code, corp_admin, deleted, updated) VALUES
  (5901, 5901, 'mesero', 'Juan Pérez', '1234', 'MES01', 0, 0, CURRENT_TIMESTAMP),
  (5902, 5902, 'mesero2', 'Ana López', '1234', 'MES02', 0, 0, CURRENT_TIMESTAMP),
  (5903, 5903, 'repartidor', 'Pedro Ruiz', '1234', 'REP01', 0, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
-- 7 waiter, 9 delivery person; admin (employee 1) is the cashier (2) and the supervisor (8)
INSERT INTO employee_type_relation (employee_id, employee_type_id, created)
  SELECT e, t, CURRENT_TIMESTAMP FROM (VALUES (5901, 7), (5902, 7), (5903, 9), (1, 2), (1, 8)) v(e, t)
   WHERE NOT EXISTS (SELECT 1 FROM employee_type_relation r WHERE r.employee_id = v.e AND r.employee_type_id = v.t);
INSERT INTO restaurant_deliverymen (employee_id, pref_zone_id, initial_amt, work_assigned_unit, deleted, created) VALUES
  (5903, 5901, 200, 'Moto 1', 0, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;

-- The floor: zone Salón, section Ventanas, tables 1 to 8 (1 to 4 served by mesero, 5 and 6 by
-- mesero2, 7 and 8 free)
INSERT INTO restaurant_table_sections (zone_number, store_id, description, deleted) VALUES (5901, 1, 'Salón', 0) ON CONFLICT DO NOTHING;
INSERT INTO restaurant_table_location (location_id, store_id, zone_number, description, deleted) VALUES (5901, 1, 5901, 'Ventanas', 0) ON CONFLICT DO NOTHING;
INSERT INTO restaurant_tables (table_id, store_id, zone_number, location_id, table_type_id, table_number, chair_number, persons_quantity,
                               default_chair_number, default_persons_quantity, status, usr_id, assigned, selected, deleted, created, created_by)
  SELECT 5900 + n, 1, 5901, 5901, 1, n, 4, 0, 4, 4, 'A',
         CASE WHEN n <= 4 THEN 5901 WHEN n <= 6 THEN 5902 ELSE -1 END, CASE WHEN n <= 6 THEN 1 ELSE 0 END, 0, 0, CURRENT_TIMESTAMP, 1
    FROM generate_series(1, 8) n
  ON CONFLICT DO NOTHING;

-- Command slips: 100 to 199 for mesero, 200 to 299 for mesero2, 900 to 999 for home delivery
INSERT INTO restaurant_commands_range (command_range_id, initial_range, end_range, usr_id, status, pos_id, store_id, updated, deleted) VALUES
  (5901, 100, 199, 5901, 'A', 1, 1, CURRENT_TIMESTAMP, 0),
  (5902, 200, 299, 5902, 'A', 1, 1, CURRENT_TIMESTAMP, 0),
  (5903, 900, 999, -20, 'A', 1, 1, CURRENT_TIMESTAMP, 0)
  ON CONFLICT DO NOTHING;

-- The dishes and drinks, in the group Restaurante of store 1 and price lists 1 and 12 (prices without tax;
-- the dishes print in the kitchen)
INSERT INTO groups (group_id, code, name, description, activated, deleted, created) VALUES
  (5901, 'RE', 'Restaurante', 'Platillos y bebidas', 1, 0, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;
INSERT INTO stores_groups (group_id, store_id, group_order)
  SELECT 5901, 1, 2 WHERE NOT EXISTS (SELECT 1 FROM stores_groups WHERE group_id = 5901 AND store_id = 1);
INSERT INTO products (product_id, code, name, description, sat_code, tax_id, unit_id, base_unit_id, base_price, unitary_cost,
                      type, inventariable, isweightable, allow_discount, allow_discount_with_credit, remote_print, bar_enabled,
                      content, waste_percent, recost_percent, stock_manage_id, activated, deleted, created, updated)
  VALUES (5901, 'RE-001', 'Enchiladas verdes', 'Orden de enchiladas verdes', '90101501', 1, 1, 1, 95.00, 30.00, 1, 0, 0, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5902, 'RE-002', 'Sopa de tortilla', 'Plato de sopa de tortilla', '90101501', 1, 1, 1, 65.00, 18.00, 1, 0, 0, 1, 1, 1, 0, 1, 0, 0, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5903, 'RE-003', 'Agua de horchata', 'Vaso de agua de horchata', '90101501', 1, 1, 1, 30.00, 6.00, 1, 0, 0, 1, 1, 0, 1, 1, 0, 0, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
         (5904, 'RE-004', 'Café de olla', 'Taza de café de olla', '90101501', 1, 1, 1, 28.00, 5.00, 1, 0, 0, 1, 1, 0, 1, 1, 0, 0, 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO groups_products (group_id, product_id)
  SELECT 5901, p.product_id FROM products p WHERE p.product_id BETWEEN 5901 AND 5904
     AND NOT EXISTS (SELECT 1 FROM groups_products g WHERE g.group_id = 5901 AND g.product_id = p.product_id);
INSERT INTO price_lists (price_list_id, product_id, store_id, currency_id, actual_price, price_amt, deleted)
  SELECT v.id, p.product_id, 1, 1, p.base_price, p.base_price, 0 FROM products p, (VALUES (1), (12)) v(id)
   WHERE p.product_id BETWEEN 5901 AND 5904
     AND NOT EXISTS (SELECT 1 FROM price_lists l WHERE l.price_list_id = v.id AND l.product_id = p.product_id);

-- Home delivery: the sector Centro (30 minutes, $25) of the district Centro at store 1, and a
-- customer there (found by the phone 5551234567)
INSERT INTO delivery_sector (delivery_sector_id, name, delivery_avg_time, price, activated, deleted, created, created_by) VALUES
  (5901, 'Centro', 30, 25, 1, 0, CURRENT_TIMESTAMP, 1) ON CONFLICT DO NOTHING;
INSERT INTO district (district_id, name, city_id, state_id, activated, created, created_by) VALUES (5901, 'Centro', 980, 18, 1, CURRENT_TIMESTAMP, 1) ON CONFLICT DO NOTHING;
INSERT INTO district_sector_store (district_sector_store_id, district_id, delivery_sector_id, store_id, activated, created, created_by) VALUES
  (5901, 5901, 5901, 1, 1, CURRENT_TIMESTAMP, 1) ON CONFLICT DO NOTHING;
INSERT INTO business_partners (bpartner_id, code, name, legal_name, phones, activated, deleted, created, updated) VALUES
  (5904, 'CLI5904', 'Laura Martínez', 'Laura Martínez', '5551234567', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;
INSERT INTO customers (customer_id, bpartner_id, code, name, store_id, activated, deleted, created) VALUES
  (5904, 5904, 'CLI5904', 'Laura Martínez', 1, 1, 0, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;
INSERT INTO bpartner_addresses (bpartner_address_id, bpartner_id, customer_id, type, name, address1, neighborhood, neighborhood_id,
                                postal_code, city, state, state_id, country, country_id, phones, activated, deleted, created)
  VALUES (5904, 5904, 5904, 1, 'Casa', 'Av. Juárez 10', 'Centro', 5901, '06000', 'Ciudad de México', 'Ciudad de México', 18,
          'México', 1, '5551234567', 1, 0, CURRENT_TIMESTAMP) ON CONFLICT DO NOTHING;
