using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 目录下载1301-1319输入 data
    /// </summary>
    [DataContract]
    public class ypmlxzInput1301data
    {
        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public string ver { set; get; }
    }

    /// <summary>
    /// 目录下载1301-1319/文件上传9101输出
    /// </summary>
    [DataContract]
    public class ypmlxzOutput1301
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        [DataMember]
        public string file_qury_no { set; get; }

        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember]
        public string filename { set; get; }

        /// <summary>
        /// 下载截止时间
        /// </summary>
        [DataMember]
        public string dld_endtime { set; get; }

        /// <summary>
        /// 数据量
        /// </summary>
        [DataMember]
        public string data_cnt { set; get; }
    }

    /// <summary>
    /// 字典表查询1901输入 data
    /// </summary>
    [DataContract]
    public class ZdcxInput1901data
    {
        /// <summary>
        /// 字典类型
        /// </summary>
        [DataMember]
        public string type { set; get; }

        /// <summary>
        /// 父字典键值
        /// </summary>
        [DataMember]
        public string parentValue { set; get; }

        /// <summary>
        /// 行政区划
        /// </summary>
        [DataMember]
        public string admdvs { set; get; }

        /// <summary>
        /// 查询日期
        /// </summary>
        [DataMember]
        public string date { set; get; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public string valiFlag { set; get; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember(Name = "vali_flag")]
        public string vali_Flag { set; get; }
    }

    /// <summary>
    /// 字典表查询1901输出
    /// </summary>
    [DataContract]
    public class outList
    {
        /// <summary>
        /// 字典列表
        /// </summary>
        [DataMember(Name = "list")]
        public List<outList_dict> output { set; get; }
    }

    /// <summary>
    /// 字典表查询1901输出 list 字典项
    /// </summary>
    [DataContract]
    public class outList_dict
    {
        /// <summary>
        /// 字典类型
        /// </summary>
        [DataMember]
        public string type { set; get; }

        /// <summary>
        /// 字典标签
        /// </summary>
        [DataMember]
        public string label { set; get; }

        /// <summary>
        /// 字典键值
        /// </summary>
        [DataMember]
        public string value { set; get; }

        /// <summary>
        /// 父字典键值
        /// </summary>
        [DataMember]
        public string parentValue { set; get; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public string sort { set; get; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public string valiFlag { set; get; }
    }

    /// <summary>
    /// 医药机构信息获取1201输入 medinsinfo
    /// </summary>
    [DataContract]
    public class yljgxxinput1201medinsinfo
    {
        /// <summary>
        /// 定点医疗服务机构类型
        /// </summary>
        [DataMember]
        public string fixmedins_type { set; get; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DataMember]
        public string fixmedins_name { set; get; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DataMember]
        public string fixmedins_code { set; get; }
    }

    /// <summary>
    /// 医药机构信息获取1201输出 medinsinfo
    /// </summary>
    [DataContract]
    public class yljgxxoutput1201medinsinfo
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        [DataMember]
        public string fixmedins_code { set; get; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        [DataMember]
        public string fixmedins_name { set; get; }

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        [DataMember]
        public string uscc { set; get; }

        /// <summary>
        /// 定点医疗服务机构类型
        /// </summary>
        [DataMember]
        public string fixmedins_type { set; get; }

        /// <summary>
        /// 医院等级
        /// </summary>
        [DataMember]
        public string hosp_lv { set; get; }
    }
}
