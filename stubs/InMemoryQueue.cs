// 消息代理的替身：此处没有可用的 CAP 传输包，消息只在本进程内存中转发，进程退出即丢失。
using DotNetCore.CAP.Messages;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Channels;

namespace VelraTro.CAP.InMemory
{
    /// <summary>
    /// 内存消息队列：每个消费组有其订阅的主题与待投递的消息；还没有消费组订阅的消息等到有订阅时再投递
    /// </summary>
    public class InMemoryQueue
    {
        private readonly Dictionary<string, HashSet<string>> _topics = new();
        private readonly Dictionary<string, Channel<TransportMessage>> _groups = new();
        private readonly List<TransportMessage> _waiting = new();

        public Channel<TransportMessage> Subscribe(string group, IEnumerable<string> topics)
        {
            lock (_topics)
            {
                if (!_topics.TryGetValue(group, out var subscribed))
                {
                    _topics[group] = subscribed = new HashSet<string>();
                    _groups[group] = Channel.CreateUnbounded<TransportMessage>();
                }
                subscribed.UnionWith(topics);

                foreach (var message in _waiting.Where(m => subscribed.Contains(m.GetName())).ToList())
                {
                    _waiting.Remove(message);
                    Deliver(group, message);
                }
                return _groups[group];
            }
        }

        /// <summary>
        /// 把消息交给订阅了其名称的每个消费组
        /// </summary>
        public void Send(TransportMessage message)
        {
            lock (_topics)
            {
                var groups = _topics.Where(t => t.Value.Contains(message.GetName())).Select(t => t.Key).ToList();
                if (groups.Count == 0)
                {
                    _waiting.Add(message);
                }
                foreach (var group in groups)
                {
                    Deliver(group, message);
                }
            }
        }

        private void Deliver(string group, TransportMessage message)
        {
            var headers = new Dictionary<string, string>(message.Headers) { [Headers.Group] = group };
            _groups[group].Writer.TryWrite(new TransportMessage(headers, message.Body.ToArray()));
        }
    }
}
