-- Purchasing's seed: the screens under the pane Compras (104) of the navigation pane, the
-- workflows that authorise requisitions, pre-orders, orders and the closing of an order, and the
-- suppliers, products, prices and replenishment levels to try them with.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1400, 104, 1, 1), (1401, 104, 2, 1), (1402, 104, 3, 1), (1403, 104, 4, 1), (1404, 104, 5, 1),
  (1405, 104, 6, 1), (1406, 104, 7, 1)
ON CONFLICT DO NOTHING;
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1400', 2, 'Requisiciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Compras.RequisitionStdForm', NULL),
  ('1401', 2, 'Pre-órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Compras.PrePurchaseOrderStdForm', NULL),
  ('1402', 2, 'Órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseOrderStd2Form', NULL),
  ('1403', 2, 'Búsqueda de órdenes de compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseOrderSearchForm', NULL),
  ('1404', 2, 'Compras', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseStdForm', NULL),
  ('1405', 2, 'Búsqueda de compras', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PurchaseSearchForm', NULL),
  ('1406', 2, 'Reabastecimiento', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ReplenishStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.id, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1400, 1406) AS n(id) WHERE ugroups.name = 'Administradores';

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
