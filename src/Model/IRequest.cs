namespace VelraTro.Model
{
    /// <summary>
    /// 请求标记
    /// </summary>
    public interface IRequest
    {
    }
}
