SET client_min_messages = warning;

-- Point of sale, restaurant, home delivery, closings and petty cash: the tables, columns and
-- sequences that the named commands of the basket, the point of sale, the waiter and cashier,
-- the command slips, the pending accounts, the POS invoices, the kitchen monitor, the visual
-- rental floor, home delivery, the closings with their denominations and the petty cash name
-- (Common/Bxsql/Pritelor.Suite.Core.*.bxsql), beyond the base schema.

-- Sessions the point-of-sale screens open (inserted by the screens themselves)
CREATE SEQUENCE IF NOT EXISTS sq_sessions;
CREATE TABLE IF NOT EXISTS sessions (session_id integer PRIMARY KEY);
ALTER TABLE sessions ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE sessions ADD COLUMN IF NOT EXISTS user_id integer;
ALTER TABLE sessions ADD COLUMN IF NOT EXISTS session_login timestamp;
ALTER TABLE sessions ADD COLUMN IF NOT EXISTS version varchar;

-- Employees by type (7 waiter, 9 delivery person...)
CREATE TABLE IF NOT EXISTS employee_type_relation (employee_id integer, employee_type_id integer);

-- The restaurant's floor: zones, sections and tables
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_table_sections;
CREATE TABLE IF NOT EXISTS restaurant_table_sections (zone_number integer PRIMARY KEY);
ALTER TABLE restaurant_table_sections ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_table_sections ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE restaurant_table_sections ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE SEQUENCE IF NOT EXISTS sq_restaurant_table_location;
CREATE TABLE IF NOT EXISTS restaurant_table_location (location_id integer PRIMARY KEY);
ALTER TABLE restaurant_table_location ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_table_location ADD COLUMN IF NOT EXISTS zone_number integer;
ALTER TABLE restaurant_table_location ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE restaurant_table_location ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS restaurant_table_type (table_type_id integer PRIMARY KEY);
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE restaurant_table_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- status A active, I inactive; assigned to the waiter usr_id; selected while in use (since
-- used_since), joined to another table (joined_table_id)
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_tables;
CREATE TABLE IF NOT EXISTS restaurant_tables (table_id integer PRIMARY KEY);
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS zone_number integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS location_id integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS table_type_id integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS table_number integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS chair_number integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS persons_quantity integer DEFAULT 0;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS default_chair_number integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS default_persons_quantity integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS status varchar DEFAULT 'A';
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS usr_id integer DEFAULT -1;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS assigned smallint DEFAULT 0;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS selected smallint DEFAULT 0;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS used_since timestamp;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS joined_table_id integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE restaurant_tables ADD COLUMN IF NOT EXISTS updated_by integer;

-- Accounts: status A open, P waiting for payment, T paid, D paid by a whole discount, L freed,
-- C cancelled; pos_type 1 restaurant, 2 home delivery (account_type 3 and on); table -2 for a
-- delivery. The paid order is order_id / local_code.
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_account;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS account_number integer;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS usr_id integer;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS employee_id integer;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS sub_total numeric DEFAULT 0;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS total_tax numeric DEFAULT 0;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS tip numeric DEFAULT 0;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS total numeric DEFAULT 0;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS re_open_account smallint DEFAULT 1;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS account_type integer DEFAULT 1;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS pos_type integer DEFAULT 1;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS initial_date timestamp;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS account_date timestamp;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS final_date timestamp;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS delivered_date timestamp;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE restaurant_customer_account ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Waiters' and delivery people's entry and exit; closed once the waiter's cut is made
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_registers;
CREATE TABLE IF NOT EXISTS restaurant_registers (sequence_id integer PRIMARY KEY);
ALTER TABLE restaurant_registers ADD COLUMN IF NOT EXISTS employee_id integer;
ALTER TABLE restaurant_registers ADD COLUMN IF NOT EXISTS entry_date timestamp;
ALTER TABLE restaurant_registers ADD COLUMN IF NOT EXISTS exit_date timestamp;
ALTER TABLE restaurant_registers ADD COLUMN IF NOT EXISTS closed smallint DEFAULT 0;
ALTER TABLE restaurant_registers ADD COLUMN IF NOT EXISTS closed_date timestamp;

