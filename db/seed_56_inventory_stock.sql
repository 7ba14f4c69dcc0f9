-- The inventory-stock slice's seed: its screens in the pane Inventarios (node 105; nodes 1600 to
-- 1613, the main form's OpenForm with the screen's type name) granted to the group
-- Administradores, the statuses of a count and the kinds of process.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1600, 105, 20, 1), (1601, 105, 21, 1), (1602, 105, 22, 1), (1603, 105, 23, 1), (1604, 105, 24, 1),
  (1605, 105, 25, 1), (1606, 105, 26, 1), (1607, 105, 27, 1), (1608, 105, 28, 1), (1609, 105, 29, 1),
  (1610, 105, 30, 1), (1611, 105, 31, 1), (1612, 105, 32, 1), (1613, 105, 33, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1600', 2, 'Existencias', 'OpenForm|s:Pritelor.Suite.Erp.Forms.StockStdForm', NULL),
  ('1601', 2, 'Conteo de inventario', 'OpenForm|s:Pritelor.Suite.Erp.Forms.InventoryCountOpForm', NULL),
  ('1602', 2, 'Inventario general', 'OpenForm|s:Pritelor.Suite.Erp.Forms.InventoryCountForm', NULL),
  ('1603', 2, 'Revisión de inventarios pasados', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PastInventoryCheckForm', NULL),
  ('1604', 2, 'Sistema contra real', 'OpenForm|s:Pritelor.Suite.Erp.Forms.StockVSreal', NULL),
  ('1605', 2, 'Ajustes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdjustmentStdForm', NULL),
  ('1606', 2, 'Reporte de ajustes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AdjustmentReportForm', NULL),
  ('1607', 2, 'Manejo de inventario', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Inventarios.InventoryManageStdForm', NULL),
  ('1608', 2, 'Valor del inventario', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Inventarios.InventoryValueReportForm', NULL),
  ('1609', 2, 'Existencias por mes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Inventarios.MonthlyStockReportForm', NULL),
  ('1610', 2, 'Costeo de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Inventarios.ProductCostingStdForm', NULL),
  ('1611', 2, 'Kardex', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProductkardexForm', NULL),
  ('1612', 2, 'Procesos de inventario', 'OpenForm|s:Pritelor.Suite.Erp.Forms.InventoryProcessesStdForm', NULL),
  ('1613', 2, 'Realizar proceso', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProcessStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1600, 1613) AS nodes (n) WHERE name = 'Administradores';

UPDATE adjustment_type SET deleted = 0;
UPDATE adjustment_motive SET deleted = 0;
INSERT INTO inventory_difference_status (inv_diff_status_id, name) VALUES (0, 'Abierto'), (1, 'Iniciado'), (2, 'Cerrado')
ON CONFLICT DO NOTHING;
INSERT INTO inv_process_type (inv_process_type_id, name) VALUES (0, 'Transformación'), (1, 'Transformación con merma')
ON CONFLICT DO NOTHING;
