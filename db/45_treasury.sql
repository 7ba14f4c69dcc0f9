-- Treasury (incomes, outcomes, banks and their reconciliation), accounting (accounts, periods,
-- journals, cost centres, configuration), projects, work orders, workflow stages, purchase
-- expenses, extractions and special services: the tables, columns, sequences and functions that
-- the named commands of these modules (Common/Bxsql) use beyond db/10_core.sql.

-- ---------------------------------------------------------------------------------------------
-- Treasury
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_banking_conciliations;
CREATE SEQUENCE IF NOT EXISTS sq_banking_conciliated_lines;
CREATE SEQUENCE IF NOT EXISTS sq_banking_not_conciliated_lines;

CREATE TABLE IF NOT EXISTS bank_accounts (bank_account_id integer PRIMARY KEY);
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS bank_id integer;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS account varchar;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS deleted smallint;

CREATE TABLE IF NOT EXISTS treasury_income_status (treasury_income_status_id integer PRIMARY KEY);
ALTER TABLE treasury_income_status ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE treasury_income_status ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE treasury_income_status ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS treasury_income_concept (treasury_income_concept_id integer PRIMARY KEY);
ALTER TABLE treasury_income_concept ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE treasury_income_concept ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE treasury_income_concept ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS treasury_outcome_status (treasury_outcome_status_id integer PRIMARY KEY);
ALTER TABLE treasury_outcome_status ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE treasury_outcome_status ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE treasury_outcome_status ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS treasury_outcome_concept (treasury_outcome_concept_id integer PRIMARY KEY);
ALTER TABLE treasury_outcome_concept ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE treasury_outcome_concept ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE treasury_outcome_concept ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS treasury_outcome_type (treasury_outcome_type_id integer PRIMARY KEY);
ALTER TABLE treasury_outcome_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE treasury_outcome_type ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE treasury_outcome_type ADD COLUMN IF NOT EXISTS deleted smallint;

CREATE TABLE IF NOT EXISTS treasury_incomes (treasury_incomes_id integer PRIMARY KEY);
ALTER TABLE treasury_incomes ALTER COLUMN treasury_incomes_id SET DEFAULT nextval('sq_treasury_incomes');
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS income_date timestamp;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS bank_account_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS project_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS reference varchar;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS exchange_rate numeric;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS tax_amt_base numeric;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS treasury_income_concept_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS treasury_income_status_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS bpartner_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS sale_payment_id integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS has_accountant_policy smallint;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS is_conciliated smallint;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS treasury_outcomes (treasury_outcomes_id integer PRIMARY KEY);
ALTER TABLE treasury_outcomes ALTER COLUMN treasury_outcomes_id SET DEFAULT nextval('sq_treasury_outcomes');
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS outcome_date timestamp;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS bank_account_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS project_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS treasury_outcome_type_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS check_code varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS reference varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS treasury_outcome_concept_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS treasury_outcome_status_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS bpartner_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS has_accountant_policy smallint;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS is_conciliated smallint;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS authorized_by integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS is_delivered smallint;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS delivered_to varchar;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS delivered_date timestamp;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE treasury_outcomes ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS banking_conciliations (banking_conciliation_id integer PRIMARY KEY);
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS bank_account_id integer;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS erp_total_conciliated_amt numeric;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS bank_total_conciliated_amt numeric;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS accounted_initial_date timestamp;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS accounted_end_date timestamp;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE banking_conciliations ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS banking_conciliated_lines (banking_conciliated_line_id integer PRIMARY KEY);
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS banking_conciliation_id integer;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS banking_conciliation_line_date timestamp;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS type varchar;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS currency_name varchar;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS bank_name varchar;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS bank_account varchar;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE banking_conciliated_lines ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS banking_not_conciliated_lines (banking_not_conciliated_line_id integer PRIMARY KEY);
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS banking_conciliation_id integer;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS banking_conciliation_line_date timestamp;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS type varchar;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS currency_name varchar;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS bank_name varchar;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS bank_account varchar;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS reason_id integer;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS is_erp_line smallint;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE banking_not_conciliated_lines ADD COLUMN IF NOT EXISTS updated_by integer;

