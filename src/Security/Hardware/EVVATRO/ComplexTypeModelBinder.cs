/*
 * Device-specific binder that splits an uploaded byte body into the instrument's serial number and
 * a PDF payload; ModelBinderFactory creates one per bound parameter.
 */
using VelraTro.Security.Hardware.EVVATRO.Abstractions;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace VelraTro.Security.Hardware.EVVATRO
{
    public class ComplexTypeModelBinder : ModelBinding.ComplexTypeModelBinder
    {
        private readonly ILogger _logger;

        public ComplexTypeModelBinder(ParameterInfo parameterInfo, IContentSerializer contentSerializer, ILoggerFactory loggerFactory) : base(parameterInfo, contentSerializer)
        {
            _logger = loggerFactory.CreateLogger<ComplexTypeModelBinder>();
        }

        public override (string, byte[]) ConvertStream(byte[] buffer, Encoding encoding)
        {
            // If the buffer holds no zero byte, IndexOf returns -1 and the GetString call below
            // throws for the negative count.
            int index = Array.IndexOf(buffer, (byte)0);//前面为出厂序列号，以截止符Byte型的 0x00 表达，后面开始为PDF文件数据
            string snCode = encoding.GetString(buffer, 0, index);//测量仪出厂序列号
            // Example: a 10-byte buffer with its zero at offset 4 gives a 4-byte serial and a pdf
            // of the last 5 bytes.
            byte[] pdf = buffer.Skip(index + 1).ToArray();

            try
            {
                // The remainder is expected as Base64 text; if decoding fails, the raw bytes after
                // the separator are returned unchanged and the error is only logged.
                pdf = Convert.FromBase64String(encoding.GetString(pdf));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, ex.Message);
            }

            return (snCode, pdf);
        }
    }
}
