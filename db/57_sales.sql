-- Sales screens (orders, quick orders, invoices, payments, closings, shipments): what their inline
-- SQL reads and writes beyond db/10..46. Additive; loads after them in any order with the other 5N files.

-- The lines' mode is compared with numbers (ol.mode != 9) as well as with quoted numbers
ALTER TABLE order_lines ALTER COLUMN mode TYPE integer USING NULLIF(mode, '')::integer;

-- SAT's catalogue of products and services (the invoice lines' sat_code)
CREATE TABLE IF NOT EXISTS sat_catalog (code varchar PRIMARY KEY, name varchar);

-- Next invoice and note folio of each store (invoice screen's suggested folio)
CREATE TABLE IF NOT EXISTS invoice_sequence (store_id integer PRIMARY KEY, invoice_id integer, note_id integer);

-- Documents a treasury income settles (a note converted to an invoice renames them)
ALTER TABLE treasury_incomes ADD COLUMN IF NOT EXISTS affected_docs varchar;
CREATE TABLE IF NOT EXISTS treasury_incomes_invoices (treasury_incomes_id integer, invoice_code varchar);

-- Service orders and their vehicles, printed on the invoice made from a service order
CREATE TABLE IF NOT EXISTS vehicle_type (vehicle_type_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS vehicle_brands (vehicle_brand_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS vehicle_models (vehicle_model_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS vehicle_colors (vehicle_color_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS vehicles (vehicle_id integer PRIMARY KEY, vehicle_type_id integer, vehicle_brand_id integer,
  vehicle_model_id integer, vehicle_color_id integer, plates varchar, eco_number varchar);
CREATE TABLE IF NOT EXISTS service_orders (service_order_id integer PRIMARY KEY, vehicle_id integer, description varchar);

-- Totals of an exit order made from a sale order
CREATE SEQUENCE IF NOT EXISTS sq_inout_totals;
CREATE TABLE IF NOT EXISTS inout_totals (inout_total_id integer PRIMARY KEY DEFAULT nextval('sq_inout_totals'), inout_id integer,
  currency_id integer, total_cost numeric, total_qty numeric, total_boxes numeric, total_lines integer);

-- A product's retail price by its code (lines of the orders screen)
CREATE OR REPLACE VIEW product AS
  SELECT code AS product_code, name AS product_name, base_price AS price_men FROM products WHERE COALESCE(deleted, 0) = 0;

-- Quick order: cards of the customers' accounts (payment type 2) and the subsidised products
CREATE SEQUENCE IF NOT EXISTS sq_cards;
CREATE TABLE IF NOT EXISTS cards (card_id integer PRIMARY KEY DEFAULT nextval('sq_cards'), code varchar, name varchar,
  payment_type_id integer, customer_account_id integer, customer_id integer, expiration_date timestamp,
  activated smallint DEFAULT 1, deleted smallint DEFAULT 0);
CREATE TABLE IF NOT EXISTS product_subsidy (product_id integer, code varchar, name varchar, price numeric,
  activated smallint DEFAULT 1, deleted smallint DEFAULT 0);

-- The sale orders each shipment carries
CREATE TABLE IF NOT EXISTS shipment_sale_orders (shipment_id integer, sale_order_id integer);

-- Statuses of the orders screen's orders (1 a sale made, 2 a quotation, 3 a sale delivered)
CREATE TABLE IF NOT EXISTS order_status (order_status_id integer PRIMARY KEY, name varchar, deleted smallint DEFAULT 0);

-- Statuses of the sale payments (1 captured, 2 applied, 3 cancelled)
CREATE TABLE IF NOT EXISTS payment_status (payment_status_id integer PRIMARY KEY, name varchar, deleted smallint DEFAULT 0);
