-- Purchasing's screens: what their SQL reads and writes beyond db/44_purchasing.sql.

-- Pre-orders made in their screen (PrePurchaseOrderStdForm): their ids, and the currency and the
-- discounts of each line that the pre-order's authorisation (PrePOAuthForm) groups the orders by
CREATE SEQUENCE IF NOT EXISTS sq_preporders;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS currency_id integer;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS line_discount numeric DEFAULT 0;
ALTER TABLE preporder_lines ADD COLUMN IF NOT EXISTS po_discount_pct numeric DEFAULT 0;

-- The brands each supplier sells (ReqSupBrands offers a brand's suppliers for its quotations)
CREATE TABLE IF NOT EXISTS supplier_brands (
  supplier_id integer,
  brand_id integer,
  created timestamp DEFAULT CURRENT_TIMESTAMP
);

-- The types of a quotation process (QuoteProcess), which become the type of the orders made from it
-- (1 national, 2 import, as po_type)
CREATE TABLE IF NOT EXISTS qtn_process_type (
  qtp_type_id integer PRIMARY KEY,
  name varchar
);

-- The order screen's building and season lists (PurchaseOrderStd2Form): a building's name, and the seasons in use.
ALTER TABLE buildings ADD COLUMN IF NOT EXISTS name varchar;
ALTER TABLE buildings ADD COLUMN IF NOT EXISTS deleted smallint;
ALTER TABLE seasons ADD COLUMN IF NOT EXISTS activated smallint;
