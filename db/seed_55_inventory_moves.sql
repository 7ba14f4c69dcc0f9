-- The inventory-moves slice's seed: its screens in the pane Inventarios (node 105; nodes 1500 to
-- 1508, the main form's OpenForm with the screen's type name) granted to the group
-- Administradores; what the concepts of entries and exits take from (source types 1 warehouse,
-- 3 customer, 4 supplier; SourceDestinationTypeConstants), the statuses of entries (0 to 2) and
-- exits (3 to 5), and a second warehouse with the default places that entries fill, to move
-- stock between them.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1500, 105, 1, 1), (1501, 105, 2, 1), (1502, 105, 3, 1), (1503, 105, 4, 1), (1504, 105, 5, 1),
  (1505, 105, 6, 1), (1506, 105, 7, 1), (1507, 105, 8, 1), (1508, 105, 9, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1500', 2, 'Entradas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdvInStdForm', NULL),
  ('1501', 2, 'Reporte de entradas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdvInReportForm', NULL),
  ('1502', 2, 'Salidas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdvOutStdForm', NULL),
  ('1503', 2, 'Reporte de salidas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdvOutReportForm', NULL),
  ('1504', 2, 'Transferencias', 'OpenForm|s:Pritelor.Suite.Erp.Forms.TransactionStdForm', NULL),
  ('1505', 2, 'Productos en tránsito', 'OpenForm|s:Pritelor.Suite.Erp.Forms.TransitProductSearchForm', NULL),
  ('1506', 2, 'Reporte de transferencias', 'OpenForm|s:Pritelor.Suite.Erp.Forms.TransactionReportForm', NULL),
  ('1507', 2, 'Reporte de transacciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Reportes.TransactionsReport', NULL),
  ('1508', 2, 'Números de serie', 'OpenForm|s:Pritelor.Suite.Erp.Forms.SerialNoStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1500, 1508) AS nodes (n) WHERE name = 'Administradores';

UPDATE in_type SET "order" = in_type_id, activated = 1, deleted = 0,
  source_type = CASE WHEN in_type_id IN (1, 2, 10) THEN 1 WHEN in_type_id = 9 THEN 3 ELSE 4 END;
UPDATE out_type SET "order" = out_type_id, activated = 1, deleted = 0,
  destination_type = CASE WHEN out_type_id IN (1, 2, 3) THEN 1 WHEN out_type_id = 0 THEN 3 WHEN out_type_id = 4 THEN 4 ELSE 5 END;
UPDATE inout_status SET type = CASE WHEN inout_status_id <= 2 THEN 0 ELSE 1 END;
UPDATE product_condition_status SET activated = 1, deleted = 0;

INSERT INTO serial_number_status (serialnum_status_id, name) VALUES (0, 'En inventario'), (1, 'Libre')
ON CONFLICT DO NOTHING;

INSERT INTO warehouses (wrhs_id, code, name, description, type, is_main_wrhs, franchise_id, activated, deleted)
  VALUES (2, 'B01', 'Sucursal', 'Almacén de la sucursal', 0, 0, 1, 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO wrhs_locations (wrhs_loctn_id, wrhs_id, father_loctn_id, code, deleted, created, updated) VALUES
  (-2, 1, -1, 'ENTRADAS', 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (-3, 2, -1, 'ENTRADAS', 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (2, 2, -1, 'GENERAL', 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
ON CONFLICT DO NOTHING;
DO $$ BEGIN
  PERFORM setval('sq_warehouses', GREATEST((SELECT max(wrhs_id) FROM warehouses), 1));
  PERFORM setval('sq_wrhs_locations', GREATEST((SELECT max(wrhs_loctn_id) FROM wrhs_locations), 1));
END $$;
INSERT INTO user_warehouses (usr_id, wrhs_id, wrhs_view, wrhs_in, wrhs_out)
  SELECT usr_id, 2, 1, 1, 1 FROM users WHERE login_name = 'admin'
  AND NOT EXISTS (SELECT 1 FROM user_warehouses w WHERE w.usr_id = users.usr_id AND w.wrhs_id = 2);
