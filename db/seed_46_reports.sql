-- The kinds of inventory adjustment the adjustment document prints by (AdjRepDoc): 0 quantity,
-- 1 warehouse, location, condition or status, 2 product or cost.
INSERT INTO adjustment_type (adjmnt_type_id, name) VALUES
  (0, 'Cantidad'), (1, 'Ubicación o condición'), (2, 'Producto o costo')
ON CONFLICT DO NOTHING;
