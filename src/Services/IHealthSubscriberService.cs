using VelraTro.Model;

namespace VelraTro.Services
{
    /// <summary>
    /// 健康检查数据订阅服务
    /// </summary>
    public interface IHealthSubscriberService : IDependency
    {
    }
}
