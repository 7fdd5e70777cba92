using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 门诊预结算2206输出
    /// </summary>
    [DataContract]
    public class outMzYjs
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public mzjsOutput2206_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<mzjsOutput2206list_setdetail> setldetail { set; get; }
    }

    /// <summary>
    /// 门诊结算2207输出
    /// </summary>
    [DataContract]
    public class outMzjs2207
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        [DataMember]
        public mzJsOutput2207_setlinfo setlinfo { set; get; }

        /// <summary>
        /// 结算基金分项信息
        /// </summary>
        [DataMember]
        public List<mzjsoutput2207list_setdetail> setldetail { set; get; }
    }

    /// <summary>
    /// 就诊信息上传2203/2203A输入
    /// </summary>
    [DataContract]
    public class jzxxInput
    {
        /// <summary>
        /// 就诊信息
        /// </summary>
        [DataMember]
        public jzxxUpInput2203A_mdtrtinfo mdtrtinfo { set; get; }

        /// <summary>
        /// 诊断信息
        /// </summary>
        [DataMember]
        public List<jzxxuploadInput2203AList_diseinfo> diseinfo { set; get; }
    }

    /// <summary>
    /// 门诊费用明细上传2204输入
    /// </summary>
    [DataContract]
    public class LstFeedetail
    {
        /// <summary>
        /// 费用明细
        /// </summary>
        [DataMember]
        public List<mzfyUploadInput2204_feedetail> feedetail { set; get; }
    }

    /// <summary>
    /// 门诊费用明细上传2204输出
    /// </summary>
    [DataContract]
    public class outResult
    {
        /// <summary>
        /// 费用明细结果
        /// </summary>
        [DataMember]
        public List<mzfyUploadOutput2204_Result> result { set; get; }
    }
}
