-- Security (part 006): what the directory of users (DirectoryService) and the security web service
-- read beyond the base schema: the application tree the top menu and the navigation pane are built
-- from, and each user's attributes, configuration, companies, warehouses and mail accounts.

-- A corporate administrator belongs to every company.
ALTER TABLE users ADD COLUMN IF NOT EXISTS corp_admin smallint DEFAULT 0;

-- The application tree: a node of owner 0 is a menu of the top menu (type 1) or a pane of the
-- navigation pane (type 2); the others hang from their owner in the order of priority. Who reaches
-- a node: group_tree_nodes and user_tree_nodes (base schema).
CREATE TABLE IF NOT EXISTS access_tree_nodes (
  acc_tree_node_id integer PRIMARY KEY,
  acc_tree_node_owner integer,
  priority integer,
  activated smallint
);
-- url: the main form's public method a leaf calls ("Command|sArgument|i5..."); image: a file of
-- Common/images (a pane's picture, a menu item's icon). acc_tree_node_id is text: the screens
-- compare it as menu_items.acc_tree_node_id::int.
CREATE TABLE IF NOT EXISTS menu_items (
  acc_tree_node_id varchar,
  type smallint,
  label varchar,
  url varchar,
  image varchar
);

-- The user's attributes (UserAttributes); an attribute with an owner is one of that attribute's parts.
CREATE TABLE IF NOT EXISTS usr_attributes (
  attribute_id integer PRIMARY KEY,
  usr_id integer,
  attribute_owner integer,
  name varchar,
  value varchar,
  type varchar,
  status varchar,
  accessability varchar
);
-- The user's configuration (ConfigurationSettings); type names the kind of value (String, Int32,
-- Boolean, Double).
ALTER TABLE usr_configurations ADD COLUMN IF NOT EXISTS type varchar DEFAULT 'String';
ALTER TABLE usr_configurations ADD COLUMN IF NOT EXISTS status varchar;
ALTER TABLE usr_configurations ADD COLUMN IF NOT EXISTS accessability varchar;

-- The companies and warehouses a user works with (UserPermissions).
CREATE TABLE IF NOT EXISTS user_companies (
  usr_id integer,
  company_id integer
);
CREATE TABLE IF NOT EXISTS user_warehouses (
  usr_id integer,
  wrhs_id integer,
  wrhs_view smallint,
  wrhs_in smallint,
  wrhs_out smallint
);

-- The user's accounts on other servers, served by the security web service (POP3 for the mail
-- login): one row per account and server, tried in the order of priority.
CREATE TABLE IF NOT EXISTS usr_authentications (
  usr_id integer,
  protocol_id integer,
  protocol_name varchar,
  login_name varchar,
  password varchar,
  server_name varchar,
  server_address varchar,
  server_port integer,
  priority integer
);
