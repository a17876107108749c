namespace VelraTro.Model
{
    /// <summary>
    /// 依赖注入标记：实现它的接口由容器注册
    /// </summary>
    public interface IDependency
    {
    }
}
