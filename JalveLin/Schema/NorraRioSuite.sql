/* NorraRio Suite database, layout 4 (DB_VER.VER = 4). Run after CREATE DATABASE / CONNECT. */
SET SQL DIALECT 3;

CREATE GENERATOR EVENT_ID;
CREATE GENERATOR AUDIT_ID;
CREATE GENERATOR KEY_ID;
CREATE GENERATOR USER_ID;
CREATE GENERATOR STATISTIC_ID;

CREATE TABLE DB_VER (VER INTEGER NOT NULL, UPDATEDATE DATE, UPDATETIME TIME, NOTES VARCHAR(200));

CREATE TABLE "audit" ("audit_id" INTEGER NOT NULL PRIMARY KEY, "number_of_transactions" INTEGER, "date" DATE, "time" TIME,
  "customer_code" INTEGER, "machine_code" VARCHAR(12), "sys_id" SMALLINT, "reader_code" VARCHAR(6));
CREATE TABLE "event" ("event_id" INTEGER NOT NULL PRIMARY KEY, "event_system_id" INTEGER, "type" SMALLINT, "result" SMALLINT,
  "date" DATE, "time" TIME, "audit_id" INTEGER);
CREATE TABLE "event_keysale" ("ID" INTEGER NOT NULL PRIMARY KEY, "start_value" INTEGER, "final_value" INTEGER, "value" INTEGER,
  "mult" SMALLINT, "selection_number" SMALLINT, "selection_name" VARCHAR(8), "key_number" INTEGER, "customer_code" INTEGER,
  "department_code" SMALLINT, "flag" SMALLINT, "discount_type" SMALLINT, "discount_value" INTEGER, "disconut_start_value" INTEGER,
  "discount_final_value" INTEGER, "discount_result" SMALLINT);
CREATE TABLE "charge" ("charge_id" INTEGER NOT NULL PRIMARY KEY, "start_value" INTEGER, "final_value" INTEGER, "value" INTEGER,
  "key_number" INTEGER, "customer_code" INTEGER, "department_code" SMALLINT, "flag" SMALLINT);
CREATE TABLE "bonus" ("bonus_id" INTEGER NOT NULL PRIMARY KEY, "start_value" INTEGER, "final_value" INTEGER, "value" INTEGER,
  "key_number" INTEGER, "customer_code" INTEGER, "department_code" SMALLINT, "flag" SMALLINT);
CREATE TABLE "cash_sale" ("cash_sale_id" INTEGER NOT NULL PRIMARY KEY, "start_value" INTEGER, "final_value" INTEGER, "value" INTEGER,
  "mult" SMALLINT, "selection_number" SMALLINT, "selection_name" VARCHAR(8));
CREATE TABLE "other" ("other_id" INTEGER NOT NULL PRIMARY KEY, "start_value" INTEGER, "final_value" INTEGER, "value" INTEGER);
CREATE TABLE "peripheral" ("peripheral_id" INTEGER NOT NULL PRIMARY KEY, "field_one" INTEGER, "field_two" INTEGER);
CREATE TABLE "key_insert" ("key_insert_id" INTEGER NOT NULL PRIMARY KEY, "key_number" INTEGER, "customer_code" INTEGER,
  "department_code" SMALLINT, "flag" SMALLINT, "start_value" INTEGER);
CREATE TABLE "event_key_host" ("ID" INTEGER NOT NULL PRIMARY KEY, "hostname" VARCHAR(80),
  "function_code_i" INTEGER, "function_code_f" INTEGER, "key_number_i" INTEGER, "key_number_f" INTEGER,
  "customer_code_i" INTEGER, "customer_code_f" INTEGER, "department_code_i" INTEGER, "department_code_f" INTEGER,
  "discount_i" SMALLINT, "discount_f" SMALLINT, "credit_i" INTEGER, "credit_f" INTEGER, "reward_i" INTEGER, "reward_f" INTEGER,
  "reward_day_i" SMALLINT, "reward_day_f" SMALLINT, "reward_month_i" SMALLINT, "reward_month_f" SMALLINT,
  "bonus1c_i" INTEGER, "bouns1c_f" INTEGER, "bonus1t_i" INTEGER, "bouns1t_f" INTEGER,
  "bonus1_day_i" SMALLINT, "bonus1_day_f" SMALLINT, "bonus1_month_i" SMALLINT, "bonus1_month_f" SMALLINT,
  "bonus2t_i" INTEGER, "bouns2t_f" INTEGER, "bonus2_day_i" SMALLINT, "bonus2_day_f" SMALLINT,
  "bonus2_month_i" SMALLINT, "bonus2_month_f" SMALLINT);

