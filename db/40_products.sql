-- Products and what hangs from them: related products, language and tax lists, price lists and
-- their categories, dynamic fields, store exceptions, yields, denied products, recipes, menus,
-- packages, seasons, stock reports, serials, promotions, discounts and the INPC, as the named
-- commands of Common/Bxsql (Product*, PriceLists, Stock*, Serial, Promotions, Discount...) use them.

-- Product types (the search and kardex screens list them)
CREATE TABLE IF NOT EXISTS product_type (prod_type_id integer PRIMARY KEY);
ALTER TABLE product_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE product_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Substitute, similar and supplementary products
CREATE TABLE IF NOT EXISTS substitute_products (base_product_id integer, substitute_product_id integer, updated timestamp);
CREATE TABLE IF NOT EXISTS similar_products (base_product_id integer, similar_product_id integer, updated timestamp);
CREATE TABLE IF NOT EXISTS supplementary_products (base_product_id integer, supplementary_product_id integer, updated timestamp);

-- Language lists (a product's name per language) and tax lists (a product's tax per list)
CREATE SEQUENCE IF NOT EXISTS sq_language_list_names;
CREATE TABLE IF NOT EXISTS language_list_names (language_list_id integer PRIMARY KEY);
ALTER TABLE language_list_names ALTER COLUMN language_list_id SET DEFAULT nextval('sq_language_list_names');
ALTER TABLE language_list_names ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE language_list_names ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE language_list_names ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE language_list_names ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE language_list_names ADD COLUMN IF NOT EXISTS updated timestamp;
CREATE TABLE IF NOT EXISTS language_lists (language_list_id integer, product_id integer, name varchar, updated timestamp);

CREATE SEQUENCE IF NOT EXISTS sq_tax_list_names;
CREATE TABLE IF NOT EXISTS tax_list_names (tax_list_id integer PRIMARY KEY);
ALTER TABLE tax_list_names ALTER COLUMN tax_list_id SET DEFAULT nextval('sq_tax_list_names');
ALTER TABLE tax_list_names ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE tax_list_names ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE tax_list_names ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE tax_list_names ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE tax_list_names ADD COLUMN IF NOT EXISTS updated timestamp;
CREATE TABLE IF NOT EXISTS tax_lists (tax_list_id integer, product_id integer, tax_id integer, updated timestamp);

-- Price lists: their type, currency and categories
ALTER TABLE prices ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE prices ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE prices ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE prices ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE price_lists ADD COLUMN IF NOT EXISTS suggested_price_by integer;
CREATE TABLE IF NOT EXISTS price_list_type (price_list_type_id integer PRIMARY KEY);
ALTER TABLE price_list_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE price_list_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
CREATE SEQUENCE IF NOT EXISTS sq_price_category;
CREATE TABLE IF NOT EXISTS price_category (price_category_id integer PRIMARY KEY);
ALTER TABLE price_category ALTER COLUMN price_category_id SET DEFAULT nextval('sq_price_category');
ALTER TABLE price_category ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE price_category ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
CREATE TABLE IF NOT EXISTS price_list_categories (price_list_id integer, price_category_id integer, updated timestamp);

-- Products: the priority the product screen keeps
ALTER TABLE products ADD COLUMN IF NOT EXISTS priority integer;

-- Dynamic product fields: ids from a sequence; the date format is a format text ("dd/MM/yyyy")
CREATE SEQUENCE IF NOT EXISTS sq_product_field;
ALTER TABLE product_field ALTER COLUMN product_field_id SET DEFAULT nextval('sq_product_field');
ALTER TABLE product_field ALTER COLUMN date_format TYPE varchar;

-- Past stock report: one sequence value per search
CREATE SEQUENCE IF NOT EXISTS sq_past_stock_views;
