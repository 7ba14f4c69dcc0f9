-- Admin slice: what the screens of users and permissions, organisation, summary reports and treasury
-- read and write beyond db/10..46 (their inline SQL runs as written).

-- The screens compare the smallint flags (activated, deleted) with LIKE '1' / LIKE '0'.
CREATE OR REPLACE FUNCTION smallint_like(smallint, text) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text LIKE $2 $$;
CREATE OR REPLACE FUNCTION smallint_not_like(smallint, text) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text NOT LIKE $2 $$;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~~' AND oprleft = 'smallint'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR ~~ (LEFTARG = smallint, RIGHTARG = text, FUNCTION = smallint_like);
  END IF;
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '!~~' AND oprleft = 'smallint'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR !~~ (LEFTARG = smallint, RIGHTARG = text, FUNCTION = smallint_not_like);
  END IF;
END $$;

-- Users and permissions: the forms catalogue (FormsAdministrator), groups' nodes taken by users,
-- employees' entry and exit (AccessControl, AccessReport; their fingerprints are db/52's).
-- Business models, form categories and buildings are catalogues (CatalogStdForm) that the label
-- buttons of Formas and Almacenes open.
CREATE SEQUENCE IF NOT EXISTS sq_bussines_models;
CREATE SEQUENCE IF NOT EXISTS sq_form_groups;
CREATE SEQUENCE IF NOT EXISTS sq_buildings;
CREATE TABLE IF NOT EXISTS bussines_models (bns_mdl_id integer PRIMARY KEY, name varchar, code varchar,
  description varchar, activated smallint, deleted smallint, created timestamp, updated timestamp,
  created_by integer, updated_by integer);
CREATE TABLE IF NOT EXISTS form_groups (frm_group_id integer PRIMARY KEY, name varchar, code varchar,
  description varchar, activated smallint, deleted smallint, created timestamp, updated timestamp,
  created_by integer, updated_by integer);
ALTER TABLE buildings ADD COLUMN IF NOT EXISTS code varchar, ADD COLUMN IF NOT EXISTS activated smallint,
  ADD COLUMN IF NOT EXISTS created timestamp, ADD COLUMN IF NOT EXISTS updated timestamp,
  ADD COLUMN IF NOT EXISTS created_by integer, ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE SEQUENCE IF NOT EXISTS sq_forms;
CREATE TABLE IF NOT EXISTS forms (
  form_id integer, frm_nemonic varchar PRIMARY KEY, bns_mdl_id integer, description varchar,
  documentation_file varchar, "GROUP" integer, category integer, executable_file varchar, class varchar,
  frm_group_id integer, deleted smallint DEFAULT 0, created timestamp, updated timestamp,
  created_by integer, updated_by integer, activated smallint DEFAULT 1);
CREATE OR REPLACE VIEW form AS SELECT * FROM forms;
-- A new group (UserProfilesAdministrator's insert names no deleted) is listed: the search takes deleted != '1'
ALTER TABLE ugroups ALTER COLUMN deleted SET DEFAULT 0;
ALTER TABLE user_tree_nodes ADD COLUMN IF NOT EXISTS ugroup_id integer;
ALTER TABLE user_tree_nodes ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE SEQUENCE IF NOT EXISTS sq_employee_access;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS employee_access_id integer DEFAULT nextval('sq_employee_access');
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS bpartner_id integer;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS activated smallint;

-- Organisation: companies and their franchises, stores' catalogues.
CREATE SEQUENCE IF NOT EXISTS sq_companies;
CREATE SEQUENCE IF NOT EXISTS sq_franchises;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE companies ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE franchises ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS company_franchise (
  company_id integer, franchise_id integer, created timestamp, updated timestamp,
  created_by integer, updated_by integer, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS store_status (store_status_id integer PRIMARY KEY, name varchar, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS store_type (store_type_id integer PRIMARY KEY, name varchar, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS warehouse_type (wrhs_type_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS warehouse_status (wrhs_status_id integer PRIMARY KEY, name varchar);

-- Summary reports (the kinds of order and the cards are db/52's and db/57's): the kinds of customer account of the charges,
-- and the policy number that applying the pending charges stamps on them.
CREATE TABLE IF NOT EXISTS customer_account_type (cacc_type_id integer PRIMARY KEY, name varchar);
CREATE SEQUENCE IF NOT EXISTS sq_charges_applied;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS applied_date timestamp;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS updated_by integer;

-- QuickUpdate: the residents' water and monthly payments it reads, and the kinds of service of the
-- suppliers' commercial conditions.
CREATE TABLE IF NOT EXISTS tbl_condomino (
  cve_condomino integer PRIMARY KEY, manzana varchar, lote varchar, nombre1 varchar, email varchar,
  misiones_direccion varchar);
CREATE TABLE IF NOT EXISTS tbl_movimientos_agua (
  mov_id integer, cve_condomino integer, concepto varchar, no_de_cheque varchar, fecha timestamp,
  cargo numeric, abono numeric);
CREATE TABLE IF NOT EXISTS tbl_ingresos_egresos (id integer, concepto varchar, fecha timestamp, cargo numeric, abono numeric);
CREATE TABLE IF NOT EXISTS tbl_efevo (id integer PRIMARY KEY, amount numeric);
CREATE TABLE IF NOT EXISTS service_type (service_type_id integer PRIMARY KEY, name varchar);
