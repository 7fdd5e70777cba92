using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 国家平台交易输入报文头（由 ObjectReflection.AutoMapping 按同名属性复制到 InputPara）
    /// </summary>
    [DataContract]
    public class inhead
    {
        /// <summary>
        /// 交易编号
        /// </summary>
        [DataMember]
        public string infno { set; get; }

        /// <summary>
        /// 发送方报文ID
        /// </summary>
        [DataMember]
        public string msgid { set; get; }

        /// <summary>
        /// 就医地医保区划
        /// </summary>
        [DataMember]
        public string mdtrtarea_admvs { set; get; }

        /// <summary>
        /// 参保地医保区划
        /// </summary>
        [DataMember]
        public string insuplc_admdvs { set; get; }

        /// <summary>
        /// 接收方系统代码
        /// </summary>
        [DataMember]
        public string recer_sys_code { set; get; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [DataMember]
        public string dev_no { set; get; }

        /// <summary>
        /// 设备安全信息
        /// </summary>
        [DataMember]
        public string dev_safe_info { set; get; }

        /// <summary>
        /// 数字签名信息
        /// </summary>
        [DataMember]
        public string cainfo { set; get; }

        /// <summary>
        /// 签名类型
        /// </summary>
        [DataMember]
        public string signtype { set; get; }

        /// <summary>
        /// 接口版本号
        /// </summary>
        [DataMember]
        public string infver { set; get; }

        /// <summary>
        /// 经办人类别
        /// </summary>
        [DataMember]
        public string opter_type { set; get; }

        /// <summary>
        /// 经办人
        /// </summary>
        [DataMember]
        public string opter { set; get; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        [DataMember]
        public string opter_name { set; get; }

        /// <summary>
        /// 交易时间
        /// </summary>
        [DataMember]
        public string inf_time { set; get; }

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
        /// 交易签到流水号
        /// </summary>
        [DataMember]
        public string sign_no { set; get; }
    }

    /// <summary>
    /// 国家平台交易输入报文：报文头（继承 inhead）+ input
    /// </summary>
    [DataContract]
    public class InputPara<T> : inhead
    {
        /// <summary>
        /// 交易输入
        /// </summary>
        [DataMember]
        public T input { set; get; }
    }

    /// <summary>
    /// 国家平台交易输出报文头
    /// </summary>
    [DataContract]
    public class outputHead
    {
        /// <summary>
        /// 交易状态码（0成功，-1失败）
        /// </summary>
        [DataMember]
        public int infcode { set; get; }

        /// <summary>
        /// 接收方报文ID
        /// </summary>
        [DataMember]
        public string inf_refmsgid { set; get; }

        /// <summary>
        /// 接收报文时间
        /// </summary>
        [DataMember]
        public string refmsg_time { set; get; }

        /// <summary>
        /// 响应报文时间
        /// </summary>
        [DataMember]
        public string respond_time { set; get; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [DataMember]
        public string err_msg { set; get; }

        /// <summary>
        /// 警告信息
        /// </summary>
        [DataMember]
        public string warn_msg { set; get; }

        /// <summary>
        /// 数字签名信息
        /// </summary>
        [DataMember]
        public string cainfo { set; get; }

        /// <summary>
        /// 签名类型
        /// </summary>
        [DataMember]
        public string signtype { set; get; }
    }

    /// <summary>
    /// 国家平台交易输出报文：报文头 + output
    /// </summary>
    [DataContract]
    public class Output<T> : outputHead
    {
        /// <summary>
        /// 交易输出
        /// </summary>
        [DataMember]
        public T output { set; get; }
    }

    /// <summary>
    /// 输入节点 data
    /// </summary>
    [DataContract]
    public class DataT<T>
    {
        /// <summary>
        /// 输入节点 data
        /// </summary>
        [DataMember(Name = "data")]
        public T Data { set; get; }

        /// <summary>
        /// 扩展内容（2207/2304 结算时传）
        /// </summary>
        [DataMember]
        public Exp_content exp_content { set; get; }
    }

    /// <summary>
    /// 9102文件下载输入节点 fsDownloadIn
    /// </summary>
    [DataContract]
    public class Download<T>
    {
        /// <summary>
        /// 9102文件下载输入节点 fsDownloadIn
        /// </summary>
        [DataMember(Name = "fsDownloadIn")]
        public T input { set; get; }
    }

    /// <summary>
    /// 9001签到输入节点 signIn
    /// </summary>
    [DataContract]
    public class signIn<T>
    {
        /// <summary>
        /// 9001签到输入节点 signIn
        /// </summary>
        [DataMember(Name = "signIn")]
        public T signin { set; get; }
    }

    /// <summary>
    /// 9002签退输入节点 signOut
    /// </summary>
    [DataContract]
    public class signOut<T>
    {
        /// <summary>
        /// 9002签退输入节点 signOut
        /// </summary>
        [DataMember(Name = "signOut")]
        public T input { set; get; }
    }

    /// <summary>
    /// 1201医药机构信息输入节点 medinsinfo
    /// </summary>
    [DataContract]
    public class medinsInfo<T>
    {
        /// <summary>
        /// 1201医药机构信息输入节点 medinsinfo
        /// </summary>
        [DataMember(Name = "medinsinfo")]
        public T Data { set; get; }
    }

    /// <summary>
    /// 费用明细列表输入节点 data
    /// </summary>
    [DataContract]
    public class FeeList<T>
    {
        /// <summary>
        /// 费用明细列表输入节点 data
        /// </summary>
        [DataMember(Name = "data")]
        public T feedetail { set; get; }
    }

    /// <summary>
    /// 输出节点 data
    /// </summary>
    [DataContract]
    public class OutputData<T>
    {
        /// <summary>
        /// 输出节点 data
        /// </summary>
        [DataMember(Name = "data")]
        public T data { set; get; }
    }

    /// <summary>
    /// 输出节点 result
    /// </summary>
    [DataContract]
    public class Rsultout<T>
    {
        /// <summary>
        /// 输出节点 result
        /// </summary>
        [DataMember(Name = "result")]
        public T result { set; get; }
    }

    /// <summary>
    /// 目录查询输出节点 data（列表）
    /// </summary>
    [DataContract]
    public class ListOut<T>
    {
        /// <summary>
        /// 目录查询输出节点 data（列表）
        /// </summary>
        [DataMember(Name = "data")]
        public List<T> data { set; get; }
    }

    /// <summary>
    /// 输出节点 feedetail
    /// </summary>
    [DataContract]
    public class OutFeeDetail<T>
    {
        /// <summary>
        /// 输出节点 feedetail
        /// </summary>
        [DataMember(Name = "feedetail")]
        public T feedetail { set; get; }
    }

    /// <summary>
    /// 交易输出报文：报文头 + output 列表（5204）
    /// </summary>
    [DataContract]
    public class OutList<T> : outputHead
    {
        /// <summary>
        /// 交易输出（列表）
        /// </summary>
        [DataMember]
        public List<T> output { set; get; }
    }

    /// <summary>
    /// 1201医药机构信息输出节点 medinsinfo
    /// </summary>
    [DataContract]
    public class outmedinsinfo<T>
    {
        /// <summary>
        /// 1201医药机构信息输出节点 medinsinfo
        /// </summary>
        [DataMember(Name = "medinsinfo")]
        public List<T> medinsinfo { set; get; }
    }

    /// <summary>
    /// 电子凭证接口返回
    /// </summary>
    [DataContract]
    public class OutData<T>
    {
        /// <summary>
        /// 返回码（0成功）
        /// </summary>
        [DataMember]
        public int code { set; get; }

        /// <summary>
        /// 返回信息
        /// </summary>
        [DataMember]
        public string message { set; get; }

        /// <summary>
        /// 返回数据
        /// </summary>
        [DataMember]
        public T data { set; get; }
    }

    /// <summary>
    /// 通用处理结果
    /// </summary>
    public class ResultHelper
    {
        /// <summary>
        /// 结果码（0成功）
        /// </summary>
        public int code { set; get; }

        /// <summary>
        /// 信息
        /// </summary>
        public string Msg { set; get; }

        /// <summary>
        /// 附加内容（如文件地址）
        /// </summary>
        public string Extra { set; get; }
    }
}