-- Every income and outcome as one bank movement. Statuses: an income counts in the available
-- balance once registered (1) and in the virtual balance while to identify (2) or in transit (3);
-- an outcome counts in the available balance once authorized (3) and in the virtual balance while
-- captured (1) or to authorize (2); cancelled incomes (4), rejected (4) and cancelled (5) outcomes
-- count nowhere.
CREATE OR REPLACE VIEW treasury_movements AS
  SELECT 'I'::varchar AS kind, i.treasury_incomes_id AS id, i.company_id, i.bank_account_id, i.project_id,
         i.income_date AS mov_date, 'Ingreso'::varchar AS mov_type, i.code, i.reference, i.amount, i.currency_id,
         i.treasury_income_status_id AS status_id, i.treasury_income_concept_id AS concept_id,
         i.bpartner_id, i.payment_type_id, i.is_conciliated,
         CASE WHEN i.treasury_income_status_id = 1 THEN i.amount ELSE 0 END AS available_amt,
         CASE WHEN i.treasury_income_status_id IN (1, 2, 3) THEN i.amount ELSE 0 END AS virtual_amt
    FROM treasury_incomes i
  UNION ALL
  SELECT 'E'::varchar, o.treasury_outcomes_id, o.company_id, o.bank_account_id, o.project_id,
         o.outcome_date, 'Egreso'::varchar, o.code, o.reference, o.amount, o.currency_id,
         o.treasury_outcome_status_id, o.treasury_outcome_concept_id,
         o.bpartner_id, o.payment_type_id, o.is_conciliated,
         CASE WHEN o.treasury_outcome_status_id = 3 THEN -o.amount ELSE 0 END,
         CASE WHEN o.treasury_outcome_status_id IN (1, 2, 3) THEN -o.amount ELSE 0 END
    FROM treasury_outcomes o;

-- ---------------------------------------------------------------------------------------------
-- Accounting
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_periods;
CREATE SEQUENCE IF NOT EXISTS sq_accounting_variables;

-- Catalogues read through GenericCatalog (id, name, activated, deleted and, for centres, type)
CREATE TABLE IF NOT EXISTS account_categories (acc_cat_id integer PRIMARY KEY);
ALTER TABLE account_categories ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE account_categories ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE account_categories ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS account_cat_flow_types (account_cat_flow_type_id integer PRIMARY KEY);
ALTER TABLE account_cat_flow_types ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE account_cat_flow_types ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE account_cat_flow_types ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS account_type (act_type_id integer PRIMARY KEY);
ALTER TABLE account_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE account_type ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE account_type ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS account_class (act_class_id integer PRIMARY KEY);
ALTER TABLE account_class ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE account_class ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE account_class ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS accounting_centers (center_id integer PRIMARY KEY);
ALTER TABLE accounting_centers ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE accounting_centers ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE accounting_centers ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE accounting_centers ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS journal_status (jnl_status_id integer PRIMARY KEY);
ALTER TABLE journal_status ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE journal_status ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE journal_status ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS journal_type (jnl_type_id integer PRIMARY KEY);
ALTER TABLE journal_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE journal_type ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE journal_type ADD COLUMN IF NOT EXISTS deleted smallint;

-- Chart of accounts. type is the nature of the account: 1 credit, 2 debit.
CREATE TABLE IF NOT EXISTS accounts (account_id integer PRIMARY KEY);
ALTER TABLE accounts ALTER COLUMN account_id SET DEFAULT nextval('sq_accounts');
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS par_act_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS period_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS acc_cat_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS acc_class_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS account_cat_flow_type_id integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS has_parent smallint;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS is_leaf smallint;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS has_cc smallint;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE accounts ADD COLUMN IF NOT EXISTS updated_by integer;

-- The account assigned to a customer, supplier, employee, warehouse, bank or product.
CREATE TABLE IF NOT EXISTS account_concepts (account_id integer);
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS supplier_id integer;
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS employee_id integer;
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS bank_id integer;
ALTER TABLE account_concepts ADD COLUMN IF NOT EXISTS product_id integer;

-- Balance of each account per period and company (company 0: the journals of no company)
CREATE TABLE IF NOT EXISTS account_balances (account_id integer, period_id integer, company_id integer);
ALTER TABLE account_balances ADD COLUMN IF NOT EXISTS initial_balance numeric;
ALTER TABLE account_balances ADD COLUMN IF NOT EXISTS debit numeric;
ALTER TABLE account_balances ADD COLUMN IF NOT EXISTS credit numeric;
ALTER TABLE account_balances ADD COLUMN IF NOT EXISTS final_balance numeric;
ALTER TABLE account_balances ADD COLUMN IF NOT EXISTS updated timestamp;

