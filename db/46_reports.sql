-- Printed documents and reports (Pritelor.Suite.Core.Reports): the columns their commands read
-- beyond the base schema.

-- Lines of the credit and charge notes: concept, invoice and amount (NotePixelPrinting)
CREATE SEQUENCE IF NOT EXISTS sq_note_lines;
ALTER TABLE note_lines ADD COLUMN IF NOT EXISTS note_line_id integer;
ALTER TABLE note_lines ALTER COLUMN note_line_id SET DEFAULT nextval('sq_note_lines');
ALTER TABLE note_lines ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE note_lines ADD COLUMN IF NOT EXISTS sale_invoice_id integer;
ALTER TABLE note_lines ADD COLUMN IF NOT EXISTS subtotal numeric;

-- Invoice lines as printed: price, amount, kind of line and comments
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS unitary_price numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS subtotal numeric;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS line_type integer;
ALTER TABLE sale_invoice_lines ADD COLUMN IF NOT EXISTS comments varchar;

-- Lines of a special service (SpecialReport): equipment (1), personnel (2), dinner (3), drinks (4)
CREATE SEQUENCE IF NOT EXISTS sq_special_service_lines;
CREATE TABLE IF NOT EXISTS special_service_lines (special_service_line_id integer PRIMARY KEY);
ALTER TABLE special_service_lines ALTER COLUMN special_service_line_id SET DEFAULT nextval('sq_special_service_lines');
ALTER TABLE special_service_lines ADD COLUMN IF NOT EXISTS special_service_id integer;
ALTER TABLE special_service_lines ADD COLUMN IF NOT EXISTS type integer;
ALTER TABLE special_service_lines ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE special_service_lines ADD COLUMN IF NOT EXISTS qty numeric;
ALTER TABLE special_service_lines ADD COLUMN IF NOT EXISTS purchase_base_price numeric;

-- The orders' analysis (OrdersRep) and the restaurant's reports (RestaurantRep): when an order's
-- line was taken, whether the order is to take out, its table and waiter
ALTER TABLE order_lines ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS takeout integer;
ALTER TABLE orders ADD COLUMN IF NOT EXISTS table_number integer;

-- The employees' accesses (OrdersRep: access report and log)
CREATE TABLE IF NOT EXISTS employee_access (employee_id integer);
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS access_date timestamp;
ALTER TABLE employee_access ADD COLUMN IF NOT EXISTS type smallint;

-- Daily inventory checks (InventoryCheckRep): the stock at the start of each day and the counts
CREATE TABLE IF NOT EXISTS current_stock (wrhs_id integer);
ALTER TABLE current_stock ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE current_stock ADD COLUMN IF NOT EXISTS stock_date date;
ALTER TABLE current_stock ADD COLUMN IF NOT EXISTS quantity numeric;
CREATE SEQUENCE IF NOT EXISTS sq_inventory_checks;
CREATE TABLE IF NOT EXISTS inventory_checks (inventory_check_id integer PRIMARY KEY);
ALTER TABLE inventory_checks ALTER COLUMN inventory_check_id SET DEFAULT nextval('sq_inventory_checks');
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS wrhs_id integer;
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS product_id integer;
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS check_date date;
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS real_qty numeric;
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE inventory_checks ADD COLUMN IF NOT EXISTS created_by integer;

-- The clinic's appointments (POSClinicRep)
CREATE SEQUENCE IF NOT EXISTS sq_appointments;
CREATE TABLE IF NOT EXISTS appointments (appointment_id integer PRIMARY KEY);
ALTER TABLE appointments ALTER COLUMN appointment_id SET DEFAULT nextval('sq_appointments');
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS store_id integer;
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS customer_id integer;
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS employee_id integer;
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS appointment_date timestamp;
ALTER TABLE appointments ADD COLUMN IF NOT EXISTS description varchar;

-- The printed sale invoice reads the time as SUBSTRING(current_time,1,5): the first characters
-- of the time's text
CREATE OR REPLACE FUNCTION public.substring(time with time zone, integer, integer) RETURNS text
  AS $$ SELECT pg_catalog.substring($1::text, $2, $3) $$ LANGUAGE sql STABLE;
