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

-- Serial numbers: who and when
ALTER TABLE serial_numbers ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE serial_numbers ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE serial_numbers ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE serial_numbers ADD COLUMN IF NOT EXISTS updated_by integer;

-- Yields of a source product
CREATE SEQUENCE IF NOT EXISTS sq_yields;
CREATE TABLE IF NOT EXISTS yields (yield_id integer PRIMARY KEY);
ALTER TABLE yields ALTER COLUMN yield_id SET DEFAULT nextval('sq_yields');
ALTER TABLE yields ADD COLUMN IF NOT EXISTS source integer;
ALTER TABLE yields ADD COLUMN IF NOT EXISTS tprice numeric;
ALTER TABLE yields ADD COLUMN IF NOT EXISTS yields numeric;
ALTER TABLE yields ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE yields ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE yields ADD COLUMN IF NOT EXISTS updated timestamp;

-- Denied products: what was asked for
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS brand_id integer;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS brand_name varchar;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS unitary_cost numeric;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE denied_products ADD COLUMN IF NOT EXISTS updated_by integer;

-- Discounts: ids from a sequence
CREATE SEQUENCE IF NOT EXISTS sq_discounts;
ALTER TABLE discounts ALTER COLUMN discount_id SET DEFAULT nextval('sq_discounts');

-- Seasons: ids from a sequence
CREATE SEQUENCE IF NOT EXISTS sq_seasons;
ALTER TABLE seasons ALTER COLUMN season_id SET DEFAULT nextval('sq_seasons');

-- The national consumer price index of each month
CREATE SEQUENCE IF NOT EXISTS sq_inpc;
CREATE TABLE IF NOT EXISTS inpc (inpc_id integer PRIMARY KEY);
ALTER TABLE inpc ALTER COLUMN inpc_id SET DEFAULT nextval('sq_inpc');
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS year integer;
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS month integer;
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS value numeric;
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE inpc ADD COLUMN IF NOT EXISTS created_by integer;

-- Menu programs and their lines
CREATE SEQUENCE IF NOT EXISTS sq_menu_programs;
CREATE TABLE IF NOT EXISTS menu_programs (menu_program_id integer PRIMARY KEY);
ALTER TABLE menu_programs ALTER COLUMN menu_program_id SET DEFAULT nextval('sq_menu_programs');
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS start_date timestamp;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS end_date timestamp;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE menu_programs ADD COLUMN IF NOT EXISTS created_by integer;
CREATE SEQUENCE IF NOT EXISTS sq_menu_program_lines;
CREATE TABLE IF NOT EXISTS menu_program_lines (menu_program_line_id integer PRIMARY KEY);
ALTER TABLE menu_program_lines ALTER COLUMN menu_program_line_id SET DEFAULT nextval('sq_menu_program_lines');
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS menu_program_id integer;
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS day_week integer;
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS price numeric;
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS line_order integer;
ALTER TABLE menu_program_lines ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Recipes: a product with portions, nutrition facts and its document data; the ingredients are
-- complex_products rows
CREATE TABLE IF NOT EXISTS recipes (recipe_id integer PRIMARY KEY);
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS portions numeric;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS energy varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS proteins varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS cholesterol varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS carbohydrates varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS fat varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS fiber varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS procedure varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS version varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS changes varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS note varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS category_id integer;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS source varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS emition timestamp;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS elaborated varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS revised varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS approved varchar;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE recipes ADD COLUMN IF NOT EXISTS updated timestamp;

-- Packages: ids from a sequence
CREATE SEQUENCE IF NOT EXISTS sq_packages;
ALTER TABLE packages ALTER COLUMN package_id SET DEFAULT nextval('sq_packages');
