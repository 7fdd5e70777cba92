-- ylbxzjj: the product's own SQL Server database (T-SQL, plainest form).
-- Tables and views named by the product's SQL (003_TorvaLor Biz classes, 004 models, 002 screens).
-- Column order follows the INSERT column lists; several readers read SELECT * by ordinal.

-- 003_TorvaLor/src/ApplicaItion/ApplicaItionBiz/YLPTMZMasterBiz.cs
CREATE TABLE YLPT_MZ_Master (
  Serail_No int identity(1,1) primary key,
  SBJ varchar(50) NULL,
  Rcpt_NO varchar(20) NULL,
  Setting_omsgid varchar(50) NULL,
  mdtrt_id varchar(50) NULL,
  setl_id varchar(50) NULL,
  psn_no varchar(50) NULL,
  psn_name varchar(50) NULL,
  psn_cert_type varchar(50) NULL,
  certno varchar(50) NULL,
  gend varchar(50) NULL,
  naty varchar(50) NULL,
  brdy varchar(50) NULL,
  age varchar(50) NULL,
  insutype varchar(50) NULL,
  psn_type varchar(50) NULL,
  cvlserv_flag varchar(50) NULL,
  setl_time datetime NULL,
  mdtrt_cert_type varchar(50) NULL,
  med_type varchar(50) NULL,
  medfee_sumamt decimal(18,4) NULL,
  fulamt_ownpay_amt decimal(18,4) NULL,
  overlmt_selfpay decimal(18,4) NULL,
  preselfpay_amt decimal(18,4) NULL,
  inscp_scp_amt decimal(18,4) NULL,
  act_pay_dedc decimal(18,4) NULL,
  hifp_pay decimal(18,4) NULL,
  pool_prop_selfpay decimal(18,4) NULL,
  cvlserv_pay decimal(18,4) NULL,
  hifes_pay decimal(18,4) NULL,
  hifmi_pay decimal(18,4) NULL,
  hifob_pay decimal(18,4) NULL,
  maf_pay decimal(18,4) NULL,
  oth_pay decimal(18,4) NULL,
  fund_pay_sumamt decimal(18,4) NULL,
  psn_part_amt decimal(18,4) NULL,
  acct_pay decimal(18,4) NULL,
  psn_cash_pay decimal(18,4) NULL,
  hosp_part_amt decimal(18,4) NULL,
  balc decimal(18,4) NULL,
  acct_mulaid_pay decimal(18,4) NULL,
  medins_setl_id varchar(50) NULL,
  clr_optins varchar(50) NULL,
  clr_way varchar(50) NULL,
  clr_type varchar(50) NULL,
  SettingFlag varchar(10) NULL,
  refunded_omsgid varchar(50) NULL,
  dise_codg varchar(50) NULL,
  dise_name varchar(50) NULL,
  dise_codg1 varchar(50) NULL,
  dise_name1 varchar(50) NULL,
  dise_codg2 varchar(50) NULL,
  dise_name2 varchar(50) NULL,
  dise_codg3 varchar(50) NULL,
  dise_name3 varchar(50) NULL,
  insuplc_admdvs varchar(6) NULL,
  setl_list_id varchar(50) NULL,
  rydept varchar(50) NULL,
  cydept varchar(50) NULL,
  doctor varchar(50) NULL,
  dscg_time datetime NULL,
  dscg_way varchar(3) NULL
);
GO

-- 003_TorvaLor/src/DaldatiaBiz/YLPTDiagBiz.cs
CREATE TABLE YLPT_Diag (
  sbj int NULL,
  BBMC varchar(30) NULL,
  Z varchar(3) NULL,
  ZDMFW varchar(10) NULL,
  ZMC varchar(500) NULL,
  JDMFW varchar(10) NULL,
  JMC varchar(500) NULL,
  LMDM varchar(10) NULL,
  LMMC varchar(500) NULL,
  YMDM varchar(20) NULL,
  YMMC varchar(500) NULL,
  ZDDM varchar(20) NULL,
  ZDMC varchar(255) NULL,
  SYBJ varchar(20) NULL,
  GBBZDDM varchar(20) NULL,
  GBBZDMC varchar(500) NULL,
  LCBZDDM varchar(20) NULL,
  LCBZDMC varchar(500) NULL,
  BZ text NULL,
  YXBZ varchar(3) NULL,
  SJWYJLH varchar(40) NULL,
  SJCJSJ datetime NULL,
  SJGXSJ datetime NULL,
  BBH varchar(20) NULL,
  ZDML_ID varchar(40) NULL,
  type int NULL,
  inputCode varchar(50) NULL,
  YLMLBM AS (ZDML_ID)
);
GO

-- 003_TorvaLor/src/DaldatiaBiz/Ylpt_dept_vs.cs
CREATE TABLE Ylpt_dept_vs (
  hosp_dept_codg varchar(20) NULL,
  caty varchar(6) NULL,
  hosp_dept_name varchar(100) NULL,
  begntime datetime NULL,
  endtime datetime NULL,
  itro varchar(500) NULL,
  dept_resper_name varchar(50) NULL,
  dept_resper_tel varchar(50) NULL,
  dept_med_serv_scp varchar(500) NULL,
  dept_estbdat datetime NULL,
  aprv_bed_cnt decimal(18,4) NULL,
  hi_crtf_bed_cnt decimal(18,4) NULL,
  poolarea_no varchar(6) NULL,
  dr_psncnt decimal(18,4) NULL,
  phar_psncnt decimal(18,4) NULL,
  nurs_psncnt decimal(18,4) NULL,
  tecn_psncnt decimal(18,4) NULL,
  memo varchar(500) NULL,
  upload int NULL
);
GO

-- 003_TorvaLor/src/DaldatiaProject/ValnoLio/ylpt_icuinfo.cs
CREATE TABLE ylpt_icuinfo (
  sbj varchar(10) NULL,
  psn_no varchar(50) NULL,
  setl_id varchar(50) NULL,
  scs_cutd_ward_type varchar(10) NULL,
  scs_cutd_inpool_time datetime NULL,
  scs_cutd_exit_time datetime NULL,
  scs_cutd_sum_dura varchar(10) NULL
);
GO

