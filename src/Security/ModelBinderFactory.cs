/*
 * Abstract base for binder factories, where a subclass chooses which ComplexTypeModelBinder each
 * parameter gets.
 */
using System.Reflection;

namespace VelraTro.Security
{
    /// <summary>
    /// 模型绑定器工厂基类
    /// </summary>
    public abstract class ModelBinderFactory : IModelBinderFactory
    {
        public abstract ModelBinding.ComplexTypeModelBinder GetComplexTypeModelBinder(ParameterInfo parameterInfo);
    }
}
