/*
 * Two-stage CAP pipeline for device data. The first subscriber takes a whole ReceiveRequest,
 * converts each PhysicalItem to a HealthItem tagged with the device ID, and republishes every item
 * on its own topic. The second subscriber resolves the EVVATRO health hardware service and writes
 * each item as realtime data. Because the work is split per item, a failed write fails only that
 * item's message rather than the whole batch.
 */
using DotNetCore.CAP;
using VelraTro.CAP;
using VelraTro.Security.Model;
using VelraTro.Services;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware.EVVATRO
{
    public class HealthSubscriberService : BaseSubscriberService, IHealthSubscriberService
    {
        private readonly ILogger _logger;
        private readonly IServiceProvider _provider;
        private readonly VelraTro.CAP.ICapPublisher _capPublisher;

        /// <summary>
        /// Data type key passed to the hardware service to select realtime handling.
        /// </summary>
        private const string REALTIME = "Realtime";

        public HealthSubscriberService(ILogger<HealthSubscriberService> logger, IServiceProvider provider, VelraTro.CAP.ICapPublisher capPublisher) : base(provider)
        {
            _logger = logger;
            _provider = provider;
            _capPublisher = capPublisher;
        }

        [CapSubscribe("ReceiveHealthRealtimeByEVVATRO")]
        public async Task ReceiveHealthRealtimeAsync(ReceiveRequest request)
        {
            if (request.HasVal())
            {
                var items = ConvertHelper.ConvertAll<PhysicalItem, HealthItem>(request.Items);
                if (items.HasVal())
                {
                    foreach (var item in items)
                    {
                        // Channel carries the sending device's ID so that written items can be
                        // traced to their source.
                        item.Channel = request.DeviceID;
                        await _capPublisher.PublishAsync("WriteHealthRealtimeByEVVATRO", item);
                    }
                }
            }
        }

        [CapSubscribe("WriteHealthRealtimeByEVVATRO")]
        public async Task WriteHealthRealtimeAsync(HealthItem item)
        {
            if (!await ExecuteAsync(REALTIME, item))
            {
                // Throwing lets CAP record the message as failed and apply its retry handling.
                throw new FailException("写入健康检查实时数据失败");
            }
        }

        private async Task<bool> ExecuteAsync<TModel>(string dataType, TModel model) where TModel : IHardwareEntity
        {
            // The hardware service is looked up by device type and producer name on every call
            // rather than cached.
            var service = _provider.GetHardwareService(new DeviceModel()
            {
                DeviceType = DeviceType.Health,
                ProducerCode = Constant.ProviderName
            });
            // The untyped result from ExecuteAsync is converted to bool, and false leads to the
            // exception above.
            return (await service.ExecuteAsync(dataType, model)).ChangeType<bool>();
        }
    }
}