-- Command slips: the ranges handed to waiters (status A assigned, R free, X closed at a cut;
-- usr_id -20 home delivery) and the slips used (U used, M modified, C cancelled, E lost, X unused
-- at a cut), with the order that paid them
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_cmd_range;
CREATE TABLE IF NOT EXISTS restaurant_commands_range (command_range_id integer PRIMARY KEY);
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS initial_range integer;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS end_range integer;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS usr_id integer;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS status varchar;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE restaurant_commands_range ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS restaurant_commands (command_id integer);
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS status varchar;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS usr_id integer;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS command_date timestamp;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE restaurant_commands ADD COLUMN IF NOT EXISTS local_code varchar;

CREATE SEQUENCE IF NOT EXISTS sq_restaurant_command_products;
CREATE TABLE IF NOT EXISTS restaurant_command_products (command_product_id integer PRIMARY KEY);
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS command_id integer;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE restaurant_command_products ADD COLUMN IF NOT EXISTS created timestamp;

-- Each initialization of the command slips (which deletes every slip and range)
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_commands_init;
CREATE TABLE IF NOT EXISTS restaurant_commands_init (init_id integer PRIMARY KEY);
ALTER TABLE restaurant_commands_init ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE restaurant_commands_init ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE restaurant_commands_init ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE restaurant_commands_init ADD COLUMN IF NOT EXISTS commands integer;
ALTER TABLE restaurant_commands_init ADD COLUMN IF NOT EXISTS ranges integer;

-- Reasons of cancellations and returns
CREATE SEQUENCE IF NOT EXISTS sq_cancelation_devolution_concepts;
CREATE TABLE IF NOT EXISTS cancelation_devolution_concepts (cancelation_devolution_concept_id integer PRIMARY KEY);
ALTER TABLE cancelation_devolution_concepts ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE cancelation_devolution_concepts ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE cancelation_devolution_concepts ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Account administration: accounts disabled, numbered and closed (AccAdmForm)
CREATE SEQUENCE IF NOT EXISTS sq_restaurant_account_admin;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS acc_number integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS disabled smallint DEFAULT 0;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS disabled_date timestamp;

-- Orders and held orders: the header and lines the basket writes (a held order is a row of the
-- pool holded_orders, activated while an account or a held sale uses it)
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_approved smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_credit_approved smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_delivered smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_invoiced smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_printed smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS is_copy smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS seller_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS date_ordered timestamp;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS priority_rule varchar;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS total_lines integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS discount_pct numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS discount_amt numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS grand_total numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS order_number integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS takeout integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS points integer;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS delivery_amt numeric;
ALTER TABLE holded_orders ADD COLUMN IF NOT EXISTS command_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_approved smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_credit_approved smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_delivered smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_invoiced smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_printed smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS is_copy smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS seller_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS date_ordered timestamp;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS priority_rule varchar;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS total_lines integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS discount_pct numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS discount_amt numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS grand_total numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS order_number integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS takeout integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS points integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS delivery_amt numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS command_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS coaster_id integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS change_amt numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS paid_amt numeric;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS bank_comision_amt numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS key_words varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS line_index integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS next_order_line_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS product_code varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS date_ordered timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS date_promised timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS date_delivered timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS date_invoiced timestamp;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS serial_no varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS lot varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS qty_ordered numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS qty_reserved numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS qty_delivered numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS qty_invoiced numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS base_price numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS list_price numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS final_price numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS total_line numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS is_direct_ship smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS shipper_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS freight_amount numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS tax_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS discount_amount numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS discount_percent numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS price_list_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS allow_discount smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS allow_discount_with_credit smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS remote_print smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS bar_enabled smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS priority integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS comensal integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS mode varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS show_in_ticket smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS save smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS command_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS sequence_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS reason_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS reason_description varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS base_unit_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS waste_percent numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS purchase_base_price numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS recost_percent numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS manufacturer_code varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS is_weightable smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS inventariable smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS content numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS combo_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS already_printed smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS tax_percent numeric;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS reference_value varchar;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS auth_usr_id integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS aux_print smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS aux2_print smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS grill_print smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS snack_print smallint;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS qty_applied_promotions integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS key_words varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS line_index integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS next_order_line_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS product_code varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS date_ordered timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS date_promised timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS date_delivered timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS date_invoiced timestamp;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS serial_no varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS lot varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS qty_ordered numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS qty_reserved numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS qty_delivered numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS qty_invoiced numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS base_price numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS list_price numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS final_price numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS total_line numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS is_direct_ship smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS shipper_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS freight_amount numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS tax_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS discount_amount numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS discount_percent numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS price_list_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS allow_discount smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS allow_discount_with_credit smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS remote_print smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS bar_enabled smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS priority integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS comensal integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS mode varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS show_in_ticket smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS save smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS command_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS sequence_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS reason_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS reason_description varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS base_unit_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS waste_percent numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS purchase_base_price numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS recost_percent numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS manufacturer_code varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS is_weightable smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS inventariable smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS content numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS combo_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS already_printed integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS tax_percent numeric;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS reference_value varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS auth_usr_id integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS aux_print smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS aux2_print smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS grill_print smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS snack_print smallint;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS qty_applied_promotions integer;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;
-- An order's lines are read back with what was paid of each (selectOrderDetail)
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS paid_amt numeric;