-- 003_TorvaLor/src/Data/ylpt_MTBBA.cs
CREATE TABLE ylpt_MTBBA (
  id int identity(1,1) primary key,
  sbj varchar(50) NULL,
  psn_no varchar(30) NULL,
  insutype varchar(6) NULL,
  opsp_dise_code varchar(30) NULL,
  opsp_dise_name varchar(300) NULL,
  tel varchar(50) NULL,
  addr varchar(200) NULL,
  insu_optins varchar(6) NULL,
  ide_fixmedins_no varchar(30) NULL,
  ide_fixmedins_name varchar(200) NULL,
  hosp_ide_date datetime NULL,
  diag_dr_codg varchar(30) NULL,
  diag_dr_name varchar(50) NULL,
  begndate datetime NULL,
  enddate datetime NULL,
  trt_dcla_detl_sn varchar(30) NULL
);
GO

-- 003_TorvaLor/src/Example/Data/YlptANAESTHESIAVSGBBiz.cs
CREATE TABLE Ylpt_ANAESTHESIA_VS_GB (
  ANAESTHESIA_Name varchar(50) NULL,
  GBANAESTHESIA_code varchar(50) NULL,
  GBANAESTHESIA_Name varchar(50) NULL
);
GO

-- 003_TorvaLor/src/GALRAZO.Front/ValnoLio/OperationDictBiz.cs
CREATE TABLE operation_dict (
  OPRN_STD_LIST_ID varchar(40) NULL,
  VER_NAME varchar(30) NULL,
  CPR varchar(3) NULL,
  CPR_CODE_SCP varchar(10) NULL,
  CPR_NAME varchar(500) NULL,
  CGY_CODE varchar(10) NULL,
  CGY_NAME varchar(500) NULL,
  SOR_CODE varchar(20) NULL,
  SOR_NAME varchar(500) NULL,
  DTLS_CODE varchar(20) NULL,
  DTLS_NAME varchar(500) NULL,
  OPRN_OPRT_CODE varchar(30) NULL,
  OPRN_OPRT_NAME varchar(500) NULL,
  USED_STD varchar(20) NULL,
  RTL_OPRN_OPRT_CODE varchar(20) NULL,
  RTL_OPRN_OPRT_NAME varchar(500) NULL,
  CLNC_OPRN_OPRT_CODE varchar(20) NULL,
  CLNC_OPRN_OPRT_NAME varchar(500) NULL,
  MEMO text NULL,
  VALI_FLAG varchar(3) NULL,
  RID varchar(40) NULL,
  VER varchar(20) NULL,
  sbj int NULL DEFAULT 2
);
GO

