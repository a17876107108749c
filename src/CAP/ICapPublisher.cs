/*
 * Publishing contract that Program binds to CapPublisher and that tests replace with their own
 * implementation.
 */
using System.Threading.Tasks;

namespace VelraTro.CAP
{
    /// <summary>
    /// 消息发布
    /// </summary>
    public interface ICapPublisher
    {
        Task PublishAsync<T>(string name, T content);
    }
}
