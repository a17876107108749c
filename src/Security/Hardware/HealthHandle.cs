/*
 * Default health handle that Program registers: each item becomes one information log entry, and
 * the write reports true. The tests find uploaded items by parsing that logged JSON back.
 */
using VelraTro.Security.Model;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 健康检查数据处理：把数据以一行 JSON 写入日志
    /// </summary>
    public class HealthHandle : IHealthHandle
    {
        private readonly ILogger _logger;

        public HealthHandle(ILogger<HealthHandle> logger)
        {
            _logger = logger;
        }

        public IHardwareService DownstreamService { get; set; }

        public Task<bool> WriteAsync(HealthItem item)
        {
            // The Web API settings keep the declared property names and write dates as yyyy-MM-dd
            // HH:mm:ss, which are the shapes the tests read back.
            _logger.LogInformation("HealthItem {Json}", JsonConvert.SerializeObject(item, Json.Constant.WebApiSerializerSettings));
            return Task.FromResult(true);
        }
    }
}
