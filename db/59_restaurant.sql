SET client_min_messages = warning;

-- The restaurant screens: what their inline SQL reads beyond db/43_pos.sql (the floor, accounts,
-- command slips and home delivery are there).

-- The documents a payment type takes (vouchers and the like), listed when the type is chosen to pay
-- an account
CREATE SEQUENCE IF NOT EXISTS sq_document;
CREATE TABLE IF NOT EXISTS document (document_id integer PRIMARY KEY DEFAULT nextval('sq_document'));
ALTER TABLE document ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE document ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE document ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE document ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- The states each zone of the zones screen takes
CREATE TABLE IF NOT EXISTS zone_states (state_id integer, zone_id integer);

-- The carriers' prices of a guide by customer, service (1 next day, 2 by land) and weight range,
-- and their extra charges by code (OO, YE, TB, MA), for the carriers' invoice load
CREATE TABLE IF NOT EXISTS customer_config_dhl (customer_config_id serial PRIMARY KEY);
CREATE TABLE IF NOT EXISTS customer_config_estafeta (customer_config_id serial PRIMARY KEY);
DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['customer_config_dhl', 'customer_config_estafeta'] LOOP
    EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS customer_id integer, ADD COLUMN IF NOT EXISTS customer_name varchar,'
      ' ADD COLUMN IF NOT EXISTS internal_code varchar, ADD COLUMN IF NOT EXISTS supplier_code varchar,'
      ' ADD COLUMN IF NOT EXISTS service_type integer, ADD COLUMN IF NOT EXISTS min_weight numeric,'
      ' ADD COLUMN IF NOT EXISTS max_weight numeric, ADD COLUMN IF NOT EXISTS guide_price numeric,'
      ' ADD COLUMN IF NOT EXISTS extrakg_price numeric, ADD COLUMN IF NOT EXISTS fuel_surcharge numeric,'
      ' ADD COLUMN IF NOT EXISTS value numeric, ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1', t);
  END LOOP;
END $$;
CREATE TABLE IF NOT EXISTS customer_extra_config_dhl (code varchar PRIMARY KEY, price numeric);
CREATE TABLE IF NOT EXISTS customer_extra_config_estafeta (code varchar PRIMARY KEY, price numeric);

-- The kinds of table are a standard catalogue (code, name, description, active, who made and
-- changed each row), numbered from their sequence
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_table_type;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS updated_by integer;

-- The reasons of cancellations and returns are listed with their state, beside the free "Otra"
ALTER TABLE cancelation_devolution_concepts ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
