using System.Collections.Generic;
using System.Runtime.Serialization;

namespace torvaLorApi
{
    /// <summary>
    /// 电子凭证接口输入
    /// </summary>
    [DataContract]
    public class ReadDzpzInData<T>
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        [DataMember]
        public string orgId { set; get; }

        /// <summary>
        /// 交易类型（iot.gain.ec.qrcode / ec.query）
        /// </summary>
        [DataMember]
        public string transType { set; get; }

        /// <summary>
        /// 交易数据
        /// </summary>
        [DataMember]
        public T data { set; get; }
    }

    /// <summary>
    /// 电子凭证解码输入 data
    /// </summary>
    [DataContract]
    public class ReadDzpzInput_hy
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        [DataMember]
        public string orgId { set; get; }

        /// <summary>
        /// 用码业务类型
        /// </summary>
        [DataMember]
        public string businessType { set; get; }

        /// <summary>
        /// 收款员编号
        /// </summary>
        [DataMember]
        public string operatorId { set; get; }

        /// <summary>
        /// 收款员姓名
        /// </summary>
        [DataMember]
        public string operatorName { set; get; }

        /// <summary>
        /// 医保科室编号
        /// </summary>
        [DataMember]
        public string officeId { set; get; }

        /// <summary>
        /// 科室名称
        /// </summary>
        [DataMember]
        public string officeName { set; get; }

        /// <summary>
        /// 获取方式
        /// </summary>
        [DataMember]
        public string gainWay { set; get; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string idNo { set; get; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string userName { set; get; }

        /// <summary>
        /// 外部业务流水号
        /// </summary>
        [DataMember]
        public string outBizNo { set; get; }
    }

    /// <summary>
    /// 电子凭证查询输入 data
    /// </summary>
    [DataContract]
    public class EcQueryInput
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        [DataMember]
        public string orgId { set; get; }

        /// <summary>
        /// 用码业务类型
        /// </summary>
        [DataMember]
        public string businessType { set; get; }

        /// <summary>
        /// 收款员编号
        /// </summary>
        [DataMember]
        public string operatorId { set; get; }

        /// <summary>
        /// 收款员姓名
        /// </summary>
        [DataMember]
        public string operatorName { set; get; }

        /// <summary>
        /// 医保科室编号
        /// </summary>
        [DataMember]
        public string officeId { set; get; }

        /// <summary>
        /// 科室名称
        /// </summary>
        [DataMember]
        public string officeName { set; get; }
    }

    /// <summary>
    /// 读卡动态库初始化输入
    /// </summary>
    [DataContract]
    public class ReadCardInput
    {
        /// <summary>
        /// 读卡服务地址
        /// </summary>
        [DataMember]
        public string IP { set; get; }

        /// <summary>
        /// 读卡服务端口
        /// </summary>
        [DataMember]
        public long PORT { set; get; }

        /// <summary>
        /// 超时时间（秒）
        /// </summary>
        [DataMember]
        public string TIMEOUT { set; get; }

        /// <summary>
        /// 身份证驱动类型
        /// </summary>
        [DataMember]
        public int SFZ_DRIVER_TYPE { set; get; }

        /// <summary>
        /// 日志路径
        /// </summary>
        [DataMember]
        public string LOG_PATH { set; get; }
    }
}
