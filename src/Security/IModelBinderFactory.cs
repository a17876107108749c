/*
 * Supplies the binder that HealthServiceBase uses to turn raw bytes into a method parameter's
 * type.
 */
using System.Reflection;

namespace VelraTro.Security
{
    /// <summary>
    /// 模型绑定器工厂
    /// </summary>
    public interface IModelBinderFactory
    {
        ModelBinding.ComplexTypeModelBinder GetComplexTypeModelBinder(ParameterInfo parameterInfo);
    }
}
