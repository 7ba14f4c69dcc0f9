-- The shell's seed: the about box in the top menu's Archivo (the main form's OpenForm command with
-- the screen's type name), and a first alert, memo and report for the seed user to synchronise.

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES (24, 1, 2, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('24', 1, 'Acerca de', 'OpenForm|s:Pritelor.Suite.Forms.ErpInfo', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT 24, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP FROM ugroups WHERE name = 'Administradores';

INSERT INTO notifications (type, bpartner_id, creator_bpartner_id, subject, body, priority, created)
  SELECT n.type, u.bpartner_id, u.bpartner_id, n.subject, n.body, 1, CURRENT_TIMESTAMP
  FROM users u, (VALUES
    (0, 'Bienvenido', 'Las alertas llegan aquí; un clic muestra su texto.'),
    (2, 'Primer memo', 'Los memos se abren con doble clic.'),
    (3, 'Reporte de bienvenida', 'Los reportes de texto se muestran a la derecha; los de archivo se abren aparte.')
  ) AS n (type, subject, body)
  WHERE u.login_name = 'admin';
