-- Catalogue rows of the partners' operations: the kinds of job an employee does (the values of
-- Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants).
INSERT INTO employee_types (employee_type_id, name) VALUES
  (0, 'Vendedor'), (1, 'Representante de ventas'), (2, 'Cajero'), (3, 'Surtidor'), (4, 'Empacador'),
  (5, 'Facturista'), (6, 'Chofer'), (7, 'Mesero'), (8, 'Supervisor'), (9, 'Repartidor'), (10, 'Enfermera')
  ON CONFLICT DO NOTHING;
-- The scorecard's indicators (the commands of ScoreCardOperation): 1 is selected when it opens
INSERT INTO indicators (indicator_id, name, description, command, base_value, is_pct, type, priority, activated, deleted) VALUES
  (1, 'Venta por día', 'Venta facturada de cada día del periodo', 'salesByDay', 0, 0, 1, 1, 1, 0),
  (2, 'Venta por mes', 'Venta facturada de cada mes del periodo', 'salesByMonth', 0, 0, 1, 2, 1, 0)
  ON CONFLICT DO NOTHING;