-- Cost centres and their share of an account
CREATE TABLE IF NOT EXISTS cost_centers (cost_center_id integer PRIMARY KEY);
ALTER TABLE cost_centers ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE cost_centers ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE cost_centers ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE cost_centers ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE account_cc ADD COLUMN IF NOT EXISTS cost_center_id integer;
ALTER TABLE account_cc ADD COLUMN IF NOT EXISTS percentage numeric;

-- Fiscal periods (active: the one journals post to) and their monthly sub-periods (closed: no
-- journal may be posted or cancelled in it)
CREATE TABLE IF NOT EXISTS periods (period_id integer PRIMARY KEY);
ALTER TABLE periods ALTER COLUMN period_id SET DEFAULT nextval('sq_periods');
ALTER TABLE periods ADD COLUMN IF NOT EXISTS year_desc varchar;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS mindate timestamp;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS maxdate timestamp;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS active smallint;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE periods ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS sub_periods (sub_period_id integer PRIMARY KEY);
ALTER TABLE sub_periods ALTER COLUMN sub_period_id SET DEFAULT nextval('sq_subperiod_id');
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS period_id integer;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS mindate timestamp;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS maxdate timestamp;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS closed smallint;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE sub_periods ADD COLUMN IF NOT EXISTS updated_by integer;

-- Journals (pólizas) and their lines. Status: 1 captured, 2 reviewed, 3 posted, 4 cancelled.
CREATE TABLE IF NOT EXISTS journals (journal_id integer PRIMARY KEY);
ALTER TABLE journals ALTER COLUMN journal_id SET DEFAULT nextval('sq_journal_id');
ALTER TABLE journals ADD COLUMN IF NOT EXISTS parent_journal_id integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS period_id integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS number integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS journal_date timestamp;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS total_debit numeric;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS total_credit numeric;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS document_id varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS document_description varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS document_date timestamp;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS screen_name varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS document_dll varchar;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE journals ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS journal_line_id integer;
ALTER TABLE journal_lines ALTER COLUMN journal_line_id SET DEFAULT nextval('sq_journal_lines_id');
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS period_id integer;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS center_id integer;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS mov_desc varchar;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS debit numeric;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS credit numeric;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS include_cc smallint;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS journal_local_code varchar;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE journal_lines ADD COLUMN IF NOT EXISTS updated_by integer;

-- The accounts each accounting concept (CreditPosSalesProducts...) posts to, per company: the
-- major account whose children are offered and, when fixed, the detail account.
CREATE TABLE IF NOT EXISTS accounting_variables (accounting_variable_id integer PRIMARY KEY);
ALTER TABLE accounting_variables ALTER COLUMN accounting_variable_id SET DEFAULT nextval('sq_accounting_variables');
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS company_id integer;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS center_id integer;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS parent_account_id integer;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS child_account_id integer;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE accounting_variables ADD COLUMN IF NOT EXISTS deleted smallint;

-- Recomputes the debits, credits and final balance of the account in the period and company from
-- the lines of the journals not cancelled (with those of its sub-accounts), then those of its
-- parent.
-- Credit accounts (type 1) grow with credits, the others with debits.
CREATE OR REPLACE FUNCTION recalculate_account_final_balance(p_account_id integer, p_period_id integer, p_company_id integer) RETURNS boolean
LANGUAGE plpgsql AS $$
DECLARE
  v_type integer;
  v_parent integer;
  v_company integer := CASE WHEN COALESCE(p_company_id, 0) > 0 THEN p_company_id ELSE 0 END;
  v_debit numeric;
  v_credit numeric;
  v_initial numeric;
