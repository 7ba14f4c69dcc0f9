-- Catalogue rows of the partners' operations: the kinds of job an employee does (the values of
-- Pritelor.Suite.Core.Catalogs.EmployeeTypeConstants).
INSERT INTO employee_types (employee_type_id, name) VALUES
  (0, 'Vendedor'), (1, 'Representante de ventas'), (2, 'Cajero'), (3, 'Surtidor'), (4, 'Empacador'),
  (5, 'Facturista'), (6, 'Chofer'), (7, 'Mesero'), (8, 'Supervisor'), (9, 'Repartidor'), (10, 'Enfermera')
  ON CONFLICT DO NOTHING;
