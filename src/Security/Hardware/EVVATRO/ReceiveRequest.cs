using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 接收数据请求
    /// </summary>
    public class ReceiveRequest : IRequest
    {
        /// <summary>
        /// 任务类型
        /// </summary>
        [JsonProperty("action")]
        public string Action { get; set; }
        /// <summary>
        /// 客户端唯一标识
        /// </summary>
        [JsonProperty("deviceID")]
        public string DeviceID { get; set; }
        /// <summary>
        /// 体检数据集合
        /// </summary>
        [JsonProperty("datas")]
        public IEnumerable<PhysicalItem> Items { get; set; }
    }
}
