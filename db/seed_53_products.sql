-- The products slice's seed: its screens in the pane Productos (node 103; nodes 1300 to 1312, the main
-- form's OpenForm with the screen's type name) granted to the group Administradores, and what a user
-- needs to try them: the ways stock leaves the warehouse, the exempt tax, the recipes' brand "Tec"
-- and unit "Pza." (the recipe screen selects them by name), grams and millilitres with their
-- conversions, categories and groups, a second price list, ingredients and a recipe made of them,
-- and the promotion types (their fields and the order of their setup pages).

INSERT INTO access_tree_nodes (acc_tree_node_id, acc_tree_node_owner, priority, activated) VALUES
  (1300, 103, 1, 1), (1301, 103, 2, 1), (1302, 103, 3, 1), (1303, 103, 4, 1), (1304, 103, 5, 1),
  (1305, 103, 6, 1), (1306, 103, 7, 1), (1307, 103, 8, 1), (1308, 103, 9, 1), (1309, 103, 10, 1),
  (1310, 103, 11, 1), (1311, 103, 12, 1), (1312, 103, 13, 1);
INSERT INTO menu_items (acc_tree_node_id, type, label, url, image) VALUES
  ('1300', 2, 'Productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProductStdForm', NULL),
  ('1301', 2, 'Búsqueda de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProductSearchForm', NULL),
  ('1302', 2, 'Carga masiva de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ProductUploadStdForm', NULL),
  ('1303', 2, 'Listas de precios', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.PriceListsStdForm', NULL),
  ('1304', 2, 'Precios por lista', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PriceListStdForm', NULL),
  ('1305', 2, 'Historial de precios', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PriceHistoryStdForm', NULL),
  ('1306', 2, 'Costos de productos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.ProductCostForm', NULL),
  ('1307', 2, 'Costo de última compra', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Ventas.SetLastPurchaseCostForm', NULL),
  ('1308', 2, 'Recetas', 'OpenForm|s:Pritelor.Suite.Erp.Forms.RecipeStdForm', NULL),
  ('1309', 2, 'Ingredientes', 'OpenForm|s:Pritelor.Suite.Erp.Forms.IngredientStdForm', NULL),
  ('1310', 2, 'Rendimientos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.Catalogos.YieldsStdForm', NULL),
  ('1311', 2, 'Combos', 'OpenForm|s:Pritelor.Suite.Erp.Forms.ComboStdForm', NULL),
  ('1312', 2, 'Promociones', 'OpenForm|s:Pritelor.Suite.Erp.Forms.PromotionsStdForm', NULL);
INSERT INTO group_tree_nodes (acc_tree_node_id, ugroup_id, permissions, activated, deleted, created, updated)
  SELECT n, ugroup_id, '255', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM ugroups, generate_series(1300, 1312) AS nodes (n) WHERE name = 'Administradores';

INSERT INTO stock_manage (stock_manage_id, name, activated, deleted) VALUES
  (1, 'Primeras entradas, primeras salidas', 1, 0), (2, 'Últimas entradas, primeras salidas', 1, 0),
  (3, 'Por fecha de caducidad', 1, 0)
  ON CONFLICT DO NOTHING;
UPDATE product_type SET activated = 1 WHERE activated IS NULL;
-- The exempt tax, id 0: the bulk upload (and an imported purchase) gives it to the products not taxed
INSERT INTO taxes (tax_id, code, name, tax_percent, deleted)
  SELECT 0, 'EXE', 'Exento', 0, 0 WHERE NOT EXISTS (SELECT 1 FROM taxes WHERE tax_id = 0);

DO $$
DECLARE admin integer;
BEGIN
  SELECT usr_id INTO admin FROM users WHERE login_name = 'admin';
  INSERT INTO brands (brand_id, code, name, description, activated, deleted, created, created_by, updated, updated_by)
    SELECT nextval('sq_brands'), b.code, b.name, b.name, 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin
    FROM (VALUES ('TEC', 'Tec'), ('CASA', 'Casa')) AS b (code, name)
    WHERE NOT EXISTS (SELECT 1 FROM brands x WHERE x.code = b.code);
  INSERT INTO units (unit_id, code, name, description, activated, deleted, created, updated, created_by, updated_by)
    SELECT nextval('sq_units'), u.code, u.name, u.name, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, admin, admin
    FROM (VALUES ('PZ', 'Pza.'), ('GR', 'Gramo'), ('ML', 'Mililitro')) AS u (code, name)
    WHERE NOT EXISTS (SELECT 1 FROM units x WHERE x.code = u.code);
  INSERT INTO categories (category_id, code, name, description, activated, deleted, created, created_by, updated, updated_by)
    SELECT nextval('sq_categories'), c.code, c.name, c.name, 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin
    FROM (VALUES ('BEB', 'Bebidas'), ('ALI', 'Alimentos'), ('ING', 'Ingredientes')) AS c (code, name)
    WHERE NOT EXISTS (SELECT 1 FROM categories x WHERE x.code = c.code);
  INSERT INTO groups (group_id, code, name, description, activated, deleted, created, created_by, updated, updated_by)
    SELECT nextval('sq_groups'), g.code, g.name, g.name, 1, 0, CURRENT_TIMESTAMP, admin, CURRENT_TIMESTAMP, admin
    FROM (VALUES ('GEN', 'General'), ('COC', 'Cocina')) AS g (code, name)
    WHERE NOT EXISTS (SELECT 1 FROM groups x WHERE x.code = g.code);
END $$;

-- Conversions between the units a recipe's ingredient is measured in and the unit of its content
INSERT INTO conversion_unit (init_unit_id, dest_unit_id, conversion_operator, conversion_value)
  SELECT i.unit_id, d.unit_id, c.op, c.val
  FROM (VALUES ('GR', 'KG', '/', 1000), ('KG', 'KG', '*', 1), ('ML', 'LT', '/', 1000), ('LT', 'LT', '*', 1),
               ('PZA', 'PZA', '*', 1), ('PZ', 'PZ', '*', 1), ('GR', 'GR', '*', 1), ('ML', 'ML', '*', 1)) AS c (init, dest, op, val)
  JOIN units i ON i.code = c.init JOIN units d ON d.code = c.dest;

INSERT INTO prices (price_list_id, name, price_list_type_id, is_base_price_list, deleted)
  SELECT nextval('sq_prices'), 'Mayoreo', 1, 0, 0 WHERE NOT EXISTS (SELECT 1 FROM prices WHERE name = 'Mayoreo');

INSERT INTO levels (level_id, name, deleted) VALUES (1, 'Planta baja', 0), (2, 'Primer piso', 0) ON CONFLICT DO NOTHING;
INSERT INTO product_characteristics (product_characteristic_id, name, deleted) VALUES
  (1, 'Área rentable', 0), (2, 'Área común', 0), (3, 'Estacionamiento', 0)
  ON CONFLICT DO NOTHING;

-- Ingredients (bought by the kilogram or litre, holding 1000 grams or millilitres) and a recipe of two
-- portions made of them
INSERT INTO products (product_id, code, name, description, type, tax_id, unit_id, base_unit_id, content, purchase_base_price,
    base_price, currency_id, category_id, branch_id, stock_manage_id, activated, deleted, created, updated)
  SELECT nextval('sq_products'), p.code, p.name, p.name, 1, 1, u.unit_id, b.unit_id, 1000, p.cost, p.cost * 1.3, 1,
    (SELECT category_id FROM categories WHERE code = 'ING'), (SELECT brand_id FROM brands WHERE code = 'CASA'), 1, 1, 0,
    CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM (VALUES ('ING-001', 'Harina de trigo', 'KG', 'GR', 20.00), ('ING-002', 'Leche entera', 'LT', 'ML', 24.00),
               ('ING-003', 'Azúcar', 'KG', 'GR', 28.00)) AS p (code, name, unit, content_unit, cost)
  JOIN units u ON u.code = p.unit JOIN units b ON b.code = p.content_unit
  WHERE NOT EXISTS (SELECT 1 FROM products x WHERE x.code = p.code);
INSERT INTO products (product_id, code, name, description, type, tax_id, unit_id, base_unit_id, content, purchase_base_price,
    base_price, currency_id, category_id, branch_id, stock_manage_id, activated, deleted, created, updated)
  SELECT nextval('sq_products'), 'REC-001', 'Hot cakes', 'Hot cakes con leche', 2, 1, u.unit_id, u.unit_id, 1, 0, 45, 1,
    (SELECT category_id FROM categories WHERE code = 'ALI'), (SELECT brand_id FROM brands WHERE code = 'TEC'), 1, 1, 0,
    CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM units u WHERE u.code = 'PZ' AND NOT EXISTS (SELECT 1 FROM products x WHERE x.code = 'REC-001');
INSERT INTO price_lists (id, product_id, price_list_id, price_category_id, price_amt, actual_price, suggested_price, utility,
    fixed_amt, suggested_price_by, competence_price, currency_id, deleted, updated)
  SELECT nextval('sq_plst_id'), p.product_id, l.price_list_id, 1, p.base_price, p.base_price, p.base_price, 0, 0, 0, 0, 1, 0,
    CURRENT_TIMESTAMP
  FROM products p, prices l
  WHERE p.code IN ('ING-001', 'ING-002', 'ING-003', 'REC-001')
    AND NOT EXISTS (SELECT 1 FROM price_lists x WHERE x.product_id = p.product_id AND x.price_list_id = l.price_list_id);
INSERT INTO groups_products (id, group_id, product_id, updated)
  SELECT nextval('sq_gppd_id'), g.group_id, p.product_id, CURRENT_TIMESTAMP
  FROM products p, groups g WHERE p.code IN ('ING-001', 'ING-002', 'ING-003', 'REC-001') AND g.code = 'COC';
INSERT INTO recipes (recipe_id, portions, type, category_id, source, procedure, version, created, updated)
  SELECT product_id, 2, 2, category_id, 'Cocina', 'Mezclar la harina, la leche y el azúcar; cocer en plancha.', '1',
    CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
  FROM products WHERE code = 'REC-001' AND NOT EXISTS (SELECT 1 FROM recipes r WHERE r.recipe_id = products.product_id);
INSERT INTO complex_products (complex_product_id, product_id, included_product_id, qty, unit_id, base, deleted, updated)
  SELECT nextval('sq_complex_products'), r.product_id, i.product_id, c.qty, u.unit_id, 1, 0, CURRENT_TIMESTAMP
  FROM (VALUES ('ING-001', 250, 'GR'), ('ING-002', 300, 'ML'), ('ING-003', 50, 'GR')) AS c (code, qty, unit)
  JOIN products i ON i.code = c.code JOIN units u ON u.code = c.unit JOIN products r ON r.code = 'REC-001';

-- Promotion types: which fields of a promotion each takes (1) and the order of its setup pages
-- (definition, products, configuration, stores, exchange, free product, special price; blank: none)
INSERT INTO restaurant_promotion_type (promotion_type_id, name, deleted, multiple_selection, payment_type, promotion_coded,
    amount, amount_per_account, amount_promotions_available, amount_promotions_available_day, t_operator, amount_discount,
    percentage_discount, automatic_validation, discount_in_ticket, promotion_definition, promotion_products,
    promotion_configuration, promotion_branchassign, promotion_productinterchange, promotion_freeproduct,
    promotion_specialprice)
  VALUES
  (1, 'Descuento por productos', 0, 1, 0, 0, 0, 1, 1, 1, 0, 1, 1, 1, 0, '0', '1', '2', '3', ' ', ' ', ' '),
  (2, 'Descuento por monto de la cuenta', 0, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, '0', ' ', ' ', '1', ' ', ' ', ' '),
  (3, 'Producto gratis', 0, 0, 0, 0, 0, 1, 1, 1, 0, 0, 0, 1, 0, '0', '1', '2', '3', ' ', '4', ' '),
  (4, 'Precio especial', 0, 1, 0, 0, 0, 1, 1, 1, 0, 0, 0, 1, 0, '0', ' ', ' ', '1', ' ', ' ', '2')
  ON CONFLICT DO NOTHING;

-- A zone with the store, to reach the store through it (promotions assigned to zones)
INSERT INTO zones (zone_id, name, activated, deleted, created, updated)
  SELECT nextval('sq_zones'), 'Centro', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP WHERE NOT EXISTS (SELECT 1 FROM zones WHERE name = 'Centro');
UPDATE stores SET zone_id = (SELECT min(zone_id) FROM zones WHERE name = 'Centro') WHERE store_id = 1 AND zone_id IS NULL;
