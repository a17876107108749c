/*
 * Lets a subclass declare its AutoMapper maps in Configure, which the base constructor calls
 * before the subclass constructor body runs.
 */
using AutoMapper;

namespace VelraTro.AutoMapper
{
    /// <summary>
    /// AutoMapper 配置：映射在 Configure 中创建
    /// </summary>
    public abstract class AutoMapperConfiguration : Profile
    {
        protected AutoMapperConfiguration()
        {
            Configure();
        }

        public abstract void Configure();
    }
}