BEGIN
  SELECT type, par_act_id INTO v_type, v_parent FROM accounts WHERE account_id = p_account_id;
  IF NOT FOUND THEN
    RAISE EXCEPTION 'recalculate_account_final_balance: the account % does not exist', p_account_id;
  END IF;
  WITH RECURSIVE tree AS (
    SELECT p_account_id AS account_id
    UNION
    SELECT a.account_id FROM accounts a JOIN tree t ON a.par_act_id = t.account_id
  )
  SELECT COALESCE(SUM(jl.debit), 0), COALESCE(SUM(jl.credit), 0) INTO v_debit, v_credit
    FROM journal_lines jl
    JOIN journals j ON j.journal_id = jl.journal_id
   WHERE jl.account_id IN (SELECT account_id FROM tree)
     AND j.period_id = p_period_id
     AND COALESCE(j.company_id, 0) = v_company
     AND COALESCE(j.status, 0) <> 4;
  SELECT COALESCE(initial_balance, 0) INTO v_initial FROM account_balances
   WHERE account_id = p_account_id AND period_id = p_period_id AND company_id = v_company;
  IF NOT FOUND THEN
    v_initial := 0;
    INSERT INTO account_balances (account_id, period_id, company_id, initial_balance) VALUES (p_account_id, p_period_id, v_company, 0);
  END IF;
  UPDATE account_balances
     SET debit = v_debit, credit = v_credit, updated = CURRENT_TIMESTAMP,
         final_balance = v_initial + CASE WHEN v_type = 1 THEN v_credit - v_debit ELSE v_debit - v_credit END
   WHERE account_id = p_account_id AND period_id = p_period_id AND company_id = v_company;
  IF v_parent IS NOT NULL AND v_parent > 0 AND v_parent <> p_account_id THEN
    PERFORM recalculate_account_final_balance(v_parent, p_period_id, p_company_id);
  END IF;
  RETURN true;
END $$;

-- Cancels a journal: it stops counting in the balances of its accounts, which are recomputed. A
-- journal already cancelled, or dated in a closed sub-period, is refused. The journals' screen
-- names the journal by its id, the policy (Policy.Cancel) by its quoted local code.
CREATE OR REPLACE FUNCTION accounting_sp_cancel_journal(p_journal_id integer, p_usr_id integer) RETURNS boolean
LANGUAGE plpgsql AS $$
DECLARE
  v_journal journals%ROWTYPE;
  v_account integer;
BEGIN
  SELECT * INTO v_journal FROM journals WHERE journal_id = p_journal_id;
  IF NOT FOUND THEN
    RAISE EXCEPTION 'accounting_sp_cancel_journal: the journal % does not exist', p_journal_id;
  END IF;
  IF v_journal.status = 4 THEN
    RAISE EXCEPTION 'accounting_sp_cancel_journal: the journal % is already cancelled', p_journal_id;
  END IF;
  IF EXISTS (SELECT 1 FROM sub_periods sp
              WHERE sp.period_id = v_journal.period_id AND sp.closed = 1
                AND CAST(v_journal.journal_date AS date) BETWEEN CAST(sp.mindate AS date) AND CAST(sp.maxdate AS date)) THEN
    RAISE EXCEPTION 'accounting_sp_cancel_journal: the journal % is in a closed sub-period', p_journal_id;
  END IF;
  UPDATE journals SET status = 4, updated = CURRENT_TIMESTAMP, updated_by = p_usr_id WHERE journal_id = p_journal_id;
  FOR v_account IN SELECT DISTINCT account_id FROM journal_lines WHERE journal_id = p_journal_id AND account_id IS NOT NULL LOOP
    PERFORM recalculate_account_final_balance(v_account, v_journal.period_id, v_journal.company_id);
  END LOOP;
  RETURN true;
END $$;

CREATE OR REPLACE FUNCTION accounting_sp_cancel_journal(p_local_code varchar, p_usr_id integer) RETURNS boolean
LANGUAGE sql AS $$
  SELECT accounting_sp_cancel_journal((SELECT journal_id FROM journals WHERE local_code = p_local_code), p_usr_id)
$$;

-- ---------------------------------------------------------------------------------------------
-- Projects, their catalogues, expenses, processes and authorizations
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_projects;
CREATE SEQUENCE IF NOT EXISTS sq_project_expenses;
CREATE SEQUENCE IF NOT EXISTS sq_project_expenses_type;
CREATE SEQUENCE IF NOT EXISTS sq_project_stages;
CREATE SEQUENCE IF NOT EXISTS sq_project_type;
CREATE SEQUENCE IF NOT EXISTS sq_project_process;
CREATE SEQUENCE IF NOT EXISTS sq_project_process_detail;
CREATE SEQUENCE IF NOT EXISTS sq_project_process_mails;

