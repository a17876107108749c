/*
 * Turns a device's raw upload into an object of a method parameter's type. The subclass splits the
 * buffer into a channel and content. The content is decoded as text with the given encoding and
 * deserialized to the parameter type. Finally the channel is written into the result when that
 * result is an IHardwareEntity. HealthServiceBase drives this with UTF-8.
 */
using VelraTro.Security.Model;
using System.Reflection;
using System.Text;

namespace VelraTro.Security.ModelBinding
{
    /// <summary>
    /// 复杂类型模型绑定器：把设备上传的原始数据绑定为参数的类型
    /// </summary>
    public abstract class ComplexTypeModelBinder
    {
        private readonly ParameterInfo _parameterInfo;
        private readonly IContentSerializer _contentSerializer;

        protected ComplexTypeModelBinder(ParameterInfo parameterInfo, IContentSerializer contentSerializer)
        {
            _parameterInfo = parameterInfo;
            _contentSerializer = contentSerializer;
        }

        /// <summary>
        /// 拆分原始数据：设备序列号与内容
        /// </summary>
        public abstract (string, byte[]) ConvertStream(byte[] buffer, Encoding encoding);

        /// <summary>
        /// 绑定原始数据，设备序列号写入 Channel
        /// </summary>
        public object Bind(byte[] buffer, Encoding encoding)
        {
            var (channel, content) = ConvertStream(buffer, encoding);
            var model = _contentSerializer.Deserialize(encoding.GetString(content), _parameterInfo.ParameterType);
            // A null or non-IHardwareEntity model comes back without the channel. In the tests, a
            // buffer starting with SN-0001 followed by a zero byte yields Channel SN-0001.
            if (model is IHardwareEntity entity)
            {
                entity.Channel = channel;
            }
            return model;
        }
    }
}
