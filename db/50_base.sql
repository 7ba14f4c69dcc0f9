-- The base slice: the tables and columns the small catalogue screens (CatalogStdForm and the
-- screens derived from it) read and write: id, name, code, description, activated, deleted, and
-- who created and updated each row and when. Sequences give the new rows' ids.
CREATE SEQUENCE IF NOT EXISTS sq_currency;
CREATE SEQUENCE IF NOT EXISTS sq_credit_card_type;
CREATE SEQUENCE IF NOT EXISTS sq_presentations;
CREATE SEQUENCE IF NOT EXISTS sq_size_group;
CREATE SEQUENCE IF NOT EXISTS sq_invoice_concept;
CREATE SEQUENCE IF NOT EXISTS sq_cancelation_devolution_concept;
CREATE SEQUENCE IF NOT EXISTS sq_business_line_depends;

ALTER TABLE currency ADD COLUMN IF NOT EXISTS description varchar;
ALTER TABLE currency ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE currency ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE currency ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE currency ADD COLUMN IF NOT EXISTS updated_by integer;

ALTER TABLE credit_card_type ADD COLUMN IF NOT EXISTS created timestamp;
ALTER TABLE credit_card_type ADD COLUMN IF NOT EXISTS created_by integer;
ALTER TABLE credit_card_type ADD COLUMN IF NOT EXISTS updated timestamp;
ALTER TABLE credit_card_type ADD COLUMN IF NOT EXISTS updated_by integer;

CREATE TABLE IF NOT EXISTS presentations (presentation_id integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS sizegroup (sizegroup_id integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS invoice_concept (invoice_concept_id integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS cancelation_devolution_concept (cancelation_devolution_concept_id integer PRIMARY KEY);
CREATE TABLE IF NOT EXISTS business_line_depends (business_line_depend_id integer PRIMARY KEY);
ALTER TABLE business_line_depends ADD COLUMN IF NOT EXISTS business_line integer;

DO $$
DECLARE t text;
BEGIN
  FOREACH t IN ARRAY ARRAY['presentations', 'sizegroup', 'invoice_concept', 'cancelation_devolution_concept', 'business_line_depends'] LOOP
    EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS name varchar, ADD COLUMN IF NOT EXISTS code varchar,'
      ' ADD COLUMN IF NOT EXISTS description varchar, ADD COLUMN IF NOT EXISTS activated smallint,'
      ' ADD COLUMN IF NOT EXISTS deleted smallint, ADD COLUMN IF NOT EXISTS created timestamp,'
      ' ADD COLUMN IF NOT EXISTS created_by integer, ADD COLUMN IF NOT EXISTS updated timestamp,'
      ' ADD COLUMN IF NOT EXISTS updated_by integer', t);
  END LOOP;
END $$;
