// 消息代理的替身：为每个消费组创建内存消费者。
using DotNetCore.CAP.Transport;
using System.Threading.Tasks;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// 内存消费者工厂
    /// </summary>
    public class InMemoryConsumerClientFactory : IConsumerClientFactory
    {
        private readonly InMemoryQueue _queue;

        public InMemoryConsumerClientFactory(InMemoryQueue queue)
        {
            _queue = queue;
        }

        public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent) => Task.FromResult<IConsumerClient>(new InMemoryConsumerClient(_queue, groupName));
    }
}
