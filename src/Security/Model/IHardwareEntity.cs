/*
 * Lets ComplexTypeModelBinder.Bind write the sending device into Channel on any bound model.
 */
namespace VelraTro.Security.Model
{
    /// <summary>
    /// 硬件数据：来自哪台设备
    /// </summary>
    public interface IHardwareEntity
    {
        string Channel { get; set; }
    }
}
