-- Base catalogue: the least rows the program needs to work (no users or permissions here).
-- Id 1 everywhere: the env variables storeID, whrsID, posID and companyId point at these rows.

-- Organisation: one company, store, warehouse with its location, and point of sale
INSERT INTO companies (company_id, name, deleted) VALUES (1, 'Empresa', 0);
INSERT INTO franchises (franchise_id, name, description, deleted) VALUES (1, 'Matriz', 'Matriz', 0);
INSERT INTO stores (store_id, code, name, price_list_id, activated, deleted) VALUES (1, 'T01', 'Tienda', 1, 1, 0);
INSERT INTO warehouses (wrhs_id, code, name, description, type, is_main_wrhs, franchise_id, activated, deleted)
  VALUES (1, 'A01', 'Almacén', 'Almacén de la tienda', 0, 1, 1, 1, 0);
INSERT INTO stores_warehouses (store_id, wrhs_id, priority, updated) VALUES (1, 1, 1, CURRENT_TIMESTAMP);
INSERT INTO wrhs_locations (wrhs_loctn_id, wrhs_id, father_loctn_id, code, deleted, created, updated)
  VALUES (1, 1, 0, 'GENERAL', 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
INSERT INTO point_of_sales (pos_id, store_id, name, deleted) VALUES (1, 1, 'Caja 1', 0);
INSERT INTO pos_props (pos_id, store_id, wrhs_id) VALUES (1, 1, 1);

-- Currency: MXN is the base currency (id 1); the exchange-rate lookups read source currency 2 into 1
INSERT INTO currency (currency_id, code, name, is_base_currency, activated, deleted) VALUES
  (1, 'MXN', 'Peso mexicano', 1, 1, 0),
  (2, 'USD', 'Dólar estadounidense', 0, 1, 0);
INSERT INTO exchange_rates (source_currency_id, currency_id, exchange_rate, updated) VALUES
  (1, 1, 1, CURRENT_TIMESTAMP),
  (2, 1, 18.50, CURRENT_TIMESTAMP);

-- Tax (the rate is a fraction: prices are multiplied by 1 + tax_percent), units, price list
INSERT INTO taxes (tax_id, code, name, tax_percent, deleted) VALUES (1, 'IVA', 'IVA 16%', 0.16, 0);
INSERT INTO units (unit_id, code, name, description, activated, deleted, created, updated) VALUES
  (1, 'PZA', 'Pieza', 'Pieza', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (2, 'KG', 'Kilogramo', 'Kilogramo', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP),
  (3, 'LT', 'Litro', 'Litro', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
INSERT INTO prices (price_list_id, name, price_list_type_id, is_base_price_list, deleted) VALUES (1, 'Lista general', 1, 1, 0);

-- Stock: the default condition and statuses the stock queries use (0 free, 1 set aside for an
-- order, 2 taken for an order, 9 consumed), and the order in which stock is taken
INSERT INTO product_condition_status (prod_cond_status_id, name) VALUES (0, 'Nuevo');
INSERT INTO product_status (prod_status_id, name, activated, deleted) VALUES
  (0, 'Disponible', 1, 0),
  (1, 'Apartado', 1, 0),
  (2, 'Separado', 1, 0),
  (9, 'Vendido', 1, 0);
INSERT INTO remove_stock_order (product_condition_id, product_status_id, priority) VALUES (0, 0, 1);

-- Database version the updater counts its scripts from
INSERT INTO database_version (int_version) VALUES (0);

-- Payment: cash first (payment type 1 is listed first at the point of sale)
INSERT INTO payment_type (payment_type_id, code, name, description, currency_id, type, gives_change, is_pos_acceptable,
                          is_multipayable, is_credit, is_credit_card, is_document, use_formula, activated, deleted)
  VALUES (1, 'EF', 'Efectivo', 'Efectivo', 1, 0, 1, 1, 1, 0, 0, 0, false, 1, 0);
INSERT INTO stores_payment_type (store_id, payment_type_id) VALUES (1, 1);

-- Counter sales: customer 1 is the general public (RFC XAXX010101000)
INSERT INTO business_partners (bpartner_id, code, name, legal_name, legal_code, address, activated, deleted, created, updated)
  VALUES (1, 'C0001', 'Público en General', 'Público en General', 'XAXX010101000', 'NA', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);
INSERT INTO customers (customer_id, bpartner_id, code, name, type, activated, deleted, created, updated)
  VALUES (1, 1, 'C0001', 'Público en General', 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP);

-- Sequences continue after the ids written above
DO $$ BEGIN
  PERFORM setval('sq_stores', 1);
  PERFORM setval('sq_warehouses', 1);
  PERFORM setval('sq_wrhs_locations', 1);
  PERFORM setval('sq_point_of_sales', 1);
  PERFORM setval('sq_units', 3);
  PERFORM setval('sq_prices', 1);
  PERFORM setval('sq_business_partners', 1);
  PERFORM setval('sq_customers', 1);
END $$;
