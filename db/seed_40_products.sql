-- Catalogues of the products' screens: product types (2 is a recipe), the price list type and
-- price category the base price list and new prices take (1), and the setup steps a promotion
-- type is built from (by the names the promotion screen knows them).
INSERT INTO product_type (prod_type_id, name, deleted) VALUES
  (1, 'Producto', 0), (2, 'Receta', 0), (3, 'Combo', 0)
  ON CONFLICT DO NOTHING;
INSERT INTO price_list_type (price_list_type_id, name, deleted) VALUES (1, 'General', 0) ON CONFLICT DO NOTHING;
INSERT INTO price_category (price_category_id, name, deleted) VALUES (1, 'General', 0) ON CONFLICT DO NOTHING;
DO $$ BEGIN PERFORM setval('sq_price_category', GREATEST((SELECT MAX(price_category_id) FROM price_category), 1)); END $$;
INSERT INTO restaurant_workflow_tabs (workflow_tab_id, name) VALUES
  (1, 'Productos'), (2, 'Configuracion'), (3, 'Asignacion sucursales'), (4, 'Cambio de Productos'),
  (5, 'Producto Gratis'), (6, 'Cambio de Precio')
  ON CONFLICT DO NOTHING;