-- Payments of an order (or of a held order, with no local_code), credit charges, donations
CREATE TABLE IF NOT EXISTS payment_lines (payment_line_id integer PRIMARY KEY);
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS pre_local_code varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS accountreference varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS account varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS reference varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS payments_quantity integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS payment_term_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_number varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_name varchar;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_mm integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_yy integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_type_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS card_company_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS grand_total numeric;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS tip_amount numeric DEFAULT 0;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS exchange_rate numeric;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE payment_lines ADD COLUMN IF NOT EXISTS bank_comision_amt numeric DEFAULT 0;

CREATE TABLE IF NOT EXISTS charges (charge_id integer PRIMARY KEY);
ALTER TABLE charges ADD COLUMN IF NOT EXISTS customer_account_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS payment_amt numeric;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS card_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS applied integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS applied_session_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE charges ADD COLUMN IF NOT EXISTS pos_id integer;

CREATE TABLE IF NOT EXISTS donations (donation_id integer PRIMARY KEY);
ALTER TABLE donations ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE donations ADD COLUMN IF NOT EXISTS activated smallint;

-- A held line's combo, its elements (type 1) and their additions (type 2), and the ingredients
-- taken out of it
CREATE TABLE IF NOT EXISTS holded_combos (holded_combo_id integer PRIMARY KEY);
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS holded_order_line_id integer;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS combo_id integer;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE holded_combos ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS holded_combo_lines (holded_combo_line_id integer PRIMARY KEY);
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS holded_combo_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS holded_order_line_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS element_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS change_product_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS is_ingredient smallint;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS is_active smallint;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS remote_print smallint;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS extra_cost numeric;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS combo_id integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE holded_combo_lines ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS holded_denied (holded_denied_id integer PRIMARY KEY);
ALTER TABLE holded_denied ADD COLUMN IF NOT EXISTS holded_order_id integer;
ALTER TABLE holded_denied ADD COLUMN IF NOT EXISTS holded_order_line_id integer;
ALTER TABLE holded_denied ADD COLUMN IF NOT EXISTS product_id integer;

-- What a sold recipe consumed
CREATE TABLE IF NOT EXISTS order_complex_lines (order_complex_line_id integer PRIMARY KEY);
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS order_line_id integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS base smallint;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS base_unit_id integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS ol_local_code varchar;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE order_complex_lines ADD COLUMN IF NOT EXISTS o_local_code varchar;

-- Promotions applied to an order (or a held order, with no local_code)
CREATE SEQUENCE IF NOT EXISTS sq_applied_promotions;
CREATE TABLE IF NOT EXISTS applied_promotions (applied_promotion_id integer PRIMARY KEY);
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS promotion_id varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS promotion_code varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE applied_promotions ADD COLUMN IF NOT EXISTS created timestamp;

