-- The ERP's shell: the users' sessions that the main form writes at login and logoff, and the
-- notifications (alerts, tasks, memos, reports) and authorisation workflows that the notifier web
-- service keeps for each business partner.

-- Sessions (UserOperation: addUserSession, addUserSessionLogOff)
CREATE SEQUENCE IF NOT EXISTS sq_user_sessions;
CREATE TABLE IF NOT EXISTS user_sessions (
  user_session_id integer DEFAULT nextval('sq_user_sessions') PRIMARY KEY,
  usr_id integer,
  login_date timestamp,
  logoff_date timestamp,
  ip_address varchar,
  mac_address varchar
);

-- Notifications; type: 0 alert, 1 task, 2 memo, 3 report. A task points at its workflow; a report
-- holds either a text (body) or a file.
CREATE SEQUENCE IF NOT EXISTS sq_notifications;
CREATE TABLE IF NOT EXISTS notifications (
  notification_id integer DEFAULT nextval('sq_notifications') PRIMARY KEY,
  type smallint,
  bpartner_id integer,
  creator_bpartner_id integer,
  subject varchar,
  body text,
  priority integer,
  wrk_flw_id integer,
  file_name varchar,
  file_data bytea,
  created timestamp DEFAULT CURRENT_TIMESTAMP
);

-- Workflows: a process names the form that authorises it and the user group that receives its
-- tasks; status: 0 open, 1 accepted, 2 rejected.
CREATE TABLE IF NOT EXISTS workflow_processes (
  process_id integer PRIMARY KEY,
  name varchar,
  form_name varchar,
  ugroup_id integer
);
CREATE SEQUENCE IF NOT EXISTS sq_workflows;
CREATE TABLE IF NOT EXISTS workflows (
  wrk_flw_id integer DEFAULT nextval('sq_workflows') PRIMARY KEY,
  process_id integer,
  requester_bpartner_id integer,
  priority integer,
  status smallint,
  created timestamp DEFAULT CURRENT_TIMESTAMP,
  updated timestamp
);
CREATE TABLE IF NOT EXISTS workflow_parameters (
  wrk_flw_id integer,
  name varchar,
  value varchar,
  description varchar
);
CREATE TABLE IF NOT EXISTS workflow_history (
  wrk_flw_id integer,
  bpartner_id integer,
  sequence integer,
  status smallint,
  comments varchar,
  created timestamp DEFAULT CURRENT_TIMESTAMP
);
