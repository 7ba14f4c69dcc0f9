-- The inventory-stock slice (counts, adjustments, stock, kardex, processes): the columns and
-- catalogues their screens read beyond db/44_purchasing.sql.

ALTER TABLE adjustment_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE adjustment_motive ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- The statuses of a count: open, started (counting), closed (into the final inventory)
CREATE TABLE IF NOT EXISTS inventory_difference_status (inv_diff_status_id integer PRIMARY KEY, name varchar,
  activated smallint DEFAULT 1, deleted smallint DEFAULT 0);

-- The rates a count was valued at, kept in its header (currency_id_n, exchange_rate_n)
DO $$
DECLARE t text; n integer;
BEGIN
  FOREACH t IN ARRAY ARRAY['inventory_differences', 'inventory_differences_op'] LOOP
    FOR n IN 1..5 LOOP
      EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS currency_id_%s integer, ADD COLUMN IF NOT EXISTS exchange_rate_%s numeric', t, n, n);
    END LOOP;
  END LOOP;
END $$;

-- The kinds of inventory process: without waste (0) or with waste products (1)
CREATE TABLE IF NOT EXISTS inv_process_type (inv_process_type_id integer PRIMARY KEY, name varchar);

-- The adjustments' locations list only the active ones of a warehouse
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
