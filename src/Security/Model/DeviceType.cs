namespace VelraTro.Security.Model
{
    /// <summary>
    /// 设备类型
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// 健康检查
        /// </summary>
        Health
    }
}
