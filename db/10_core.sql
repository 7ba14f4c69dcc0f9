-- Base schema: the tables, columns, sequences and functions that the SQL written inline in the
-- program's C# sources names (Pritelor.Suite.Core, Forms, Notifiers, Security, the ERP program and
-- the updater; the ERP screens' inline SQL adds columns to the same tables). Plain types, no
-- foreign keys. Modules that bring their own named SQL commands add their tables and columns in
-- their own db/ files (ALTER TABLE ... ADD COLUMN IF NOT EXISTS).
-- Flags compared with '0'/'1' are smallint; dates the code compares or formats are timestamp.


-- Sequences the program calls nextval() for
CREATE SEQUENCE sq_accounts;
CREATE SEQUENCE sq_addings;
CREATE SEQUENCE sq_adjustments;
CREATE SEQUENCE sq_appointment_lines;
CREATE SEQUENCE sq_appointments;
CREATE SEQUENCE sq_bom;
CREATE SEQUENCE sq_bpartner_addresses;
CREATE SEQUENCE sq_brands;
CREATE SEQUENCE sq_business_partners;
CREATE SEQUENCE sq_cash_denominations;
CREATE SEQUENCE sq_categories;
CREATE SEQUENCE sq_charges;
CREATE SEQUENCE sq_closing_lines;
CREATE SEQUENCE sq_closing_payments;
CREATE SEQUENCE sq_closings;
CREATE SEQUENCE sq_complex_products;
CREATE SEQUENCE sq_customer_accounts;
CREATE SEQUENCE sq_customers;
CREATE SEQUENCE sq_daily_stock_value;
CREATE SEQUENCE sq_denied_products;
CREATE SEQUENCE sq_donation;
CREATE SEQUENCE sq_employee_shift;
CREATE SEQUENCE sq_employees;
CREATE SEQUENCE sq_gppd_id;
CREATE SEQUENCE sq_group_tree_nodes;
CREATE SEQUENCE sq_groups;
CREATE SEQUENCE sq_holded_combo_lines;
CREATE SEQUENCE sq_holded_combos;
CREATE SEQUENCE sq_holded_denied;
CREATE SEQUENCE sq_holded_order_lines;
CREATE SEQUENCE sq_holded_orders;
CREATE SEQUENCE sq_holded_payment_lines;
CREATE SEQUENCE sq_inout_lines;
CREATE SEQUENCE sq_inout_lines_index;
CREATE SEQUENCE sq_inouts;
CREATE SEQUENCE sq_inventory_differences;
CREATE SEQUENCE sq_journal_id;
CREATE SEQUENCE sq_journal_lines_id;
CREATE SEQUENCE sq_order_complex_lines;
CREATE SEQUENCE sq_order_lines;
CREATE SEQUENCE sq_orders;
CREATE SEQUENCE sq_payment_lines;
CREATE SEQUENCE sq_pch_order_lines;
CREATE SEQUENCE sq_pch_orders;
CREATE SEQUENCE sq_plst_id;
CREATE SEQUENCE sq_poinorder;
CREATE SEQUENCE sq_poinorder_lines;
CREATE SEQUENCE sq_point_of_sales;
CREATE SEQUENCE sq_pre_payment_lines;
CREATE SEQUENCE sq_prices;
CREATE SEQUENCE sq_product_combo_options;
CREATE SEQUENCE sq_product_listbox_values;
CREATE SEQUENCE sq_products;
CREATE SEQUENCE sq_purchase;
CREATE SEQUENCE sq_replenishes;
CREATE SEQUENCE sq_requisition_lines;
CREATE SEQUENCE sq_requisitions;
CREATE SEQUENCE sq_sale_invoice_lines;
CREATE SEQUENCE sq_sale_invoices;
CREATE SEQUENCE sq_sale_orders;
CREATE SEQUENCE sq_sale_payments;
CREATE SEQUENCE sq_serial_numbers;
CREATE SEQUENCE sq_shipments;
CREATE SEQUENCE sq_stock_lines;
CREATE SEQUENCE sq_stock_order_lines;
CREATE SEQUENCE sq_stores;
CREATE SEQUENCE sq_subperiod_id;
CREATE SEQUENCE sq_suppliers;
CREATE SEQUENCE sq_sync_stock_lines;
CREATE SEQUENCE sq_transaction_lines;
CREATE SEQUENCE sq_transaction_lines_index;
CREATE SEQUENCE sq_transactions;
CREATE SEQUENCE sq_treasury_incomes;
CREATE SEQUENCE sq_treasury_outcomes;
CREATE SEQUENCE sq_ugroup_special_permissions;
CREATE SEQUENCE sq_ugroups;
CREATE SEQUENCE sq_units;
CREATE SEQUENCE sq_user_groups;
CREATE SEQUENCE sq_users;
CREATE SEQUENCE sq_warehouses;
CREATE SEQUENCE sq_wrhs_locations;
CREATE SEQUENCE sq_zones;

-- System
CREATE TABLE database_version (
  int_version integer
);
CREATE TABLE pos_props (
  pos_id integer,
  store_id integer,
  wrhs_id integer
);
CREATE TABLE store_variables (
  store_id integer,
  name varchar,
  value varchar
);
CREATE TABLE system_variables (
  name varchar,
  value varchar
);
CREATE TABLE ticket (
  ticket_id integer PRIMARY KEY,
  row_id integer,
  store_id integer,
  activated smallint,
  deleted smallint,
  description varchar,
  name varchar
);
CREATE TABLE usr_configurations (
  conf_id integer PRIMARY KEY,
  usr_id integer,
  name varchar,
  value varchar
);

