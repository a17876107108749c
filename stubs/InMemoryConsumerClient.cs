// 消息代理的替身：从内存消息队列读出消费组的消息，交给 CAP 的回调。
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// 内存消费者
    /// </summary>
    public class InMemoryConsumerClient : IConsumerClient
    {
        private readonly InMemoryQueue _queue;
        private readonly string _groupName;
        private Channel<TransportMessage> _channel;

        public InMemoryConsumerClient(InMemoryQueue queue, string groupName)
        {
            _queue = queue;
            _groupName = groupName;
        }

        public BrokerAddress BrokerAddress => new BrokerAddress("InMemory", string.Empty);

        public Func<TransportMessage, object, Task> OnMessageCallback { get; set; }

        public Action<LogMessageEventArgs> OnLogCallback { get; set; }

        public Task SubscribeAsync(IEnumerable<string> topics)
        {
            _channel = _queue.Subscribe(_groupName, topics);
            return Task.CompletedTask;
        }

        public async Task ListeningAsync(TimeSpan timeout, CancellationToken cancellationToken)
        {
            await foreach (var message in _channel.Reader.ReadAllAsync(cancellationToken))
            {
                await OnMessageCallback(message, message);
            }
        }

        public Task CommitAsync(object sender) => Task.CompletedTask;

        /// <summary>
        /// 未能接收的消息放回队列
        /// </summary>
        public Task RejectAsync(object sender) => _channel.Writer.WriteAsync((TransportMessage)sender).AsTask();

        public ValueTask DisposeAsync() => ValueTask.CompletedTask;
    }
}
