// 消息代理的替身：把 CAP 发送的消息交给内存消息队列。
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using System.Threading.Tasks;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// 内存传输
    /// </summary>
    public class InMemoryTransport : ITransport
    {
        private readonly InMemoryQueue _queue;

        public InMemoryTransport(InMemoryQueue queue)
        {
            _queue = queue;
        }

        public BrokerAddress BrokerAddress => new BrokerAddress("InMemory", string.Empty);

        public Task<OperateResult> SendAsync(TransportMessage message)
        {
            _queue.Send(message);
            return Task.FromResult(OperateResult.Success);
        }
    }
}
