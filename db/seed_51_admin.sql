-- Admin slice's seed: the catalogues its screens list, and their nodes in the navigation pane
-- (Administración 101, Tesorería 109, Informes 110), granted to the group Administradores.

INSERT INTO bussines_models (bns_mdl_id, name) VALUES (1, 'ERP'), (2, 'Punto de venta') ON CONFLICT DO NOTHING;
INSERT INTO form_groups (frm_group_id, name) VALUES
  (1, 'Catálogos'), (2, 'Administración'), (3, 'Tesorería'), (4, 'Informes') ON CONFLICT DO NOTHING;
-- Their catalogue dialogs list only rows not deleted with a creator; new ids follow the seed's
UPDATE bussines_models SET activated = 1, deleted = 0, created_by = u.usr_id, updated_by = u.usr_id, created = CURRENT_TIMESTAMP,
  updated = CURRENT_TIMESTAMP FROM users u WHERE u.login_name = 'admin' AND bussines_models.created_by IS NULL;
UPDATE form_groups SET activated = 1, deleted = 0, created_by = u.usr_id, updated_by = u.usr_id, created = CURRENT_TIMESTAMP,
  updated = CURRENT_TIMESTAMP FROM users u WHERE u.login_name = 'admin' AND form_groups.created_by IS NULL;
