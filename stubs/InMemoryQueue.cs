// 消息代理的替身：此处没有可用的 CAP 传输包，消息只在本进程内存中转发，进程退出即丢失。
using DotNetCore.CAP.Messages;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Channels;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// 内存消息队列：每个消费组有其订阅的主题与待投递的消息
    /// </summary>
    public class InMemoryQueue
    {
        private readonly ConcurrentDictionary<string, ConcurrentDictionary<string, bool>> _topics = new();
        private readonly ConcurrentDictionary<string, Channel<TransportMessage>> _groups = new();

        public Channel<TransportMessage> Subscribe(string group, IEnumerable<string> topics)
        {
            var subscribed = _topics.GetOrAdd(group, _ => new ConcurrentDictionary<string, bool>());
            foreach (var topic in topics)
            {
                subscribed[topic] = true;
            }
            return _groups.GetOrAdd(group, _ => Channel.CreateUnbounded<TransportMessage>());
        }

        /// <summary>
        /// 把消息交给订阅了其名称的每个消费组
        /// </summary>
        public void Send(TransportMessage message)
        {
            foreach (var (group, subscribed) in _topics)
            {
                if (subscribed.ContainsKey(message.GetName()))
                {
                    var headers = new Dictionary<string, string>(message.Headers) { [Headers.Group] = group };
                    _groups[group].Writer.TryWrite(new TransportMessage(headers, message.Body.ToArray()));
                }
            }
        }
    }
}