ALTER TABLE projects ALTER COLUMN project_id SET DEFAULT nextval('sq_projects');
ALTER TABLE projects ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS authorized_by integer;
ALTER TABLE projects ADD COLUMN IF NOT EXISTS authorized_date timestamp;
ALTER TABLE project_expenses ALTER COLUMN project_expense_id SET DEFAULT nextval('sq_project_expenses');
ALTER TABLE project_expenses ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE project_expenses ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE project_expenses ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE project_expenses ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE project_expenses_type ALTER COLUMN project_expense_type_id SET DEFAULT nextval('sq_project_expenses_type');
ALTER TABLE project_expenses_type ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE project_stages ALTER COLUMN project_stage_id SET DEFAULT nextval('sq_project_stages');
ALTER TABLE project_stages ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE project_type ALTER COLUMN project_type_id SET DEFAULT nextval('sq_project_type');
ALTER TABLE project_type ADD COLUMN IF NOT EXISTS deleted smallint;

-- Each authorization request of a project and its answer (the authorization number counts them)
CREATE TABLE IF NOT EXISTS project_authorizations (project_id integer);
ALTER TABLE project_authorizations ADD COLUMN IF NOT EXISTS authorization_number integer;
ALTER TABLE project_authorizations ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE project_authorizations ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE project_authorizations ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE project_authorizations ADD COLUMN IF NOT EXISTS created_by integer;

-- Project processes (requests that go through areas) and their steps
ALTER TABLE project_process_mails ALTER COLUMN project_process_mails_id SET DEFAULT nextval('sq_project_process_mails');
CREATE TABLE IF NOT EXISTS project_process (project_process_id integer PRIMARY KEY);
ALTER TABLE project_process ALTER COLUMN project_process_id SET DEFAULT nextval('sq_project_process');
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS project_id integer;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS project_process_type_id integer;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS project_process_area_id integer;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE project_process ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS project_process_detail (project_process_detail_id integer PRIMARY KEY);
ALTER TABLE project_process_detail ALTER COLUMN project_process_detail_id SET DEFAULT nextval('sq_project_process_detail');
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS project_process_id integer;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS engineer_id integer;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS payment_date timestamp;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE project_process_detail ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS project_process_type (project_process_type_id integer PRIMARY KEY);
ALTER TABLE project_process_type ADD COLUMN IF NOT EXISTS name varchar;
CREATE TABLE IF NOT EXISTS project_process_area (project_process_area_id integer PRIMARY KEY);
ALTER TABLE project_process_area ADD COLUMN IF NOT EXISTS name varchar;

-- Project columns of other documents the project reports read
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS project_id integer;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS expiration_date timestamp;
ALTER TABLE sale_order_lines ADD COLUMN IF NOT EXISTS qty_in_work_order numeric;
ALTER TABLE stock_lines_sms ADD COLUMN IF NOT EXISTS project_id integer;
ALTER TABLE stock_lines_sms ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE stock_lines_sms ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE stock_lines_sms ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE stock_lines_sms ADD COLUMN IF NOT EXISTS updated_by integer;

-- ---------------------------------------------------------------------------------------------
-- Work orders of a project's sale order, workflow stages
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_work_orders;
CREATE SEQUENCE IF NOT EXISTS sq_work_order_lines;
CREATE SEQUENCE IF NOT EXISTS sq_process_stages;
ALTER TABLE work_orders ALTER COLUMN work_order_id SET DEFAULT nextval('sq_work_orders');
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS date_scheduled timestamp;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS date_started timestamp;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS date_finished timestamp;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE work_orders ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS work_order_lines (work_order_line_id integer PRIMARY KEY);
ALTER TABLE work_order_lines ALTER COLUMN work_order_line_id SET DEFAULT nextval('sq_work_order_lines');
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS work_order_id integer;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS sale_orderln_id integer;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE work_order_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE bpartner_addresses ADD COLUMN IF NOT EXISTS customer_id integer;

CREATE TABLE IF NOT EXISTS process_stages (process_stage_id integer PRIMARY KEY);
ALTER TABLE process_stages ALTER COLUMN process_stage_id SET DEFAULT nextval('sq_process_stages');
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS process_id integer;
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS stage_number integer;
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS usr_id integer;
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE process_stages ADD COLUMN IF NOT EXISTS created_by integer;

-- ---------------------------------------------------------------------------------------------
-- Expenses of a purchase, extractions of imported stock
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_expenses;
CREATE SEQUENCE IF NOT EXISTS sq_extractions;
CREATE SEQUENCE IF NOT EXISTS sq_extraction_lines;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS expense_id integer DEFAULT nextval('sq_expenses');
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS purchase_id integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS po_inorder_id integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS supplier_id integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS invoice_code varchar;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS exchange_rate numeric;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS is_import smallint;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS expense_date timestamp;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE expenses ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS expense_type (expense_type_id integer PRIMARY KEY);
ALTER TABLE expense_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE expense_type ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE expense_type ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE expense_type ADD COLUMN IF NOT EXISTS deleted smallint;