-- 003_TorvaLor/src/PRITATIX/TorvaLor/ValnoLio/ylpt_zyba.cs
CREATE TABLE ylpt_zyba (
  id int identity(1,1) primary key,
  sbj varchar(50) NULL,
  psn_no varchar(30) NULL,
  insutype varchar(6) NULL,
  tel varchar(50) NULL,
  addr varchar(200) NULL,
  insu_optins varchar(6) NULL,
  diag_code varchar(20) NULL,
  diag_name varchar(100) NULL,
  dise_cond_dscr varchar(2000) NULL,
  reflin_medins_no varchar(12) NULL,
  reflin_medins_name varchar(200) NULL,
  mdtrtarea_admdvs varchar(6) NULL,
  hosp_agre_refl_flag varchar(3) NULL,
  refl_type varchar(30) NULL,
  refl_date datetime NULL,
  refl_rea varchar(100) NULL,
  refl_opnn varchar(200) NULL,
  begndate datetime NULL,
  enddate datetime NULL,
  trt_dcla_detl_sn varchar(30) NULL,
  refl_used_flag varchar(3) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/Data/dise_setl_list_Biz.cs
CREATE TABLE dise_setl_list_b (
  sbj int NULL,
  DISE_SETL_LIST_ID nvarchar(80) NULL,
  BYDISE_SETL_LIST_CODE nvarchar(60) NULL,
  BYDISE_SETL_DISE_NAME nvarchar(1000) NULL,
  QUA_OPRN_OPRT_CODE nvarchar(400) NULL,
  QUA_OPRN_OPRT_NAME nvarchar(1000) NULL,
  VALI_FLAG nvarchar(6) NULL,
  RID nvarchar(80) NULL,
  CRTE_TIME datetime NULL,
  UPDT_TIME datetime NULL,
  CRTER_ID nvarchar(40) NULL,
  CRTER_NAME nvarchar(100) NULL,
  CRTE_OPTINS_NO nvarchar(40) NULL,
  OPTER_ID nvarchar(40) NULL,
  OPTER_NAME nvarchar(100) NULL,
  OPT_TIME datetime NULL,
  OPTINS_NO nvarchar(40) NULL,
  VER nvarchar(40) NULL,
  DISE_CONT text NULL,
  MEMO text NULL,
  VER_NAME nvarchar(60) NULL,
  TRT_GUIDE_PAGEN nvarchar(510) NULL,
  TRT_GUIDE_ELECACS nvarchar(1000) NULL,
  INPUTCODE nvarchar(50) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/OpspdiselistbBiz.cs
CREATE TABLE opsp_dise_list_b (
  sbj int NULL,
  OPSP_DISE_CODE nvarchar(60) NULL,
  OPSP_DISE_MAJCLS_NAME nvarchar(1000) NULL,
  OPSP_DISE_SUBD_CLSS_NAME nvarchar(1000) NULL,
  ADMDVS nvarchar(12) NULL,
  MEMO text NULL,
  VALI_FLAG nvarchar(6) NULL,
  RID nvarchar(80) NULL,
  CRTE_TIME datetime NULL,
  UPDT_TIME datetime NULL,
  CRTER_ID nvarchar(40) NULL,
  CRTER_NAME nvarchar(100) NULL,
  CRTE_OPTINS_NO nvarchar(40) NULL,
  OPTER_ID nvarchar(40) NULL,
  OPTER_NAME nvarchar(100) NULL,
  OPT_TIME datetime NULL,
  OPTINS_NO nvarchar(40) NULL,
  VER nvarchar(40) NULL,
  DISE_CONT text NULL,
  VER_NAME nvarchar(60) NULL,
  TRT_GUIDE_PAGEN nvarchar(510) NULL,
  TRT_GUIDE_ELECACS nvarchar(1000) NULL,
  OPSP_DISE_NAME nvarchar(600) NULL,
  OPSP_DISE_MAJCLS_CODE nvarchar(100) NULL,
  inputCode varchar(50) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/Ylpt_LogBiz.cs
CREATE TABLE ylpt_log (
  ip varchar(50) NULL,
  mac varchar(200) NULL,
  Logtime datetime NULL,
  hostname varchar(80) NULL,
  infono varchar(50) NULL,
  inData text NULL,
  outData text NULL,
  url varchar(280) NULL,
  memo varchar(800) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/biz.cs
CREATE TABLE ylpt_xy (
  SBJ int NULL,
  YLMLBM varchar(50) NULL,
  YPSPM varchar(500) NULL,
  TYMBM varchar(50) NULL,
  YPTYM varchar(500) NULL,
  HXMC varchar(100) NULL,
  BM varchar(100) NULL,
  YWMC varchar(255) NULL,
  ZCMC varchar(500) NULL,
  YPBWM varchar(50) NULL,
  YPJX varchar(50) NULL,
  YPJXMC varchar(50) NULL,
  YPLB varchar(10) NULL,
  YPLBMC varchar(500) NULL,
  YPGG varchar(255) NULL,
  YPGGDM varchar(50) NULL,
  ZCJX varchar(500) NULL,
  ZCGG varchar(500) NULL,
  ZCGGDM varchar(50) NULL,
  MCYL text NULL,
  SYPC varchar(30) NULL,
  SGYJ varchar(50) NULL,
  GGYPBH varchar(20) NULL,
  SYFF text NULL,
  ZCYBZ varchar(3) NULL,
  SCDLB varchar(6) NULL,
  SCDLBMC varchar(50) NULL,
  JJCWLX varchar(3) NULL,
  FCFYBZ varchar(3) NULL,
  FCFYBZMC varchar(3) NULL,
  BZCZ varchar(500) NULL,
  BZCZMC varchar(500) NULL,
  BZGG varchar(100) NULL,
  BZSL varchar(20) NULL,
  GNZZ text NULL,
  GYTJ varchar(30) NULL,
  SMS varchar(2000) NULL,
  KSRJ datetime NULL,
  JSRJ datetime NULL,
  ZXSYCW varchar(255) NULL,
  ZXXSCW varchar(30) NULL,
  ZXJLCW varchar(30) NULL,
  ZXBZSL varchar(255) NULL,
  ZXBZCW varchar(30) NULL,
  ZXZJCW varchar(30) NULL,
  ZXBZCWMC varchar(50) NULL,
  ZXZJCWMC varchar(50) NULL,
  ZHB int NULL,
  YPYXJ varchar(255) NULL,
  ZXJJCW varchar(50) NULL,
  WBZJM varchar(50) NULL,
  PYZJM varchar(300) NULL,
  FBZAG varchar(500) NULL,
  SCQYDM varchar(50) NULL,
  SCQYMC varchar(255) NULL,
  TSXJYPBZ varchar(3) NULL,
  TSYPBZ varchar(3) NULL,
  XZSYFW varchar(500) NULL,
  XZSYBZ varchar(3) NULL,
  YPZCZBH varchar(50) NULL,
  YPZCZHKSRJ datetime NULL,
  YPZCZHJSRJ datetime NULL,
  PZWH varchar(100) NULL,
  PZWHKSRJ datetime NULL,
  PZWHJSRJ datetime NULL,
  SCZT varchar(3) NULL,
  SCZTMC varchar(500) NULL,
  YPZCPJDZDA varchar(500) NULL,
  YPBCSQPJDZDA varchar(500) NULL,
  GGYBYPMLBZ varchar(500) NULL,
  JBYWBZ varchar(3) NULL,
  ZZSDZYPBZ varchar(3) NULL,
  ZZSDZYPMC varchar(3) NULL,
  SSYPMLJYP varchar(10) NULL,
  YBTPYPBZ varchar(3) NULL,
  YBTPYPMC varchar(3) NULL,
  WJWYPBM varchar(50) NULL,
  BZ text NULL,
  YXBZ varchar(3) NULL,
  SJWYJLH varchar(40) NULL,
  SJCJSJ datetime NULL,
  SJGXSJ datetime NULL,
  BBH varchar(20) NULL,
  BBMC varchar(30) NULL,
  ETYY text NULL,
  GSMC varchar(255) NULL,
  FZYYZXPJYP varchar(6) NULL,
  JXQY varchar(255) NULL,
  JXQYLJR varchar(128) NULL,
  JXQYSQSDZDA varchar(500) NULL,
  GGYBYPMLJX varchar(255) NULL,
  GGYBYPMLJYLBS varchar(10) NULL,
  JBYWBZMC varchar(3) NULL,
  SSHKZCYR varchar(300) NULL,
  INPUTCODE varchar(50) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/ylpt_jj_extBiz.cs
CREATE TABLE ylpt_jj_ext (
  sbj varchar(10) NULL,
  psn_no varchar(50) NULL,
  setl_id varchar(50) NULL,
  nwb_adm_type varchar(50) NULL,
  nwb_bir_wt decimal(18,4) NULL,
  nwb_adm_wt decimal(18,4) NULL,
  mul_nwb_bir_wt varchar(50) NULL,
  mul_nwb_adm_wt varchar(50) NULL,
  opsp_diag_caty varchar(50) NULL,
  opsp_mdtrt_date datetime NULL,
  refldept_dept varchar(50) NULL,
  vent_used_dura varchar(10) NULL,
  pwcry_bfadm_coma_dura varchar(10) NULL,
  pwcry_afadm_coma_dura varchar(10) NULL,
  acp_medins_name varchar(100) NULL,
  acp_optins_code varchar(30) NULL,
  bill_code varchar(50) NULL,
  bill_no varchar(30) NULL,
  days_rinp_flag_31 varchar(3) NULL,
  days_rinp_pup_31 varchar(200) NULL,
  hi_paymtd varchar(3) NULL,
  adm_way varchar(30) NULL,
  trt_type varchar(3) NULL
);
GO

-- 003_TorvaLor/src/TorvaLor/ValnoLio/ylpt_zy_seldetail.cs
CREATE TABLE ylpt_zy_seldetail (
  feedetl_sn varchar(30) NULL,
  init_feedetl_sn varchar(30) NULL,
  mdtrt_id varchar(30) NULL,
  drord_no varchar(30) NULL,
  psn_no varchar(30) NULL,
  med_type varchar(6) NULL,
  fee_ocur_time datetime NULL,
  med_list_codg varchar(50) NULL,
  medins_list_codg varchar(150) NULL,
  det_item_fee_sumamt decimal(18,4) NULL,
  cnt decimal(18,4) NULL,
  pric decimal(18,4) NULL,
  bilg_dept_codg varchar(30) NULL,
  bilg_dept_name varchar(100) NULL,
  bilg_dr_codg varchar(30) NULL,
  bilg_dr_name varchar(50) NULL,
  acord_dept_codg varchar(30) NULL,
  acord_dept_name varchar(100) NULL,
  orders_dr_code varchar(30) NULL,
  orders_dr_name varchar(50) NULL,
  hosp_appr_flag varchar(3) NULL,
  tcmdrug_used_way varchar(6) NULL,
  etip_flag varchar(3) NULL,
  etip_hosp_code varchar(30) NULL,
  dscg_tkdrug_flag varchar(3) NULL,
  matn_fee_flag varchar(6) NULL,
  memo varchar(500) NULL
);
GO

-- 003_TorvaLor/src/ValnoLio/ylpt_bldinfo.cs
CREATE TABLE ylpt_bldinfo (
  sbj varchar(10) NULL,
  psn_no varchar(50) NULL,
  setl_id varchar(50) NULL,
  bld_cat varchar(3) NULL,
  bld_amt decimal(18,4) NULL,
  bld_unt varchar(3) NULL
);
GO

-- 003_TorvaLor/src/YLPTInfC_/ValnoLio/YLPT_Dict_ZYDiagBiz.cs
CREATE TABLE YLPT_Dict_ZYDiag (
  SBJ nvarchar(4) NULL,
  ClassType nvarchar(4) NULL,
  TCM_DIAG_ID nvarchar(200) NULL,
  CATY_CGY_CODE nvarchar(600) NULL,
  CATY_CGY_NAME nvarchar(1000) NULL,
  SPCY_SYS_TAXA_CODE nvarchar(60) NULL,
  SPCY_SYS_TAXA_NAME nvarchar(1000) NULL,
  DISE_TYPE_CODE nvarchar(100) NULL,
  DISE_TYPE_NAME nvarchar(1000) NULL,
  MEMO nvarchar(1000) NULL,
  VALI_FLAG nvarchar(60) NULL,
  RID nvarchar(80) NULL,
  CRTE_TIME varchar(50) NULL,
  UPDT_TIME varchar(50) NULL,
  VER nvarchar(40) NULL,
  VER_NAME nvarchar(60) NULL,
  InputCode varchar(50) NULL
);
GO

-- 003_TorvaLor/src/___/TorvaLor/ValnoLio/YlptOperationVsGBBiz.cs
CREATE TABLE ylpt_operation_vs_gb (
  yyOpt_code varchar(50) NULL,
  yyopt_name varchar(500) NULL,
  GbOpt_code varchar(50) NULL,
  GbOpt_Name varchar(500) NULL
);
GO

-- 003_TorvaLor/src/___/TorvaLor/ValnoLio/ylpt_mz_seldetailBiz.cs
CREATE TABLE ylpt_mz_seldetail (
  sbj int NULL,
  mdtrt_id varchar(50) NULL,
  setl_id varchar(50) NULL,
  psn_no varchar(50) NULL,
  rcpt_no varchar(50) NULL,
  fund_pay_type varchar(6) NULL,
  inscp_scp_amt decimal(18,4) NULL,
  crt_payb_lmt_amt decimal(18,4) NULL,
  fund_payamt decimal(18,4) NULL,
  fund_pay_type_name varchar(200) NULL,
  setl_proc_info varchar(4000) NULL
);
GO

-- 003_TorvaLor/src/___/_05_____/ValnoLio/_____/YLPT_VS_His.cs
CREATE TABLE YLPT_VS_His (
  sbj int NULL,
  DClass varchar(10) NULL,
  YYCode varchar(50) NULL,
  YYSCCode varchar(50) NULL,
  YYName varchar(100) NULL,
  YYSpec varchar(50) NULL,
  YYPackSpec varchar(50) NULL,
  YYUnit varchar(50) NULL,
  YYJX varchar(50) NULL,
  YYJXName varchar(100) NULL,
  Factory varchar(200) NULL,
  PZWH varchar(50) NULL,
  YBCode varchar(50) NULL,
  YBName varchar(100) NULL,
  YBSpec varchar(500) NULL,
  BZ varchar(500) NULL,
  ExctCont varchar(500) NULL,
  ItemCont varchar(500) NULL,
  StartTime datetime NULL,
  EndTime datetime NULL,
  Upload varchar(50) NULL,
  SHBZ varchar(1) NULL,
  SQR varchar(50) NULL,
  XMZUSE varchar(10) NULL
);
GO

-- 003_TorvaLor/src/____/BS4.0/TorvaLor/ValnoLio/ylpt_mz_detailBiz.cs
CREATE TABLE ylpt_mz_detail (
  sbj int NULL,
  psn_no varchar(50) NULL,
  mdtrt_id varchar(50) NULL,
  setl_id varchar(50) NULL,
  chrg_bchno varchar(50) NULL,
  Rcpt_no varchar(50) NULL,
  feedetl_sn varchar(30) NULL,
  det_item_fee_sumamt decimal(18,4) NULL,
  cnt decimal(18,4) NULL,
  pric decimal(18,4) NULL,
  pric_uplmt_amt decimal(18,4) NULL,
  selfpay_prop decimal(18,4) NULL,
  fulamt_ownpay_amt decimal(18,4) NULL,
  overlmt_amt decimal(18,4) NULL,
  preselfpay_amt decimal(18,4) NULL,
  inscp_scp_amt decimal(18,4) NULL,
  chrgitm_lv varchar(3) NULL,
  med_chrgitm_type varchar(6) NULL,
  bas_medn_flag varchar(3) NULL,
  hi_nego_drug_flag varchar(3) NULL,
  chld_medc_flag varchar(3) NULL,
  list_sp_item_flag varchar(3) NULL,
  lmt_used_flag varchar(3) NULL,
  drt_reim_flag varchar(3) NULL,
  memo varchar(500) NULL
);
GO

-- 003_TorvaLor/src/____/ValnoLio/ValnoLio/mdcs_fund_setl_list_dBiz.cs
CREATE TABLE mdcs_fund_setl_list_d (
  SETL_ID nvarchar(60) NULL,
  SETL_LIST_SN nvarchar(60) NULL,
  PSN_NO nvarchar(60) NULL,
  MDTRT_ID nvarchar(60) NULL,
  FIXMEDINS_NAME nvarchar(510) NULL,
  FIXMEDINS_CODE nvarchar(60) NULL,
  HI_SETL_LV nvarchar(6) NULL,
  MEDCASNO nvarchar(80) NULL,
  DCLA_TIME datetime NULL,
  PSN_NAME nvarchar(100) NULL,
  GEND nvarchar(12) NULL,
  BRDY datetime NULL,
  AGE decimal(18,4) NULL,
  AGE_DAYS int NULL,
  NTLY nvarchar(12) NULL,
  NATY nvarchar(12) NULL,
  PSN_CERT_TYPE nvarchar(12) NULL,
  CERTNO nvarchar(100) NULL,
  PRFS nvarchar(12) NULL,
  CURR_ADDR nvarchar(400) NULL,
  EMP_NAME nvarchar(400) NULL,
  EMP_ADDR nvarchar(400) NULL,
  EMP_TEL nvarchar(100) NULL,
  EMP_POSCODE nvarchar(12) NULL,
  CONER_NAME nvarchar(100) NULL,
  PATN_RLTS nvarchar(12) NULL,
  CONER_ADDR nvarchar(400) NULL,
  CONER_TEL nvarchar(100) NULL,
  INSUTYPE nvarchar(12) NULL,
  SP_PSN_TYPE nvarchar(12) NULL,
  INSU_ADMDVS nvarchar(12) NULL,
  NWB_ADM_TYPE nvarchar(100) NULL,
  NWB_BIR_WT decimal(18,4) NULL,
  NWB_ADM_WT decimal(18,4) NULL,
  OPSP_DIAG_CATY nvarchar(40) NULL,
  OPSP_MDTRT_TIME datetime NULL,
  IPT_MED_TYPE nvarchar(12) NULL,
  ADM_WAY_CODE nvarchar(20) NULL,
  TRT_TYPE nvarchar(6) NULL,
  ADM_TIME datetime NULL,
  DSCG_TIME datetime NULL,
  ADM_CATY nvarchar(20) NULL,
  REFL_CATY nvarchar(100) NULL,
  DSCG_CATY nvarchar(20) NULL,
  ACT_IPT_DAYS int NULL,
  OTP_WM_DIAG nvarchar(1000) NULL,
  OTP_WM_DIAG_DISE_CODE nvarchar(40) NULL,
  OTP_TCM_DIAG nvarchar(1000) NULL,
  DIAG_CODE_CNT int NULL,
  OPRN_OPRT_CODE_CNT int NULL,
  VENT_USED_DAYS decimal(18,4) NULL,
  VENT_USED_H_CNT decimal(18,4) NULL,
  VENT_USED_M_CNT decimal(18,4) NULL,
  BFADM_COMA_DAYS decimal(18,4) NULL,
  BFADM_COMA_H_CNT decimal(18,4) NULL,
  BFADM_COMA_M_CNT decimal(18,4) NULL,
  AFADM_COMA_DAYS decimal(18,4) NULL,
  AFADM_COMA_H_CNT decimal(18,4) NULL,
  AFADM_COMA_M_CNT decimal(18,4) NULL,
  BLD_CAT nvarchar(20) NULL,
  BLD_AMT int NULL,
  BLD_UNT nvarchar(6) NULL,
  SPGA_NURSCARE_DAYS decimal(18,4) NULL,
  LV1_NURSCARE_DAYS int NULL,
  SCD_NURSCARE_DAYS int NULL,
  LV3_NURSCARE_DAYS int NULL,
  DSCG_WAY nvarchar(40) NULL,
  ACP_OPTINS_NAME nvarchar(200) NULL,
  ACP_OPTINS_CODE nvarchar(60) NULL,
  DSCG_31DAYS_RINP_FLAG nvarchar(6) NULL,
  RINP_PUP nvarchar(200) NULL,
  CHFPDR_NAME nvarchar(100) NULL,
  CHFPDR_CODE nvarchar(60) NULL,
  BIZ_SN nvarchar(100) NULL,
  BILL_CODE nvarchar(100) NULL,
  BILLNO nvarchar(60) NULL,
  SETL_BEGNDATE datetime NULL,
  SETL_ENDDATE datetime NULL,
  PSN_SELFPAY_AMT decimal(18,4) NULL,
  ACCT_PAYAMT decimal(18,4) NULL,
  PSN_CASHPAY decimal(18,4) NULL,
  HI_PAYMTD nvarchar(6) NULL,
  MEDINS_FILL_DEPT nvarchar(200) NULL,
  MEDINS_FILL_PSN nvarchar(100) NULL,
  VALI_FLAG nvarchar(6) NULL,
  RID nvarchar(80) NULL,
  UPDT_TIME datetime NULL,
  CRTER_ID nvarchar(40) NULL,
  CRTER_NAME nvarchar(100) NULL,
  CRTE_TIME datetime NULL,
  CRTE_OPTINS_NO nvarchar(40) NULL,
  OPTER_ID nvarchar(40) NULL,
  OPTER_NAME nvarchar(100) NULL,
  OPT_TIME datetime NULL,
  OPTINS_NO nvarchar(40) NULL,
  POOLAREA_NO nvarchar(12) NULL,
  OTP_TCM_DIAG_DISE_CODE nvarchar(40) NULL,
  PSN_OWNPAY_FEE decimal(18,4) NULL,
  HI_NO nvarchar(60) NULL,
  HI_TYPE nvarchar(6) NULL,
  OPSP_DISE_NAME nvarchar(600) NULL,
  OPSP_DISE_CODE nvarchar(60) NULL,
  DSCG_DIAG nvarchar(600) NULL,
  RESP_NURS_NAME nvarchar(100) NULL,
  RESP_NURS_CODE nvarchar(100) NULL,
  HSORG_OPTER_CODE nvarchar(100) NULL
);
GO

-- 003_TorvaLor/src/_______bak/ylptzydiseinfoBiz.cs
CREATE TABLE ylpt_zy_diseinfo (
  rcpt_no varchar(20) NULL,
  mdtrt_id varchar(50) NULL,
  psn_no varchar(30) NULL,
  diag_type varchar(3) NULL,
  maindiag_flag varchar(3) NULL,
  diag_srt_no decimal(5,0) NULL,
  diag_code varchar(50) NULL,
  diag_name varchar(200) NULL,
  adm_cond varchar(500) NULL,
  diag_dept varchar(50) NULL,
  dise_dor_no varchar(50) NULL,
  dise_dor_name varchar(50) NULL,
  diag_time datetime NULL
);
GO

-- 003_TorvaLor/src/galverex/ValnoLio/ylpt_oprninfo.cs
CREATE TABLE ylpt_oprninfo (
  sbj varchar(10) NULL,
  psn_no varchar(50) NULL,
  setl_id varchar(50) NULL,
  oprn_oprt_type varchar(3) NULL,
  oprn_oprt_name varchar(500) NULL,
  oprn_oprt_code varchar(30) NULL,
  oper_dr_code varchar(20) NULL,
  anst_way varchar(6) NULL,
  anst_dr_code varchar(20) NULL,
  oprn_oprt_begntime datetime NULL,
  oprn_oprt_endtime datetime NULL,
  anst_begntime datetime NULL,
  anst_endtime datetime NULL
);
GO

-- 003_TorvaLor/src/galverex/ValnoLio/ylpt_opspdiseinfo.cs
CREATE TABLE ylpt_opspdiseinfo (
  sbj varchar(10) NULL,
  psn_no varchar(50) NULL,
  setl_id varchar(50) NULL,
  oprn_oprt_name varchar(500) NULL,
  oprn_oprt_code varchar(30) NULL
);
GO

-- 003_TorvaLor/src/ixtevan_DaldatiaNew_v1.5.0/Biz/ValnoLio/ylpt_zyyp.cs
CREATE TABLE ylpt_zyyp (
  SBJ int NULL,
  YLMLBM varchar(50) NULL,
  ZCYMC varchar(30) NULL,
  CFFBZ varchar(3) NULL,
  ZLDJ varchar(6) NULL,
  ZCYNF int NULL,
  YYBW varchar(255) NULL,
  AQJL varchar(100) NULL,
  CGYF varchar(2048) NULL,
  XW varchar(2048) NULL,
  GJ varchar(30) NULL,
  PC varchar(500) NULL,
  KSRJ datetime NULL,
  JSRJ datetime NULL,
  YXBZ varchar(3) NULL,
  SJWYJLH varchar(40) NULL,
  SJCJSJ datetime NULL,
  SJGXSJ datetime NULL,
  BBH varchar(20) NULL,
  BBMC varchar(30) NULL,
  YCMC varchar(255) NULL,
  GNZZ text NULL,
  BZFF varchar(255) NULL,
  GXFL varchar(255) NULL,
  YCCLY varchar(255) NULL,
  GGYBZFZC varchar(255) NULL,
  SJYBZFZC varchar(255) NULL,
  BZMC varchar(200) NULL,
  BZXM varchar(255) NULL,
  BZDZDA varchar(500) NULL,
  InputCode varchar(50) NULL
);
GO

-- 003_TorvaLor/src/txybbiz/ybfymxBiz.cs
CREATE TABLE ybfymx (
  mdtrt_id varchar(30) NULL,
  setl_id varchar(30) NULL,
  feedetl_sn varchar(30) NULL,
  rx_drord_no varchar(30) NULL,
  med_type varchar(6) NULL,
  fee_ocur_time datetime NULL,
  cnt decimal(18,4) NULL,
  pric decimal(18,4) NULL,
  sin_dos_dscr varchar(200) NULL,
  used_frqu_dscr varchar(200) NULL,
  prd_days decimal(18,4) NULL,
  medc_way_dscr varchar(200) NULL,
  det_item_fee_sumamt decimal(18,4) NULL,
  pric_uplmt_amt decimal(18,4) NULL,
  selfpay_prop decimal(18,4) NULL,
  fulamt_ownpay_amt decimal(18,4) NULL,
  overlmt_amt decimal(18,4) NULL,
  preselfpay_amt decimal(18,4) NULL,
  inscp_scp_amt decimal(18,4) NULL,
  chrgitm_lv varchar(3) NULL,
  hilist_code varchar(50) NULL,
  hilist_name varchar(200) NULL,
  list_type varchar(6) NULL,
  med_list_codg varchar(50) NULL,
  medins_list_codg varchar(150) NULL,
  medins_list_name varchar(100) NULL,
  med_chrgitm_type varchar(6) NULL,
  prodname varchar(200) NULL,
  spec varchar(200) NULL,
  dosform_name varchar(200) NULL,
  bilg_dept_codg varchar(30) NULL,
  bilg_dept_name varchar(100) NULL,
  bilg_dr_codg varchar(30) NULL,
  bilg_dr_name varchar(50) NULL,
  acord_dept_codg varchar(30) NULL,
  acord_dept_name varchar(100) NULL,
  orders_dr_code varchar(30) NULL,
  orders_dr_name varchar(50) NULL,
  lmt_used_flag varchar(3) NULL,
  hosp_prep_flag varchar(3) NULL,
  hosp_appr_flag varchar(3) NULL,
  tcmdrug_used_way varchar(6) NULL,
  prodplac_type varchar(6) NULL,
  bas_medn_flag varchar(3) NULL,
  hi_nego_drug_flag varchar(3) NULL,
  chld_medc_flag varchar(3) NULL,
  etip_flag varchar(3) NULL,
  etip_hosp_code varchar(30) NULL,
  dscg_tkdrug_flag varchar(3) NULL,
  list_sp_item_flag varchar(3) NULL,
  matn_fee_flag varchar(6) NULL,
  drt_reim_flag varchar(3) NULL,
  memo varchar(500) NULL,
  opter_id varchar(20) NULL,
  opter_name varchar(50) NULL,
  opt_time datetime NULL
);
GO

-- 003_TorvaLor/src/ylpt_fwml.cs
CREATE TABLE ylpt_fwml (
  SBJ int NULL,
  BBMC varchar(30) NULL,
  YLMLBM varchar(50) NULL,
  JJCWMC varchar(20) NULL,
  JJCW varchar(100) NULL,
  ZLXMSM varchar(500) NULL,
  ZLCWNR varchar(500) NULL,
  ZLXMNH varchar(1024) NULL,
  YXBZ varchar(3) NULL,
  BZ text NULL,
  FWXMLB varchar(15) NULL,
  YLFWXMMC varchar(255) NULL,
  XMSM varchar(500) NULL,
  KSRJ datetime NULL,
  JSRJ datetime NULL,
  SJWYJLH varchar(40) NULL,
  SJCJSJ datetime NULL,
  SJGXSJ datetime NULL,
  CJJGBH varchar(20) NULL,
  BBH varchar(30) NULL,
  YBOH varchar(6) NULL,
  SZDO varchar(6) NULL,
  YWYXX int NULL,
  InputCode varchar(50) NULL
);
GO

-- Catalog 1301 (western and Chinese patent medicines), filled by DgvInit.AddTable (SqlBulkCopy) from the downloaded
-- tab-separated file: 92 columns, mapped by position to these names (DgvInit.Init1301Columns); values arrive as strings.
CREATE TABLE T_MI_1301 (
  医疗目录编码 nvarchar(500) NULL,
  药品商品名 nvarchar(500) NULL,
  通用名编号 nvarchar(500) NULL,
  药品通用名 nvarchar(500) NULL,
  化学名称 nvarchar(500) NULL,
  别名 nvarchar(500) NULL,
  英文名称 nvarchar(500) NULL,
  注册名称 nvarchar(500) NULL,
  药监本位码 nvarchar(500) NULL,
  药品剂型 nvarchar(500) NULL,
  药品剂型名称 nvarchar(500) NULL,
  药品类别 nvarchar(500) NULL,
  药品类别名称 nvarchar(500) NULL,
  药品规格 nvarchar(500) NULL,
  药品规格代码 nvarchar(500) NULL,
  注册剂型 nvarchar(500) NULL,
  注册规格 nvarchar(500) NULL,
  注册规格代码 nvarchar(500) NULL,
  每次用量 text NULL,
  使用频次 nvarchar(500) NULL,
  酸根盐基 nvarchar(500) NULL,
  国家药品编号 nvarchar(500) NULL,
  用法 text NULL,
  中成药标志 nvarchar(500) NULL,
  生产地类别 nvarchar(500) NULL,
  生产地类别名称 nvarchar(500) NULL,
  计价单位类型 nvarchar(500) NULL,
  非处方药标志 nvarchar(500) NULL,
  非处方药标志名称 nvarchar(500) NULL,
  包装材质 nvarchar(500) NULL,
  包装材质名称 nvarchar(500) NULL,
  包装规格 nvarchar(500) NULL,
  包装数量 nvarchar(500) NULL,
  功能主治 text NULL,
  给药途径 nvarchar(500) NULL,
  说明书 text NULL,
  开始日期 nvarchar(500) NULL,
  结束日期 nvarchar(500) NULL,
  最小使用单位 nvarchar(500) NULL,
  最小销售单位 nvarchar(500) NULL,
  最小计量单位 nvarchar(500) NULL,
  最小包装数量 nvarchar(500) NULL,
  最小包装单位 nvarchar(500) NULL,
  最小制剂单位 nvarchar(500) NULL,
  最小包装单位名称 nvarchar(500) NULL,
  最小制剂单位名称 nvarchar(500) NULL,
  转换比 nvarchar(500) NULL,
  药品有效期 nvarchar(500) NULL,
  最小计价单位 nvarchar(500) NULL,
  五笔助记码 nvarchar(500) NULL,
  拼音助记码 nvarchar(500) NULL,
  分包装厂家 nvarchar(500) NULL,
  生产企业编号 nvarchar(500) NULL,
  生产企业名称 nvarchar(500) NULL,
  特殊限价药品标志 nvarchar(500) NULL,
  特殊药品标志 nvarchar(500) NULL,
  限制使用范围 text NULL,
  限制使用标志 nvarchar(500) NULL,
  药品注册证号 nvarchar(500) NULL,
  药品注册证号开始日期 nvarchar(500) NULL,
  药品注册证号结束日期 nvarchar(500) NULL,
  批准文号 nvarchar(500) NULL,
  批准文号开始日期 nvarchar(500) NULL,
  批准文号结束日期 nvarchar(500) NULL,
  市场状态 nvarchar(500) NULL,
  市场状态名称 nvarchar(500) NULL,
  药品注册批件电子档案 text NULL,
  药品补充申请批件电子档案 text NULL,
  国家医保药品目录备注 text NULL,
  基本药物标志名称 nvarchar(500) NULL,
  基本药物标志 nvarchar(500) NULL,
  增值税调整药品标志 nvarchar(500) NULL,
  增值税调整药品名称 nvarchar(500) NULL,
  上市药品目录集药品 nvarchar(500) NULL,
  医保谈判药品标志 nvarchar(500) NULL,
  医保谈判药品名称 nvarchar(500) NULL,
  卫健委药品编码 nvarchar(500) NULL,
  备注 text NULL,
  有效标志 nvarchar(500) NULL,
  唯一记录号 nvarchar(500) NULL,
  数据创建时间 nvarchar(500) NULL,
  数据更新时间 nvarchar(500) NULL,
  版本号 nvarchar(500) NULL,
  版本名称 nvarchar(500) NULL,
  儿童用药 nvarchar(500) NULL,
  公司名称 nvarchar(500) NULL,
  仿制药一致性评价药品 nvarchar(500) NULL,
  经销企业 nvarchar(500) NULL,
  经销企业联系人 nvarchar(500) NULL,
  经销企业授权书电子档案 text NULL,
  国家医保药品目录剂型 nvarchar(500) NULL,
  国家医保药品目录甲乙类标识 nvarchar(500) NULL
);
GO

-- Consumables catalog (1306), written by ValnoLio.Data.ylpt_hc from frmDown; columns as the model TorvaLorModel.Model.ylpt_hc.
CREATE TABLE ylpt_hc (
  SBJ int NULL,
  BBMC varchar(500) NULL,
  YLMLBM varchar(500) NULL,
  HCMC varchar(500) NULL,
  YLQXWYBSM varchar(500) NULL,
  YBTYMDM varchar(500) NULL,
  YBTYM varchar(500) NULL,
  CPXH varchar(500) NULL,
  GGDM varchar(500) NULL,
  GG varchar(500) NULL,
  HCFL varchar(500) NULL,
  GGXH varchar(500) NULL,
  CZDM varchar(500) NULL,
  HCCZ varchar(500) NULL,
  BZGG varchar(500) NULL,
  BZSL varchar(500) NULL,
  CPBZCZ varchar(500) NULL,
  BZCW varchar(500) NULL,
  CPZHB varchar(500) NULL,
  ZXSYCW varchar(500) NULL,
  SCDLB varchar(500) NULL,
  SCDLBMC varchar(500) NULL,
  CPBZ varchar(500) NULL,
  CPYXJ varchar(500) NULL,
  XNJGYZC varchar(500) NULL,
  KYFW varchar(500) NULL,
  CPSYFF varchar(500) NULL,
  CPTPBH varchar(500) NULL,
  CPZLBZ varchar(500) NULL,
  SMS varchar(500) NULL,
  JTZMCL varchar(500) NULL,
  ZJZYBZ varchar(500) NULL,
  ZJMC varchar(500) NULL,
  ZTMC varchar(500) NULL,
  JTBZ varchar(500) NULL,
  XZSYBZ varchar(500) NULL,
  YBXYFW varchar(500) NULL,
  ZXXSCW varchar(500) NULL,
  GZHCBZ varchar(500) NULL,
  YYCLFLDM varchar(500) NULL,
  ZRCLHRTQGBZ varchar(500) NULL,
  MJBZ varchar(500) NULL,
  MJBZMC varchar(500) NULL,
  ZRHJRLBZ varchar(500) NULL,
  ZRHJRLMC varchar(500) NULL,
  YCXSYBZ varchar(500) NULL,
  YCXSYBZMC varchar(500) NULL,
  ZCBARMC varchar(500) NULL,
  KSRJ datetime NULL,
  JSRJ datetime NULL,
  YLQXGLLB varchar(500) NULL,
  YLQXGLLBMC varchar(500) NULL,
  ZCBAH varchar(500) NULL,
  ZCBACPMC varchar(500) NULL,
  JGJZC varchar(500) NULL,
  JTNR varchar(500) NULL,
  PZRJ datetime NULL,
  ZCBARZS varchar(500) NULL,
  ZCZYXJKSSJ datetime NULL,
  ZCZYXJJSSJ datetime NULL,
  SCQYDM varchar(500) NULL,
  SCQYMC varchar(500) NULL,
  SCDZ varchar(500) NULL,
  DLRQY varchar(500) NULL,
  DLRQYDZ varchar(500) NULL,
  SCGHDO varchar(500) NULL,
  SHFWJG varchar(500) NULL,
  ZCHBAZDZDA varchar(500) NULL,
  CPYX varchar(500) NULL,
  YXBZ varchar(500) NULL,
  SJWYJLH varchar(500) NULL,
  SJCJSJ datetime NULL,
  SJGXSJ datetime NULL,
  CJJGBH varchar(500) NULL,
  BBH varchar(500) NULL,
  INPUTCODE varchar(500) NULL
);
GO

-- Platform dictionaries (1901), written by ybQuery (sqlHandler) and read by xiBiz.GetZd and YLPTMZMasterBiz.
CREATE TABLE ylpt_dict (
  type varchar(50) NULL,
  label nvarchar(200) NULL,
  Value varchar(50) NULL,
  parent_value varchar(50) NULL,
  sort varchar(20) NULL,
  sbj varchar(10) NULL
);
GO

-- Dictionary types, read by xiBiz.GetZdMaster.
CREATE TABLE ylpt_dictMaster (
  dicttype varchar(50) NULL,
  dictName nvarchar(100) NULL
);
GO

-- Medical staff and their national codes, read by TalnevanBiz (GetDoctor, GetDoctorID, GetDoctorName, ...).
CREATE TABLE ylpt_yzry (
  name nvarchar(50) NULL,
  gb_code varchar(50) NULL,
  zylb nvarchar(50) NULL,
  hisName nvarchar(50) NULL
);
GO

-- Named by sqlHandler queries that have no caller in the code: xiBiz.GetHisDept (hiscomm..dept_dict, the HIS's
-- department table) and mzfyBiz.GetMzfy ([11yyylbx].[dbo].[zyb_vs_his]); kept so those queries run.
CREATE TABLE dept_dict (
  dept_code varchar(20) NULL,
  dept_name nvarchar(100) NULL,
  input_code varchar(20) NULL
);
GO

CREATE TABLE zyb_vs_his (
  sbj int NULL,
  yycode varchar(50) NULL,
  yyspec varchar(50) NULL,
  yysccode varchar(50) NULL,
  yyname nvarchar(100) NULL,
  ybcode varchar(50) NULL,
  ybname nvarchar(100) NULL
);
GO

-- Institution agreement view over the drug catalog, read by ylpt_xy.GetXyView (filters on the Chinese column names).
CREATE VIEW view_ylpt_xy AS
SELECT SBJ, YLMLBM AS 医疗目录编码, YPSPM AS 药品商品名, YPTYM AS 药品通用名, ZCMC AS 注册名称, YPGG AS 药品规格,
  YPJXMC AS 药品剂型名称, PZWH AS 批准文号, SCQYMC AS 生产企业名称, ZXJJCW AS 最小计价单位, YXBZ AS 有效标志, INPUTCODE AS 助记码
FROM ylpt_xy;
GO

-- Sample rows of the tables the product reads but never fills: the hospital's catalog matching (YLPT_VS_His) for the items
-- of examples/HisHost/fee.xml and of the HIS sample data (stubs/DbStandIn/his.sql: inpatient fees by item spec, drug stock
-- by spec and maker), the anaesthesia of the HIS sample operation (Ylpt_ANAESTHESIA_VS_GB), the doctor the example names
-- (ylpt_yzry) and the names of the dictionary types (ylpt_dictMaster).
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'A', 'A0001', 'A0001', '阿莫西林胶囊', '0.25g*24', 'XJ01CAA040A001010101445', '阿莫西林胶囊', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'C', 'C1001', 'C1001', '血常规', '', '250101001000000', '血常规', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'A', 'A10001', 'A10001', '阿莫西林胶囊', '0.25g*24粒', 'XJ01CAA040A001010101445', '阿莫西林胶囊', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'A', 'A10001', 'A10001', '阿莫西林胶囊', '0.25g*24粒示例制药', 'XJ01CAA040A001010101445', '阿莫西林胶囊', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'A', 'A10002', 'A10002', '复方甘草片', '100片', 'XR05DAG123A001010100001', '复方甘草片', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'A', 'A10002', 'A10002', '复方甘草片', '100片示例药业', 'XR05DAG123A001010100001', '复方甘草片', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'C', 'C20001', 'C20001', '胸部X线摄影', '次', '002101000010000', 'X线摄影', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'D', 'D30001', 'D30001', '血常规', '次', '250101001000000', '血常规', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'H', 'H40001', 'H40001', '普通床位费', '日', '110200001000000', '床位费', '2024-01-01 00:00:00', '0');
INSERT INTO YLPT_VS_His (sbj, DClass, YYCode, YYSCCode, YYName, YYSpec, YBCode, YBName, StartTime, XMZUSE) VALUES (2, 'I', 'I50001', 'I50001', '一次性输液器', '普通型', 'C14020111501002001340002', '一次性输液器', '2024-01-01 00:00:00', '0');
INSERT INTO Ylpt_ANAESTHESIA_VS_GB (ANAESTHESIA_Name, GBANAESTHESIA_code, GBANAESTHESIA_Name) VALUES ('全身麻醉', '1', '全身麻醉');
INSERT INTO ylpt_yzry (name, gb_code, zylb, hisName) VALUES ('李医生', 'D660400001', '执业医师', '李医生');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('FIXMEDINS_TYPE', '定点医药机构类型');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('caty', '科别');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('clr_type', '清算类别');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('insutype', '险种类型');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('med_type', '医疗类别');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('matn_type', '生育类别');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('birctrl_type', '计划生育手术类别');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('biz_appy_type', '业务申请类型');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('prac_psn_type', '执业人员分类');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('dscg_way', '离院方式');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('psn_setlway', '个人结算方式');
INSERT INTO ylpt_dictMaster (dicttype, dictName) VALUES ('gend', '性别');
GO
