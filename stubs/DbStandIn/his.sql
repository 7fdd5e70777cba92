-- HIS host database stand-in data: the hospital information system's own tables (bare names; the queries' schema. prefixes are stripped) and a few sample rows.
-- Named by the HIS queries of zyBiz (MedRec.Pat_Visit, MedRec.pat_master_index, Comm.Dept_Dict, inpbill.inp_bill_detail,
-- v_inp_bill_detail_limit_drug, comm.bill_item_class_dict) and TalnevanBiz (comm.price_list, dept_dict, outp_orders_info,
-- operation, operation_dict, COMM.ANAESTHESIA_DICT, drug_stock, drug_dict, pharmacy.drug_import_master/detail,
-- drug_presc_master/detail, material.mtrl_*, daldatia.zjb_ylpt_vs_his, comm.users).

CREATE TABLE dept_dict (
  dept_code varchar(20) NULL,
  dept_name nvarchar(100) NULL,
  input_code varchar(20) NULL
);
GO

CREATE TABLE users (
  user_id varchar(20) NULL,
  user_name nvarchar(50) NULL,
  user_dept varchar(20) NULL
);
GO

CREATE TABLE pat_master_index (
  patient_id varchar(20) NULL,
  name nvarchar(50) NULL,
  sex nvarchar(10) NULL,
  date_of_birth datetime NULL,
  charge_type nvarchar(20) NULL,
  id_no varchar(30) NULL,
  mailing_address nvarchar(200) NULL,
  phone_number_home varchar(30) NULL
);
GO

CREATE TABLE pat_visit (
  patient_id varchar(20) NULL,
  visit_id int NULL,
  insurance_no varchar(30) NULL,
  admitted_by varchar(20) NULL,
  attending_doctor nvarchar(50) NULL,
  dept_admission_to varchar(20) NULL,
  dept_discharge_from varchar(20) NULL,
  admission_date_time datetime NULL,
  discharge_date_time datetime NULL,
  total_costs decimal(18,4) NULL,
  total_payments decimal(18,4) NULL,
  spec_level_nurs_days int NULL,
  first_level_nurs_days int NULL,
  second_level_nurs_days int NULL
);
GO

CREATE TABLE bill_item_class_dict (
  class_code varchar(10) NULL,
  class_name nvarchar(50) NULL
);
GO

-- Price list; limit_drug: '1' insurance-covered, '0' self-paid (read through v_inp_bill_detail_limit_drug).
CREATE TABLE price_list (
  item_class varchar(10) NULL,
  item_code varchar(30) NULL,
  item_name nvarchar(100) NULL,
  item_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  price decimal(18,4) NULL,
  input_code varchar(30) NULL,
  limit_drug varchar(1) NULL,
  start_date datetime NULL,
  stop_date datetime NULL
);
GO

CREATE TABLE inp_bill_detail (
  patient_id varchar(20) NULL,
  visit_id int NULL,
  item_no int NULL,
  item_class varchar(10) NULL,
  item_code varchar(30) NULL,
  item_name nvarchar(100) NULL,
  item_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  amount decimal(18,4) NULL,
  costs decimal(18,4) NULL,
  charges decimal(18,4) NULL,
  performed_by varchar(20) NULL,
  ordered_by varchar(20) NULL,
  billing_date_time datetime NULL,
  operator_no varchar(20) NULL
);
GO

CREATE VIEW v_inp_bill_detail_limit_drug AS
SELECT b.patient_id, b.visit_id, b.item_no, b.item_class, b.item_code, b.item_name, b.item_spec, b.units, b.amount, b.costs,
  b.charges, b.performed_by, b.ordered_by, b.billing_date_time, b.operator_no,
  (SELECT max(p.limit_drug) FROM price_list p WHERE p.item_class = b.item_class AND p.item_code = b.item_code) AS limit_drug
FROM inp_bill_detail b;
GO

CREATE TABLE outp_orders_info (
  visit_date datetime NULL,
  visit_no varchar(20) NULL,
  patient_id varchar(20) NULL,
  diag_type varchar(2) NULL,
  diagnosis_code varchar(30) NULL,
  diagnosis_name nvarchar(100) NULL,
  doctor nvarchar(50) NULL,
  dept_code varchar(20) NULL
);
GO

CREATE TABLE operation (
  patient_id varchar(20) NULL,
  visit_id int NULL,
  operation_no int NULL,
  operation_code varchar(30) NULL,
  operation_desc nvarchar(200) NULL,
  operating_date datetime NULL,
  operator nvarchar(50) NULL,
  anaesthesia_method nvarchar(50) NULL,
  anesthesia_doctor nvarchar(50) NULL
);
GO