-- The point of sale's invoices of its sales (by the sale's local code) and the invoiced part of a sale
ALTER TABLE orders ADD COLUMN IF NOT EXISTS invoiced_amt numeric DEFAULT 0;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS invoiced_type integer;
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS is_invoiced smallint DEFAULT 0;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS invoice_local_code varchar;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS tip_amt numeric DEFAULT 0;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS bank_comision_amt numeric DEFAULT 0;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS sale_invoice_type integer DEFAULT 1;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS expiration_date timestamp;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE sale_invoices ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS invoice_local_code varchar;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS qty_saled numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS unitary_price numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS discount_amt numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS line_grand_total numeric;

-- The kitchen monitor's marks on held lines
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS is_processed smallint DEFAULT 0;
ALTER TABLE holded_order_lines ADD COLUMN IF NOT EXISTS processed_date timestamp;

-- A rental project's locations: area, category, rent and sale prices, status
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS area numeric;
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS category_id integer;
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS rent_price numeric;
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS sale_price numeric;
ALTER TABLE wrhs_locations ADD COLUMN IF NOT EXISTS status varchar;

-- Home delivery: delivery sectors (price and average time), districts, the sector of each
-- district in a store, the delivery people's settings and the comments of an order
CREATE SEQUENCE IF NOT EXISTS sq_delivery_sector;
CREATE TABLE IF NOT EXISTS delivery_sector (delivery_sector_id integer PRIMARY KEY);
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS delivery_avg_time integer;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS price numeric;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE delivery_sector ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE SEQUENCE IF NOT EXISTS sq_district;
CREATE TABLE IF NOT EXISTS district (district_id integer PRIMARY KEY);
ALTER TABLE district ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE district ADD COLUMN IF NOT EXISTS city_id integer;
ALTER TABLE district ADD COLUMN IF NOT EXISTS state_id integer;
ALTER TABLE district ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE district ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE district ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE district ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE district ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE SEQUENCE IF NOT EXISTS sq_district_sector_store;
CREATE TABLE IF NOT EXISTS district_sector_store (district_sector_store_id integer PRIMARY KEY);
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS district_id integer;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS delivery_sector_id integer;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE district_sector_store ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS restaurant_deliverymen (employee_id integer PRIMARY KEY);
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS pref_zone_id integer;
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS initial_amt numeric DEFAULT 0;
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS work_assigned_unit varchar;
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE restaurant_deliverymen ADD COLUMN IF NOT EXISTS updated timestamp;

CREATE SEQUENCE IF NOT EXISTS sq_restaurant_account_comments;
CREATE TABLE IF NOT EXISTS restaurant_account_comments (comment_id integer PRIMARY KEY);
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS account_id integer;
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS comment varchar;
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE restaurant_account_comments ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Employees' schedules (templates of days and early and late shifts)
CREATE TABLE IF NOT EXISTS schedule_template_detail (schedule_template_detail_id integer PRIMARY KEY);
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS schedule_template_id integer;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS early_from time;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS early_to time;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS late_from time;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS late_to time;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS monday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS tuesday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS wendsday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS thusday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS friday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS saturday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS sunday smallint;
ALTER TABLE schedule_template_detail ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Closings: version 1 (closings with lines, payments and totals by currency) and version 2
-- (closing_gen of incomes and outcomes)
CREATE SEQUENCE IF NOT EXISTS sq_closing_gen;
CREATE SEQUENCE IF NOT EXISTS sq_closing_payments_total;
CREATE SEQUENCE IF NOT EXISTS sq_closing_ticket;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS closing_id integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS denomination_id integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS key_words varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS date_from timestamp;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS coments varchar;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_payment numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_registered numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_qty numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_line numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS taxed_subtotal numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS taxed_total numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS untaxed_total numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_tax numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_comision_amt numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS first_order_id integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS last_order_id integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS authorized_by integer;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS total_advance_payment numeric;
ALTER TABLE closings ADD COLUMN IF NOT EXISTS sync_date timestamp;

CREATE TABLE IF NOT EXISTS closing_lines (closing_line_id integer PRIMARY KEY);
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS closing_id integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS denomination_id integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS grand_total numeric;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS discount_amt numeric;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS charge_amt numeric;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS key_words varchar;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE closing_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;

