/*
 * Stores, reads and removes rows of the table ylpt_xy through the shared SQLHelper, and maps each
 * row to and from the TorvaLorModel ylpt_xy entity. Add and Update send every column as a typed,
 * named SqlParameter and hand the statement to dbHelper.Execute. A row is identified by the pair
 * SBJ and YLMLBM, which Update, Delete and Get all use as their WHERE filter. GetAll and Get read
 * rows with SELECT * and pass the open reader to DataReaderToList, which turns rows into entities
 * by column position, so the table's column order must match those ordinals. GetCount, GetXyView
 * and GetVerName answer lookups through the same helper and return a number, a DataTable or a
 * single string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using TorvaLorModel.Model;
using DataAccess;
using System.Data.SqlClient;

namespace ValnoLio
{
    /// <summary>
    /// Data-access class for the ylpt_xy table; it shares its name with the model entity, which is
    /// why every reference to the entity is written with the full TorvaLorModel.Model prefix.
    /// </summary>
    public class ylpt_xy
    {
        /// <summary>
        /// One helper per instance, created with the object; every method in this class sends its
        /// SQL through it, so all of them work against the same helper's database settings.
        /// </summary>
        SQLHelper dbHelper = new SQLHelper();

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(TorvaLorModel.Model.ylpt_xy model)
        {
            // The column list and the VALUES list run in the same order, and that order is also
            // the ordinal layout DataReaderToList expects when it reads rows back, from SBJ at 0
            // to INPUTCODE at 94.
            string sql = @"INSERT INTO ylpt_xy
				(SBJ,YLMLBM,YPSPM,TYMBM,YPTYM,HXMC,BM,YWMC,ZCMC,YPBWM,YPJX,YPJXMC,YPLB,YPLBMC,YPGG,YPGGDM,ZCJX,ZCGG,ZCGGDM,MCYL,SYPC,SGYJ,GGYPBH,SYFF,ZCYBZ,SCDLB,SCDLBMC,JJCWLX,FCFYBZ,FCFYBZMC,BZCZ,BZCZMC,BZGG,BZSL,GNZZ,GYTJ,SMS,KSRJ,JSRJ,ZXSYCW,ZXXSCW,ZXJLCW,ZXBZSL,ZXBZCW,ZXZJCW,ZXBZCWMC,ZXZJCWMC,ZHB,YPYXJ,ZXJJCW,WBZJM,PYZJM,FBZAG,SCQYDM,SCQYMC,TSXJYPBZ,TSYPBZ,XZSYFW,XZSYBZ,YPZCZBH,YPZCZHKSRJ,YPZCZHJSRJ,PZWH,PZWHKSRJ,PZWHJSRJ,SCZT,SCZTMC,YPZCPJDZDA,YPBCSQPJDZDA,GGYBYPMLBZ,JBYWBZ,ZZSDZYPBZ,ZZSDZYPMC,SSYPMLJYP,YBTPYPBZ,YBTPYPMC,WJWYPBM,BZ,YXBZ,SJWYJLH,SJCJSJ,SJGXSJ,BBH,BBMC,ETYY,GSMC,FZYYZXPJYP,JXQY,JXQYLJR,JXQYSQSDZDA,GGYBYPMLJX,GGYBYPMLJYLBS,JBYWBZMC,SSHKZCYR,INPUTCODE) 
				VALUES(@SBJ,@YLMLBM,@YPSPM,@TYMBM,@YPTYM,@HXMC,@BM,@YWMC,@ZCMC,@YPBWM,@YPJX,@YPJXMC,@YPLB,@YPLBMC,@YPGG,@YPGGDM,@ZCJX,@ZCGG,@ZCGGDM,@MCYL,@SYPC,@SGYJ,@GGYPBH,@SYFF,@ZCYBZ,@SCDLB,@SCDLBMC,@JJCWLX,@FCFYBZ,@FCFYBZMC,@BZCZ,@BZCZMC,@BZGG,@BZSL,@GNZZ,@GYTJ,@SMS,@KSRJ,@JSRJ,@ZXSYCW,@ZXXSCW,@ZXJLCW,@ZXBZSL,@ZXBZCW,@ZXZJCW,@ZXBZCWMC,@ZXZJCWMC,@ZHB,@YPYXJ,@ZXJJCW,@WBZJM,@PYZJM,@FBZAG,@SCQYDM,@SCQYMC,@TSXJYPBZ,@TSYPBZ,@XZSYFW,@XZSYBZ,@YPZCZBH,@YPZCZHKSRJ,@YPZCZHJSRJ,@PZWH,@PZWHKSRJ,@PZWHJSRJ,@SCZT,@SCZTMC,@YPZCPJDZDA,@YPBCSQPJDZDA,@GGYBYPMLBZ,@JBYWBZ,@ZZSDZYPBZ,@ZZSDZYPMC,@SSYPMLJYP,@YBTPYPBZ,@YBTPYPMC,@WJWYPBM,@BZ,@YXBZ,@SJWYJLH,@SJCJSJ,@SJGXSJ,@BBH,@BBMC,@ETYY,@GSMC,@FZYYZXPJYP,@JXQY,@JXQYLJR,@JXQYSQSDZDA,@GGYBYPMLJX,@GGYBYPMLJYLBS,@JBYWBZMC,@SSHKZCYR,@INPUTCODE)";

            // Optional properties are cast to object and coalesced to DBNull.Value, so a null
            // string, or a nullable date or int with no value (which boxes to null), becomes SQL
            // NULL. SBJ, YLMLBM, YXBZ and SJWYJLH are passed as they are, so callers must set them
            // before calling Add. The VarChar sizes cap what is sent for each value, so they need
            // to stay in step with the column widths.
            SqlParameter[] parameters = { 
					new SqlParameter("@SBJ", SqlDbType.Int,-1) {Value = model.SBJ},
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50) {Value = model.YLMLBM},
					new SqlParameter("@YPSPM", SqlDbType.VarChar,500) {Value = (object)model.YPSPM ?? DBNull.Value}, 
                    new SqlParameter("@TYMBM", SqlDbType.VarChar,50) {Value = (object)model.TYMBM ?? DBNull.Value},
					new SqlParameter("@YPTYM", SqlDbType.VarChar,500) {Value = (object)model.YPTYM ?? DBNull.Value}, 
                    new SqlParameter("@HXMC", SqlDbType.VarChar,100) {Value = (object)model.HXMC ?? DBNull.Value}, 
                    new SqlParameter("@BM", SqlDbType.VarChar,100) {Value = (object)model.BM ?? DBNull.Value}, 
                    new SqlParameter("@YWMC", SqlDbType.VarChar,255) {Value = (object)model.YWMC ?? DBNull.Value},
					new SqlParameter("@ZCMC", SqlDbType.VarChar,500) {Value = (object)model.ZCMC ?? DBNull.Value},
					new SqlParameter("@YPBWM", SqlDbType.VarChar,50) {Value = (object)model.YPBWM ?? DBNull.Value},
					new SqlParameter("@YPJX", SqlDbType.VarChar,50) {Value = (object)model.YPJX ?? DBNull.Value},
					new SqlParameter("@YPJXMC", SqlDbType.VarChar,50) {Value = (object)model.YPJXMC ?? DBNull.Value},
					new SqlParameter("@YPLB", SqlDbType.VarChar,10) {Value = (object)model.YPLB ?? DBNull.Value},
					new SqlParameter("@YPLBMC", SqlDbType.VarChar,500) {Value = (object)model.YPLBMC ?? DBNull.Value},
					new SqlParameter("@YPGG", SqlDbType.VarChar,255) {Value = (object)model.YPGG ?? DBNull.Value},
					new SqlParameter("@YPGGDM", SqlDbType.VarChar,50) {Value = (object)model.YPGGDM ?? DBNull.Value},
					new SqlParameter("@ZCJX", SqlDbType.VarChar,500) {Value = (object)model.ZCJX ?? DBNull.Value},
					new SqlParameter("@ZCGG", SqlDbType.VarChar,500) {Value = (object)model.ZCGG ?? DBNull.Value},
					new SqlParameter("@ZCGGDM", SqlDbType.VarChar,50) {Value = (object)model.ZCGGDM ?? DBNull.Value},
					new SqlParameter("@MCYL", SqlDbType.Text,-1) {Value = (object)model.MCYL ?? DBNull.Value},
					new SqlParameter("@SYPC", SqlDbType.VarChar,30) {Value = (object)model.SYPC ?? DBNull.Value},
					new SqlParameter("@SGYJ", SqlDbType.VarChar,50) {Value = (object)model.SGYJ ?? DBNull.Value},
					new SqlParameter("@GGYPBH", SqlDbType.VarChar,20) {Value = (object)model.GGYPBH ?? DBNull.Value},
					new SqlParameter("@SYFF", SqlDbType.Text,-1) {Value = (object)model.SYFF ?? DBNull.Value},
					new SqlParameter("@ZCYBZ", SqlDbType.VarChar,3) {Value = (object)model.ZCYBZ ?? DBNull.Value},
					new SqlParameter("@SCDLB", SqlDbType.VarChar,6) {Value = (object)model.SCDLB ?? DBNull.Value},
					new SqlParameter("@SCDLBMC", SqlDbType.VarChar,50) {Value = (object)model.SCDLBMC ?? DBNull.Value},
					new SqlParameter("@JJCWLX", SqlDbType.VarChar,3) {Value = (object)model.JJCWLX ?? DBNull.Value},
					new SqlParameter("@FCFYBZ", SqlDbType.VarChar,3) {Value = (object)model.FCFYBZ ?? DBNull.Value},
					new SqlParameter("@FCFYBZMC", SqlDbType.VarChar,3) {Value = (object)model.FCFYBZMC ?? DBNull.Value},
					new SqlParameter("@BZCZ", SqlDbType.VarChar,500) {Value = (object)model.BZCZ ?? DBNull.Value},
					new SqlParameter("@BZCZMC", SqlDbType.VarChar,500) {Value = (object)model.BZCZMC ?? DBNull.Value},
					new SqlParameter("@BZGG", SqlDbType.VarChar,100) {Value = (object)model.BZGG ?? DBNull.Value},
					new SqlParameter("@BZSL", SqlDbType.VarChar,20) {Value = (object)model.BZSL ?? DBNull.Value},
					new SqlParameter("@GNZZ", SqlDbType.Text,-1) {Value = (object)model.GNZZ ?? DBNull.Value},
					new SqlParameter("@GYTJ", SqlDbType.VarChar,30) {Value = (object)model.GYTJ ?? DBNull.Value},
					new SqlParameter("@SMS", SqlDbType.VarChar,2000) {Value = (object)model.SMS ?? DBNull.Value},
					new SqlParameter("@KSRJ", SqlDbType.Date) {Value = (object)model.KSRJ ?? DBNull.Value},
					new SqlParameter("@JSRJ", SqlDbType.Date) {Value = (object)model.JSRJ ?? DBNull.Value},
					new SqlParameter("@ZXSYCW", SqlDbType.VarChar,255) {Value = (object)model.ZXSYCW ?? DBNull.Value},
					new SqlParameter("@ZXXSCW", SqlDbType.VarChar,30) {Value = (object)model.ZXXSCW ?? DBNull.Value},
					new SqlParameter("@ZXJLCW", SqlDbType.VarChar,30) {Value = (object)model.ZXJLCW ?? DBNull.Value},
					new SqlParameter("@ZXBZSL", SqlDbType.VarChar,255) {Value = (object)model.ZXBZSL ?? DBNull.Value},
					new SqlParameter("@ZXBZCW", SqlDbType.VarChar,30) {Value = (object)model.ZXBZCW ?? DBNull.Value},
					new SqlParameter("@ZXZJCW", SqlDbType.VarChar,30) {Value = (object)model.ZXZJCW ?? DBNull.Value},
					new SqlParameter("@ZXBZCWMC", SqlDbType.VarChar,50) {Value = (object)model.ZXBZCWMC ?? DBNull.Value},
					new SqlParameter("@ZXZJCWMC", SqlDbType.VarChar,50) {Value = (object)model.ZXZJCWMC ?? DBNull.Value},
					new SqlParameter("@ZHB", SqlDbType.Int) {Value = (object)model.ZHB ?? DBNull.Value},
					new SqlParameter("@YPYXJ", SqlDbType.VarChar,255) {Value = (object)model.YPYXJ ?? DBNull.Value},
					new SqlParameter("@ZXJJCW", SqlDbType.VarChar,50) {Value = (object)model.ZXJJCW ?? DBNull.Value},
					new SqlParameter("@WBZJM", SqlDbType.VarChar,50) {Value = (object)model.WBZJM ?? DBNull.Value},
					new SqlParameter("@PYZJM", SqlDbType.VarChar,300) {Value = (object)model.PYZJM ?? DBNull.Value},
					new SqlParameter("@FBZAG", SqlDbType.VarChar,500) {Value = (object)model.FBZAG ?? DBNull.Value},
					new SqlParameter("@SCQYDM", SqlDbType.VarChar,50) {Value = (object)model.SCQYDM ?? DBNull.Value},
					new SqlParameter("@SCQYMC", SqlDbType.VarChar,255) {Value = (object)model.SCQYMC ?? DBNull.Value},
					new SqlParameter("@TSXJYPBZ", SqlDbType.VarChar,3) {Value = (object)model.TSXJYPBZ ?? DBNull.Value},
					new SqlParameter("@TSYPBZ", SqlDbType.VarChar,3) {Value = (object)model.TSYPBZ ?? DBNull.Value},
					new SqlParameter("@XZSYFW", SqlDbType.VarChar,500) {Value = (object)model.XZSYFW ?? DBNull.Value},
					new SqlParameter("@XZSYBZ", SqlDbType.VarChar,3) {Value = (object)model.XZSYBZ ?? DBNull.Value},
					new SqlParameter("@YPZCZBH", SqlDbType.VarChar,50) {Value = (object)model.YPZCZBH ?? DBNull.Value},
					new SqlParameter("@YPZCZHKSRJ", SqlDbType.Date) {Value = (object)model.YPZCZHKSRJ ?? DBNull.Value},
					new SqlParameter("@YPZCZHJSRJ", SqlDbType.Date) {Value = (object)model.YPZCZHJSRJ ?? DBNull.Value},
					new SqlParameter("@PZWH", SqlDbType.VarChar,100) {Value = (object)model.PZWH ?? DBNull.Value},
					new SqlParameter("@PZWHKSRJ", SqlDbType.Date) {Value = (object)model.PZWHKSRJ ?? DBNull.Value},
					new SqlParameter("@PZWHJSRJ", SqlDbType.Date) {Value = (object)model.PZWHJSRJ ?? DBNull.Value},
					new SqlParameter("@SCZT", SqlDbType.VarChar,3) {Value = (object)model.SCZT ?? DBNull.Value},
					new SqlParameter("@SCZTMC", SqlDbType.VarChar,500) {Value = (object)model.SCZTMC ?? DBNull.Value},
					new SqlParameter("@YPZCPJDZDA", SqlDbType.VarChar,500) {Value = (object)model.YPZCPJDZDA ?? DBNull.Value},
					new SqlParameter("@YPBCSQPJDZDA", SqlDbType.VarChar,500) {Value = (object)model.YPBCSQPJDZDA ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLBZ", SqlDbType.VarChar,500) {Value = (object)model.GGYBYPMLBZ ?? DBNull.Value},
					new SqlParameter("@JBYWBZ", SqlDbType.VarChar,3) {Value = (object)model.JBYWBZ ?? DBNull.Value},
					new SqlParameter("@ZZSDZYPBZ", SqlDbType.VarChar,3) {Value = (object)model.ZZSDZYPBZ ?? DBNull.Value},
					new SqlParameter("@ZZSDZYPMC", SqlDbType.VarChar,3) {Value = (object)model.ZZSDZYPMC ?? DBNull.Value},
					new SqlParameter("@SSYPMLJYP", SqlDbType.VarChar,10) {Value = (object)model.SSYPMLJYP ?? DBNull.Value},
					new SqlParameter("@YBTPYPBZ", SqlDbType.VarChar,3) {Value = (object)model.YBTPYPBZ ?? DBNull.Value},
					new SqlParameter("@YBTPYPMC", SqlDbType.VarChar,3) {Value = (object)model.YBTPYPMC ?? DBNull.Value},
					new SqlParameter("@WJWYPBM", SqlDbType.VarChar,50) {Value = (object)model.WJWYPBM ?? DBNull.Value},
					new SqlParameter("@BZ", SqlDbType.Text,-1) {Value = (object)model.BZ ?? DBNull.Value},
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3) {Value = model.YXBZ},
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40) {Value = model.SJWYJLH},
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8) {Value = (object)model.SJCJSJ ?? DBNull.Value},
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8) {Value = (object)model.SJGXSJ ?? DBNull.Value},
					new SqlParameter("@BBH", SqlDbType.VarChar,20) {Value = (object)model.BBH ?? DBNull.Value},
					new SqlParameter("@BBMC", SqlDbType.VarChar,30) {Value = (object)model.BBMC ?? DBNull.Value},
					new SqlParameter("@ETYY", SqlDbType.Text,-1) {Value = (object)model.ETYY ?? DBNull.Value},
					new SqlParameter("@GSMC", SqlDbType.VarChar,255) {Value = (object)model.GSMC ?? DBNull.Value},
					new SqlParameter("@FZYYZXPJYP", SqlDbType.VarChar,6) {Value = (object)model.FZYYZXPJYP ?? DBNull.Value},
					new SqlParameter("@JXQY", SqlDbType.VarChar,255) {Value = (object)model.JXQY ?? DBNull.Value},
					new SqlParameter("@JXQYLJR", SqlDbType.VarChar,128) {Value = (object)model.JXQYLJR ?? DBNull.Value},
					new SqlParameter("@JXQYSQSDZDA", SqlDbType.VarChar,500) {Value = (object)model.JXQYSQSDZDA ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLJX", SqlDbType.VarChar,255) {Value = (object)model.GGYBYPMLJX ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLJYLBS", SqlDbType.VarChar,10) {Value = (object)model.GGYBYPMLJYLBS ?? DBNull.Value},
					new SqlParameter("@JBYWBZMC", SqlDbType.VarChar,3) {Value = (object)model.JBYWBZMC ?? DBNull.Value},
					new SqlParameter("@SSHKZCYR", SqlDbType.VarChar,300) {Value = (object)model.SSHKZCYR ?? DBNull.Value},
					new SqlParameter("@INPUTCODE", SqlDbType.VarChar,50) {Value = (object)model.INPUTCODE ?? DBNull.Value}

            };
         

            // The int that dbHelper.Execute reports for the INSERT is handed back to the caller
            // unchanged.
            return dbHelper.Execute(sql, parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(TorvaLorModel.Model.ylpt_xy model)
        {
            // Sets every non-key column from the model, so properties left null in the model
            // overwrite stored values with NULL; SBJ and YLMLBM are not changed and act only as
            // the filter that selects the row.
            string sql = @"UPDATE ylpt_xy SET 
				YPSPM=@YPSPM,TYMBM=@TYMBM,YPTYM=@YPTYM,HXMC=@HXMC,BM=@BM,YWMC=@YWMC,ZCMC=@ZCMC,YPBWM=@YPBWM,YPJX=@YPJX,YPJXMC=@YPJXMC,YPLB=@YPLB,YPLBMC=@YPLBMC,YPGG=@YPGG,YPGGDM=@YPGGDM,ZCJX=@ZCJX,ZCGG=@ZCGG,ZCGGDM=@ZCGGDM,MCYL=@MCYL,SYPC=@SYPC,SGYJ=@SGYJ,GGYPBH=@GGYPBH,SYFF=@SYFF,ZCYBZ=@ZCYBZ,SCDLB=@SCDLB,SCDLBMC=@SCDLBMC,JJCWLX=@JJCWLX,FCFYBZ=@FCFYBZ,FCFYBZMC=@FCFYBZMC,BZCZ=@BZCZ,BZCZMC=@BZCZMC,BZGG=@BZGG,BZSL=@BZSL,GNZZ=@GNZZ,GYTJ=@GYTJ,SMS=@SMS,KSRJ=@KSRJ,JSRJ=@JSRJ,ZXSYCW=@ZXSYCW,ZXXSCW=@ZXXSCW,ZXJLCW=@ZXJLCW,ZXBZSL=@ZXBZSL,ZXBZCW=@ZXBZCW,ZXZJCW=@ZXZJCW,ZXBZCWMC=@ZXBZCWMC,ZXZJCWMC=@ZXZJCWMC,ZHB=@ZHB,YPYXJ=@YPYXJ,ZXJJCW=@ZXJJCW,WBZJM=@WBZJM,PYZJM=@PYZJM,FBZAG=@FBZAG,SCQYDM=@SCQYDM,SCQYMC=@SCQYMC,TSXJYPBZ=@TSXJYPBZ,TSYPBZ=@TSYPBZ,XZSYFW=@XZSYFW,XZSYBZ=@XZSYBZ,YPZCZBH=@YPZCZBH,YPZCZHKSRJ=@YPZCZHKSRJ,YPZCZHJSRJ=@YPZCZHJSRJ,PZWH=@PZWH,PZWHKSRJ=@PZWHKSRJ,PZWHJSRJ=@PZWHJSRJ,SCZT=@SCZT,SCZTMC=@SCZTMC,YPZCPJDZDA=@YPZCPJDZDA,YPBCSQPJDZDA=@YPBCSQPJDZDA,GGYBYPMLBZ=@GGYBYPMLBZ,JBYWBZ=@JBYWBZ,ZZSDZYPBZ=@ZZSDZYPBZ,ZZSDZYPMC=@ZZSDZYPMC,SSYPMLJYP=@SSYPMLJYP,YBTPYPBZ=@YBTPYPBZ,YBTPYPMC=@YBTPYPMC,WJWYPBM=@WJWYPBM,BZ=@BZ,YXBZ=@YXBZ,SJWYJLH=@SJWYJLH,SJCJSJ=@SJCJSJ,SJGXSJ=@SJGXSJ,BBH=@BBH,BBMC=@BBMC,ETYY=@ETYY,GSMC=@GSMC,FZYYZXPJYP=@FZYYZXPJYP,JXQY=@JXQY,JXQYLJR=@JXQYLJR,JXQYSQSDZDA=@JXQYSQSDZDA,GGYBYPMLJX=@GGYBYPMLJX,GGYBYPMLJYLBS=@GGYBYPMLJYLBS,JBYWBZMC=@JBYWBZMC,SSHKZCYR=@SSHKZCYR,INPUTCODE=@INPUTCODE
				WHERE SBJ=@SBJ and YLMLBM=@YLMLBM";

            // SqlClient binds parameters by name, so the key parameters can sit at the end of the
            // array even though the statement names them last in the WHERE clause. Null handling
            // and sizes mirror Add, field for field.
            SqlParameter[] parameters = {

					new SqlParameter("@YPSPM", SqlDbType.VarChar,500) {Value = (object)model.YPSPM ?? DBNull.Value},
					new SqlParameter("@TYMBM", SqlDbType.VarChar,50) {Value = (object)model.TYMBM ?? DBNull.Value},
					new SqlParameter("@YPTYM", SqlDbType.VarChar,500) {Value = (object)model.YPTYM ?? DBNull.Value}, 
                    new SqlParameter("@HXMC", SqlDbType.VarChar,100) {Value = (object)model.HXMC ?? DBNull.Value}, 
                    new SqlParameter("@BM", SqlDbType.VarChar,100) {Value = (object)model.BM ?? DBNull.Value}, 
					new SqlParameter("@YWMC", SqlDbType.VarChar,255) {Value = (object)model.YWMC ?? DBNull.Value},
					new SqlParameter("@ZCMC", SqlDbType.VarChar,500) {Value = (object)model.ZCMC ?? DBNull.Value},
					new SqlParameter("@YPBWM", SqlDbType.VarChar,50) {Value = (object)model.YPBWM ?? DBNull.Value},
					new SqlParameter("@YPJX", SqlDbType.VarChar,50) {Value = (object)model.YPJX ?? DBNull.Value},
					new SqlParameter("@YPJXMC", SqlDbType.VarChar,50) {Value = (object)model.YPJXMC ?? DBNull.Value},
					new SqlParameter("@YPLB", SqlDbType.VarChar,10) {Value = (object)model.YPLB ?? DBNull.Value},
					new SqlParameter("@YPLBMC", SqlDbType.VarChar,500) {Value = (object)model.YPLBMC ?? DBNull.Value},
					new SqlParameter("@YPGG", SqlDbType.VarChar,255) {Value = (object)model.YPGG ?? DBNull.Value},
					new SqlParameter("@YPGGDM", SqlDbType.VarChar,50) {Value = (object)model.YPGGDM ?? DBNull.Value},
					new SqlParameter("@ZCJX", SqlDbType.VarChar,500) {Value = (object)model.ZCJX ?? DBNull.Value},
					new SqlParameter("@ZCGG", SqlDbType.VarChar,500) {Value = (object)model.ZCGG ?? DBNull.Value},
					new SqlParameter("@ZCGGDM", SqlDbType.VarChar,50) {Value = (object)model.ZCGGDM ?? DBNull.Value},
					new SqlParameter("@MCYL", SqlDbType.Text,-1) {Value = (object)model.MCYL ?? DBNull.Value},
					new SqlParameter("@SYPC", SqlDbType.VarChar,30) {Value = (object)model.SYPC ?? DBNull.Value},
					new SqlParameter("@SGYJ", SqlDbType.VarChar,50) {Value = (object)model.SGYJ ?? DBNull.Value},
					new SqlParameter("@GGYPBH", SqlDbType.VarChar,20) {Value = (object)model.GGYPBH ?? DBNull.Value},
					new SqlParameter("@SYFF", SqlDbType.Text,-1) {Value = (object)model.SYFF ?? DBNull.Value},
					new SqlParameter("@ZCYBZ", SqlDbType.VarChar,3) {Value = (object)model.ZCYBZ ?? DBNull.Value},
					new SqlParameter("@SCDLB", SqlDbType.VarChar,6) {Value = (object)model.SCDLB ?? DBNull.Value},
					new SqlParameter("@SCDLBMC", SqlDbType.VarChar,50) {Value = (object)model.SCDLBMC ?? DBNull.Value},
					new SqlParameter("@JJCWLX", SqlDbType.VarChar,3) {Value = (object)model.JJCWLX ?? DBNull.Value},
					new SqlParameter("@FCFYBZ", SqlDbType.VarChar,3) {Value = (object)model.FCFYBZ ?? DBNull.Value},
					new SqlParameter("@FCFYBZMC", SqlDbType.VarChar,3) {Value = (object)model.FCFYBZMC ?? DBNull.Value},
					new SqlParameter("@BZCZ", SqlDbType.VarChar,500) {Value = (object)model.BZCZ ?? DBNull.Value},
					new SqlParameter("@BZCZMC", SqlDbType.VarChar,500) {Value = (object)model.BZCZMC ?? DBNull.Value},
					new SqlParameter("@BZGG", SqlDbType.VarChar,100) {Value = (object)model.BZGG ?? DBNull.Value},
					new SqlParameter("@BZSL", SqlDbType.VarChar,20) {Value = (object)model.BZSL ?? DBNull.Value},
					new SqlParameter("@GNZZ", SqlDbType.Text,-1) {Value = (object)model.GNZZ ?? DBNull.Value},
					new SqlParameter("@GYTJ", SqlDbType.VarChar,30) {Value = (object)model.GYTJ ?? DBNull.Value},
					new SqlParameter("@SMS", SqlDbType.VarChar,2000) {Value = (object)model.SMS ?? DBNull.Value},
					new SqlParameter("@KSRJ", SqlDbType.Date) {Value = (object)model.KSRJ ?? DBNull.Value},
					new SqlParameter("@JSRJ", SqlDbType.Date) {Value = (object)model.JSRJ ?? DBNull.Value},
					new SqlParameter("@ZXSYCW", SqlDbType.VarChar,255) {Value = (object)model.ZXSYCW ?? DBNull.Value},
					new SqlParameter("@ZXXSCW", SqlDbType.VarChar,30) {Value = (object)model.ZXXSCW ?? DBNull.Value},
					new SqlParameter("@ZXJLCW", SqlDbType.VarChar,30) {Value = (object)model.ZXJLCW ?? DBNull.Value},
					new SqlParameter("@ZXBZSL", SqlDbType.VarChar,255) {Value = (object)model.ZXBZSL ?? DBNull.Value},
					new SqlParameter("@ZXBZCW", SqlDbType.VarChar,30) {Value = (object)model.ZXBZCW ?? DBNull.Value},
					new SqlParameter("@ZXZJCW", SqlDbType.VarChar,30) {Value = (object)model.ZXZJCW ?? DBNull.Value},
					new SqlParameter("@ZXBZCWMC", SqlDbType.VarChar,50) {Value = (object)model.ZXBZCWMC ?? DBNull.Value},
					new SqlParameter("@ZXZJCWMC", SqlDbType.VarChar,50) {Value = (object)model.ZXZJCWMC ?? DBNull.Value},
					new SqlParameter("@ZHB", SqlDbType.Int) {Value = (object)model.ZHB ?? DBNull.Value},
					new SqlParameter("@YPYXJ", SqlDbType.VarChar,255) {Value = (object)model.YPYXJ ?? DBNull.Value},
					new SqlParameter("@ZXJJCW", SqlDbType.VarChar,50) {Value = (object)model.ZXJJCW ?? DBNull.Value},
					new SqlParameter("@WBZJM", SqlDbType.VarChar,50) {Value = (object)model.WBZJM ?? DBNull.Value},
					new SqlParameter("@PYZJM", SqlDbType.VarChar,300) {Value = (object)model.PYZJM ?? DBNull.Value},
					new SqlParameter("@FBZAG", SqlDbType.VarChar,500) {Value = (object)model.FBZAG ?? DBNull.Value},
					new SqlParameter("@SCQYDM", SqlDbType.VarChar,50) {Value = (object)model.SCQYDM ?? DBNull.Value},
					new SqlParameter("@SCQYMC", SqlDbType.VarChar,255) {Value = (object)model.SCQYMC ?? DBNull.Value},
					new SqlParameter("@TSXJYPBZ", SqlDbType.VarChar,3) {Value = (object)model.TSXJYPBZ ?? DBNull.Value},
					new SqlParameter("@TSYPBZ", SqlDbType.VarChar,3) {Value = (object)model.TSYPBZ ?? DBNull.Value},
					new SqlParameter("@XZSYFW", SqlDbType.VarChar,500) {Value = (object)model.XZSYFW ?? DBNull.Value},
					new SqlParameter("@XZSYBZ", SqlDbType.VarChar,3) {Value = (object)model.XZSYBZ ?? DBNull.Value},
					new SqlParameter("@YPZCZBH", SqlDbType.VarChar,50) {Value = (object)model.YPZCZBH ?? DBNull.Value},
					new SqlParameter("@YPZCZHKSRJ", SqlDbType.Date) {Value = (object)model.YPZCZHKSRJ ?? DBNull.Value},
					new SqlParameter("@YPZCZHJSRJ", SqlDbType.Date) {Value = (object)model.YPZCZHJSRJ ?? DBNull.Value},
					new SqlParameter("@PZWH", SqlDbType.VarChar,100) {Value = (object)model.PZWH ?? DBNull.Value},
					new SqlParameter("@PZWHKSRJ", SqlDbType.Date) {Value = (object)model.PZWHKSRJ ?? DBNull.Value},
					new SqlParameter("@PZWHJSRJ", SqlDbType.Date) {Value = (object)model.PZWHJSRJ ?? DBNull.Value},
					new SqlParameter("@SCZT", SqlDbType.VarChar,3) {Value = (object)model.SCZT ?? DBNull.Value},
					new SqlParameter("@SCZTMC", SqlDbType.VarChar,500) {Value = (object)model.SCZTMC ?? DBNull.Value},
					new SqlParameter("@YPZCPJDZDA", SqlDbType.VarChar,500) {Value = (object)model.YPZCPJDZDA ?? DBNull.Value},
					new SqlParameter("@YPBCSQPJDZDA", SqlDbType.VarChar,500) {Value = (object)model.YPBCSQPJDZDA ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLBZ", SqlDbType.VarChar,500) {Value = (object)model.GGYBYPMLBZ ?? DBNull.Value},
					new SqlParameter("@JBYWBZ", SqlDbType.VarChar,3) {Value = (object)model.JBYWBZ ?? DBNull.Value},
					new SqlParameter("@ZZSDZYPBZ", SqlDbType.VarChar,3) {Value = (object)model.ZZSDZYPBZ ?? DBNull.Value},
					new SqlParameter("@ZZSDZYPMC", SqlDbType.VarChar,3) {Value = (object)model.ZZSDZYPMC ?? DBNull.Value},
					new SqlParameter("@SSYPMLJYP", SqlDbType.VarChar,10) {Value = (object)model.SSYPMLJYP ?? DBNull.Value},
					new SqlParameter("@YBTPYPBZ", SqlDbType.VarChar,3) {Value = (object)model.YBTPYPBZ ?? DBNull.Value},
					new SqlParameter("@YBTPYPMC", SqlDbType.VarChar,3) {Value = (object)model.YBTPYPMC ?? DBNull.Value},
					new SqlParameter("@WJWYPBM", SqlDbType.VarChar,50) {Value = (object)model.WJWYPBM ?? DBNull.Value},
					new SqlParameter("@BZ", SqlDbType.Text,-1) {Value = (object)model.BZ ?? DBNull.Value},
					new SqlParameter("@YXBZ", SqlDbType.VarChar,3) {Value = model.YXBZ},
					new SqlParameter("@SJWYJLH", SqlDbType.VarChar,40) {Value = model.SJWYJLH},
					new SqlParameter("@SJCJSJ", SqlDbType.DateTime,8) {Value = (object)model.SJCJSJ ?? DBNull.Value},
					new SqlParameter("@SJGXSJ", SqlDbType.DateTime,8) {Value = (object)model.SJGXSJ ?? DBNull.Value},
					new SqlParameter("@BBH", SqlDbType.VarChar,20) {Value = (object)model.BBH ?? DBNull.Value},
					new SqlParameter("@BBMC", SqlDbType.VarChar,30) {Value = (object)model.BBMC ?? DBNull.Value},
					new SqlParameter("@ETYY", SqlDbType.Text,-1) {Value = (object)model.ETYY ?? DBNull.Value},
					new SqlParameter("@GSMC", SqlDbType.VarChar,255) {Value = (object)model.GSMC ?? DBNull.Value},
					new SqlParameter("@FZYYZXPJYP", SqlDbType.VarChar,6) {Value = (object)model.FZYYZXPJYP ?? DBNull.Value},
					new SqlParameter("@JXQY", SqlDbType.VarChar,255) {Value = (object)model.JXQY ?? DBNull.Value},
					new SqlParameter("@JXQYLJR", SqlDbType.VarChar,128) {Value = (object)model.JXQYLJR ?? DBNull.Value},
					new SqlParameter("@JXQYSQSDZDA", SqlDbType.VarChar,500) {Value = (object)model.JXQYSQSDZDA ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLJX", SqlDbType.VarChar,255) {Value = (object)model.GGYBYPMLJX ?? DBNull.Value},
					new SqlParameter("@GGYBYPMLJYLBS", SqlDbType.VarChar,10) {Value = (object)model.GGYBYPMLJYLBS ?? DBNull.Value},
					new SqlParameter("@JBYWBZMC", SqlDbType.VarChar,3) {Value = (object)model.JBYWBZMC ?? DBNull.Value},
					new SqlParameter("@SSHKZCYR", SqlDbType.VarChar,300) {Value = (object)model.SSHKZCYR ?? DBNull.Value},
					new SqlParameter("@INPUTCODE", SqlDbType.VarChar,50) {Value = (object)model.INPUTCODE ?? DBNull.Value},
					new SqlParameter("@SBJ", SqlDbType.Int,-1) {Value = model.SBJ},
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50) {Value = model.YLMLBM}


            };
            // Returns Execute's result; when no row has the given SBJ and YLMLBM pair, the UPDATE
            // touches nothing and no error is raised here.
            return dbHelper.Execute(sql, parameters);
        }

        /// <summary>
        /// 根据SBJ和YLMLBM删除一条数据
        /// </summary>
        public int Delete(int sbj, string ylmlbm)
        {
            // Removes only the row whose SBJ and YLMLBM both match; with both parts of the pair in
            // the filter, a row sharing just one of them is left alone.
            string sql = @"DELETE FROM ylpt_xy WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM";
            // Both keys are sent as parameters, so ylmlbm is never pasted into the SQL text; the
            // 50-character size matches the one used for YLMLBM in Add and Update.
            SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int) {Value = sbj},
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50) {Value = ylmlbm}			};

            // Returns whatever int dbHelper.Execute reports for the DELETE, passed through without
            // checks.
            return dbHelper.Execute(sql, parameters);
        }

        /// <summary>
        /// 执行DataReader转成List数据
        /// </summary>
        private List<TorvaLorModel.Model.ylpt_xy> DataReaderToList(SqlDataReader dataReader)
        {
            // Builds one entity per row for GetAll and Get; it reads the reader to its end but
            // does not close it, so the caller owns the reader and closes it afterwards.
            List<TorvaLorModel.Model.ylpt_xy> list = new List<TorvaLorModel.Model.ylpt_xy>();

            // The variable is declared outside the loop but gets a new instance on each pass, so
            // every list entry is its own object rather than one object overwritten row after row.
            TorvaLorModel.Model.ylpt_xy model = null;
            // Read returns false once rows run out; with no rows the loop body never runs and an
            // empty list is returned rather than null.
            while (dataReader.Read())
            {
                // A fresh entity starts with its properties at default values, so any column
                // skipped below because it holds NULL stays null or default in the model.
                model = new TorvaLorModel.Model.ylpt_xy();
                // SBJ and YLMLBM are read with no IsDBNull check, which requires ordinals 0 and 1
                // to be non-null; a NULL there makes the typed getter throw.
                model.SBJ = dataReader.GetInt32(0);
                // Ordinal 1 must hold a string column; a different SQL type at this position makes
                // GetString throw an invalid-cast error.
                model.YLMLBM = dataReader.GetString(1);
                // Ordinals are fixed positions under SELECT *, so this mapping holds only while
                // the table's first 95 columns keep the INSERT column order; columns added after
                // position 94 are simply ignored.
                if (!dataReader.IsDBNull(2)) model.YPSPM = dataReader.GetString(2);
                if (!dataReader.IsDBNull(3)) model.TYMBM = dataReader.GetString(3);
                if (!dataReader.IsDBNull(4)) model.YPTYM = dataReader.GetString(4);
                if (!dataReader.IsDBNull(5)) model.HXMC = dataReader.GetString(5);
                if (!dataReader.IsDBNull(6)) model.BM = dataReader.GetString(6);
                if (!dataReader.IsDBNull(7)) model.YWMC = dataReader.GetString(7);
                if (!dataReader.IsDBNull(8)) model.ZCMC = dataReader.GetString(8);
                if (!dataReader.IsDBNull(9)) model.YPBWM = dataReader.GetString(9);
                if (!dataReader.IsDBNull(10)) model.YPJX = dataReader.GetString(10);
                if (!dataReader.IsDBNull(11)) model.YPJXMC = dataReader.GetString(11);
                if (!dataReader.IsDBNull(12)) model.YPLB = dataReader.GetString(12);
                if (!dataReader.IsDBNull(13)) model.YPLBMC = dataReader.GetString(13);
                if (!dataReader.IsDBNull(14)) model.YPGG = dataReader.GetString(14);
                if (!dataReader.IsDBNull(15)) model.YPGGDM = dataReader.GetString(15);
                if (!dataReader.IsDBNull(16)) model.ZCJX = dataReader.GetString(16);
                if (!dataReader.IsDBNull(17)) model.ZCGG = dataReader.GetString(17);
                if (!dataReader.IsDBNull(18)) model.ZCGGDM = dataReader.GetString(18);
                if (!dataReader.IsDBNull(19)) model.MCYL = dataReader.GetString(19);
                if (!dataReader.IsDBNull(20)) model.SYPC = dataReader.GetString(20);
                if (!dataReader.IsDBNull(21)) model.SGYJ = dataReader.GetString(21);
                if (!dataReader.IsDBNull(22)) model.GGYPBH = dataReader.GetString(22);
                if (!dataReader.IsDBNull(23)) model.SYFF = dataReader.GetString(23);
                if (!dataReader.IsDBNull(24)) model.ZCYBZ = dataReader.GetString(24);
                if (!dataReader.IsDBNull(25)) model.SCDLB = dataReader.GetString(25);
                if (!dataReader.IsDBNull(26)) model.SCDLBMC = dataReader.GetString(26);
                if (!dataReader.IsDBNull(27)) model.JJCWLX = dataReader.GetString(27);
                if (!dataReader.IsDBNull(28)) model.FCFYBZ = dataReader.GetString(28);
                if (!dataReader.IsDBNull(29)) model.FCFYBZMC = dataReader.GetString(29);
                if (!dataReader.IsDBNull(30)) model.BZCZ = dataReader.GetString(30);
                if (!dataReader.IsDBNull(31)) model.BZCZMC = dataReader.GetString(31);
                if (!dataReader.IsDBNull(32)) model.BZGG = dataReader.GetString(32);
                if (!dataReader.IsDBNull(33)) model.BZSL = dataReader.GetString(33);
                if (!dataReader.IsDBNull(34)) model.GNZZ = dataReader.GetString(34);
                if (!dataReader.IsDBNull(35)) model.GYTJ = dataReader.GetString(35);
                if (!dataReader.IsDBNull(36)) model.SMS = dataReader.GetString(36);
                // Date columns are read with GetDateTime into the model's date properties, so
                // these ordinals must hold date or datetime columns in the table.
                if (!dataReader.IsDBNull(37)) model.KSRJ = dataReader.GetDateTime(37);
                if (!dataReader.IsDBNull(38)) model.JSRJ = dataReader.GetDateTime(38);
                if (!dataReader.IsDBNull(39)) model.ZXSYCW = dataReader.GetString(39);
                if (!dataReader.IsDBNull(40)) model.ZXXSCW = dataReader.GetString(40);
                if (!dataReader.IsDBNull(41)) model.ZXJLCW = dataReader.GetString(41);
                if (!dataReader.IsDBNull(42)) model.ZXBZSL = dataReader.GetString(42);
                if (!dataReader.IsDBNull(43)) model.ZXBZCW = dataReader.GetString(43);
                if (!dataReader.IsDBNull(44)) model.ZXZJCW = dataReader.GetString(44);
                if (!dataReader.IsDBNull(45)) model.ZXBZCWMC = dataReader.GetString(45);
                if (!dataReader.IsDBNull(46)) model.ZXZJCWMC = dataReader.GetString(46);
                // ZHB is the one integer column among the optional fields; GetInt32 needs it to be
                // a SQL int, the same type that Add and Update declare for it.
                if (!dataReader.IsDBNull(47)) model.ZHB = dataReader.GetInt32(47);
                if (!dataReader.IsDBNull(48)) model.YPYXJ = dataReader.GetString(48);
                if (!dataReader.IsDBNull(49)) model.ZXJJCW = dataReader.GetString(49);
                if (!dataReader.IsDBNull(50)) model.WBZJM = dataReader.GetString(50);
                if (!dataReader.IsDBNull(51)) model.PYZJM = dataReader.GetString(51);
                if (!dataReader.IsDBNull(52)) model.FBZAG = dataReader.GetString(52);
                if (!dataReader.IsDBNull(53)) model.SCQYDM = dataReader.GetString(53);
                if (!dataReader.IsDBNull(54)) model.SCQYMC = dataReader.GetString(54);
                if (!dataReader.IsDBNull(55)) model.TSXJYPBZ = dataReader.GetString(55);
                if (!dataReader.IsDBNull(56)) model.TSYPBZ = dataReader.GetString(56);
                if (!dataReader.IsDBNull(57)) model.XZSYFW = dataReader.GetString(57);
                if (!dataReader.IsDBNull(58)) model.XZSYBZ = dataReader.GetString(58);
                if (!dataReader.IsDBNull(59)) model.YPZCZBH = dataReader.GetString(59);
                if (!dataReader.IsDBNull(60)) model.YPZCZHKSRJ = dataReader.GetDateTime(60);
                if (!dataReader.IsDBNull(61)) model.YPZCZHJSRJ = dataReader.GetDateTime(61);
                if (!dataReader.IsDBNull(62)) model.PZWH = dataReader.GetString(62);
                if (!dataReader.IsDBNull(63)) model.PZWHKSRJ = dataReader.GetDateTime(63);
                if (!dataReader.IsDBNull(64)) model.PZWHJSRJ = dataReader.GetDateTime(64);
                if (!dataReader.IsDBNull(65)) model.SCZT = dataReader.GetString(65);
                if (!dataReader.IsDBNull(66)) model.SCZTMC = dataReader.GetString(66);
                if (!dataReader.IsDBNull(67)) model.YPZCPJDZDA = dataReader.GetString(67);
                if (!dataReader.IsDBNull(68)) model.YPBCSQPJDZDA = dataReader.GetString(68);
                if (!dataReader.IsDBNull(69)) model.GGYBYPMLBZ = dataReader.GetString(69);
                if (!dataReader.IsDBNull(70)) model.JBYWBZ = dataReader.GetString(70);
                if (!dataReader.IsDBNull(71)) model.ZZSDZYPBZ = dataReader.GetString(71);
                if (!dataReader.IsDBNull(72)) model.ZZSDZYPMC = dataReader.GetString(72);
                if (!dataReader.IsDBNull(73)) model.SSYPMLJYP = dataReader.GetString(73);
                if (!dataReader.IsDBNull(74)) model.YBTPYPBZ = dataReader.GetString(74);
                if (!dataReader.IsDBNull(75)) model.YBTPYPMC = dataReader.GetString(75);
                if (!dataReader.IsDBNull(76)) model.WJWYPBM = dataReader.GetString(76);
                if (!dataReader.IsDBNull(77)) model.BZ = dataReader.GetString(77);
                // YXBZ and SJWYJLH, like the key columns, are read without a NULL check, matching
                // Add and Update, which also send them without a DBNull fallback.
                model.YXBZ = dataReader.GetString(78);
                model.SJWYJLH = dataReader.GetString(79);
                // The two DateTime columns at 80 and 81 are optional and map to the same
                // properties that Add and Update send as DateTime parameters.
                if (!dataReader.IsDBNull(80)) model.SJCJSJ = dataReader.GetDateTime(80);
                if (!dataReader.IsDBNull(81)) model.SJGXSJ = dataReader.GetDateTime(81);
                if (!dataReader.IsDBNull(82)) model.BBH = dataReader.GetString(82);
                if (!dataReader.IsDBNull(83)) model.BBMC = dataReader.GetString(83);
                if (!dataReader.IsDBNull(84)) model.ETYY = dataReader.GetString(84);
                if (!dataReader.IsDBNull(85)) model.GSMC = dataReader.GetString(85);
                if (!dataReader.IsDBNull(86)) model.FZYYZXPJYP = dataReader.GetString(86);
                if (!dataReader.IsDBNull(87)) model.JXQY = dataReader.GetString(87);
                if (!dataReader.IsDBNull(88)) model.JXQYLJR = dataReader.GetString(88);
                if (!dataReader.IsDBNull(89)) model.JXQYSQSDZDA = dataReader.GetString(89);
                if (!dataReader.IsDBNull(90)) model.GGYBYPMLJX = dataReader.GetString(90);
                if (!dataReader.IsDBNull(91)) model.GGYBYPMLJYLBS = dataReader.GetString(91);
                if (!dataReader.IsDBNull(92)) model.JBYWBZMC = dataReader.GetString(92);
                if (!dataReader.IsDBNull(93)) model.SSHKZCYR = dataReader.GetString(93);
                if (!dataReader.IsDBNull(94)) model.INPUTCODE = dataReader.GetString(94);

                // The row is added only after all 95 ordinals are mapped, so a getter that throws
                // midway leaves no half-filled entity in the list.
                list.Add(model);
            }
            // Rows come back in the order the reader yields them; the SQL used here has no ORDER
            // BY, so no particular order is set.
            return list;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TorvaLorModel.Model.ylpt_xy> GetAll()
        {
            // Reads the whole table with no filter or limit, so every row becomes an entity held
            // in memory at once.
            string sql = "SELECT * FROM ylpt_xy";
            // The overload without parameters is used because this SQL has no placeholders.
            SqlDataReader dataReader = dbHelper.GetDataReader(sql);
            List<TorvaLorModel.Model.ylpt_xy> list = DataReaderToList(dataReader);
            // The reader is closed after the mapping finishes, since DataReaderToList leaves that
            // step to its caller.
            dataReader.Close();
            return list;
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public long GetCount()
        {            
            // COUNT(*) counts every row, including rows whose columns hold NULL.
            string sql = "SELECT COUNT(*) FROM ylpt_xy";
            long count;
            // GetFieldValue gives back text, which is parsed here: "42" becomes 42, while null or
            // text that is not a number makes TryParse fail and the method return 0. A parse
            // failure and an empty table therefore look the same to the caller.
            return long.TryParse(dbHelper.GetFieldValue(sql), out count) ? count : 0; 
        }
        /// <summary>
        /// 获取医疗机构协议视图
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetXyView(string sbj, string input)
        {
            // sql and parameters start empty and are filled by exactly one of the two branches
            // below.
            string sql = "";
            // An empty array, not null, is the default, so the no-input branch still hands
            // GetDataTable a valid, empty parameter list.
            SqlParameter[] parameters = new SqlParameter[0];
            // Null, empty and all-whitespace input all count as no filter, so "   " returns the
            // same rows as null.
            if (string.IsNullOrWhiteSpace(input))
            {
                // With no filter, TOP 100 caps the result at 100 rows; without an ORDER BY, which
                // 100 rows appear is not fixed.
                sql = "select top 100 * from view_ylpt_xy  ";
            }
            else
            {
                // One parameter is used in all four LIKE tests, so a row matches if any of those
                // columns contains the input; for "abc" each test becomes LIKE '%abc%'. The
                // wildcards are joined inside SQL, so the input stays a parameter, though any % or
                // _ it contains still acts as a LIKE wildcard.
                sql = "select top 100 * from view_ylpt_xy  where (注册名称 like '%' + @input + '%' or 药品通用名 like '%' + @input + '%' or 批准文号 like '%' + @input + '%' or  生产企业名称 like '%' + @input + '%' )";
                // The parameter is built from the value alone, so its SQL type and size are
                // inferred from the string that is passed in.
                parameters = new SqlParameter[] { new SqlParameter("@input", input) };
            }
            // Returns a DataTable instead of entities, because the view's columns differ from the
            // ylpt_xy table that DataReaderToList maps.
            return dbHelper.GetDataTable(sql, parameters);
        }
        /// <summary>
        /// 获取最新版本名称
        /// </summary>
        /// <returns></returns>
        public string GetVerName()
        {
            // Takes the largest 版本名称 among rows of T_MI_1301 where both 版本名称 and 医疗目录编码 are
            // non-null, aliased ver_name. When no row qualifies, MAX yields NULL and ISNULL puts 0
            // in its place, so the query still returns one value.
            string sql = "SELECT isnull( max(版本名称),0)  ver_name FROM T_MI_1301 WHERE [版本名称] is not null and [医疗目录编码] is not null";

            // The single value is returned as the text GetFieldValue produces; callers that need a
            // number have to parse it themselves.
            return dbHelper.GetFieldValue(sql);
        }
        /// <summary>
        /// 根据SBJ和YLMLBM得到一个对象实体
        /// </summary>
        public TorvaLorModel.Model.ylpt_xy Get(int sbj, string ylmlbm)
        {
            // Filters on the full key pair, so normally at most one row matches; the mapping still
            // goes through DataReaderToList, which handles any number of rows.
            string sql = @"SELECT * FROM ylpt_xy WHERE SBJ=@SBJ AND YLMLBM=@YLMLBM";
            SqlParameter[] parameters = {
					new SqlParameter("@SBJ", SqlDbType.Int) {Value = sbj},
					new SqlParameter("@YLMLBM", SqlDbType.VarChar,50) {Value = ylmlbm}			};

            // Both key values travel as typed parameters, the same types and sizes that Delete
            // uses.
            SqlDataReader dataReader = dbHelper.GetDataReader(sql, parameters);
            List<TorvaLorModel.Model.ylpt_xy> list = DataReaderToList(dataReader);
            dataReader.Close();
            // Returns the first mapped row, or null when no row has this SBJ and YLMLBM; callers
            // must check for null before using the result.
            return list.Count > 0 ? list[0] : null;
        }
    }
}
