using VelraTro.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Hardware.EVVATRO
{
    /// <summary>
    /// 接收数据响应
    /// </summary>
    public class ReceiveResponse : IResponse
    {
        /// <summary>
        /// 返回码
        /// </summary>
        [JsonProperty("retCode")]
        public int ReturnCode { get; set; }
        /// <summary>
        /// 错误消息提示
        /// </summary>
        [JsonProperty("msg")]
        public string Message { get; set; }
        /// <summary>
        /// -1：立刻关闭设备
        /// 0：吧台
        /// 1：服务器准备数据完成，可以关闭设备 
        /// </summary>
        [JsonProperty("control")]
        public int Control { get; set; }
    }
}