CREATE TABLE IF NOT EXISTS closing_payments (closing_payment_id integer PRIMARY KEY);
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS closing_id integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS denomination_id integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS payment_amt numeric;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS payment_reg_amt numeric;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS key_words varchar;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS remark varchar;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE closing_payments ADD COLUMN IF NOT EXISTS sync_date timestamp;

CREATE TABLE IF NOT EXISTS closing_payments_total (closing_payments_total_id integer PRIMARY KEY);
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS closing_id integer;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS denomination_id integer;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS currency_name varchar;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS total_line numeric;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS registered_amt numeric;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS tip numeric;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS total_exchanged numeric;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE closing_payments_total ADD COLUMN IF NOT EXISTS sync_date timestamp;

CREATE TABLE IF NOT EXISTS closing_gen (closing_gen_id integer PRIMARY KEY);
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS date_from timestamp;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS date_to timestamp;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS total_incomes numeric;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS total_outcomes numeric;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS total_cash numeric;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS substract_cash numeric DEFAULT 0;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS first_order_id integer;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS last_order_id integer;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE closing_gen ADD COLUMN IF NOT EXISTS denomination_id integer;

-- Cash counts: the catalogue of bills and coins, a count and its quantities
CREATE SEQUENCE IF NOT EXISTS sq_denominations;
CREATE TABLE IF NOT EXISTS denominations (denomination_id integer PRIMARY KEY);
ALTER TABLE denominations ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE denominations ADD COLUMN IF NOT EXISTS value numeric;
ALTER TABLE denominations ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE denominations ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE denominations ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS cash_denominations (cash_denomination_id integer PRIMARY KEY);
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS amount_on_cash numeric;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS amount_on_account numeric;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS usr_id integer;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE cash_denominations ADD COLUMN IF NOT EXISTS sync_date timestamp;

CREATE SEQUENCE IF NOT EXISTS sq_cash_denominations_detail;
CREATE TABLE IF NOT EXISTS cash_denominations_detail (cash_denomination_detail_id integer PRIMARY KEY);
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS cash_denomination_id integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS denomination_id integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
ALTER TABLE cash_denominations_detail ADD COLUMN IF NOT EXISTS local_code varchar;

-- Petty cash: entries and exits (in_out 1, 2) by concept, the products of an exit
CREATE SEQUENCE IF NOT EXISTS sq_petty_cash_expense;
CREATE TABLE IF NOT EXISTS petty_cash_expense (petty_cash_expense_id integer PRIMARY KEY);
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS in_out smallint;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS petty_cash_expense_type_id integer;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS change numeric DEFAULT 0;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS toperson varchar;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS income_concept_id integer;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS outcome_concept_id integer;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS other_concept varchar;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS reference varchar;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE petty_cash_expense ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE SEQUENCE IF NOT EXISTS sq_petty_cash_expense_products;
CREATE TABLE IF NOT EXISTS petty_cash_expense_products (petty_cash_expense_product_id integer PRIMARY KEY);
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS petty_cash_expense_id integer;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS quantity numeric;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS unitary_cost numeric;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE petty_cash_expense_products ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

CREATE TABLE IF NOT EXISTS income_concept (income_concept_id integer PRIMARY KEY);
ALTER TABLE income_concept ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE income_concept ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE income_concept ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
CREATE TABLE IF NOT EXISTS outcome_concept (outcome_concept_id integer PRIMARY KEY);
ALTER TABLE outcome_concept ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE outcome_concept ADD COLUMN IF NOT EXISTS activated smallint DEFAULT 1;
ALTER TABLE outcome_concept ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- Advance payments, as the closings count them
CREATE TABLE IF NOT EXISTS pre_payment_lines (pre_payment_line_id integer PRIMARY KEY);
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS order_id integer;
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS pos_id integer;
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE pre_payment_lines ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

-- A customer's appointments, as the point of sale copies them from a remote store
CREATE TABLE IF NOT EXISTS appointments (appointment_id integer PRIMARY KEY);
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS store_id integer;
CREATE TABLE IF NOT EXISTS appointment_lines (appointment_line_id integer PRIMARY KEY);
ALTER TABLE appointment_lines ADD COLUMN IF NOT EXISTS appointment_id integer;
