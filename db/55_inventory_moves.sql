-- The inventory-moves slice (entry and exit orders, transfers, serial numbers): the columns and
-- catalogues their screens read beyond db/44_purchasing.sql.

-- The concepts of entries and exits are listed when activated and not deleted, in their order;
-- an order's status belongs to entries (type 0) or exits (type 1).
ALTER TABLE in_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE in_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE in_type ADD COLUMN IF NOT EXISTS "order" integer;
ALTER TABLE in_type ADD COLUMN IF NOT EXISTS source_equal_destination smallint DEFAULT 0;
ALTER TABLE out_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE out_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE out_type ADD COLUMN IF NOT EXISTS "order" integer;
ALTER TABLE out_type ADD COLUMN IF NOT EXISTS destination_equal_source smallint DEFAULT 0;
ALTER TABLE inout_status ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE product_condition_status ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE product_condition_status ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Totals of an order per currency, and their amount in the base currency
CREATE SEQUENCE IF NOT EXISTS sq_inout_totals;
CREATE TABLE IF NOT EXISTS inout_totals (inout_total_id integer PRIMARY KEY DEFAULT nextval('sq_inout_totals'), inout_id integer,
  currency_id integer, total_cost numeric, total_qty numeric, total_boxes numeric, total_lines integer);
ALTER TABLE inout_totals ADD COLUMN IF NOT EXISTS total_base_currency numeric;

-- The statuses of a serial number (0 in stock, 1 free)
CREATE TABLE IF NOT EXISTS serial_number_status (serialnum_status_id integer PRIMARY KEY, name varchar);

-- A transfer's lines keep the terminal that made them
ALTER TABLE transaction_lines ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE transaction_lines ADD COLUMN IF NOT EXISTS terminal_id integer;
ALTER TABLE transaction_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;
