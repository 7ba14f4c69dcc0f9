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
