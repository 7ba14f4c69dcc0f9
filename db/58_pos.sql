-- Point of sale screens (the sale, its combos, weighed products and dispatch, the invoice of a ticket,
-- the points of sale and their status): what their inline SQL reads and writes beyond db/10..46.
-- Additive; loads after them in any order with the other 5N files.

-- What a supervisor authorised at a point of sale (the cashier, the supervisor, the point of sale, the
-- store, the action: 1 cash drawer opened, 2 closing or money count, 3 sale cancelled, 4 window closed,
-- 5 new sale, 6 held sale recovered, 8 product removed, 9 timer, 10 quantity changed, 12 held sales
-- erased; the comment some actions add)
CREATE SEQUENCE IF NOT EXISTS sq_sup_log_id;
CREATE TABLE IF NOT EXISTS supervisor_log (supervisor_log_id integer PRIMARY KEY DEFAULT nextval('sq_sup_log_id'),
  usr_id integer, supervisor_id integer, pos_id integer, store_id integer, action_id integer,
  created timestamp, updated timestamp, comments varchar);

-- The elements of a combo (its default product and the group of products it can change to) and the
-- products of each group with their extra cost
CREATE SEQUENCE IF NOT EXISTS sq_combos;
CREATE TABLE IF NOT EXISTS combos (combo_id integer PRIMARY KEY DEFAULT nextval('sq_combos'));
ALTER TABLE combos ADD COLUMN IF NOT EXISTS element_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS product_default_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS change_product_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE SEQUENCE IF NOT EXISTS sq_changes;
CREATE SEQUENCE IF NOT EXISTS sq_change_products;
CREATE TABLE IF NOT EXISTS changes (change_id integer PRIMARY KEY DEFAULT nextval('sq_changes'));
ALTER TABLE changes ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS change_product_id integer;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS extra_cost numeric DEFAULT 0;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS updated_by integer;

-- Lines to dispatch at a point of sale (weighed, or counted), marked processed once dispatched
CREATE SEQUENCE IF NOT EXISTS sq_dispatch_order_lines;
CREATE TABLE IF NOT EXISTS dispatch_order_lines (dispatch_order_line_id integer PRIMARY KEY DEFAULT nextval('sq_dispatch_order_lines'),
  pos_id integer, code varchar, name varchar, qty numeric, isweightable smallint DEFAULT 0, processed smallint DEFAULT 0,
  created timestamp DEFAULT CURRENT_TIMESTAMP);

-- The number printed on each sale's ticket
CREATE SEQUENCE IF NOT EXISTS sq_order_number;

-- Discount codes read at the point of sale (D command) with the percent each takes off, each used once
CREATE SEQUENCE IF NOT EXISTS sq_discount_codes;
CREATE TABLE IF NOT EXISTS discount_codes (discount_code_id integer PRIMARY KEY DEFAULT nextval('sq_discount_codes'),
  discount_code varchar, discount_pct numeric, used varchar DEFAULT '0', date_used timestamp, created timestamp DEFAULT CURRENT_TIMESTAMP);

-- Statuses and kinds of the points of sale
CREATE TABLE IF NOT EXISTS pos_status (pos_status_id integer PRIMARY KEY, name varchar);
CREATE TABLE IF NOT EXISTS pos_type (pos_type_id integer PRIMARY KEY, name varchar);

-- The session's users are listed by user_id
ALTER TABLE users ADD COLUMN IF NOT EXISTS user_id integer GENERATED ALWAYS AS (usr_id) STORED;

-- Flags kept as numbers are matched as text too (activated ILIKE '1')
CREATE OR REPLACE FUNCTION smallint_ilike(smallint, text) RETURNS boolean
  AS 'SELECT $1::text ILIKE $2' LANGUAGE sql IMMUTABLE;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~~*' AND oprleft = 'smallint'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR ~~* (LEFTARG = smallint, RIGHTARG = text, FUNCTION = smallint_ilike);
  END IF;
END $$;
