/*
 * Builds Oracle SQL for a patient's inpatient visit, itemised bill and nursing-day counts, and
 * returns the rows as DataTables through one shared static oraHandler. Text values are embedded in
 * quoted literals through SqlText, and visit ids are embedded through SqlNumber, so a non-numeric
 * id becomes SQL NULL rather than raw text. GetPatInHos can first resolve a missing visit id to
 * the patient's latest visit before selecting. The fee queries group bill lines by item, sum costs
 * and amounts, and derive an average unit price from those sums.
 */
using System;
using System.Linq;
using DataAccess;
using System.Data;

namespace ValnoLio
{
    public class zyBiz
    {
        private static DataTable dt = new DataTable();
        private static DataSet ds = new DataSet();
        /// <summary>
        /// Shared by every method here, so all queries run through this one handler instance.
        /// </summary>
        private static oraHandler orah = new oraHandler();

        /// <summary>
        /// Doubles each single quote so the value stays inside a '...' literal, e.g. O'Neil becomes
        /// O''Neil; null gives null, which C# concatenation treats as empty, producing ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Trims and parses as a long and returns its canonical digits, e.g. " 03 " becomes "3";
        /// null, blank, non-numeric or out-of-range input gives the literal NULL, and "visit_id =
        /// NULL" matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (value != null && long.TryParse(value.Trim(), out number))
            {
                return number.ToString();
            }
            return "NULL";
        }

