-- Catalogue rows the treasury, accounting and project operations need: treasury statuses,
-- concepts and types, a bank account of company 1, the chart of accounts the point-of-sale policy
-- posts to, the current year as the active fiscal period with its months, journal statuses and
-- types, project catalogues.

-- Treasury
INSERT INTO treasury_income_status (treasury_income_status_id, name, activated, deleted) VALUES
  (1, 'Registrado', 1, 0), (2, 'Por identificar', 1, 0), (3, 'En tránsito', 1, 0), (4, 'Cancelado', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO treasury_outcome_status (treasury_outcome_status_id, name, activated, deleted) VALUES
  (1, 'Capturado', 1, 0), (2, 'Por autorizar', 1, 0), (3, 'Autorizado', 1, 0), (4, 'Rechazado', 1, 0), (5, 'Cancelado', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO treasury_income_concept (treasury_income_concept_id, name, activated, deleted) VALUES
  (1, 'Cobro a clientes', 1, 0), (2, 'Traspaso entre cuentas', 1, 0), (3, 'Cobro de facturas', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO treasury_outcome_concept (treasury_outcome_concept_id, name, activated, deleted) VALUES
  (1, 'Pago a proveedores', 1, 0), (2, 'Traspaso entre cuentas', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO treasury_outcome_type (treasury_outcome_type_id, name, activated, deleted) VALUES
  (1, 'Cheque', 1, 0), (2, 'Transferencia', 1, 0)
  ON CONFLICT DO NOTHING;
-- Payment type 9: the transfers between bank accounts
INSERT INTO payment_type (payment_type_id, code, name, description, currency_id, activated, deleted)
  VALUES (9, 'TR', 'Transferencia', 'Transferencia bancaria', 1, 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO banks (bank_id, code, name, description, activated, deleted) VALUES (1, 'B01', 'Banco', 'Banco', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO bank_accounts (bank_account_id, bank_id, company_id, currency_id, account, description, activated, deleted)
  VALUES (1, 1, 1, 1, '0001', 'Cuenta de cheques', 1, 0) ON CONFLICT DO NOTHING;

-- Accounting catalogues
INSERT INTO account_categories (acc_cat_id, name, activated, deleted) VALUES
  (1, 'Activo', 1, 0), (2, 'Pasivo', 1, 0), (3, 'Capital', 1, 0), (4, 'Ingresos', 1, 0), (5, 'Egresos', 1, 0), (6, 'Orden', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO account_cat_flow_types (account_cat_flow_type_id, name, activated, deleted) VALUES (1, 'Operación', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO account_type (act_type_id, name, activated, deleted) VALUES (1, 'Acreedora', 1, 0), (2, 'Deudora', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO account_class (act_class_id, name, activated, deleted) VALUES (1, 'Mayor', 1, 0), (2, 'Detalle', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO accounting_centers (center_id, name, type, activated, deleted) VALUES (1, 'General', 2, 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO journal_status (jnl_status_id, name, activated, deleted) VALUES
  (1, 'Capturada', 1, 0), (2, 'Revisada', 1, 0), (3, 'Afectada', 1, 0), (4, 'Cancelada', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO journal_type (jnl_type_id, name, activated, deleted) VALUES
  (1, 'Diario', 1, 0), (2, 'Ingresos', 1, 0), (3, 'Egresos', 1, 0)
  ON CONFLICT DO NOTHING;

-- Chart of accounts: customers and banks (debit), taxes, suppliers and sales (credit), each a major
-- account with one detail account
INSERT INTO accounts (account_id, par_act_id, company_id, acc_cat_id, acc_class_id, account_cat_flow_type_id, type, code, name,
                      description, has_parent, is_leaf, has_cc, activated, deleted, created) VALUES
  (1, NULL, 1, 1, 1, 1, 2, '1000', 'Activo', 'Activo', 0, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (2, 1, 1, 1, 1, 1, 2, '1100', 'Clientes', 'Clientes', 1, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (3, 2, 1, 1, 2, 1, 2, '1101', 'Clientes nacionales', 'Clientes nacionales', 1, 1, 0, 1, 0, CURRENT_TIMESTAMP),
  (4, NULL, 1, 2, 1, 1, 1, '2000', 'Pasivo', 'Pasivo', 0, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (5, 4, 1, 2, 1, 1, 1, '2100', 'IVA trasladado', 'IVA trasladado', 1, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (6, 5, 1, 2, 2, 1, 1, '2101', 'IVA trasladado 16%', 'IVA trasladado 16%', 1, 1, 0, 1, 0, CURRENT_TIMESTAMP),
  (7, NULL, 1, 4, 1, 1, 1, '4000', 'Ingresos', 'Ingresos', 0, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (8, 7, 1, 4, 1, 1, 1, '4100', 'Ventas', 'Ventas', 1, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (9, 8, 1, 4, 2, 1, 1, '4101', 'Ventas de mostrador', 'Ventas de mostrador', 1, 1, 0, 1, 0, CURRENT_TIMESTAMP),
  (10, 1, 1, 1, 1, 1, 2, '1200', 'Bancos', 'Bancos', 1, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (11, 10, 1, 1, 2, 1, 2, '1201', 'Bancos nacionales', 'Bancos nacionales', 1, 1, 0, 1, 0, CURRENT_TIMESTAMP),
  (12, 4, 1, 2, 1, 1, 1, '2200', 'Proveedores', 'Proveedores', 1, 0, 0, 1, 0, CURRENT_TIMESTAMP),
  (13, 12, 1, 2, 2, 1, 1, '2201', 'Proveedores nacionales', 'Proveedores nacionales', 1, 1, 0, 1, 0, CURRENT_TIMESTAMP)
  ON CONFLICT DO NOTHING;
INSERT INTO accounting_variables (accounting_variable_id, company_id, name, description, center_id, parent_account_id,
                                  child_account_id, activated, deleted) VALUES
  (1, 1, 'CreditPosSalesProducts', 'Ventas de punto de venta', 1, 8, 0, 1, 0),
  (2, 1, 'CreditPosTax', 'Impuestos de punto de venta', 1, 5, 0, 1, 0),
  (3, 1, 'DebitPosSale', 'Clientes de punto de venta', 1, 2, 0, 1, 0)
  ON CONFLICT DO NOTHING;

-- The current year is the active period; its months are open sub-periods (each to the last
-- second of its last day)
INSERT INTO periods (period_id, year_desc, mindate, maxdate, active, deleted, created, updated)
  SELECT 1, to_char(CURRENT_DATE, 'YYYY'), date_trunc('year', CURRENT_DATE),
         date_trunc('year', CURRENT_DATE) + interval '1 year' - interval '1 second', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
   WHERE NOT EXISTS (SELECT 1 FROM periods);
INSERT INTO sub_periods (sub_period_id, period_id, name, mindate, maxdate, closed, created, updated)
  SELECT m, 1, to_char(date_trunc('year', CURRENT_DATE) + (m - 1) * interval '1 month', 'TMMonth'),
         date_trunc('year', CURRENT_DATE) + (m - 1) * interval '1 month',
         date_trunc('year', CURRENT_DATE) + m * interval '1 month' - interval '1 second', 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
    FROM generate_series(1, 12) AS m
   WHERE NOT EXISTS (SELECT 1 FROM sub_periods);

-- Project catalogues
INSERT INTO project_type (project_type_id, name, activated, deleted) VALUES (1, 'Instalación', 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO project_stages (project_stage_id, name, activated, deleted) VALUES (1, 'Planeación', 1, 0), (2, 'Ejecución', 1, 0)
  ON CONFLICT DO NOTHING;
INSERT INTO project_expenses_type (project_expense_type_id, name, activated, deleted) VALUES (1, 'Viáticos', 1, 0)
  ON CONFLICT DO NOTHING;

DO $$ BEGIN
  PERFORM setval('sq_accounts', GREATEST((SELECT MAX(account_id) FROM accounts), 1));
  PERFORM setval('sq_accounting_variables', GREATEST((SELECT MAX(accounting_variable_id) FROM accounting_variables), 1));
  PERFORM setval('sq_periods', GREATEST((SELECT MAX(period_id) FROM periods), 1));
  PERFORM setval('sq_subperiod_id', GREATEST((SELECT MAX(sub_period_id) FROM sub_periods), 1));
  PERFORM setval('sq_project_type', GREATEST((SELECT MAX(project_type_id) FROM project_type), 1));
  PERFORM setval('sq_project_stages', GREATEST((SELECT MAX(project_stage_id) FROM project_stages), 1));
  PERFORM setval('sq_project_expenses_type', GREATEST((SELECT MAX(project_expense_type_id) FROM project_expenses_type), 1));
END $$;
