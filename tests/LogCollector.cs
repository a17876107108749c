/*
 * Records each log entry as a string in a concurrent queue; one instance acts as the provider and
 * as the logger for every category, and WaitForAsync polls that queue for matching lines.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace VelraTro.Tests
{
    /// <summary>
    /// 收集程序写出的日志，供测试读取
    /// </summary>
    public class LogCollector : ILoggerProvider, ILogger
    {
        public ConcurrentQueue<string> Lines { get; } = new ConcurrentQueue<string>();

        public ILogger CreateLogger(string categoryName) => this;

        public IDisposable BeginScope<TState>(TState state) => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // Each line is the level, then the formatted message, then the exception type name;
            // without an exception it ends in a space.
            Lines.Enqueue($"{logLevel} {formatter(state, exception)} {exception?.GetType().Name}");
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// 等到有 count 行符合 match，最多 20 秒
        /// </summary>
        public async Task<string[]> WaitForAsync(Func<string, bool> match, int count)
        {
            // Checks every 100 ms, at most 200 times; on timeout it returns the matches found so
            // far, possibly fewer than count.
            for (var i = 0; i < 200 && Lines.Count(match) < count; i++)
            {
                await Task.Delay(100);
            }
            return Lines.Where(match).ToArray();
        }
    }
}
