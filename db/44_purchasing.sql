-- Purchasing and inventory: what the named commands of the purchase orders, requisitions, purchases
-- (invoices and payments to suppliers), inventory in/out, transfers (transit, shipments),
-- adjustments, inventory counts and processes name beyond db/10_core.sql (Common/Bxsql/*.bxsql of
-- those classes). Written to load in any combination with the other db/ files.

-- Purchase orders
CREATE TABLE IF NOT EXISTS po_status (po_status_id integer PRIMARY KEY);
ALTER TABLE po_status ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE po_status ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;
CREATE TABLE IF NOT EXISTS po_type (po_type_id integer PRIMARY KEY);
ALTER TABLE po_type ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE po_type ADD COLUMN IF NOT EXISTS deleted smallint DEFAULT 0;

ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS building_id integer;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS contact_name varchar;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS credit_approved smallint;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS date_invoiced timestamp;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS date_printed timestamp;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS email varchar;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS fax varchar;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS freight_amt numeric;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS general_discount_amt numeric;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS general_discount_percent numeric;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS has_discount smallint;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE pch_orders ADD COLUMN IF NOT EXISTS requested_by integer;

ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS date_invoiced timestamp;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS general_discount_per numeric;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS lot varchar;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS po_local_code varchar;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS qty_invoiced numeric;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS qty_reserved numeric;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS serial_id integer;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS tax_id integer;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS tax_percentage numeric;
ALTER TABLE pch_order_lines ADD COLUMN IF NOT EXISTS units varchar;

ALTER TABLE supplier_product_price ADD COLUMN IF NOT EXISTS tax_id integer;
ALTER TABLE suppliers ADD COLUMN IF NOT EXISTS credit_days integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS local_code varchar;

-- Pre-purchase orders
CREATE SEQUENCE IF NOT EXISTS sq_preporder_lines;
ALTER TABLE preporders ADD COLUMN IF NOT EXISTS grand_total numeric;
ALTER TABLE preporders ADD COLUMN IF NOT EXISTS priority_rule integer;
ALTER TABLE preporders ADD COLUMN IF NOT EXISTS sale_order_id integer;
ALTER TABLE preporders ADD COLUMN IF NOT EXISTS season_id integer;
ALTER TABLE preporders ADD COLUMN IF NOT EXISTS total_lines integer;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS ppotn_line_id integer DEFAULT nextval('sq_preporder_lines');
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS date_promised timestamp;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS price_actual numeric;

-- Requisitions
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS approved_by_id integer;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS is_approved smallint;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE requisition_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE requisition_lines ADD COLUMN IF NOT EXISTS price_actual numeric;

-- Receptions of purchase orders
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS is_import smallint;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS po_inorder_date timestamp;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS supplier_id integer;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE po_inorders ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS po_inorder_line_id integer DEFAULT nextval('sq_poinorder_lines');
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS activated smallint;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS inorder_price numeric;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS inorder_qty numeric;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS line_local_code varchar;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS pch_order_price numeric;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS pch_order_qty numeric;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS poio_local_code varchar;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE po_inorder_lines ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS required_date timestamp;
ALTER TABLE requisitions ADD COLUMN IF NOT EXISTS requisition_date timestamp;
-- The requisition keeps the manufacturer's code of the product as it reads (text)
ALTER TABLE requisition_lines ALTER COLUMN manufacturer_number TYPE varchar;

-- Recipe requisitions (kitchen production)
CREATE TABLE IF NOT EXISTS recipe_requisitions (sequence_id integer PRIMARY KEY);
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS comments varchar;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS date_ordered timestamp;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS date_required timestamp;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS elaborated_by varchar;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS folio_id varchar;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS status varchar;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE recipe_requisitions ADD COLUMN IF NOT EXISTS wrhs_id integer;
CREATE TABLE IF NOT EXISTS recipe_requisition_lines (sequence_id integer);
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS content numeric;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS is_strong_plate smallint;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE recipe_requisition_lines ADD COLUMN IF NOT EXISTS units varchar;
CREATE TABLE IF NOT EXISTS recipe_req_inv_lines (sequence_id integer);
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS unitary_cost numeric;
ALTER TABLE recipe_req_inv_lines ADD COLUMN IF NOT EXISTS units varchar;

-- Purchases
CREATE TABLE IF NOT EXISTS purchase_status (pch_status_id integer PRIMARY KEY);
ALTER TABLE purchase_status ADD COLUMN IF NOT EXISTS name varchar;
CREATE TABLE IF NOT EXISTS purchase_type (pch_type_id integer PRIMARY KEY);
ALTER TABLE purchase_type ADD COLUMN IF NOT EXISTS name varchar;
CREATE TABLE IF NOT EXISTS supplier_account (supplier_account_id integer PRIMARY KEY);
ALTER TABLE supplier_account ADD COLUMN IF NOT EXISTS bpartner_id integer;
ALTER TABLE supplier_account ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS is_checked smallint;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS is_closed varchar;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS is_completed smallint;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS local_id integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS person_who_purchase_id integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS purchase_start_date timestamp;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS status integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS supplier_account_id integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE purchases ADD COLUMN IF NOT EXISTS updated_by integer;

-- Suppliers' invoices
CREATE SEQUENCE IF NOT EXISTS sq_purchase_invoices;
CREATE SEQUENCE IF NOT EXISTS sq_purchase_invoice_lines;
ALTER TABLE purchase_invoices ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE purchase_invoices ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS purchase_invoice_line_id integer DEFAULT nextval('sq_purchase_invoice_lines');
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS code varchar;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS discount_amt numeric;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS tax_amt numeric;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS total numeric;
ALTER TABLE purchase_invoice_lines ADD COLUMN IF NOT EXISTS unitary_cost numeric;

-- Payments to suppliers
CREATE SEQUENCE IF NOT EXISTS sq_purchase_payments;
CREATE SEQUENCE IF NOT EXISTS sq_purchase_payment_docs;
CREATE SEQUENCE IF NOT EXISTS sq_supplier_notes;
CREATE SEQUENCE IF NOT EXISTS sq_supplier_promises;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS account varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS account_reference varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS approved_by integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_company_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_mm integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_name varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_number varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_type_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS card_yy integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS date_trx timestamp;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS document_no varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS is_allocated smallint;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS is_approved smallint;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS is_reconciled smallint;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS local_code varchar;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS note_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS payment_rule_type_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS payment_term_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS processed smallint;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS purchase_invoice_id integer;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS sync_date timestamp;
ALTER TABLE purchase_payments ADD COLUMN IF NOT EXISTS updated_by integer;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS purchase_payment_doc_id integer DEFAULT nextval('sq_purchase_payment_docs');
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS exchange_rate numeric;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS payment_type_id integer;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS purchase_invoice_id integer;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS reference varchar;
ALTER TABLE purchase_payment_docs ADD COLUMN IF NOT EXISTS supplier_note_id integer;
ALTER TABLE supplier_notes ADD COLUMN IF NOT EXISTS supplier_note_id integer DEFAULT nextval('sq_supplier_notes');
ALTER TABLE supplier_notes ADD COLUMN IF NOT EXISTS purchase_invoice_id integer;
ALTER TABLE supplier_promises ADD COLUMN IF NOT EXISTS supplier_promise_id integer DEFAULT nextval('sq_supplier_promises');
ALTER TABLE supplier_promises ADD COLUMN IF NOT EXISTS amount numeric;
ALTER TABLE supplier_promises ADD COLUMN IF NOT EXISTS promise_date timestamp;
ALTER TABLE supplier_promises ADD COLUMN IF NOT EXISTS remark varchar;
