/*
 * Holds one record as a flat set of auto-properties with no validation or logic, so callers can
 * read or assign each value on its own and in any order. Most values are strings. The date-bearing
 * ones are nullable DateTime and ZHB is a nullable int, so null marks an absent value rather than
 * a default date or zero. Clone produces a shallow copy of the whole record.
 */
using System;

namespace TorvaLorModel
{
    /// <summary>
    /// Serialization works without extra attributes because every property holds a string, a
    /// DateTime? or an int?.
    /// </summary>
    [Serializable]
    public class Tab1301Model
    {
        /// <summary>
        /// Leaves every property unset: null for each string and each nullable date or number.
        /// </summary>
        public Tab1301Model()
        { }
        public string YLMLBM { get; set; }
        public string YPSPM { get; set; }
        public string TYMBM { get; set; }
        public string YPTYM { get; set; }
        public string HXMC { get; set; }
        public string BM { get; set; }
        public string YWMC { get; set; }
        public string ZCMC { get; set; }
        public string YPBWM { get; set; }
        public string YPJX { get; set; }
        public string YPJXMC { get; set; }
        public string YPLB { get; set; }
        public string YPLBMC { get; set; }
        public string YPGG { get; set; }
        public string YPGGDM { get; set; }
        public string ZCJX { get; set; }
        public string ZCGG { get; set; }
        public string ZCGGDM { get; set; }
        public string MCYL { get; set; }
        public string SYPC { get; set; }
        public string SGYJ { get; set; }
        public string GGYPBH { get; set; }
        public string SYFF { get; set; }
        public string ZCYBZ { get; set; }
        public string SCDLB { get; set; }
        public string SCDLBMC { get; set; }
        public string JJCWLX { get; set; }
        public string FCFYBZ { get; set; }
        public string FCFYBZMC { get; set; }
        public string BZCZ { get; set; }
        public string BZCZMC { get; set; }
        public string BZGG { get; set; }
        public string BZSL { get; set; }
        public string GNZZ { get; set; }
        public string GYTJ { get; set; }
        public string SMS { get; set; }
        /// <summary>
        /// KSRJ and JSRJ are independent nullable dates. Nothing here requires both to be set or
        /// relates one value to the other.
        /// </summary>
        public DateTime? KSRJ { get; set; }
        public DateTime? JSRJ { get; set; }
        public string ZXSYCW { get; set; }
        public string ZXXSCW { get; set; }
        public string ZXJLCW { get; set; }
        public string ZXBZSL { get; set; }
        public string ZXBZCW { get; set; }
        public string ZXZJCW { get; set; }
        public string ZXBZCWMC { get; set; }
        public string ZXZJCWMC { get; set; }
        /// <summary>
        /// ZHB is the only integer property. Because it is nullable, a missing value stays null
        /// instead of becoming 0.
        /// </summary>
        public int? ZHB { get; set; }
        public string YPYXJ { get; set; }
        public string ZXJJCW { get; set; }
        public string WBZJM { get; set; }
        public string PYZJM { get; set; }
        public string FBZAG { get; set; }
        public string SCQYDM { get; set; }
        public string SCQYMC { get; set; }
        public string TSXJYPBZ { get; set; }
        public string TSYPBZ { get; set; }
        public string XZSYFW { get; set; }
        public string XZSYBZ { get; set; }
        public string YPZCZBH { get; set; }
        /// <summary>
        /// Like KSRJ and JSRJ, this pair and the PZWH pair are assigned separately, with no check
        /// between the two values of a pair.
        /// </summary>
        public DateTime? YPZCZHKSRJ { get; set; }
        public DateTime? YPZCZHJSRJ { get; set; }
        public string PZWH { get; set; }
        public DateTime? PZWHKSRJ { get; set; }
        public DateTime? PZWHJSRJ { get; set; }
        public string SCZT { get; set; }
        public string SCZTMC { get; set; }
        public string YPZCPJDZDA { get; set; }
        public string YPBCSQPJDZDA { get; set; }
        public string GGYBYPMLBZ { get; set; }
        public string JBYWBZ { get; set; }
        public string ZZSDZYPBZ { get; set; }
        public string ZZSDZYPMC { get; set; }
        public string SSYPMLJYP { get; set; }
        public string YBTPYPBZ { get; set; }
        public string YBTPYPMC { get; set; }
        public string WJWYPBM { get; set; }
        public string BZ { get; set; }
        public string YXBZ { get; set; }
        public string SJWYJLH { get; set; }
        public DateTime? SJCJSJ { get; set; }
        public DateTime? SJGXSJ { get; set; }
        public string BBH { get; set; }
        public string BBMC { get; set; }
        public string ETYY { get; set; }
        public string GSMC { get; set; }
        public string FZYYZXPJYP { get; set; }
        public string JXQY { get; set; }
        public string JXQYLJR { get; set; }
        public string JXQYSQSDZDA { get; set; }
        public string GGYBYPMLJX { get; set; }
        public string GGYBYPMLJYLBS { get; set; }
        public string JBYWBZMC { get; set; }
        public string SSHKZCYR { get; set; }
        /// <summary>
        /// MemberwiseClone 浅拷贝
        /// </summary>
        public object Clone()
        {
            // Every backing field is copied into a new instance. Strings are immutable and the
            // nullable fields are value types, so assigning a property on the copy does not change
            // the original. The result is typed as object, so callers must cast it back to
            // Tab1301Model.
            return MemberwiseClone();
        }
    }
}