CREATE TABLE "customer" ("customer_code" INTEGER NOT NULL PRIMARY KEY, "name" VARCHAR(50), "address" VARCHAR(80));
CREATE TABLE "department" ("department_code" INTEGER NOT NULL, "customer_code" INTEGER NOT NULL, "description" VARCHAR(50),
  PRIMARY KEY ("customer_code", "department_code"));
CREATE TABLE "user" ("ID" INTEGER NOT NULL PRIMARY KEY, "lastname" VARCHAR(20), "firstname" VARCHAR(20), "phone" VARCHAR(20),
  "mail" VARCHAR(40), "address" VARCHAR(200), "note" VARCHAR(200));
CREATE TABLE "key" ("ID" INTEGER NOT NULL PRIMARY KEY, "key_number" INTEGER NOT NULL, "customer_code" INTEGER NOT NULL,
  "department_code" INTEGER NOT NULL, "function_code" INTEGER, "discount_code" INTEGER, "black_list" INTEGER, "user_id" INTEGER,
  "note" VARCHAR(40), "technology" INTEGER, "insert_event_id" INTEGER, "cancel_event_id" INTEGER, "purse" SMALLINT);
CREATE TABLE "machine" ("ID" INTEGER NOT NULL PRIMARY KEY, "machine_code" VARCHAR(12), "reader_code" VARCHAR(6), "sys_id" INTEGER,
  "customer_code" INTEGER, "installation_date" DATE, "installation_time" TIME, "uninstall_date" DATE, "uninstall_time" TIME,
  "note" VARCHAR(200));
CREATE TABLE "statistic" ("statistic_id" INTEGER NOT NULL PRIMARY KEY, "date" DATE NOT NULL, "time" TIME NOT NULL,
  "operator_number" VARCHAR(16), "operator_name" VARCHAR(32), "filename_box" VARCHAR(255), "filename_aed" VARCHAR(255),
  "resettable_audits" INTEGER NOT NULL, "historical_audits" INTEGER NOT NULL, "historical_data" SMALLINT NOT NULL,
  "parse_error" SMALLINT NOT NULL);
CREATE TABLE "global_data_table" ("ID" INTEGER NOT NULL, "customer_code" INTEGER, "machine_code" VARCHAR(12),
  "reader_code" VARCHAR(6), "sys_id" SMALLINT, "type" SMALLINT, "result" SMALLINT, "date" DATE, "time" TIME,
  "key_customer_code" INTEGER, "department_code" SMALLINT, "key_number" INTEGER, "start_value" INTEGER, "final_value" INTEGER,
  "value" INTEGER, "mult" SMALLINT, "selection_number" SMALLINT, "selection_name" VARCHAR(8), "discount_type" SMALLINT,
  "discount_value" INTEGER, "user_id" INTEGER);

CREATE VIEW CUSTOMER_MACHINE ("machine_code", "customer_code", "sys_id") AS
  SELECT DISTINCT "machine_code", "customer_code", "sys_id" FROM "audit";

CREATE VIEW "all_transactions" ("transaction_id", "customer_code", "department_code", "key_number", "start_value", "final_value", "value") AS
  SELECT "charge_id", "customer_code", "department_code", "key_number", "start_value", "final_value", "value" FROM "charge"
  UNION ALL SELECT "bonus_id", "customer_code", "department_code", "key_number", "start_value", "final_value", "value" FROM "bonus"
  UNION ALL SELECT "ID", "customer_code", "department_code", "key_number", "start_value", "final_value", "value" FROM "event_keysale"
  UNION ALL SELECT "key_insert_id", "customer_code", "department_code", "key_number", "start_value", "start_value", 0 FROM "key_insert";

