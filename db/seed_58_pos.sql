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
