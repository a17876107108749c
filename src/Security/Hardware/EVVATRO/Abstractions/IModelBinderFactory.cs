namespace VelraTro.Security.Hardware.EVVATRO.Abstractions
{
    /// <summary>
    /// EVVATRO 模型绑定器工厂
    /// </summary>
    public interface IModelBinderFactory : Security.IModelBinderFactory
    {
    }
}
