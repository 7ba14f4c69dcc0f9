-- The screens of business partners, customers, suppliers and credit (BPartnerStdForm,
-- CustomerStdForm, CustomerSearchForm, CustomerCRMForm, CustomerSalesForm, SupplierStdForm,
-- SupplierSearchForm, CreditStdForm, ExtraCreditAuthForm, RechargeCreditForm,
-- ReceivableAccountsSearchForm, OutDocAddressesForm): what their inline SQL reads and writes beyond
-- the schema of db/10..46.

-- The catalogues their lists show (id, name, shown while activated and not deleted)
CREATE TABLE IF NOT EXISTS customer_type (customer_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS supplier_type (supplier_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS business_type (business_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS business_line (business_line_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS customer_trnprt_payment_type (customer_trnprt_payment_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS order_delivery (order_delivery_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS order_type (order_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS skin_type (skin_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS schedule_template (schedule_template_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS credit_type (credit_type_id integer PRIMARY KEY, name varchar, activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
ALTER TABLE payment_rule_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE payment_rule_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE payment_rule_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE sale_order_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE sale_order_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Fingerprints of partners (customers and employees), as the fingerprint reader's templates
CREATE TABLE IF NOT EXISTS bpartner_fingerprints (
  bpartner_id integer,
  customer_id integer,
  created timestamp,
  fingerprint bytea,
  comments varchar
);

-- Credit cards of the customers' accounts (payment type 6 is the account's own card)
CREATE SEQUENCE IF NOT EXISTS sq_cards;
CREATE TABLE IF NOT EXISTS cards (
  card_id integer PRIMARY KEY DEFAULT nextval('sq_cards'),
  customer_account_id integer,
  customer_id integer,
  code varchar,
  name varchar,
  description varchar,
  payment_type_id integer,
  expiration_date timestamp,
  limit_amount numeric,
  discount_pct numeric,
  activated smallint DEFAULT 1,
  deleted smallint DEFAULT 0,
  created timestamp DEFAULT current_timestamp,
  updated timestamp
);

-- Each change of an account's credit: a recharge or a new limit, with the credit before and after
CREATE SEQUENCE IF NOT EXISTS sq_credit_history;
CREATE TABLE IF NOT EXISTS credit_history (
  credit_history_id integer PRIMARY KEY DEFAULT nextval('sq_credit_history'),
  customer_id integer,
  customer_account_id integer,
  card_id integer,
  code varchar,
  name varchar,
  type integer,
  created_by integer,
  created timestamp,
  credit_before numeric,
  credit_after numeric,
  amount numeric
);

-- The recharges of credit taken at a point of sale, with how they were paid
CREATE SEQUENCE IF NOT EXISTS sq_recharge_cards_pv;
CREATE TABLE IF NOT EXISTS recharge_cards_pv (
  recharge_id integer PRIMARY KEY DEFAULT nextval('sq_recharge_cards_pv'),
  pos_id integer,
  payment_type_id integer,
  currency_id integer,
  code varchar,
  name varchar,
  amount numeric,
  created_by integer,
  created timestamp
);

-- The addresses typed for an outgoing document: of a warehouse or of a partner
CREATE TABLE IF NOT EXISTS temporal_addresses (
  wrhs_id integer,
  bpartner_id integer,
  address_text varchar
);

-- The partner and user searches compare names through TO_ASCII, whose PostgreSQL version takes only
-- single-byte encodings: this one folds the accented letters of the UTF8 database, and the database
-- looks in public before pg_catalog so that it is the one the searches get.
CREATE OR REPLACE FUNCTION public.to_ascii(text) RETURNS text AS $$
  SELECT translate($1, 'ÁÀÂÄÃÉÈÊËÍÌÎÏÓÒÔÖÕÚÙÛÜÑÇáàâäãéèêëíìîïóòôöõúùûüñç',
                       'AAAAAEEEEIIIIOOOOOUUUUNCaaaaaeeeeiiiiooooouuuunc')
$$ LANGUAGE sql IMMUTABLE;
DO $$ BEGIN
  EXECUTE format('ALTER DATABASE %I SET search_path = "$user", public, pg_catalog', current_database());
END $$;

-- The lists of the customer's bank account and of the neighbourhoods
ALTER TABLE bank_accounts ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE district ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
