using System;

namespace VelraTro.Swagger
{
    /// <summary>
    /// 不在接口文档中显示
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class HiddenAttribute : Attribute
    {
    }
}
