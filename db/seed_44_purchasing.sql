-- Catalogues of purchasing and inventory: the statuses and types the documents name, and the
-- "none" transport and incoming port (-1) that the screens write when none is chosen.

-- Purchase orders: 1 in edition, 5 authorized, 6 rejected, 7 closed, 8 received,
-- 9 partly received, 10 sent to the supplier, 11 authorized and confirmed
INSERT INTO po_status (po_status_id, name, deleted) VALUES
  (1, 'Edición', 0), (2, 'Por autorizar', 0), (3, 'Cancelada', 0), (5, 'Autorizada', 0), (6, 'Rechazada', 0),
  (7, 'Cerrada', 0), (8, 'Recibida', 0), (9, 'Recibida parcialmente', 0), (10, 'Enviada', 0),
  (11, 'Autorizada y confirmada', 0)
ON CONFLICT DO NOTHING;
-- Types 1 and 2 (national, import: currency 1 and 2) and their backorders 7 and 6; 5 is the
-- order made from a direct entry
INSERT INTO po_type (po_type_id, name, deleted) VALUES
  (1, 'Nacional', 0), (2, 'Importación', 0), (5, 'Entrada directa', 0), (6, 'Backorder de importación', 0),
  (7, 'Backorder nacional', 0)
ON CONFLICT DO NOTHING;

-- Pre-purchase orders and requisitions (4 authorized, 5 rejected)
INSERT INTO preporder_status (ppo_status_id, name) VALUES
  (1, 'Edición'), (2, 'Por autorizar'), (4, 'Autorizada'), (5, 'Rechazada')
ON CONFLICT DO NOTHING;
INSERT INTO preporder_type (ppo_type_id, name) VALUES (1, 'Nacional'), (2, 'Importación') ON CONFLICT DO NOTHING;
INSERT INTO requisition_status (req_status_id, name) VALUES
  (1, 'Edición'), (2, 'Por autorizar'), (4, 'Autorizada'), (5, 'Rechazada')
ON CONFLICT DO NOTHING;
INSERT INTO requisition_type (req_type_id, name) VALUES (1, 'Nacional'), (2, 'Importación') ON CONFLICT DO NOTHING;

-- Purchases (a new purchase starts in status 1)
INSERT INTO purchase_status (pch_status_id, name) VALUES (1, 'Abierta'), (2, 'Cerrada'), (3, 'Cancelada') ON CONFLICT DO NOTHING;
INSERT INTO purchase_type (pch_type_id, name) VALUES (1, 'Nacional'), (2, 'Importación') ON CONFLICT DO NOTHING;

-- Entry and exit orders (InOutStatusConstants, InTypeConstants, OutTypeConstants)
INSERT INTO inout_status (inout_status_id, name) VALUES
  (0, 'No recibida'), (1, 'En recepción'), (2, 'Recibida'), (3, 'Parcial'), (4, 'En envío'), (5, 'Enviada')
ON CONFLICT DO NOTHING;
INSERT INTO in_type (in_type_id, name, source_type) VALUES
  (0, 'Compra directa', 1), (1, 'Transferencia', 0), (2, 'Transferencia fiscal', 0), (3, 'Compra nacional', 1),
  (4, 'Compra de importación', 1), (5, 'Activo fijo', 1), (6, 'Demostración', 1), (7, 'Importación temporal', 1),
  (8, 'Reposición de proveedor', 1), (9, 'Devolución de cliente', 1), (10, 'Devolución de producción', 0)
ON CONFLICT DO NOTHING;
INSERT INTO out_type (out_type_id, name, destination_type) VALUES
  (0, 'Venta', 1), (1, 'Transferencia', 0), (2, 'Transferencia fiscal', 0), (3, 'Salida a producción', 0),
  (4, 'Devolución a proveedor', 1), (5, 'Activo fijo', 1), (6, 'Demostración', 1), (7, 'Importación temporal', 1),
  (8, 'Salida definitiva', 1), (9, 'Salida temporal', 1)
ON CONFLICT DO NOTHING;
INSERT INTO transports (trnprt_id, name, activated, deleted) VALUES (-1, 'Sin transporte', 1, 0) ON CONFLICT DO NOTHING;
INSERT INTO incoming_ports (in_port_id, name) VALUES (-1, 'Sin puerto') ON CONFLICT DO NOTHING;

-- Adjustments: 0 quantity, 1 warehouse/location/condition/status, 2 product or cost
INSERT INTO adjustment_type (adjmnt_type_id, name) VALUES
  (0, 'Cantidad'), (1, 'Ubicación o condición'), (2, 'Producto o costo')
ON CONFLICT DO NOTHING;
INSERT INTO adjustment_motive (adjmnt_motive_id, name)
  SELECT m.id, m.name FROM (VALUES (1, 'Conteo físico'), (2, 'Merma'), (3, 'Reubicación'), (4, 'Corrección de costo')) m(id, name)
  WHERE NOT EXISTS (SELECT 1 FROM adjustment_motive a WHERE a.adjmnt_motive_id = m.id);

-- Inventory counts (a new list of differences starts in status 2, closed)
INSERT INTO inventory_count_status (inv_count_status_id, name) VALUES (1, 'Abierto'), (2, 'Cerrado') ON CONFLICT DO NOTHING;

-- Shipments
INSERT INTO sale_order_status (sale_order_status_id, name) VALUES
  (5, 'Por enviar'), (6, 'Lista para enviar'), (7, 'Enviada')
ON CONFLICT DO NOTHING;