CREATE TABLE operation_dict (
  operation_code varchar(30) NULL,
  operation_name nvarchar(200) NULL,
  operation_scale varchar(10) NULL,
  input_code varchar(30) NULL
);
GO

CREATE TABLE anaesthesia_dict (
  anaesthesia_code varchar(20) NULL,
  anaesthesia_name nvarchar(50) NULL,
  input_code varchar(20) NULL
);
GO

-- drug_indicator: 1 western, 2 Chinese herbal, 3 Chinese patent (decode(...) makes the item class A or B).
CREATE TABLE drug_dict (
  drug_code varchar(30) NULL,
  drug_name nvarchar(100) NULL,
  drug_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  drug_indicator int NULL,
  input_code varchar(30) NULL
);
GO

CREATE TABLE drug_stock (
  storage varchar(20) NULL,
  drug_code varchar(30) NULL,
  drug_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  firm_id nvarchar(100) NULL,
  batch_no varchar(30) NULL,
  expire_date datetime NULL,
  quantity decimal(18,4) NULL,
  sub_package_1 decimal(18,4) NULL,
  sub_package_2 decimal(18,4) NULL,
  purchase_price decimal(18,4) NULL,
  retail_price decimal(18,4) NULL,
  document_no varchar(30) NULL,
  supply_indicator int NULL
);
GO

CREATE TABLE drug_import_master (
  document_no varchar(30) NULL,
  storage varchar(20) NULL,
  import_date datetime NULL,
  supplier nvarchar(100) NULL,
  account_receivable decimal(18,4) NULL,
  account_indicator int NULL,
  operator nvarchar(50) NULL
);
GO

CREATE TABLE drug_import_detail (
  document_no varchar(30) NULL,
  item_no int NULL,
  drug_code varchar(30) NULL,
  drug_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  firm_id nvarchar(100) NULL,
  batch_no varchar(30) NULL,
  expire_date datetime NULL,
  quantity decimal(18,4) NULL,
  purchase_price decimal(18,4) NULL,
  retail_price decimal(18,4) NULL,
  invoice_no varchar(30) NULL
);
GO

CREATE TABLE drug_presc_master (
  presc_date datetime NULL,
  presc_no int NULL,
  dispensary varchar(20) NULL,
  patient_id varchar(20) NULL,
  name nvarchar(50) NULL,
  charge_type nvarchar(20) NULL,
  prescribed_by nvarchar(50) NULL,
  entered_by nvarchar(50) NULL,
  costs decimal(18,4) NULL,
  payments decimal(18,4) NULL
);
GO

CREATE TABLE drug_presc_detail (
  presc_date datetime NULL,
  presc_no int NULL,
  item_no int NULL,
  drug_code varchar(30) NULL,
  drug_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  firm_id nvarchar(100) NULL,
  quantity decimal(18,4) NULL,
  costs decimal(18,4) NULL,
  payments decimal(18,4) NULL
);
GO

CREATE TABLE mtrl_dict (
  mtrl_code varchar(30) NULL,
  mtrl_name nvarchar(100) NULL,
  mtrl_spec nvarchar(50) NULL,
  units nvarchar(20) NULL
);
GO

CREATE TABLE mtrl_stock (
  storage varchar(20) NULL,
  mtrl_code varchar(30) NULL,
  mtrl_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  batch_no varchar(30) NULL,
  quantity decimal(18,4) NULL,
  purchase_price decimal(18,4) NULL,
  supply_indicator int NULL
);
GO

CREATE TABLE mtrl_import_master (
  document_no varchar(30) NULL,
  storage varchar(20) NULL,
  import_date datetime NULL,
  supplier nvarchar(100) NULL,
  account_receivable decimal(18,4) NULL,
  account_indicator int NULL,
  operator nvarchar(50) NULL
);
GO

CREATE TABLE mtrl_import_detail (
  document_no varchar(30) NULL,
  item_no int NULL,
  mtrl_code varchar(30) NULL,
  mtrl_spec nvarchar(50) NULL,
  units nvarchar(20) NULL,
  firm_id nvarchar(100) NULL,
  batch_no varchar(30) NULL,
  expire_date datetime NULL,
  quantity decimal(18,4) NULL,
  purchase_price decimal(18,4) NULL
);
GO

