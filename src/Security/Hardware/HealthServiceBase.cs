/*
 * Base for health-device services that dispatches a data type by name to the public method
 * {dataType}Async on the concrete class. Raw byte input is first bound into that method's first
 * parameter type by the subclass's binder factory, decoding with UTF-8; any other input passes
 * through as given. The awaited method's result is returned as object.
 */
using VelraTro.Security.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware
{
    /// <summary>
    /// 健康检查硬件服务基类
    /// </summary>
    public abstract class HealthServiceBase : IHardwareService
    {
        private readonly ILogger _logger;

        protected HealthServiceBase(ILoggerFactory loggerFactory)
        {
            _logger = loggerFactory.CreateLogger(GetType());
        }

        /// <summary>
        /// Fixed to Health, which is one of the two keys GetHardwareService matches on.
        /// </summary>
        public DeviceType DeviceType => DeviceType.Health;

        public abstract Task<bool> RealtimeAsync(HealthItem item);

        protected abstract IModelBinderFactory GetModelBinderFactory();

        public async Task<object> ExecuteAsync(string dataType, object model)
        {
            // Example: "Realtime" resolves to RealtimeAsync. An unknown name throws
            // MissingMethodException, and an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            var method = GetType().GetMethod($"{dataType}Async") ?? throw new MissingMethodException(GetType().Name, $"{dataType}Async");
            // The target method needs at least one parameter, and only the first one receives the
            // model.
            var parameter = method.GetParameters()[0];
            if (model is byte[] buffer && parameter.ParameterType != typeof(byte[]))
            {
                model = GetModelBinderFactory().GetComplexTypeModelBinder(parameter).Bind(buffer, Encoding.UTF8);
            }

            _logger.LogDebug("执行 {DataType}", dataType);
            var task = (Task)method.Invoke(this, new[] { model });
            await task;
            // Reads Result by reflection because the task's result type is known only at run time;
            // for RealtimeAsync it is that method's bool, boxed.
            return task.GetType().GetProperty(nameof(Task<object>.Result)).GetValue(task);
        }
    }
}