SELECT setval('sq_bussines_models', (SELECT max(bns_mdl_id) FROM bussines_models));
SELECT setval('sq_form_groups', (SELECT max(frm_group_id) FROM form_groups));
INSERT INTO forms (form_id, frm_nemonic, bns_mdl_id, description, documentation_file, "GROUP", category,
    executable_file, class, frm_group_id, deleted, created, updated)
  VALUES (nextval('sq_forms'), 'USRADM', 1, 'Usuarios y permisos', 'doc.dll', 2, 1, 'Pritelor.Suite.Erp.Forms.dll',
    'Pritelor.Suite.Erp.Forms.UserProfilesAdministrator', 2, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;

INSERT INTO store_status (store_status_id, name) VALUES (1, 'Activa'), (2, 'Inactiva') ON CONFLICT DO NOTHING;
INSERT INTO store_type (store_type_id, name) VALUES (1, 'Tienda'), (2, 'Restaurante'), (3, 'Almacén') ON CONFLICT DO NOTHING;
INSERT INTO warehouse_type (wrhs_type_id, name) VALUES (0, 'Principal'), (1, 'Respaldo') ON CONFLICT DO NOTHING;
INSERT INTO warehouse_status (wrhs_status_id, name) VALUES (0, 'Activo'), (1, 'Inactivo') ON CONFLICT DO NOTHING;
INSERT INTO customer_account_type (cacc_type_id, name) VALUES (1, 'Crédito'), (2, 'Subsidio') ON CONFLICT DO NOTHING;
INSERT INTO service_type (service_type_id, name) VALUES (1, 'Entrega'), (2, 'Instalación') ON CONFLICT DO NOTHING;
SELECT setval('sq_companies', (SELECT COALESCE(max(company_id), 0) + 1 FROM companies), false);
SELECT setval('sq_franchises', (SELECT COALESCE(max(franchise_id), 0) + 1 FROM franchises), false);
-- The base seed's company and franchise get their creator, as the catalogues list only rows with one
UPDATE companies SET created_by = u.usr_id, updated_by = u.usr_id, created = CURRENT_TIMESTAMP, updated = CURRENT_TIMESTAMP
  FROM users u WHERE u.login_name = 'admin' AND companies.company_id = 1 AND companies.created_by IS NULL;
UPDATE franchises SET created_by = u.usr_id, updated_by = u.usr_id, created = CURRENT_TIMESTAMP, updated = CURRENT_TIMESTAMP
  FROM users u WHERE u.login_name = 'admin' AND franchises.franchise_id = 1 AND franchises.created_by IS NULL;
INSERT INTO tbl_efevo (id, amount) VALUES (1, 0) ON CONFLICT DO NOTHING;

-- The screens of the slice in the navigation pane
INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1100, 101, 1, 1), (1101, 101, 2, 1), (1103, 101, 4, 1), (1104, 101, 5, 1),
  (1105, 101, 6, 1), (1106, 101, 7, 1), (1107, 101, 8, 1), (1108, 101, 9, 1), (1109, 101, 10, 1),
  (1110, 101, 11, 1), (1111, 101, 12, 1), (1112, 101, 13, 1), (1113, 101, 14, 1),
  (1115, 101, 16, 1), (1116, 101, 17, 1),
  (1120, 110, 1, 1), (1121, 110, 2, 1), (1122, 110, 3, 1), (1123, 110, 4, 1), (1124, 110, 5, 1),
  (1130, 109, 1, 1), (1131, 109, 2, 1), (1132, 109, 3, 1), (1134, 109, 5, 1),
  (1135, 109, 6, 1), (1136, 109, 7, 1), (1137, 109, 8, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1100', 2, 'Usuarios y permisos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.UserProfilesAdministrator', NULL),
  ('1101', 2, 'Grupos de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.GroupStdForm', NULL),
  ('1103', 2, 'Formas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.FormsAdministrator', NULL),
  ('1104', 2, 'Control de acceso', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AccessControl', NULL),
  ('1105', 2, 'Reporte de accesos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AccessReport', NULL),
  ('1106', 2, 'Cambiar contraseña', 'OpenForm|s:Pritelor.Suite.Erp.Forms.UserPasswordUpdateForm', NULL),
  ('1107', 2, 'Cuentas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AccAdmForm', NULL),
  ('1108', 2, 'Empresas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CompanyStdForm', NULL),
  ('1109', 2, 'Tiendas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.StoreStdForm', NULL),
  ('1110', 2, 'Franquicias', 'OpenForm|s:Pritelor.Suite.Erp.Forms.FranchiseStdForm', NULL),
  ('1111', 2, 'Almacenes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.WarehouseStdForm', NULL),
  ('1112', 2, 'Ubicaciones de almacén', 'OpenForm|s:Pritelor.Suite.Erp.Forms.WarehouseLocationStdForm', NULL),
  ('1113', 2, 'Indicadores', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ScoreCardStdForm', NULL),
  ('1115', 2, 'Tipos de cambio', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ExchangeRateForm', NULL),
  ('1116', 2, 'Actualización rápida', 'OpenForm|s:Pritelor.Suite.Erp.Forms.QuickUpdate', NULL),
  ('1120', 2, 'Ventas por categoría', 'OpenForm|s:Pritelor.Suite.Erp.Forms.CategoryReportForm', NULL),
  ('1121', 2, 'Ventas por semana', 'OpenForm|s:Pritelor.Suite.Erp.Forms.WeekReportForm', NULL),
  ('1122', 2, 'Ventas por mes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.MonthReportForm', NULL),
  ('1123', 2, 'Cargos por cuenta', 'OpenForm|s:Pritelor.Suite.Erp.Forms.AccountReportForm', NULL),
  ('1124', 2, 'Ventas por producto', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProductReportForm', NULL),
  ('1130', 2, 'Bancos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.TreasuryBanksStdForm', NULL),
  ('1131', 2, 'Ingresos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.IncomeStdForm', NULL),
  ('1132', 2, 'Egresos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.OutcomeStdForm', NULL),
  ('1134', 2, 'Autorizar egresos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.MassiveOutcomeAuthorizationStdForm', NULL),
  ('1135', 2, 'Traspasos entre cuentas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.TransferBtwnBankingAccountsStdForm', NULL),
  ('1136', 2, 'Conciliación bancaria', 'OpenForm|s:Pritelor.Suite.Erp.Forms.BankingConciliationStdForm', NULL),
  ('1137', 2, 'Reporte de conciliaciones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.BankingConciliationReport', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n.acc_tree_node_id, g.ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM access_tree_nodes n, ugroups g
  WHERE g.name = 'Administradores' AND n.acc_tree_node_id BETWEEN 1100 AND 1199;

-- A second bank account of the company, for transfers between accounts
INSERT INTO bank_accounts (bank_account_id, bank_id, company_id, currency_id, account, description, activated, deleted)
  SELECT 2, 1, 1, 1, '0002', 'Cuenta de inversión', 1, 0 WHERE NOT EXISTS (SELECT 1 FROM bank_accounts WHERE bank_account_id = 2);

-- A project, which an outcome (Egresos) requires
INSERT INTO projects (project_id, code, name, description, status, activated, deleted, created, updated)
  SELECT 1, 'PRY-001', 'Proyecto general', 'Gastos generales de la empresa', 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  WHERE NOT EXISTS (SELECT 1 FROM projects WHERE project_id = 1);
SELECT setval('sq_projects', (SELECT COALESCE(max(project_id), 0) + 1 FROM projects), false);

-- The authorisation of treasury outcomes and transfers (SelectableProcessType 10)
INSERT INTO workflow_processes (process_id, name, form_name, ugroup_id)
  SELECT 10, 'Autorización de egreso', 'Pritelor.Suite.Erp.Forms.OutcomeAuthorizationStdForm', ugroup_id
  FROM ugroups WHERE name = 'Administradores' AND NOT EXISTS (SELECT 1 FROM workflow_processes WHERE process_id = 10);
