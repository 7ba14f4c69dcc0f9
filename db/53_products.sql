-- The products slice's schema: what the product, price, recipe, combo and promotion screens' own SQL
-- reads and writes beyond db/40_products.sql.

-- Combos (ComboStdForm): each element of a combo product has its default product and the product it
-- can change to; ComboChangeStdForm keeps the products a combo's element can be exchanged for, with
-- the extra cost of the change.
CREATE SEQUENCE IF NOT EXISTS sq_combos;
CREATE TABLE IF NOT EXISTS combos (combo_id integer PRIMARY KEY DEFAULT nextval('sq_combos'));
ALTER TABLE combos ADD COLUMN IF NOT EXISTS element_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS product_default_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS change_product_id integer;
ALTER TABLE combos ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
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
ALTER TABLE changes ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE changes ADD COLUMN IF NOT EXISTS updated_by integer;

-- Units' conversions (recipes costed in the ingredient's base unit): dest = init operator value
CREATE TABLE IF NOT EXISTS conversion_unit (init_unit_id integer, dest_unit_id integer, conversion_operator varchar(1),
  conversion_value numeric);

-- Costs from the last purchase (SetLastPurchaseCostForm): each product's latest purchase line, the
-- run's working rows and the recipes' ingredient costs
CREATE OR REPLACE VIEW v_last_product_cost AS
  SELECT product_id, max(updated) AS last_modification FROM pch_order_lines WHERE product_id IS NOT NULL GROUP BY product_id;
CREATE TABLE IF NOT EXISTS temp_last_product_cost (unique_id varchar, product_id integer, last_modification timestamp,
  price_actual numeric);
CREATE TABLE IF NOT EXISTS temp_included_products_recipe_cost (complex_product_id integer, included_product_id integer,
  included_product_amt numeric);

-- The bulk upload into a project (a warehouse): its versions, each product's row in a version, and the
-- levels and characteristics a row names
CREATE SEQUENCE IF NOT EXISTS sq_versions;
CREATE TABLE IF NOT EXISTS versions (version_id integer PRIMARY KEY DEFAULT nextval('sq_versions'));
ALTER TABLE versions ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS total_area numeric;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE versions ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE SEQUENCE IF NOT EXISTS sq_products_versions;
CREATE TABLE IF NOT EXISTS products_versions (product_version_id integer PRIMARY KEY DEFAULT nextval('sq_products_versions'));
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS version_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS product_code varchar;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS category_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS unit_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS group_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS area numeric;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS level_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS characteristic_id integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE products_versions ADD COLUMN IF NOT EXISTS updated_by integer;
CREATE TABLE IF NOT EXISTS levels (level_id integer PRIMARY KEY);
ALTER TABLE levels ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE levels ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
CREATE TABLE IF NOT EXISTS product_characteristics (product_characteristic_id integer PRIMARY KEY);
ALTER TABLE product_characteristics ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE product_characteristics ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Columns the bulk upload writes
ALTER TABLE product_combo_options ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE product_listbox_values ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE supplier_product_price ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
-- it adds products without their deleted flag, then finds them by deleted <> '1'
ALTER TABLE products ALTER COLUMN deleted SET DEFAULT 0;

-- How a product's stock leaves the warehouse (ProductStdForm's inventory management), the product
-- types' activation, and the statuses' id under the name the ingredients' screen reads
CREATE TABLE IF NOT EXISTS stock_manage (stock_manage_id integer PRIMARY KEY);
ALTER TABLE stock_manage ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE stock_manage ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE stock_manage ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE product_type ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE product_status ADD COLUMN IF NOT EXISTS product_status_id integer GENERATED ALWAYS AS (prod_status_id) STORED;

-- The brands' assignment compares the smallint flags with LIKE '0'
CREATE OR REPLACE FUNCTION smallint_like(smallint, text) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS $$ SELECT $1::text LIKE $2 $$;
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '~~' AND oprleft = 'smallint'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR ~~ (LEFTARG = smallint, RIGHTARG = text, FUNCTION = smallint_like);
  END IF;
END $$;