CREATE VIEW "key_user_view" ("key_ID", "key_number", "customer_code", "department_code", "discount_code", "black_list",
  "lastname", "firstname", "function_code", "insert_date", "insert_time", "user_id", "purse") AS
  SELECT k."ID", k."key_number", k."customer_code", k."department_code", k."discount_code", k."black_list",
    u."lastname", u."firstname", k."function_code", e."date", e."date" + e."time", k."user_id", k."purse"
  FROM "key" k LEFT JOIN "user" u ON u."ID" = k."user_id" LEFT JOIN "event" e ON e."event_id" = k."insert_event_id"
  WHERE k."cancel_event_id" IS NULL;

CREATE VIEW "user_key" ("user_ID", "customer_code", "customer_name", "department_code", "department_name", "key_number") AS
  SELECT k."user_id", k."customer_code", c."name", k."department_code", d."description", k."key_number"
  FROM "key" k LEFT JOIN "customer" c ON c."customer_code" = k."customer_code"
    LEFT JOIN "department" d ON d."customer_code" = k."customer_code" AND d."department_code" = k."department_code"
  WHERE k."user_id" IS NOT NULL AND k."cancel_event_id" IS NULL;

CREATE VIEW "global_data_view" ("ID", "customer_code", "machine_code", "reader_code", "sys_id", "type", "result", "date", "time",
  "key_customer_code", "department_code", "key_number", "start_value", "final_value", "value", "mult", "selection_number",
  "selection_name", "discount_type", "discount_value", "user_id") AS
  SELECT e."event_id", a."customer_code", a."machine_code", a."reader_code", a."sys_id", e."type", e."result", e."date", e."time",
    COALESCE(ks."customer_code", ch."customer_code", bo."customer_code", ki."customer_code"),
    COALESCE(ks."department_code", ch."department_code", bo."department_code", ki."department_code"),
    COALESCE(ks."key_number", ch."key_number", bo."key_number", ki."key_number"),
    COALESCE(ks."start_value", ch."start_value", bo."start_value", cs."start_value", ot."start_value", ki."start_value"),
    COALESCE(ks."final_value", ch."final_value", bo."final_value", cs."final_value", ot."final_value"),
    COALESCE(ks."value", ch."value", bo."value", cs."value", ot."value"),
    COALESCE(ks."mult", cs."mult"), COALESCE(ks."selection_number", cs."selection_number"),
    COALESCE(ks."selection_name", cs."selection_name"), ks."discount_type", ks."discount_value",
    (SELECT FIRST 1 k."user_id" FROM "key" k
      WHERE k."key_number" = COALESCE(ks."key_number", ch."key_number", bo."key_number", ki."key_number")
        AND k."customer_code" = COALESCE(ks."customer_code", ch."customer_code", bo."customer_code", ki."customer_code")
        AND k."department_code" = COALESCE(ks."department_code", ch."department_code", bo."department_code", ki."department_code")
      ORDER BY k."cancel_event_id" NULLS FIRST, k."ID" DESC)
  FROM "event" e LEFT JOIN "audit" a ON a."audit_id" = e."audit_id"
    LEFT JOIN "event_keysale" ks ON ks."ID" = e."event_id" LEFT JOIN "charge" ch ON ch."charge_id" = e."event_id"
    LEFT JOIN "bonus" bo ON bo."bonus_id" = e."event_id" LEFT JOIN "cash_sale" cs ON cs."cash_sale_id" = e."event_id"
    LEFT JOIN "other" ot ON ot."other_id" = e."event_id" LEFT JOIN "key_insert" ki ON ki."key_insert_id" = e."event_id";

INSERT INTO DB_VER (VER, UPDATEDATE, UPDATETIME, NOTES) VALUES (4, CURRENT_DATE, CURRENT_TIME, 'NorraRio Suite');
COMMIT;
