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

-- Promotions: types (fields and setup steps), promotions, their configurations (groups of products,
-- categories or brands), stores, free products and exchanges, special prices, the setup steps and the
-- promotions applied to sales
CREATE TABLE IF NOT EXISTS restaurant_promotion_type (promotion_type_id integer PRIMARY KEY);
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS multiple_selection smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS payment_type smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_coded smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS amount smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS amount_per_account smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS amount_promotions_available smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS amount_promotions_available_day smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS t_operator smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS amount_discount smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS percentage_discount smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS automatic_validation smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS discount_in_ticket smallint;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_definition varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_products varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_configuration varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_branchassign varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_productinterchange varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_freeproduct varchar;
ALTER TABLE restaurant_promotion_type ADD COLUMN IF NOT EXISTS promotion_specialprice varchar;
CREATE TABLE IF NOT EXISTS restaurant_promotions (promotion_id varchar PRIMARY KEY);
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS promotion_type_id integer;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS short_description varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS starting_date timestamp;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS end_date timestamp;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS starting_hour time;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS end_hour time;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS monday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS tuesday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS wednesday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS thursday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS friday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS saturday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS sunday smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS t_operator varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS amount_promotion_available integer;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS amount_promotion_per_account integer;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS amount_promotion_per_day integer;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS automatic_validation smallint;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS amount_discount numeric;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS percentage_discount numeric;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS discount_percent_in_ticket numeric;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS discount_only_in_config smallint;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS multiple_selection smallint;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS payment_type integer;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS user_feedback_message varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS starting_code varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS end_code varchar;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS additional_cost numeric;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE restaurant_promotions ADD COLUMN IF NOT EXISTS created timestamp;
CREATE TABLE IF NOT EXISTS restaurant_promotion_configurations (promotion_configuration_id varchar PRIMARY KEY);
ALTER TABLE restaurant_promotion_configurations ADD COLUMN IF NOT EXISTS promotion_id varchar;
ALTER TABLE restaurant_promotion_configurations ADD COLUMN IF NOT EXISTS amount_different_products integer;
ALTER TABLE restaurant_promotion_configurations ADD COLUMN IF NOT EXISTS amount_different_categories integer;
ALTER TABLE restaurant_promotion_configurations ADD COLUMN IF NOT EXISTS amount_different_brands integer;
CREATE SEQUENCE IF NOT EXISTS sq_product_groups_promotions;
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_category_groups_promotions;
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_brand_groups_promotions;
CREATE TABLE IF NOT EXISTS restaurant_product_promotions (product_group_id integer, promotion_configuration_id varchar, quantity integer);
CREATE TABLE IF NOT EXISTS restaurant_product_groups_promotions (product_group_id integer, product_id integer);
CREATE TABLE IF NOT EXISTS restaurant_category_promotions (category_group_id integer, promotion_configuration_id varchar, quantity integer);
CREATE TABLE IF NOT EXISTS restaurant_category_groups_promotions (category_group_id integer, category_id integer);
CREATE TABLE IF NOT EXISTS restaurant_brand_promotions (brand_group_id integer, promotion_configuration_id varchar, quantity integer);
CREATE TABLE IF NOT EXISTS restaurant_brand_groups_promotions (brand_group_id integer, brand_id integer);
CREATE TABLE IF NOT EXISTS restaurant_promotion_stores (promotion_id varchar, store_id integer, group_id integer);
CREATE TABLE IF NOT EXISTS restaurant_product_interchange (promotion_id varchar, product_id integer, amount_free_product numeric,
  amount_product_to_change numeric, group_to_change_id integer, free_product_price_percent numeric);
CREATE TABLE IF NOT EXISTS restaurant_group_interchange (promotion_id varchar, group_to_change_id integer,
  product_to_change_id integer DEFAULT -1, category_to_change_id integer DEFAULT -1);
CREATE TABLE IF NOT EXISTS restaurant_special_prices (promotion_id varchar, product_id integer, special_price numeric);
CREATE TABLE IF NOT EXISTS restaurant_workflow_tabs (workflow_tab_id integer PRIMARY KEY);
ALTER TABLE restaurant_workflow_tabs ADD COLUMN IF NOT EXISTS name varchar;
CREATE TABLE IF NOT EXISTS restaurant_promotion_workflows (promotion_type_id integer, workflow_tab_id integer, step integer);
-- Promotion ids are the text the user types, so the applied promotions keep them as text
CREATE SEQUENCE IF NOT EXISTS sq_applied_promotions;
CREATE TABLE IF NOT EXISTS applied_promotions (applied_promotion_id integer PRIMARY KEY);
ALTER TABLE applied_promotions ALTER COLUMN applied_promotion_id SET DEFAULT nextval('sq_applied_promotions');
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS promotion_id varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS promotion_code varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS created timestamp;
-- Stores: the zone a promotion reaches them through, and a description
ALTER TABLE stores ADD COLUMN IF NOT EXISTS zone_id integer;
ALTER TABLE stores ADD COLUMN IF NOT EXISTS description varchar;