-- Material price list: price_code is the charge code billed in inp_bill_detail (item_class 'I'), his_item_spec its spec.
CREATE TABLE mtrl_price_list (
  mtrl_indicator int NULL,
  mtrl_code varchar(30) NULL,
  mtrl_spec nvarchar(50) NULL,
  price_code varchar(30) NULL,
  his_item_spec nvarchar(50) NULL,
  retail_price decimal(18,4) NULL,
  memos nvarchar(100) NULL,
  stop_date datetime NULL
);
GO

-- The HIS-side copy of the insurance catalog matching (yycode = item class + HIS code).
CREATE TABLE zjb_ylpt_vs_his (
  sbj int NULL,
  yycode varchar(50) NULL,
  yyspec nvarchar(50) NULL,
  yysccode varchar(50) NULL,
  yyname nvarchar(100) NULL,
  ybcode varchar(50) NULL,
  ybname nvarchar(100) NULL
);
GO

-- Sample rows

INSERT INTO dept_dict (dept_code, dept_name, input_code) VALUES ('0301', '内科', 'NK');
INSERT INTO dept_dict (dept_code, dept_name, input_code) VALUES ('0401', '外科', 'WK');
INSERT INTO dept_dict (dept_code, dept_name, input_code) VALUES ('0901', '门诊部', 'MZB');
INSERT INTO dept_dict (dept_code, dept_name, input_code) VALUES ('Y501', '西药房', 'XYF');
INSERT INTO dept_dict (dept_code, dept_name, input_code) VALUES ('Y50901', '卫材库', 'WCK');
GO

INSERT INTO users (user_id, user_name, user_dept) VALUES ('1001', '赵医生', '0301');
INSERT INTO users (user_id, user_name, user_dept) VALUES ('1002', '钱医生', '0401');
INSERT INTO users (user_id, user_name, user_dept) VALUES ('2001', '孙药师', 'Y501');
INSERT INTO users (user_id, user_name, user_dept) VALUES ('3001', '周库管', 'Y50901');
GO

INSERT INTO pat_master_index (patient_id, name, sex, date_of_birth, charge_type, id_no, mailing_address, phone_number_home) VALUES ('P0001', '张三', '男', '1970-03-15 00:00:00', '职工医保', '660400197003150011', '示例市示例路1号', '13800000001');
INSERT INTO pat_master_index (patient_id, name, sex, date_of_birth, charge_type, id_no, mailing_address, phone_number_home) VALUES ('P0002', '李四', '女', '1985-07-02 00:00:00', '居民医保', '660400198507020022', '示例市示例路2号', '13800000002');
INSERT INTO pat_master_index (patient_id, name, sex, date_of_birth, charge_type, id_no, mailing_address, phone_number_home) VALUES ('P0003', '王五', '男', '2001-11-20 00:00:00', '自费', '660400200111200033', '示例市示例路3号', '13800000003');
GO

INSERT INTO pat_visit (patient_id, visit_id, insurance_no, admitted_by, attending_doctor, dept_admission_to, dept_discharge_from, admission_date_time, discharge_date_time, total_costs, total_payments, spec_level_nurs_days, first_level_nurs_days, second_level_nurs_days) VALUES ('P0001', 1, '66040000000000000001', '1001', '赵医生', '0301', NULL, '2024-05-01 09:20:00', NULL, 447.35, 0.5, 0, 3, 2);
INSERT INTO pat_visit (patient_id, visit_id, insurance_no, admitted_by, attending_doctor, dept_admission_to, dept_discharge_from, admission_date_time, discharge_date_time, total_costs, total_payments, spec_level_nurs_days, first_level_nurs_days, second_level_nurs_days) VALUES ('P0002', 1, '66040000000000000002', '1002', '钱医生', '0401', '0401', '2024-03-10 14:00:00', '2024-03-18 10:00:00', 2635.5, 2635.5, 1, 4, 3);
GO

INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('A', '西药');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('B', '中草药');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('C', '检查');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('D', '检验');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('F', '手术');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('H', '床位');
INSERT INTO bill_item_class_dict (class_code, class_name) VALUES ('I', '材料');
GO

INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('A', '10001', '阿莫西林胶囊', '0.25g*24粒', '盒', 12.5, 'AMXL', '1', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('A', '10002', '复方甘草片', '100片', '瓶', 8.35, 'FFGC', '0', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('C', '20001', '胸部X线摄影', '次', '次', 85.5, 'XBXX', '1', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('D', '30001', '血常规', '次', '次', 25.5, 'XCG', '1', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('H', '40001', '普通床位费', '日', '日', 35.5, 'PTCW', '1', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('I', '50001', '一次性输液器', '普通型', '套', 3.5, 'YCXSYQ', '1', '2023-01-01 00:00:00', NULL);
INSERT INTO price_list (item_class, item_code, item_name, item_spec, units, price, input_code, limit_drug, start_date, stop_date) VALUES ('F', '60001', '阑尾切除术', '次', '次', 1500.5, 'LWQCS', '1', '2023-01-01 00:00:00', NULL);
GO

INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 1, 'A', '10001', '阿莫西林胶囊', '0.25g*24粒', '盒', 2, 25.0, 25.0, 'Y501', '0301', '2024-05-01 10:00:00', '1001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 2, 'A', '10002', '复方甘草片', '100片', '瓶', 1, 8.35, 8.35, 'Y501', '0301', '2024-05-01 10:05:00', '1001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 3, 'C', '20001', '胸部X线摄影', '次', '次', 1, 85.5, 85.5, '0301', '0301', '2024-05-01 11:00:00', '1001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 4, 'D', '30001', '血常规', '次', '次', 2, 51.0, 51.0, '0301', '0301', '2024-05-02 08:00:00', '1001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 5, 'H', '40001', '普通床位费', '日', '日', 5, 177.5, 177.5, '0301', '0301', '2024-05-05 23:00:00', '1001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 6, 'I', '50001', '一次性输液器', '普通型', '套', 3, 10.5, 10.5, '0301', '0301', '2024-05-02 09:00:00', '3001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 7, 'I', '50001', '一次性输液器', '普通型', '套', 27, 94.5, 94.5, '0301', '0301', '2024-05-03 09:00:00', '3001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0001', 1, 8, 'I', '50001', '一次性输液器', '普通型', '套', -1, -3.5, -3.5, '0301', '0301', '2024-05-04 09:00:00', '3001');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0002', 1, 1, 'F', '60001', '阑尾切除术', '次', '次', 1, 1500.5, 1500.5, '0401', '0401', '2024-03-11 09:00:00', '1002');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0002', 1, 2, 'H', '40001', '普通床位费', '日', '日', 8, 284.0, 284.0, '0401', '0401', '2024-03-18 09:00:00', '1002');
INSERT INTO inp_bill_detail (patient_id, visit_id, item_no, item_class, item_code, item_name, item_spec, units, amount, costs, charges, performed_by, ordered_by, billing_date_time, operator_no) VALUES ('P0002', 1, 3, 'A', '10001', '阿莫西林胶囊', '0.25g*24粒', '盒', 4, 50.0, 50.0, 'Y501', '0401', '2024-03-12 10:00:00', '1002');
GO

INSERT INTO outp_orders_info (visit_date, visit_no, patient_id, diag_type, diagnosis_code, diagnosis_name, doctor, dept_code) VALUES ('2024-05-10 09:30:00', '101', 'P0003', '1', 'J06.900', '急性上呼吸道感染', '赵医生', '0901');
INSERT INTO outp_orders_info (visit_date, visit_no, patient_id, diag_type, diagnosis_code, diagnosis_name, doctor, dept_code) VALUES ('2024-05-11 15:10:00', '102', 'P0002', '1', 'I10.x00', '原发性高血压', '钱医生', '0901');
GO

INSERT INTO operation (patient_id, visit_id, operation_no, operation_code, operation_desc, operating_date, operator, anaesthesia_method, anesthesia_doctor) VALUES ('P0002', 1, 1, '47.0901', '阑尾切除术', '2024-03-11 09:00:00', '钱医生', '全身麻醉', '赵医生');
GO

INSERT INTO operation_dict (operation_code, operation_name, operation_scale, input_code) VALUES ('47.0901', '阑尾切除术', '二级', 'LWQCS');
INSERT INTO operation_dict (operation_code, operation_name, operation_scale, input_code) VALUES ('51.2201', '胆囊切除术', '三级', 'DNQCS');
GO

INSERT INTO anaesthesia_dict (anaesthesia_code, anaesthesia_name, input_code) VALUES ('01', '全身麻醉', 'QSMZ');
INSERT INTO anaesthesia_dict (anaesthesia_code, anaesthesia_name, input_code) VALUES ('02', '局部麻醉', 'JBMZ');
GO

INSERT INTO drug_dict (drug_code, drug_name, drug_spec, units, drug_indicator, input_code) VALUES ('10001', '阿莫西林胶囊', '0.25g*24粒', '盒', 1, 'AMXL');
INSERT INTO drug_dict (drug_code, drug_name, drug_spec, units, drug_indicator, input_code) VALUES ('10002', '复方甘草片', '100片', '瓶', 1, 'FFGC');
INSERT INTO drug_dict (drug_code, drug_name, drug_spec, units, drug_indicator, input_code) VALUES ('10003', '板蓝根颗粒', '10g*20袋', '包', 3, 'BLGKL');
GO

INSERT INTO drug_stock (storage, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, sub_package_1, sub_package_2, purchase_price, retail_price, document_no, supply_indicator) VALUES ('Y501', '10001', '0.25g*24粒', '盒', '示例制药', 'B240101', '2026-01-01 00:00:00', 120, 1, 1, 10.5, 12.5, 'RK2024040001', 1);
INSERT INTO drug_stock (storage, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, sub_package_1, sub_package_2, purchase_price, retail_price, document_no, supply_indicator) VALUES ('Y501', '10002', '100片', '瓶', '示例药业', 'G240201', '2026-02-01 00:00:00', 40, 1, 1, 6.5, 8.35, 'RK2024040001', 1);
INSERT INTO drug_stock (storage, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, sub_package_1, sub_package_2, purchase_price, retail_price, document_no, supply_indicator) VALUES ('Y501', '10003', '10g*20袋', '包', '示例中药', 'Z240301', NULL, 30, 1, 1, 15.5, 18.5, 'RK2024040002', 1);
GO

INSERT INTO drug_import_master (document_no, storage, import_date, supplier, account_receivable, account_indicator, operator) VALUES ('RK2024040001', 'Y501', '2024-04-01 10:00:00', '示例医药公司', 1522.5, 1, '孙药师');
INSERT INTO drug_import_master (document_no, storage, import_date, supplier, account_receivable, account_indicator, operator) VALUES ('RK2024040002', 'Y501', '2024-04-05 10:00:00', '示例中药公司', 465.5, 1, '孙药师');
INSERT INTO drug_import_master (document_no, storage, import_date, supplier, account_receivable, account_indicator, operator) VALUES ('TH2024042001', 'Y501', '2024-04-20 10:00:00', '示例医药公司', -52.5, 1, '孙药师');
GO

INSERT INTO drug_import_detail (document_no, item_no, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price, retail_price, invoice_no) VALUES ('RK2024040001', 1, '10001', '0.25g*24粒', '盒', '示例制药', 'B240101', '2026-01-01 00:00:00', 125, 10.5, 12.5, 'FP0001');
INSERT INTO drug_import_detail (document_no, item_no, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price, retail_price, invoice_no) VALUES ('RK2024040001', 2, '10002', '100片', '瓶', '示例药业', 'G240201', '2026-02-01 00:00:00', 40, 6.5, 8.35, 'FP0001');
INSERT INTO drug_import_detail (document_no, item_no, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price, retail_price, invoice_no) VALUES ('RK2024040002', 1, '10003', '10g*20袋', '包', '示例中药', 'Z240301', NULL, 30, 15.5, 18.5, 'FP0002');
INSERT INTO drug_import_detail (document_no, item_no, drug_code, drug_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price, retail_price, invoice_no) VALUES ('TH2024042001', 1, '10001', '0.25g*24粒', '盒', '示例制药', 'B240101', '2026-01-01 00:00:00', -5, 10.5, 12.5, 'FP0003');
GO

INSERT INTO drug_presc_master (presc_date, presc_no, dispensary, patient_id, name, charge_type, prescribed_by, entered_by, costs, payments) VALUES ('2024-05-10 09:45:00', 5001, 'Y501', 'P0003', '王五', '自费', '赵医生', '孙药师', 33.35, 33.35);
INSERT INTO drug_presc_master (presc_date, presc_no, dispensary, patient_id, name, charge_type, prescribed_by, entered_by, costs, payments) VALUES ('2024-05-12 16:00:00', 5002, 'Y501', 'P0003', '王五', '自费', '赵医生', '孙药师', -12.5, -12.5);
GO

INSERT INTO drug_presc_detail (presc_date, presc_no, item_no, drug_code, drug_spec, units, firm_id, quantity, costs, payments) VALUES ('2024-05-10 09:45:00', 5001, 1, '10001', '0.25g*24粒', '盒', '示例制药', 2, 25.0, 25.0);
INSERT INTO drug_presc_detail (presc_date, presc_no, item_no, drug_code, drug_spec, units, firm_id, quantity, costs, payments) VALUES ('2024-05-10 09:45:00', 5001, 2, '10002', '100片', '瓶', '示例药业', 1, 8.35, 8.35);
INSERT INTO drug_presc_detail (presc_date, presc_no, item_no, drug_code, drug_spec, units, firm_id, quantity, costs, payments) VALUES ('2024-05-12 16:00:00', 5002, 1, '10001', '0.25g*24粒', '盒', '示例制药', -1, -12.5, -12.5);
GO

INSERT INTO mtrl_dict (mtrl_code, mtrl_name, mtrl_spec, units) VALUES ('50001', '一次性输液器', '普通型', '套');
INSERT INTO mtrl_dict (mtrl_code, mtrl_name, mtrl_spec, units) VALUES ('50002', '医用纱布', '10cm*10cm', '包');
GO

INSERT INTO mtrl_stock (storage, mtrl_code, mtrl_spec, units, batch_no, quantity, purchase_price, supply_indicator) VALUES ('Y50901', '50001', '普通型', '套', 'H240301', 470, 2.5, 1);
INSERT INTO mtrl_stock (storage, mtrl_code, mtrl_spec, units, batch_no, quantity, purchase_price, supply_indicator) VALUES ('Y50901', '50002', '10cm*10cm', '包', 'H240302', 200, 1.5, 1);
GO

INSERT INTO mtrl_import_master (document_no, storage, import_date, supplier, account_receivable, account_indicator, operator) VALUES ('WR2024030001', 'Y50901', '2024-03-01 10:00:00', '示例器械公司', 1550.5, 1, '周库管');
INSERT INTO mtrl_import_master (document_no, storage, import_date, supplier, account_receivable, account_indicator, operator) VALUES ('WT2024041501', 'Y50901', '2024-04-15 10:00:00', '示例器械公司', -25.5, 1, '周库管');
GO

INSERT INTO mtrl_import_detail (document_no, item_no, mtrl_code, mtrl_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price) VALUES ('WR2024030001', 1, '50001', '普通型', '套', '示例器械厂', 'H240301', '2027-03-01 00:00:00', 500, 2.5);
INSERT INTO mtrl_import_detail (document_no, item_no, mtrl_code, mtrl_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price) VALUES ('WR2024030001', 2, '50002', '10cm*10cm', '包', '示例卫材厂', 'H240302', NULL, 200, 1.5);
INSERT INTO mtrl_import_detail (document_no, item_no, mtrl_code, mtrl_spec, units, firm_id, batch_no, expire_date, quantity, purchase_price) VALUES ('WT2024041501', 1, '50001', '普通型', '套', '示例器械厂', 'H240301', '2027-03-01 00:00:00', -10, 2.5);
GO

INSERT INTO mtrl_price_list (mtrl_indicator, mtrl_code, mtrl_spec, price_code, his_item_spec, retail_price, memos, stop_date) VALUES (1, '50001', '普通型', '50001', '普通型', 3.5, '国械注准20240001', NULL);
INSERT INTO mtrl_price_list (mtrl_indicator, mtrl_code, mtrl_spec, price_code, his_item_spec, retail_price, memos, stop_date) VALUES (1, '50002', '10cm*10cm', '50002', '10cm*10cm', 2.5, NULL, NULL);
GO

INSERT INTO zjb_ylpt_vs_his (sbj, yycode, yyspec, yysccode, yyname, ybcode, ybname) VALUES (0, 'I50001', '普通型', 'I50001', '一次性输液器', 'C14010100100100000001', '一次性使用输液器');
INSERT INTO zjb_ylpt_vs_his (sbj, yycode, yyspec, yysccode, yyname, ybcode, ybname) VALUES (0, 'I50002', '10cm*10cm', 'I50002', '医用纱布', 'C02020100100100000002', '医用纱布块');
INSERT INTO zjb_ylpt_vs_his (sbj, yycode, yyspec, yysccode, yyname, ybcode, ybname) VALUES (0, 'A10001', '0.25g*24粒', 'A10001', '阿莫西林胶囊', 'XJ01CAA040A001010100001', '阿莫西林胶囊');
INSERT INTO zjb_ylpt_vs_his (sbj, yycode, yyspec, yysccode, yyname, ybcode, ybname) VALUES (0, 'C20001', '次', 'C20001', '胸部X线摄影', '002101000010000', 'X线摄影');
GO
