// 消息代理的替身：把内存传输注册为 CAP 的消息队列。
using DotNetCore.CAP;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// CAP 使用内存消息队列
    /// </summary>
    public static class CapOptionsExtensions
    {
        public static CapOptions UseInMemoryMessageQueue(this CapOptions options)
        {
            options.RegisterExtension(new InMemoryQueueOptionsExtension());
            return options;
        }

        private class InMemoryQueueOptionsExtension : ICapOptionsExtension
        {
            public void AddServices(IServiceCollection services)
            {
                services.AddSingleton(new CapMessageQueueMakerService("InMemory"));
                services.AddSingleton<InMemoryQueue>();
                services.AddSingleton<ITransport, InMemoryTransport>();
                services.AddSingleton<IConsumerClientFactory, InMemoryConsumerClientFactory>();
            }
        }
    }
}
