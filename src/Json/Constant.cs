using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace VelraTro.Json
{
    /// <summary>
    /// JSON 常量
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// Web API 序列化设置：保留 JsonProperty 的名称，时间格式 "2020-01-12 13:23:23"
        /// </summary>
        public static readonly JsonSerializerSettings WebApiSerializerSettings = new JsonSerializerSettings()
        {
            ContractResolver = new DefaultContractResolver(),
            DateFormatString = "yyyy-MM-dd HH:mm:ss"
        };
    }
}