ALTER TABLE extractions ALTER COLUMN extract_id SET DEFAULT nextval('sq_extractions');
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS total_lines integer;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS total_qty numeric;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS total_cost numeric;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE extractions ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS extraction_lines (extraction_line_id integer PRIMARY KEY);
ALTER TABLE extraction_lines ALTER COLUMN extraction_line_id SET DEFAULT nextval('sq_extraction_lines');
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS extract_id integer;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS stockln_id integer;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS is_final smallint;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE extraction_lines ADD COLUMN IF NOT EXISTS created_by integer;

-- ---------------------------------------------------------------------------------------------
-- Special services (catered events): places, staff, equipment, their costs and products; credit
-- recharges of customer accounts
-- ---------------------------------------------------------------------------------------------
CREATE SEQUENCE IF NOT EXISTS sq_special_services;
CREATE SEQUENCE IF NOT EXISTS sq_event_places;
CREATE SEQUENCE IF NOT EXISTS sq_personal_services;
CREATE SEQUENCE IF NOT EXISTS sq_equipment_services;
CREATE SEQUENCE IF NOT EXISTS sq_service_costs;
CREATE TABLE IF NOT EXISTS special_services (special_service_id integer PRIMARY KEY);
ALTER TABLE special_services ALTER COLUMN special_service_id SET DEFAULT nextval('sq_special_services');
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS event_place_id integer;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS event_date timestamp;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS persons integer;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS total numeric;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE special_services ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS event_places (event_place_id integer PRIMARY KEY);
ALTER TABLE event_places ALTER COLUMN event_place_id SET DEFAULT nextval('sq_event_places');
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS address varchar;
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS capacity integer;
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS cost numeric;
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE event_places ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS personal_services (personal_service_id integer PRIMARY KEY);
ALTER TABLE personal_services ALTER COLUMN personal_service_id SET DEFAULT nextval('sq_personal_services');
ALTER TABLE personal_services ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE personal_services ADD COLUMN IF NOT EXISTS cost numeric;
ALTER TABLE personal_services ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE personal_services ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS equipment_services (equipment_service_id integer PRIMARY KEY);
ALTER TABLE equipment_services ALTER COLUMN equipment_service_id SET DEFAULT nextval('sq_equipment_services');
ALTER TABLE equipment_services ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE equipment_services ADD COLUMN IF NOT EXISTS cost numeric;
ALTER TABLE equipment_services ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE equipment_services ADD COLUMN IF NOT EXISTS deleted smallint;
CREATE TABLE IF NOT EXISTS service_costs (service_cost_id integer PRIMARY KEY);
ALTER TABLE service_costs ALTER COLUMN service_cost_id SET DEFAULT nextval('sq_service_costs');
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS special_service_id integer;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS place_cost numeric;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS personal_cost numeric;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS equipment_cost numeric;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS products_cost numeric;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS total numeric;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE service_costs ADD COLUMN IF NOT EXISTS updated timestamp;
CREATE TABLE IF NOT EXISTS service_cost_personal (special_service_id integer);
ALTER TABLE service_cost_personal ADD COLUMN IF NOT EXISTS personal_service_id integer;
ALTER TABLE service_cost_personal ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE service_cost_personal ADD COLUMN IF NOT EXISTS cost numeric;
CREATE TABLE IF NOT EXISTS service_cost_equipment (special_service_id integer);
ALTER TABLE service_cost_equipment ADD COLUMN IF NOT EXISTS equipment_service_id integer;
ALTER TABLE service_cost_equipment ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE service_cost_equipment ADD COLUMN IF NOT EXISTS cost numeric;
CREATE TABLE IF NOT EXISTS special_products (special_service_id integer);
ALTER TABLE special_products ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE special_products ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE special_products ADD COLUMN IF NOT EXISTS type integer;

CREATE TABLE IF NOT EXISTS charges (charge_id integer PRIMARY KEY);
ALTER TABLE charges ALTER COLUMN charge_id SET DEFAULT nextval('sq_charges');
ALTER TABLE charges ADD COLUMN IF NOT EXISTS customer_account_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS payment_amt numeric;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS created_by integer;
