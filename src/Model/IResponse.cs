namespace VelraTro.Model
{
    /// <summary>
    /// 响应标记
    /// </summary>
    public interface IResponse
    {
    }
}