-- Security: users, groups of users, access-tree permissions
CREATE TABLE group_tree_nodes (
  acc_tree_node_id integer,
  sync_id integer DEFAULT nextval('sq_group_tree_nodes'),
  ugroup_id integer,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  permissions varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE special_permissions (
  special_permission_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE ugroup_special_permissions (
  ugroup_special_permission_id integer DEFAULT nextval('sq_ugroup_special_permissions') PRIMARY KEY,
  special_permission_id integer,
  ugroup_id integer,
  created timestamp,
  created_by integer,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE ugroups (
  ugroup_id integer DEFAULT nextval('sq_ugroups') PRIMARY KEY,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE user_groups (
  sync_id integer DEFAULT nextval('sq_user_groups'),
  ugroup_id integer,
  usr_id integer,
  created timestamp,
  created_by integer,
  status integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE user_tree_nodes (
  acc_tree_node_id integer,
  usr_id integer,
  permissions varchar
);
CREATE TABLE users (
  usr_id integer DEFAULT nextval('sq_users') PRIMARY KEY,
  bpartner_id integer,
  deleted smallint,
  login_name varchar,
  name varchar,
  password varchar,
  updated timestamp
);

-- Organisation: companies, franchises, stores, warehouses, locations, points of sale
CREATE TABLE buildings (
  building_id integer PRIMARY KEY,
  description varchar
);
CREATE TABLE companies (
  company_id integer PRIMARY KEY,
  deleted smallint,
  name varchar
);
CREATE TABLE franchises (
  franchise_id integer PRIMARY KEY,
  deleted smallint,
  description varchar,
  name varchar
);
CREATE TABLE point_of_sales (
  pos_id integer DEFAULT nextval('sq_point_of_sales') PRIMARY KEY,
  store_id integer,
  coaster_enabled varchar,
  deleted smallint,
  name varchar,
  pos_ip varchar,
  remote_print integer,
  version varchar
);
CREATE TABLE stores (
  store_id integer DEFAULT nextval('sq_stores') PRIMARY KEY,
  price_list_id integer,
  activated smallint,
  code varchar,
  deleted smallint,
  name varchar
);
CREATE TABLE stores_groups (
  group_id integer,
  store_id integer,
  group_order integer
);
CREATE TABLE stores_payment_type (
  payment_type_id integer,
  store_id integer
);
CREATE TABLE stores_products_exceptions (
  product_id integer,
  store_id integer,
  deleted smallint
);
CREATE TABLE stores_warehouses (
  store_id integer,
  wrhs_id integer,
  priority integer,
  updated timestamp
);
CREATE TABLE warehouse_pictures (
  warehouse_id integer,
  picture bytea
);
CREATE TABLE warehouses (
  wrhs_id integer DEFAULT nextval('sq_warehouses') PRIMARY KEY,
  building_id integer,
  city_id integer,
  country_id integer,
  franchise_id integer,
  project_id integer,
  state_id integer,
  activated smallint,
  address varchar,
  code varchar,
  commercial_date timestamp,
  construction_date timestamp,
  deleted smallint,
  description varchar,
  is_main_wrhs smallint,
  name varchar,
  opening_date timestamp,
  type integer,
  working_hours varchar
);
CREATE TABLE wrhs_locations (
  wrhs_loctn_id integer DEFAULT nextval('sq_wrhs_locations') PRIMARY KEY,
  father_loctn_id integer,
  wrhs_id integer,
  code varchar,
  coord_x varchar,
  coord_y varchar,
  coord_z varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  updated timestamp,
  updated_by integer
);
CREATE TABLE zones (
  zone_id integer DEFAULT nextval('sq_zones') PRIMARY KEY,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  name varchar,
  updated timestamp,
  updated_by integer
);

-- Geography
CREATE TABLE cities (
  city_id integer PRIMARY KEY,
  country_id integer,
  state_id integer,
  city_name varchar,
  country_name varchar,
  state_name varchar
);
CREATE TABLE countries (
  country_id integer PRIMARY KEY,
  country_name varchar
);
CREATE TABLE states (
  state_id integer PRIMARY KEY,
  country_id integer,
  state_name varchar
);

-- Currency, exchange rates, taxes, payment types, banks
CREATE TABLE banks (
  bank_id integer PRIMARY KEY,
  activated smallint,
  altern_commision numeric,
  bank_card_code varchar,
  code varchar,
  commision numeric,
  deleted smallint,
  description varchar,
  name varchar
);
CREATE TABLE credit_card_type (
  credit_card_type_id integer PRIMARY KEY,
  bank_id integer,
  activated smallint,
  altern_commision numeric,
  bank_card_code varchar,
  bank_comision_pct numeric,
  code varchar,
  commision numeric,
  deleted smallint,
  description varchar,
  extra_comision_pct numeric,
  name varchar,
  use_formula boolean
);
CREATE TABLE currency (
  currency_id integer PRIMARY KEY,
  activated smallint,
  code varchar,
  deleted smallint,
  is_base_currency smallint,
  name varchar
);
CREATE TABLE exchange_rates (
  currency_id integer,
  source_currency_id integer,
  exchange_rate numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE payment_rule_type (
  payment_rule_type_id integer PRIMARY KEY
);
CREATE TABLE payment_type (
  payment_type_id integer PRIMARY KEY,
  currency_id integer,
  activated smallint,
  amount_charge numeric,
  amount_discount numeric,
  bank_comision_pct numeric,
  code varchar,
  deleted smallint,
  description varchar,
  extra_comision_pct numeric,
  gives_change numeric,
  has_arrangementt smallint,
  has_bank smallint,
  has_bank_code smallint,
  has_bank_type smallint,
  has_card_code smallint,
  has_card_reference smallint,
  has_cupon smallint,
  has_expiration_date smallint,
  has_periodicy smallint,
  has_ref_name smallint,
  has_reference smallint,
  has_tip smallint,
  is_credit smallint,
  is_credit_card smallint,
  is_document smallint,
  is_multipayable smallint,
  is_pos_acceptable smallint,
  max_amount_day numeric,
  max_amount_sale numeric,
  min_amount_sale numeric,
  name varchar,
  percent_charge numeric,
  percent_discount numeric,
  type integer,
  use_formula boolean
);
CREATE TABLE taxes (
  tax_id integer PRIMARY KEY,
  code varchar,
  deleted smallint,
  name varchar,
  tax_percent numeric
);

-- Business partners: customers, suppliers, employees
CREATE TABLE bpartner_addresses (
  bpartner_address_id integer DEFAULT nextval('sq_bpartner_addresses') PRIMARY KEY,
  bpartner_id integer,
  city_id integer,
  country_id integer,
  neighborhood_id integer,
  state_id integer,
  activated smallint,
  address1 varchar,
  city varchar,
  country varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  name varchar,
  neighborhood varchar,
  phones varchar,
  postal_code varchar,
  state varchar,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE bpartner_pictures (
  bpartner_id integer,
  picture bytea
);
CREATE TABLE business_partners (
  bpartner_id integer DEFAULT nextval('sq_business_partners') PRIMARY KEY,
  city_id integer,
  country_id integer,
  neighborhood_id integer,
  state_id integer,
  activated smallint,
  address varchar,
  address_delivery varchar,
  address_invoice varchar,
  birthdate timestamp,
  code varchar,
  created timestamp,
  created_by integer,
  curp varchar,
  deleted smallint,
  description varchar,
  emails varchar,
  faxes varchar,
  legal_code varchar,
  legal_name varchar,
  name varchar,
  neighborhood varchar,
  phones varchar,
  postal_code varchar,
  updated timestamp,
  updated_by integer,
  web_site varchar
);
CREATE TABLE customer_accounts (
  customer_account_id integer DEFAULT nextval('sq_customer_accounts') PRIMARY KEY,
  bank_account_id integer,
  counter_price_list_id integer,
  customer_id integer,
  order_price_list_id integer,
  payment_rule_type_id integer,
  super_account_id integer,
  activated smallint,
  applying_charges integer,
  applying_deposits integer,
  available_credit numeric,
  balance numeric,
  bank_reference varchar,
  charge_day integer,
  check_online varchar,
  check_up_day integer,
  code varchar,
  counter_discount_pct numeric,
  created timestamp,
  created_by integer,
  credit_balance numeric,
  credit_days integer,
  credit_limit numeric,
  deleted smallint,
  description varchar,
  exclusive_payment integer,
  expirated_credit numeric,
  expiration_days integer,
  extra_credit numeric,
  monthly_goal numeric,
  name varchar,
  order_discount_pct numeric,
  status integer,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE customer_companies (
  customer_id integer,
  activated smallint,
  updated timestamp
);
CREATE TABLE customer_promises (
  customer_id integer,
  description varchar,
  promised_date timestamp,
  updated timestamp
);
CREATE TABLE customers (
  customer_id integer DEFAULT nextval('sq_customers') PRIMARY KEY,
  bpartner_id integer,
  rexp_trnprt_id integer,
  sales_rep_id integer,
  seller_id integer,
  trnprt_id integer,
  zone_id integer,
  activated smallint,
  bank_reference varchar,
  business_line integer,
  business_type integer,
  code varchar,
  created timestamp,
  created_by integer,
  default_discount numeric,
  deleted smallint,
  delivery_type integer,
  description varchar,
  name varchar,
  trnprt_payment integer,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE employee_customers (
  customer_id integer,
  employee_id integer
);
CREATE TABLE employees (
  employee_id integer DEFAULT nextval('sq_employees') PRIMARY KEY,
  area_id integer,
  boss_id integer,
  bpartner_id integer,
  city_id integer,
  civil_status_id integer,
  country_id integer,
  job_id integer,
  level_id integer,
  position_id integer,
  recruit_id integer,
  salary_currency_id integer,
  schedule_template_id integer,
  state_id integer,
  store_id integer,
  study_id integer,
  activated smallint,
  birth_date timestamp,
  childs_number integer,
  deleted smallint,
  description varchar,
  job_finish timestamp,
  job_finish_comments varchar,
  job_start timestamp,
  name varchar,
  net_monthly_salary numeric,
  study_description varchar
);
CREATE TABLE rh_comission_config (
  area_id integer,
  activated smallint,
  deleted smallint,
  pct numeric
);
CREATE TABLE rh_comission_range (
  type_id integer,
  max_val numeric,
  min_val numeric,
  pct numeric
);
CREATE TABLE rh_comissions (
  comission_id integer PRIMARY KEY,
  employee_id integer,
  comments varchar,
  customer_satisfaction numeric,
  customer_satisfaction_amt numeric,
  customer_satisfaction_pct numeric,
  job_measure numeric,
  job_measure_amt numeric,
  job_measure_pct numeric,
  month_year timestamp,
  project_count integer,
  quote numeric,
  quote_amt numeric,
  quote_pct numeric,
  total numeric
);
CREATE TABLE rh_recruits (
  recruit_id integer PRIMARY KEY,
  interview varchar,
  interview_date timestamp,
  last_company varchar,
  last_salary numeric,
  name varchar
);
CREATE TABLE supplier_accounts (
  supplier_account_id integer PRIMARY KEY,
  supplier_id integer
);
CREATE TABLE supplier_notes (
  supplier_id integer,
  grand_total numeric,
  is_paid smallint,
  paid_amt numeric,
  status integer
);
CREATE TABLE supplier_promises (
  supplier_id integer,
  updated timestamp
);
CREATE TABLE suppliers (
  supplier_id integer DEFAULT nextval('sq_suppliers') PRIMARY KEY,
  bpartner_id integer,
  activated smallint,
  code varchar,
  deleted smallint,
  name varchar,
  type integer
);

-- Products, groups, units, prices, discounts
CREATE TABLE addings (
  adding_id integer DEFAULT nextval('sq_addings') PRIMARY KEY,
  group_id integer,
  product_id integer,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  extra_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE brands (
  brand_id integer DEFAULT nextval('sq_brands') PRIMARY KEY,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE categories (
  category_id integer DEFAULT nextval('sq_categories') PRIMARY KEY,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE complex_products (
  complex_product_id integer DEFAULT nextval('sq_complex_products') PRIMARY KEY,
  included_product_id integer,
  product_id integer,
  unit_id integer,
  base smallint,
  deleted smallint,
  qty numeric,
  updated timestamp
);
CREATE TABLE denied_products (
  denied_product_id integer DEFAULT nextval('sq_denied_products') PRIMARY KEY,
  deleted smallint
);
CREATE TABLE discount_lists (
  discount_list_id integer PRIMARY KEY,
  product_id integer,
  discount_amt numeric,
  name varchar
);
CREATE TABLE discounts (
  discount_id integer PRIMARY KEY,
  brand_id integer,
  category_id integer,
  customer_id integer,
  product_id integer,
  sub_category_id integer,
  supplier_id integer,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  discount_pct numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE groups (
  group_id integer DEFAULT nextval('sq_groups') PRIMARY KEY,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE groups_products (
  id integer DEFAULT nextval('sq_gppd_id') PRIMARY KEY,
  group_id integer,
  product_id integer,
  updated timestamp
);
CREATE TABLE packages (
  package_id integer PRIMARY KEY,
  code varchar,
  deleted smallint,
  description varchar,
  name varchar
);
CREATE TABLE price_lists (
  id integer DEFAULT nextval('sq_plst_id') PRIMARY KEY,
  currency_id integer,
  group_id integer,
  price_category_id integer,
  price_list_id integer,
  product_id integer,
  store_id integer,
  actual_price numeric,
  competence_price numeric,
  deleted smallint,
  fixed_amt numeric,
  price_amt numeric,
  suggested_price numeric,
  suggested_price_by integer,
  updated timestamp,
  utility numeric
);
CREATE TABLE prices (
  price_list_id integer DEFAULT nextval('sq_prices') PRIMARY KEY,
  price_list_type_id integer,
  deleted smallint,
  is_base_price_list smallint,
  name varchar
);
CREATE TABLE product_combo_options (
  product_combo_id integer DEFAULT nextval('sq_product_combo_options') PRIMARY KEY,
  product_field_id integer,
  deleted smallint,
  is_default smallint,
  name varchar,
  options_order varchar
);
CREATE TABLE product_condition_status (
  prod_cond_status_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE product_configuration (
  product_id integer,
  percent numeric
);
CREATE TABLE product_default_locations (
  loctn_id integer,
  product_id integer,
  wrhs_id integer,
  wrhs_loctn_id integer
);
CREATE TABLE product_field (
  product_field_id integer PRIMARY KEY,
  mask_id integer,
  allow_blank integer,
  checked smallint,
  col_number integer,
  date_format timestamp,
  default_value varchar,
  deleted smallint,
  field_order integer,
  is_search_filter smallint,
  length integer,
  max_sel integer,
  min_sel integer,
  name varchar,
  row_number integer,
  show_checkbox integer,
  show_in_inventory integer,
  show_in_purchases integer,
  type integer
);
CREATE TABLE product_field_categories (
  category_id integer,
  product_field_id integer,
  updated timestamp
);
CREATE TABLE product_field_values (
  product_field_id integer,
  product_id integer,
  updated timestamp,
  value varchar
);
CREATE TABLE product_listbox_values (
  product_listbox_id integer DEFAULT nextval('sq_product_listbox_values') PRIMARY KEY,
  product_field_id integer,
  deleted smallint,
  is_default smallint,
  name varchar,
  values_order varchar
);
CREATE TABLE product_packages (
  currency_id integer,
  package_id integer,
  product_id integer,
  price numeric,
  quantity numeric
);
CREATE TABLE product_pictures (
  product_id integer,
  picture bytea
);
CREATE TABLE product_status (
  prod_status_id integer PRIMARY KEY,
  activated smallint,
  deleted smallint,
  name varchar
);
CREATE TABLE products (
  product_id integer DEFAULT nextval('sq_products') PRIMARY KEY,
  base_unit_id integer,
  branch_id integer,
  category_id integer,
  characteristic_id integer,
  currency_id integer,
  customer_id integer,
  group_id integer,
  level_id integer,
  stock_manage_id integer,
  tax_id integer,
  unit_id integer,
  activated smallint,
  allow_discount integer,
  allow_discount_with_credit integer,
  aux2_print integer,
  aux_print integer,
  bar_code varchar,
  bar_enabled integer,
  base_price numeric,
  code varchar,
  color integer,
  content numeric,
  created timestamp,
  deleted smallint,
  description varchar,
  grill_print integer,
  inventariable integer,
  isweightable smallint,
  manufacturer_code varchar,
  name varchar,
  purchase_base_price numeric,
  recost_percent numeric,
  remark varchar,
  remote_print integer,
  sat_code varchar,
  size integer,
  sizegroup integer,
  snack_print integer,
  type integer,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer,
  waste_percent numeric
);
CREATE TABLE seasons (
  season_id integer PRIMARY KEY,
  code varchar,
  deleted smallint,
  description varchar,
  key_words varchar,
  name varchar,
  season_finish_date timestamp,
  season_start_date timestamp
);
CREATE TABLE supplier_product_price (
  bpartner_id integer,
  currency_id integer,
  product_id integer,
  supplier_id integer,
  created timestamp,
  deleted smallint,
  is_default smallint,
  price numeric,
  supplier_code varchar
);
CREATE TABLE supplier_product_price_history (
  product_id integer,
  supplier_id integer,
  accum_difference numeric,
  current_price numeric,
  date_changed timestamp,
  price_difference numeric
);
CREATE TABLE units (
  unit_id integer DEFAULT nextval('sq_units') PRIMARY KEY,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  name varchar,
  updated timestamp,
  updated_by integer
);

-- Inventory: stock, movements, adjustments, counts
CREATE TABLE adjustment_motive (
  adjmnt_motive_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE adjustment_type (
  adjmnt_type_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE adjustments (
  adjmnt_id integer DEFAULT nextval('sq_adjustments') PRIMARY KEY,
  adjmnt_motive_id integer,
  condition_id integer,
  currency_id integer,
  final_condition_id integer,
  final_currency_id integer,
  final_loctn_id integer,
  final_prod_status_id integer,
  final_product_id integer,
  final_wrhs_id integer,
  loctn_id integer,
  prod_status_id integer,
  product_id integer,
  serial_id integer,
  wrhs_id integer,
  code varchar,
  created_by integer,
  deleted smallint,
  execution_date timestamp,
  expiration_date timestamp,
  final_quantity numeric,
  final_unitary_cost numeric,
  import_doc_code varchar,
  import_duty_code varchar,
  initial_quantity numeric,
  invoice_code varchar,
  processed smallint,
  remark varchar,
  serial_number varchar,
  type integer,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE daily_stock_value (
  daily_stock_value_id integer DEFAULT nextval('sq_daily_stock_value') PRIMARY KEY,
  currency_id integer,
  wrhs_id integer,
  created timestamp,
  created_by integer,
  total_cost numeric,
  updated timestamp,
  updated_by integer,
  year_month_day date
);
CREATE TABLE extractions (
  extract_id integer PRIMARY KEY,
  wrhs_id integer,
  wrhs_to_id integer,
  code varchar,
  codes_number integer,
  days_pieces varchar,
  imports_number integer,
  reorder_option integer,
  status integer
);
CREATE TABLE inout_lines (
  inoutln_id integer DEFAULT nextval('sq_inout_lines') PRIMARY KEY,
  condition_id integer,
  currency_id integer,
  inout_id integer,
  loctn_id integer,
  prod_status_id integer,
  product_id integer,
  serial_id integer,
  activated smallint,
  box_code varchar,
  created timestamp,
  created_by integer,
  expiration_date timestamp,
  extended_cost numeric,
  import_doc_code varchar,
  import_duty_code varchar,
  incoming_date timestamp,
  iodocln integer,
  line_index integer,
  qty_delivered numeric,
  qty_ordered numeric,
  status integer,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE inouts (
  inout_id integer DEFAULT nextval('sq_inouts') PRIMARY KEY,
  bpartner_id integer,
  customer_id integer,
  in_port_id integer,
  project_id integer,
  season_id integer,
  trnprt_id integer,
  wrhs_from_id integer,
  wrhs_id integer,
  wrhs_to_id integer,
  code varchar,
  created timestamp,
  created_by integer,
  exchange_rate numeric,
  inout_type integer,
  internal_document varchar,
  international_invoice varchar,
  invoice_code varchar,
  invoice_date timestamp,
  iodoc_code varchar,
  is_loaded smallint,
  prom_recep_date timestamp,
  receiving_status integer,
  remark varchar,
  status integer,
  total_cost numeric,
  total_lines integer,
  total_qty numeric,
  trnprt_doc_num varchar,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE inv_diff_final_lines (
  category_id integer,
  inv_diff_id integer,
  product_id integer,
  category_name varchar,
  product_code varchar,
  product_name varchar,
  purchase_base_price numeric,
  quantity numeric,
  total numeric,
  wrhs_loctn_code varchar
);
CREATE TABLE inv_diff_final_lines_op (
  category_id integer,
  inv_diff_id integer,
  product_id integer,
  category_name varchar,
  product_code varchar,
  product_name varchar,
  purchase_base_price numeric,
  quantity numeric,
  total numeric,
  wrhs_loctn_code varchar
);
CREATE TABLE inv_processes (
  inv_process_id integer PRIMARY KEY,
  activated smallint,
  code varchar,
  name varchar,
  remark varchar,
  type integer
);
CREATE TABLE inventory_differences (
  inv_diff_id integer DEFAULT nextval('sq_inventory_differences') PRIMARY KEY,
  condition_id integer,
  loctn_id integer,
  wrhs_id integer,
  code varchar,
  comments varchar,
  created timestamp,
  inventory_value varchar,
  parts_counted integer,
  pieces_counted numeric,
  status integer
);
CREATE TABLE inventory_differences_op (
  condition_id integer,
  inv_diff_id integer,
  loctn_id integer,
  wrhs_id integer,
  closed_date timestamp,
  code varchar,
  created timestamp,
  parts_counted integer,
  status integer
);
CREATE TABLE monthly_sales_purchases (
  product_id integer,
  qty_buyed numeric,
  qty_sale_cash numeric,
  qty_sale_credit numeric,
  qty_sale_denied numeric,
  year_month varchar
);
CREATE TABLE po_inorder_lines (
  po_inorder_id integer,
  product_id integer,
  import_duty_code varchar,
  real_cost numeric
);
CREATE TABLE po_inorders (
  po_inorder_id integer DEFAULT nextval('sq_poinorder') PRIMARY KEY,
  inout_id integer,
  pch_order_id integer,
  import_doc_code varchar,
  invoice_code varchar
);
CREATE TABLE remove_stock_order (
  product_condition_id integer,
  product_status_id integer,
  priority integer
);
CREATE TABLE replenish_alerts (
  product_id integer,
  wrhs_id integer
);
CREATE TABLE replenishes (
  rplnsh_id integer DEFAULT nextval('sq_replenishes') PRIMARY KEY,
  product_id integer,
  wrhs_id integer,
  activated smallint,
  created timestamp,
  created_by integer,
  deleted smallint,
  level_max numeric,
  level_min numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE serial_numbers (
  serial_id integer DEFAULT nextval('sq_serial_numbers') PRIMARY KEY,
  product_id integer,
  serialnum_status_id integer,
  deleted smallint,
  serial_number varchar
);
CREATE TABLE serials (
  created timestamp,
  created_by integer,
  remark varchar,
  serial_no varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE shipments (
  shipment_id integer DEFAULT nextval('sq_shipments') PRIMARY KEY,
  customer_id integer,
  shipper_id integer,
  trnprt_id integer,
  boxes_number integer,
  sale_orders_codes varchar,
  status integer,
  ties_number integer,
  trnprt_doc_number integer
);
CREATE TABLE stock_lines (
  stockln_id integer DEFAULT nextval('sq_stock_lines') PRIMARY KEY,
  attsetins_id integer,
  condition_id integer,
  currency_id integer,
  ex_separating_id integer,
  in_port_id integer,
  inln_id integer,
  loctn_id integer,
  past_stockln_id integer,
  prod_condition_id integer,
  prod_status_id integer,
  product_id integer,
  project_id integer,
  serial_id integer,
  sms_program_id integer,
  wrhs_id integer,
  box_code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  exchange_rate numeric,
  expiration_date timestamp,
  import_doc_code varchar,
  import_duty_code varchar,
  incoming_date timestamp,
  initial_quantity numeric,
  invoice_code varchar,
  io_doc_code varchar,
  purchase_cost numeric,
  quantity numeric,
  real_cost numeric,
  sms_separated varchar,
  so_id_separating integer,
  status integer,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE stock_lines_imports (
  import_cost_line_id integer,
  in_id integer,
  inln_id integer,
  stockln_id integer,
  adjustment varchar,
  created timestamp,
  created_by integer,
  customs_value_mx varchar,
  dta_mx varchar,
  exchange_rate numeric,
  exchange_rate_invoice varchar,
  freight_apportion_dlls varchar,
  freight_apportion_mx varchar,
  freight_dlls varchar,
  honorary_base_mx varchar,
  honorary_complementary_services_mx varchar,
  honorary_iva_mx varchar,
  honorary_mx varchar,
  honorary_validation_mx varchar,
  igi varchar,
  igi_mx varchar,
  import_doc_code_total numeric,
  iva_mx varchar,
  other_apportion_dlls varchar,
  other_apportion_mx varchar,
  other_dlls varchar,
  prev_mx varchar,
  total_mx numeric,
  total_real_mx numeric,
  transport_insurance_mx varchar,
  transport_iva_mx varchar,
  transport_ret_mx varchar,
  transport_subtotal_mx varchar,
  value_commercial_dlls varchar,
  value_commercial_mx varchar
);
CREATE TABLE stock_lines_sms (
  stockln_id integer,
  activated smallint
);
CREATE TABLE stock_order_lines (
  stock_order_line_id integer DEFAULT nextval('sq_stock_order_lines') PRIMARY KEY,
  currency_id integer,
  loctn_id integer,
  order_id integer,
  prod_condition_id integer,
  prod_status_id integer,
  product_id integer,
  wrhs_id integer,
  created timestamp,
  created_by integer,
  quantity numeric,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE sync_stock_lines (
  sync_stockln_id integer DEFAULT nextval('sq_sync_stock_lines') PRIMARY KEY,
  condition_id integer,
  currency_id integer,
  loctn_id integer,
  prod_status_id integer,
  product_id integer,
  serial_id integer,
  wrhs_id integer,
  expiration_date timestamp,
  incoming_date timestamp,
  io_doc_code varchar,
  quantity numeric,
  unitary_cost numeric
);
CREATE TABLE transaction_lines (
  transacln_id integer DEFAULT nextval('sq_transaction_lines') PRIMARY KEY,
  condition_id integer,
  currency_id integer,
  loctn_id integer,
  prod_status_id integer,
  product_id integer,
  transac_id integer,
  box_code varchar,
  created timestamp,
  created_by integer,
  expiration_date timestamp,
  extended_cost numeric,
  line_index integer,
  qty_delivered numeric,
  qty_ordered numeric,
  status integer,
  transacid varchar,
  unitary_cost numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE transactions (
  transac_id integer DEFAULT nextval('sq_transactions') PRIMARY KEY,
  destinated_wrhs_id integer,
  source_wrhs_id integer,
  trnprt_id integer,
  code varchar,
  created_by integer,
  processed smallint,
  prom_recep_date timestamp,
  remark varchar,
  status integer,
  trnprt_doc_num varchar,
  updated_by integer
);
CREATE TABLE transit_products (
  condition_id integer,
  currency_id integer,
  inout_id integer,
  inoutln_id integer,
  prod_status_id integer,
  product_id integer,
  serial_id integer,
  trnprt_id integer,
  wrhs_from_id integer,
  wrhs_to_id integer,
  arrival_date timestamp,
  checked smallint,
  complete integer,
  departure_date timestamp,
  expirated integer,
  expiration_date timestamp,
  prom_recep_date timestamp,
  qty_delivered numeric,
  qty_received numeric,
  received smallint,
  trnprt_doc_num varchar,
  unitary_cost numeric
);

-- Sales: orders, sale orders, notes, invoices, payments, point of sale
CREATE TABLE closings (
  pos_id integer,
  date_to timestamp
);
CREATE TABLE cpe_quotations (
  sale_order_id integer,
  commercial_conditions varchar,
  contact_name varchar,
  delivery_place varchar,
  delivery_time varchar,
  emails varchar,
  project_name varchar,
  quotation_date timestamp,
  sales_executive varchar
);
CREATE TABLE holded_order_lines (
  holded_order_line_id integer PRIMARY KEY,
  holded_order_id integer,
  product_id integer,
  wrhs_id integer,
  mode varchar,
  product_code varchar,
  qty_applied_promotions integer,
  qty_ordered numeric
);
CREATE TABLE holded_orders (
  holded_order_id integer DEFAULT nextval('sq_holded_orders') PRIMARY KEY,
  account_id integer,
  activated smallint,
  grand_total numeric,
  name varchar,
  order_number integer,
  subtotal numeric,
  takeout integer,
  tax_amt numeric
);
CREATE TABLE note_lines (
  note_id integer
);
CREATE TABLE notes (
  note_id integer PRIMARY KEY,
  currency_id integer,
  customer_id integer,
  sales_rep_id integer,
  seller_id integer,
  tax_id integer,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  description varchar,
  grand_total numeric,
  is_paid smallint,
  paid_amt numeric,
  status integer,
  subtotal numeric,
  tax_amt numeric,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE order_lines (
  order_line_id integer DEFAULT nextval('sq_order_lines') PRIMARY KEY,
  order_id integer,
  product_id integer,
  sequence_id integer,
  wrhs_id integer,
  credit_note integer,
  date_ordered timestamp,
  hidden smallint,
  local_code varchar,
  mode varchar,
  name varchar,
  product_code varchar,
  product_delivered_flag smallint,
  qty_ordered numeric,
  total_line numeric,
  unitary_cost numeric
);
CREATE TABLE orders (
  order_id integer DEFAULT nextval('sq_orders') PRIMARY KEY,
  approved_by_id integer,
  bpartner_id integer,
  cash_line_id integer,
  currency_id integer,
  customer_id integer,
  intern_rep_id integer,
  order_copied_id integer,
  payment_id integer,
  pos_id integer,
  price_list_id integer,
  project_id integer,
  purchase_id integer,
  season_id integer,
  shipper_id integer,
  store_id integer,
  tax_id integer,
  wrhs_id integer,
  activated smallint,
  created timestamp,
  created_by integer,
  date_delivered timestamp,
  date_invoiced timestamp,
  date_ordered timestamp,
  date_printed timestamp,
  date_promised timestamp,
  description varchar,
  freight_amt numeric,
  grand_total numeric,
  invoice_code varchar,
  is_approved smallint,
  is_copy smallint,
  is_credit_approved smallint,
  is_delivered smallint,
  is_discount_printed smallint,
  is_invoiced smallint,
  is_printed smallint,
  key_words varchar,
  name varchar,
  order_code varchar,
  priority_rule varchar,
  remark varchar,
  send_mail integer,
  status integer,
  subtotal numeric,
  tax_amt numeric,
  total_lines integer,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE pos_backorders (
  product_id integer,
  wrhs_id integer,
  qty_saled numeric
);
CREATE TABLE restaurant_customer_account (
  account_id integer,
  customer_id integer,
  pos_id integer,
  reason_id integer,
  store_id integer,
  table_id integer,
  in_use integer,
  reason_desc varchar,
  status varchar
);
CREATE TABLE sale_backorders (
  id integer,
  product_id integer,
  sale_order_id integer,
  wrhs_id integer,
  created timestamp,
  qty_saled numeric
);
CREATE TABLE sale_invoice_lines (
  sale_invoiceln_id integer DEFAULT nextval('sq_sale_invoice_lines') PRIMARY KEY,
  in_port_id integer,
  invoice_id integer,
  product_id integer,
  sale_invoice_id integer,
  import_doc_code varchar,
  qty_invoiced numeric,
  serial_ids varchar
);
CREATE TABLE sale_invoice_series (
  invoice_serie_id integer PRIMARY KEY,
  code varchar,
  payment_rule_type integer,
  printing_theme varchar,
  sale_order_type integer,
  sequence_name varchar
);
CREATE TABLE sale_invoices (
  sale_invoice_id integer DEFAULT nextval('sq_sale_invoices') PRIMARY KEY,
  cancellation_motive_id integer,
  currency_id integer,
  customer_id integer,
  invoice_id integer,
  invoicer_id integer,
  packer_id integer,
  seeker_id integer,
  trnprt_id integer,
  wrhs_id integer,
  cadena_original varchar,
  cadena_original_sat varchar,
  cancellation_motive varchar,
  code varchar,
  credit_days integer,
  customer_address varchar,
  customer_legal_code varchar,
  customer_name varchar,
  customer_reference varchar,
  date_invoiced timestamp,
  discount_amt numeric,
  exchange_rate numeric,
  fecha_cfd varchar,
  fecha_cfd_sat varchar,
  grand_total numeric,
  invoice_doc_code varchar,
  is_paid smallint,
  paid_amt numeric,
  remark varchar,
  sat_authorization integer,
  sat_certificate varchar,
  sello varchar,
  sello_sat varchar,
  status integer,
  subtotal numeric,
  tax_amt numeric,
  total_lines integer,
  total_pesos numeric,
  total_qty_invoiced numeric,
  total_qty_saled numeric,
  type integer,
  uuid varchar
);
CREATE TABLE sale_order_header (
  sale_order_header_id integer PRIMARY KEY,
  currency_id integer,
  sale_order_id integer,
  description varchar,
  discount_amt numeric,
  price numeric,
  subtotal numeric
);
CREATE TABLE sale_order_lines (
  sale_order_line_id integer PRIMARY KEY,
  currency_id integer,
  discount_list_id integer,
  next_order_line_id integer,
  note_id integer,
  package_id integer,
  package_sale_orderln_id integer,
  price_list_id integer,
  product_id integer,
  sale_invoice_id integer,
  sale_order_header_id integer,
  sale_order_id integer,
  sale_orderln_id integer,
  shipper_id integer,
  tax_id integer,
  wrhs_id integer,
  wrhs_loctn_id integer,
  activated smallint,
  base_price numeric,
  can_invoice integer,
  created timestamp,
  created_by integer,
  date_delivered timestamp,
  date_invoiced timestamp,
  date_ordered timestamp,
  date_promised timestamp,
  deleted smallint,
  description varchar,
  discount_amount numeric,
  discount_pct numeric,
  discount_percent numeric,
  final_price numeric,
  freight_amount numeric,
  generate_backorder integer,
  invoiceable integer,
  is_direct_ship smallint,
  is_from_package smallint,
  is_invoiced smallint,
  is_out smallint,
  line_index integer,
  list_price numeric,
  local_code varchar,
  lot varchar,
  note_type integer,
  pch_discount_pct numeric,
  price numeric,
  product_code varchar,
  qty_available numeric,
  qty_avaliable numeric,
  qty_invoiced numeric,
  qty_ordered numeric,
  qty_out numeric,
  qty_pending numeric,
  qty_reserved numeric,
  qty_saled numeric,
  remark varchar,
  separated_status integer,
  serial_no varchar,
  status integer,
  subtotal numeric,
  sync_date timestamp,
  tax_amt numeric,
  tax_percent numeric,
  total numeric,
  total_line numeric,
  type integer,
  unitary_price numeric,
  updated timestamp,
  updated_by integer
);
CREATE TABLE sale_order_type (
  sale_order_type_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE sale_orders (
  sale_order_id integer DEFAULT nextval('sq_sale_orders') PRIMARY KEY,
  city_id integer,
  cpe_quotation_status_id integer,
  currency_id integer,
  customer_id integer,
  final_customer_id integer,
  parent_so_id integer,
  price_list_id integer,
  project_id integer,
  rexp_trnprt_id integer,
  sales_rep_id integer,
  season_id integer,
  seller_id integer,
  state_id integer,
  tax_id integer,
  trnprt_id integer,
  wrhs_id integer,
  activated smallint,
  address varchar,
  benefit_center integer,
  bom_code varchar,
  business_type integer,
  city_name varchar,
  code varchar,
  cost_center integer,
  created timestamp,
  date_delivered timestamp,
  date_invoiced timestamp,
  date_paid timestamp,
  date_promised timestamp,
  date_released timestamp,
  date_shipped timestamp,
  delivery_notes varchar,
  delivery_type integer,
  discount_amt numeric,
  discount_pct numeric,
  grand_total numeric,
  is_copy smallint,
  is_credit_approved smallint,
  is_delivered smallint,
  is_invoiced smallint,
  is_paid smallint,
  is_released smallint,
  is_shipped smallint,
  payment_rule integer,
  pch_discount_pct numeric,
  previous_quotation_code varchar,
  quotation_code varchar,
  remark varchar,
  sale_account integer,
  sale_cost_account integer,
  sales_balance numeric,
  state_name varchar,
  status integer,
  subtotal numeric,
  tax_amt numeric,
  total_lines integer,
  total_qty numeric,
  total_type_lines integer,
  trnprt_payment integer,
  type integer,
  updated timestamp
);
CREATE TABLE sale_payment_docs (
  currency_id integer,
  doc_id integer,
  project_id integer,
  sale_payment_id integer,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  deleted smallint,
  exchange_rate numeric,
  invoice_exchange_rate numeric,
  subtotal_base_currency numeric,
  tax_base_currency numeric,
  total numeric,
  total_base_currency numeric,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE sale_payments (
  sale_payment_id integer DEFAULT nextval('sq_sale_payments') PRIMARY KEY,
  bank_account_id integer,
  bank_id integer,
  currency_id integer,
  customer_id integer,
  activated smallint,
  applied_amt numeric,
  cadena_original varchar,
  cadena_original_sat varchar,
  code varchar,
  deleted smallint,
  description varchar,
  exchange_rate numeric,
  fecha_cfd varchar,
  fecha_cfd_sat varchar,
  grand_total numeric,
  payment_date timestamp,
  reference varchar,
  sat_certificate varchar,
  sello varchar,
  sello_sat varchar,
  status integer,
  total_base_currency numeric,
  type integer,
  updated timestamp,
  uuid varchar
);
CREATE TABLE work_orders (
  work_order_id integer PRIMARY KEY,
  bpartner_address_id integer,
  customer_id integer,
  final_customer_id integer,
  project_id integer,
  sale_order_id integer,
  code varchar,
  comments varchar,
  status integer
);

-- Purchases: requisitions, purchase orders, invoices, payments
CREATE TABLE expenses (

);
CREATE TABLE pch_order_lines (
  pch_order_line_id integer DEFAULT nextval('sq_pch_order_lines') PRIMARY KEY,
  pch_order_id integer,
  product_id integer,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  date_delivered timestamp,
  date_ordered timestamp,
  date_promised timestamp,
  discount_amt numeric,
  discount_percent numeric,
  general_discount_amt numeric,
  line_index integer,
  price_actual numeric,
  qty_delivered numeric,
  qty_ordered numeric,
  status integer,
  tax_amt numeric,
  total numeric,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE pch_orders (
  pch_order_id integer DEFAULT nextval('sq_pch_orders') PRIMARY KEY,
  approved_by_id integer,
  bpartner_id integer,
  currency_id integer,
  order_copied_id integer,
  project_id integer,
  purchase_id integer,
  season_id integer,
  tax_id integer,
  wrhs_id integer,
  activated smallint,
  code varchar,
  created timestamp,
  created_by integer,
  date_delivered timestamp,
  date_ordered timestamp,
  date_promised timestamp,
  description varchar,
  discount_amt numeric,
  discount_percent numeric,
  grand_total numeric,
  incoterms varchar,
  intern_rep varchar,
  is_approved smallint,
  is_assigned smallint,
  is_copy smallint,
  is_delivered smallint,
  is_invoiced smallint,
  is_printed smallint,
  local_code varchar,
  payment_conditions varchar,
  priority_rule integer,
  purchase_local_code varchar,
  send_mail integer,
  send_to varchar,
  status integer,
  subtotal numeric,
  sync_date timestamp,
  tax_amt numeric,
  total_lines integer,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE preporder_lines (
  bpartner_id integer,
  preporder_id integer,
  product_id integer,
  code varchar,
  date_ordered timestamp,
  qty_ordered numeric
);
CREATE TABLE preporder_status (
  ppo_status_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE preporder_type (
  ppo_type_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE preporders (
  preporder_id integer PRIMARY KEY,
  approved_by_id integer,
  project_id integer,
  wrhs_id integer,
  code varchar,
  created timestamp,
  created_by integer,
  date_ordered timestamp,
  is_approved smallint,
  is_procesed smallint,
  local_code varchar,
  status integer,
  sync_date timestamp,
  type integer,
  updated timestamp,
  updated_by integer
);
CREATE TABLE purchase_invoice_lines (
  purchase_invoice_id integer
);
CREATE TABLE purchase_invoices (
  purchase_invoice_id integer PRIMARY KEY,
  currency_id integer,
  invoice_concept_id integer,
  invoicer_id integer,
  pch_order_id integer,
  project_id integer,
  supplier_id integer,
  tax_id integer,
  trnprt_id integer,
  code varchar,
  created_by integer,
  credit_days integer,
  date_invoiced timestamp,
  exchange_rate numeric,
  expiration_date timestamp,
  grand_total numeric,
  invoice_doc_code varchar,
  is_paid smallint,
  other_concept varchar,
  paid_amt numeric,
  remark varchar,
  status integer,
  subtotal numeric,
  supplier_address varchar,
  supplier_legal_code varchar,
  supplier_name varchar,
  supplier_reference varchar,
  tax_amt numeric,
  total_base_currency numeric,
  type integer,
  updated_by integer
);
CREATE TABLE purchase_payment_docs (
  project_id integer,
  purchase_payment_id integer,
  subtotal_base_currency numeric
);
CREATE TABLE purchase_payments (
  purchase_payment_id integer PRIMARY KEY,
  bank_account_id integer,
  currency_id integer,
  supplier_id integer,
  activated smallint,
  applied_amt numeric,
  code varchar,
  created timestamp,
  deleted smallint,
  description varchar,
  exchange_rate numeric,
  grand_total numeric,
  reference varchar,
  status integer,
  total_base_currency numeric,
  type integer,
  updated timestamp
);
CREATE TABLE purchases (
  purchase_id integer DEFAULT nextval('sq_purchase') PRIMARY KEY,
  bpartner_id integer,
  code varchar,
  created_by integer,
  purchase_finish_date timestamp
);
CREATE TABLE requisition_lines (
  rqln_id integer DEFAULT nextval('sq_requisition_lines') PRIMARY KEY,
  bpartner_id integer,
  product_id integer,
  requisition_id integer,
  code varchar,
  created timestamp,
  created_by integer,
  date_ordered timestamp,
  line_local_code varchar,
  manufacturer_number integer,
  product_code varchar,
  product_name varchar,
  qty_ordered numeric,
  qty_required numeric,
  req_local_code varchar,
  updated timestamp,
  updated_by integer
);
CREATE TABLE requisition_status (
  req_status_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE requisition_type (
  req_type_id integer PRIMARY KEY,
  name varchar
);
CREATE TABLE requisitions (
  requisition_id integer DEFAULT nextval('sq_requisitions') PRIMARY KEY,
  project_id integer,
  wrhs_id integer,
  code varchar,
  created timestamp,
  created_by integer,
  date_ordered timestamp,
  is_procesed smallint,
  status integer,
  type integer
);

-- Treasury
CREATE TABLE treasury_incomes_invoices (
  treasury_incomes_id integer,
  invoice_code varchar
);
CREATE TABLE treasury_outcomes_invoices (
  treasury_outcomes_id integer,
  invoice_code varchar
);

-- Projects
CREATE TABLE project_customers (
  customer_id integer,
  project_id integer
);
CREATE TABLE project_expenses (
  project_expense_id integer PRIMARY KEY,
  concept_id integer,
  currency_id integer,
  expense_type_id integer,
  project_id integer,
  tax_id integer,
  amt numeric,
  can_invoice integer,
  concept varchar,
  is_invoiced smallint,
  presupuestal varchar
);
CREATE TABLE project_expenses_type (
  project_expense_type_id integer PRIMARY KEY,
  activated smallint,
  name varchar
);
CREATE TABLE project_process_mails (
  project_process_mails_id integer PRIMARY KEY,
  project_process_area_id integer,
  project_process_type_id integer,
  store_id integer
);
CREATE TABLE project_process_mails_detail (
  project_process_mails_id integer,
  user_id integer
);
CREATE TABLE project_stages (
  project_stage_id integer PRIMARY KEY,
  activated smallint,
  name varchar
);
CREATE TABLE project_type (
  project_type_id integer PRIMARY KEY,
  activated smallint,
  name varchar
);
CREATE TABLE projects (
  project_id integer PRIMARY KEY,
  currency_id integer,
  customer_id integer,
  representant_id integer,
  store_id integer,
  administrative_close integer,
  administrative_close_date timestamp,
  assigned_budget numeric,
  authorization_number integer,
  budget numeric,
  code varchar,
  comments varchar,
  commercial_policy varchar,
  created_by integer,
  description varchar,
  exclusions varchar,
  has_pch_orders smallint,
  name varchar,
  objetives varchar,
  project_finish_date timestamp,
  project_start_date timestamp,
  remark varchar,
  restrictions varchar,
  scope varchar,
  stage integer,
  status integer,
  type integer,
  utility_percentage numeric
);

-- Accounting
CREATE TABLE account_cc (
  account_id integer
);
CREATE TABLE journal_lines (
  journal_id integer,
  row_number integer
);

-- Accounting functions the journals and accounts call by name. Their work is on the journal and
-- account tables, which only the accounting module's named commands define: until that module's
-- db file replaces them (CREATE OR REPLACE), they refuse with a plain error, so the callers report
-- the failure instead of taking it as done.
CREATE FUNCTION accounting_sp_cancel_journal(p_journal_id integer, p_usr_id integer) RETURNS boolean
LANGUAGE plpgsql AS $$
BEGIN
  RAISE EXCEPTION 'accounting_sp_cancel_journal(%, %): the accounting tables are not installed', p_journal_id, p_usr_id;
END $$;

CREATE FUNCTION recalculate_account_final_balance(p_account_id integer, p_period_id integer, p_company_id integer) RETURNS boolean
LANGUAGE plpgsql AS $$
BEGIN
  RAISE EXCEPTION 'recalculate_account_final_balance(%, %, %): the accounting tables are not installed', p_account_id, p_period_id, p_company_id;
END $$;
