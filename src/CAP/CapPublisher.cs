/*
 * Adapts the program's ICapPublisher to the DotNetCore.CAP publisher and passes each name and
 * content through unchanged, so calling code depends only on the program's interface.
 */
using System.Threading.Tasks;

namespace VelraTro.CAP
{
    /// <summary>
    /// 通过 DotNetCore.CAP 发布消息
    /// </summary>
    public class CapPublisher : ICapPublisher
    {
        private readonly DotNetCore.CAP.ICapPublisher _publisher;

        public CapPublisher(DotNetCore.CAP.ICapPublisher publisher)
        {
            _publisher = publisher;
        }

        public Task PublishAsync<T>(string name, T content) => _publisher.PublishAsync(name, content);
    }
}
