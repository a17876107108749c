/*
 * Base for CAP subscriber classes; implementing ICapSubscribe is what lets CAP find their
 * subscriber methods.
 */
using DotNetCore.CAP;
using System;

namespace VelraTro.CAP
{
    /// <summary>
    /// CAP 订阅服务基类
    /// </summary>
    public abstract class BaseSubscriberService : ICapSubscribe
    {
        protected BaseSubscriberService(IServiceProvider provider)
        {
        }
    }
}