        public static DataTable GetPatInHos(string PatientID,string VisitId)
        {
            DataTable TB = new DataTable();
            string sqlstr = ""; 

           
            // A visit id of "0" or blank means "latest visit", so the highest visit_id for the
            // patient is looked up first.
            if (VisitId=="0"||string.IsNullOrWhiteSpace(VisitId))
            {
                sqlstr = "select max(visit_id) as VisitNo from MedRec.Pat_Visit where Patient_Id='"
                + SqlText(PatientID) + "'";
                DataSet ds = DataAccess.db.reOraDs(sqlstr);
               
                // A MAX query returns one row even when the patient has no visits; the DBNull then
                // turns into "", so VisitId becomes "" and the later query compares Visit_Id with
                // NULL and returns nothing.
                DataTable dt = orah.GetData(sqlstr);
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        VisitId = dt.Rows[0]["VisitNo"].ToString();
                    }

                }
            }

            // Still "0" only when the input was "0" and the lookup gave no table or no rows; then
            // every visit is returned, newest first, instead of one.
            if (VisitId == "0")
            {
                // Both queries are inner joins, so a visit whose admission department is missing
                // from Dept_Dict, or whose patient is missing from the master index, is left out;
                // total_payments is exposed as Total_Charges.
                sqlstr = "select A.Patient_Id,A.Visit_Id,A.INSURANCE_NO,A.ADMITTED_BY,E.Name,E.Sex,E.date_of_birth,E.Charge_Type,E.ID_NO,a.attending_doctor as Doctor,A.dept_admission_to as Dept_Code,B.Dept_Name,A.Admission_Date_Time,A.Total_Costs,A.total_payments as Total_Charges,A.discharge_date_time from MedRec.Pat_Visit A,Comm.Dept_Dict B, MedRec.pat_master_index E where  A.Patient_Id ='" + SqlText(PatientID) +
                "' and A.dept_admission_to = B.Dept_Code and a.Patient_ID = E.Patient_ID order by a.visit_id desc ";
            }
            else
            {
                  sqlstr = "select A.Patient_Id,A.Visit_Id,A.INSURANCE_NO,A.ADMITTED_BY,E.Name,E.Sex,E.date_of_birth,E.Charge_Type,E.ID_NO,a.attending_doctor as Doctor,A.dept_admission_to as Dept_Code,B.Dept_Name,A.Admission_Date_Time,A.Total_Costs,A.total_payments as Total_Charges,A.discharge_date_time from MedRec.Pat_Visit A,Comm.Dept_Dict B, MedRec.pat_master_index E where  A.Patient_Id ='" + SqlText(PatientID) +
                "' and A.Visit_Id = " + SqlNumber(VisitId) + " and A.dept_admission_to = B.Dept_Code and a.Patient_ID = E.Patient_ID ";
            }

            TB = orah.GetData(sqlstr);


            return TB;

        }

        public static DataTable GetPatFeeDetail(string PatientID,string PatVist,int IsFee=0)
        {


            string sqlstr = "select inp.item_class ,(select class_name from comm.bill_item_class_dict where class_code=inp.item_class) as className , inp.item_class|| inp.item_code as yycode,inp.item_name,inp.Item_spec, \r\n                inp.units,sum(inp.costs) as costs ,sum(inp.amount) as amount,inp.performed_by,'' performed, \r\n                '' ORDERED, inp.ORDERED_BY,min(inp.BILLING_DATE_TIME) as billtime, \r\n               decode(sum(inp.amount),0,0,round(sum(inp.costs) / sum(inp.amount), 6)) as price ,'' yysccode,'' ybcode ,'false' xmzuse ,'true' as IsChecked \r\n                From inpbill.inp_bill_detail inp \r\n                Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist) + " group by inp.item_class,inp.item_code,inp.item_name,inp.Item_spec,inp.item_class, \r\n                inp.units,inp.performed_by,inp.ORDERED_BY  \r\n                 having sum(inp.amount)<>0 \r\n                order by inp.item_class";




            // IsFee 0 and 1 both give grouped rows from the limit_drug view; they differ only in
            // reporting the earliest (0) or latest (1) billing time per group. Any other value
            // gives one row per bill line.
            if (IsFee==0)
             {             
                 // limit_drug is labelled 自费 for '0', 医保 for '1', else 未标记; it is part of the
                 // grouping, so one item with mixed flags yields separate rows. HAVING drops items
                 // whose charges and refunds cancel to zero. Price is the average, e.g. costs 30
                 // over amount 4 gives 7.5.
                 sqlstr = "select inp.item_class, decode(limit_drug,'0','自费','1', '医保' , '未标记') limit_drug ,(select class_name from comm.bill_item_class_dict where class_code=inp.item_class) as className , inp.item_class|| inp.item_code as yycode,inp.item_name,inp.Item_spec, \r\n                inp.units,sum(inp.costs) as costs ,sum(inp.amount) as amount,inp.performed_by,'' performed, \r\n                '' ORDERED, inp.ORDERED_BY,min(inp.BILLING_DATE_TIME) as billtime, \r\n               decode(sum(inp.amount),0,0,round(sum(inp.costs) / sum(inp.amount), 6)) as price ,'' yysccode,'' ybcode ,  'false'    xmzuse ,'true' as IsChecked \r\n                    From v_inp_bill_detail_limit_drug inp \r\n                Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist) + " group by inp.item_class,inp.item_code,inp.item_name,inp.Item_spec,inp.item_class, inp.limit_drug,\r\n                inp.units,inp.performed_by,inp.ORDERED_BY  \r\n                 having sum(inp.amount)<>0 \r\n                order by inp.item_class";

             } else if (IsFee == 1)
             {
                 sqlstr = "select inp.item_class, decode(limit_drug,'0','自费','1', '医保' , '未标记') limit_drug ,(select class_name from comm.bill_item_class_dict where class_code=inp.item_class) as className , inp.item_class|| inp.item_code as yycode,inp.item_name,inp.Item_spec, \r\n                inp.units,sum(inp.costs) as costs ,sum(inp.amount) as amount,inp.performed_by,'' performed, \r\n                '' ORDERED, inp.ORDERED_BY,max(inp.BILLING_DATE_TIME) as billtime, \r\n               decode(sum(inp.amount),0,0,round(sum(inp.costs) / sum(inp.amount), 6)) as price ,'' yysccode,'' ybcode ,  'false'   xmzuse ,'true' as IsChecked  \r\n                From v_inp_bill_detail_limit_drug inp \r\n                Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist) + " group by inp.item_class,inp.item_code,inp.item_name,inp.Item_spec,inp.item_class, inp.limit_drug,\r\n                inp.units,inp.performed_by,inp.ORDERED_BY  \r\n                 having sum(inp.amount)<>0 \r\n                order by inp.item_class";

             }
            else
             {
                 // Without grouping or HAVING, refund and zero-amount lines appear individually;
                 // the decode returns price 0 for a zero amount instead of dividing by it.
                 sqlstr = "select inp.item_class ,decode(limit_drug,'0','自费','1', '医保' , '未标记') limit_drug,(select class_name from comm.bill_item_class_dict where class_code=inp.item_class) as className , inp.item_class|| inp.item_code as yycode,inp.item_name,inp.Item_spec, \r\n                inp.units, inp.costs as costs , inp.amount  as amount,inp.performed_by,'' performed, '' ORDERED, inp.ORDERED_BY, inp.BILLING_DATE_TIME  as billtime, \r\n               decode(inp.amount,0,0,round(inp.costs / inp.amount, 6)) as price ,'' yysccode,'' ybcode ,   'false'    xmzuse ,'true' as IsChecked \r\n                From v_inp_bill_detail_limit_drug inp \r\n                Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist) + " order by inp.item_class ";

             }

            return orah.GetData(sqlstr);

        }

        /// <summary>
        /// Returns the special, first and second level nursing days for one visit, with NVL turning
        /// each missing value into 0; the table name has no schema prefix, so it resolves against
        /// the connection's default schema.
        /// </summary>
        public static DataTable GetHlts(string PatientID, string PatVist)
        {


            string sqlstr = "select NVL(inp.spec_level_nurs_days,0) spec_level_nurs_days,nvl(inp.first_level_nurs_days,0)  first_level_nurs_days, nvl(inp.second_level_nurs_days,0) second_level_nurs_days  From pat_visit inp Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist);
              
            return orah.GetData(sqlstr);

        }

        public static DataTable GetPatFeeDetailMx(string PatientID, string PatVist)
        {


            // Grouping also on item_no and billing time keeps lines billed at different times
            // apart, so this is close to per-line detail while still netting duplicates; it reads
            // the base bill table and has no limit_drug label.
            string sqlstr = "select inp.item_no,inp.item_class,inp.item_class|| inp.item_code as  yycode,inp.item_name,inp.Item_spec, inp.units,sum(inp.costs) as costs ,sum(inp.amount) as  amount,inp.performed_by, inp.ORDERED_BY,inp.BILLING_DATE_TIME as billtime, decode(sum(inp.amount),0,0,round(sum(inp.costs) / sum(inp.amount), 6)) as price  From inpbill.inp_bill_detail inp Where inp.patient_id = '" + SqlText(PatientID) + "' and inp.visit_id =" + SqlNumber(PatVist) + " group by inp.item_no, inp.item_class,inp.item_code,inp.item_name,inp.Item_spec, inp.units,inp.Item_spec, inp.performed_by, inp.ORDERED_BY, inp.BILLING_DATE_TIME  Having Sum(inp.Amount) <> 0  order by inp.item_class";
           
            return orah.GetData(sqlstr);

        }
    }
}
