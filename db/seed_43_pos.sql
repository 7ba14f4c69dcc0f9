-- Point of sale, restaurant and closings: the catalogue rows their operations need.

-- Bills and coins of the base currency the cash is counted in (type 1 coin, 2 bill)
INSERT INTO denominations (denomination_id, name, value, currency_id, type, deleted) VALUES
  (1, '$0.50', 0.50, 1, 1, 0),
  (2, '$1', 1, 1, 1, 0),
  (3, '$2', 2, 1, 1, 0),
  (4, '$5', 5, 1, 1, 0),
  (5, '$10', 10, 1, 1, 0),
  (6, '$20', 20, 1, 2, 0),
  (7, '$50', 50, 1, 2, 0),
  (8, '$100', 100, 1, 2, 0),
  (9, '$200', 200, 1, 2, 0),
  (10, '$500', 500, 1, 2, 0),
  (11, '$1000', 1000, 1, 2, 0)
ON CONFLICT DO NOTHING;

-- Reasons of a cancellation or a return, the restaurant's kind of table, the petty cash's concepts
INSERT INTO cancelation_devolution_concepts (cancelation_devolution_concept_id, name, description, deleted) VALUES
  (1, 'Error de captura', 'Error de captura', 0),
  (2, 'Cliente insatisfecho', 'Cliente insatisfecho', 0)
ON CONFLICT DO NOTHING;
INSERT INTO restaurant_table_type (table_type_id, name, deleted) VALUES (1, 'Mesa', 0) ON CONFLICT DO NOTHING;
INSERT INTO income_concept (income_concept_id, name, activated, deleted) VALUES (1, 'Fondo de caja', 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO outcome_concept (outcome_concept_id, name, activated, deleted) VALUES (1, 'Gastos varios', 1, 0) ON CONFLICT DO NOTHING;

DO $$ BEGIN
  PERFORM setval('sq_denominations', greatest(11, (SELECT coalesce(max(denomination_id), 0) FROM denominations)));
  PERFORM setval('sq_cancelation_devolution_concepts', greatest(2, (SELECT coalesce(max(cancelation_devolution_concept_id), 0) FROM cancelation_devolution_concepts)));
END $$;
