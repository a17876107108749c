/*
 * Exception for a failed operation that carries nothing beyond its message.
 */
using System;

namespace VelraTro
{
    /// <summary>
    /// 操作失败异常
    /// </summary>
    public class FailException : Exception
    {
        public FailException(string message) : base(message)
        {
        }
    }
}
