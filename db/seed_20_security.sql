-- Security seed: the user admin (password admin), a corporate administrator in the group
-- Administradores with every permission, its company and warehouse, and the application tree of the
-- ERP's main form (top menu and navigation pane); the system variables.

-- The administrator: business partner, employee record and user
INSERT INTO business_partners (bpartner_id, code, name, legal_name, activated, deleted, created, updated)
  VALUES (nextval('sq_business_partners'), 'ADMIN', 'Administrador', 'Administrador', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
INSERT INTO employees (bpartner_id, store_id, name, activated, deleted)
  SELECT bpartner_id, 1, 'Administrador', 1, 0 FROM business_partners WHERE code = 'ADMIN';
INSERT INTO users (bpartner_id, login_name, name, password, corp_admin, deleted, updated)
  SELECT bpartner_id, 'admin', 'Administrador', 'admin', 1, 0, CURRENT_TIMESTAMP FROM business_partners WHERE code = 'ADMIN';

-- Attributes, configuration, companies, warehouses
INSERT INTO usr_attributes (attribute_id, usr_id, attribute_owner, name, value, type, status, accessability)
  SELECT 1, usr_id, 0, 'business partner', bpartner_id::varchar, 'Int32', 'active', 'read' FROM users WHERE login_name = 'admin';
INSERT INTO usr_configurations (conf_id, usr_id, name, value, type)
  SELECT 1, usr_id, 'AllowSeeMerchandiseCost', 'True', 'Boolean' FROM users WHERE login_name = 'admin';
INSERT INTO user_companies (usr_id, company_id) SELECT usr_id, 1 FROM users WHERE login_name = 'admin';
INSERT INTO user_warehouses (usr_id, wrhs_id, wrhs_view, wrhs_in, wrhs_out) SELECT usr_id, 1, 1, 1, 1 FROM users WHERE login_name = 'admin';

-- The mail account of the POP3 login, on the mail server of this machine (stubs/Pop3Server)
INSERT INTO usr_authentications (usr_id, protocol_id, protocol_name, login_name, password, server_name, server_address, server_port, priority)
  SELECT usr_id, 1, 'pop3', 'admin', 'admin', 'Correo', '127.0.0.1', 1110, 1 FROM users WHERE login_name = 'admin';

-- The application tree: the top menu (type 1) and the panes the main form lists (type 2); the
-- items call the main form's public methods
INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1, 0, 1, 1), (2, 1, 1, 1),
  (3, 0, 2, 1), (4, 3, 1, 1), (5, 3, 2, 1), (6, 3, 3, 1), (7, 3, 4, 1),
  (10, 0, 1, 1), (11, 10, 1, 1), (12, 10, 2, 1),
  (13, 0, 2, 1), (14, 13, 1, 1), (15, 13, 2, 1),
  (16, 0, 3, 1), (17, 16, 1, 1), (18, 16, 2, 1),
  (19, 0, 4, 1), (20, 19, 1, 1), (21, 19, 2, 1),
  (22, 0, 5, 1),
  (23, 0, 6, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1', 1, 'Archivo', NULL, NULL),
  ('2', 1, 'Cerrar sesión', 'LogOff', NULL),
  ('3', 1, 'Notificaciones', NULL, NULL),
  ('4', 1, 'Alertas', 'LoadAlerts', NULL),
  ('5', 1, 'Tareas', 'LoadTasks', NULL),
  ('6', 1, 'Memos', 'LoadMemos', NULL),
  ('7', 1, 'Reportes', 'LoadReports', NULL),
  ('10', 2, 'Alertas', NULL, 'alertas.png'),
  ('11', 2, 'Pendientes', 'OpenNotifications', NULL),
  ('12', 2, 'Historial', 'OpenNotifications', NULL),
  ('13', 2, 'Tareas', NULL, 'tareas.png'),
  ('14', 2, 'Pendientes', 'OpenNotifications', NULL),
  ('15', 2, 'Historial', 'OpenNotifications', NULL),
  ('16', 2, 'Memos', NULL, 'memos.png'),
  ('17', 2, 'Pendientes', 'OpenNotifications', NULL),
  ('18', 2, 'Historial', 'OpenNotifications', NULL),
  ('19', 2, 'Reportes', NULL, 'reportes.png'),
  ('20', 2, 'Pendientes', 'OpenNotifications', NULL),
  ('21', 2, 'Historial', 'OpenNotifications', NULL),
  ('22', 2, 'Servicios', NULL, 'servicios.png'),
  ('23', 2, 'Paneles y Monitores', NULL, 'paneles.png');

-- The group Administradores: every node with every permission (255), every special permission
INSERT INTO ugroups (ugroup_id, name, description, activated, deleted, created, updated)
  VALUES (nextval('sq_ugroups'), 'Administradores', 'Todos los permisos', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
INSERT INTO user_groups (ugroup_id, usr_id, status, created, updated)
  SELECT ugroups.ugroup_id, users.usr_id, 1, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP FROM ugroups, users
  WHERE ugroups.name = 'Administradores' AND users.login_name = 'admin';
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT access_tree_nodes.acc_tree_node_id, ugroups.ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM access_tree_nodes, ugroups WHERE ugroups.name = 'Administradores';
-- The special permissions the screens ask for
INSERT INTO special_permissions (special_permission_id, name) VALUES
  (1, 'Ver todos los clientes y ajustar pedidos'),
  (2, 'Ver las ventas del día en caja'),
  (4, 'Refacturar'),
  (5, 'Corte de caja X'),
  (7, 'Cancelar pagos'),
  (45, 'Trabajar con todas las tiendas');
INSERT INTO ugroup_special_permissions (special_permission_id, ugroup_id, name, created, updated)
  SELECT special_permissions.special_permission_id, ugroups.ugroup_id, special_permissions.name, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM special_permissions, ugroups WHERE ugroups.name = 'Administradores';

-- System variables (written to Common/config/systemVariables.config at each login)
INSERT INTO system_variables (name, value) VALUES
  ('language', 'es-MX'),
  ('multiEnterprise', 'False');
