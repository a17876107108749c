/*
 * Integration tests that start the real program in a test host and read written health items back
 * from captured log lines. They check three things: a posted upload reaches the health handle
 * through CAP, raw device bytes are bound together with their channel, and a failing publisher or
 * refusing handle produces a -1 answer or a FailException.
 */
using VelraTro.Security.Hardware;
using VelraTro.Security.Hardware.EVVATRO;
using VelraTro.Security.Model;
using VelraTro.Services;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace VelraTro.Tests
{
    /// <summary>
    /// IClassFixture shares one Host, and therefore one log collection, across all the tests; each
    /// test filters lines by values only it uses, such as job-station or raw-1.
    /// </summary>
    public class HealthTests : IClassFixture<HealthTests.Host>
    {
        /// <summary>
        /// 真实的程序启动，日志另外收集
        /// </summary>
        public class Host : WebApplicationFactory<Program>
        {
            public LogCollector Logs { get; } = new LogCollector();

            protected override void ConfigureWebHost(IWebHostBuilder builder) => builder.ConfigureLogging(logging => logging.AddProvider(Logs));
        }

        private class RefusingHandle : IHealthHandle
        {
            public IHardwareService DownstreamService { get; set; }

            public Task<bool> WriteAsync(HealthItem item) => Task.FromResult(false);
        }

        private class BrokenPublisher : CAP.ICapPublisher
        {
            public Task PublishAsync<T>(string name, T content) => throw new InvalidOperationException("存储不可用");
        }

        /// <summary>
        /// Two records from one device, the first with BMI and BP and the second with bo; their
        /// timestamp and occurTime must come back as StartTime and Time.
        /// </summary>
        private const string Upload = @"{""action"":""upload"",""deviceID"":""job-station"",""datas"":[
            {""UID"":""110101199001011234"",""name"":""张三"",""age"":36,""sex"":1,""BMI"":{""height"":172.5,""weight"":68.2,""bmi"":22.9},""BP"":{""sbp"":121,""dbp"":79},""timestamp"":""2020-01-12 13:23:23"",""occurTime"":""2020-01-12 14:23:23""},
            {""UID"":""110101199202021111"",""name"":""李四"",""age"":34,""sex"":2,""bo"":{""os"":98,""bpm"":72},""timestamp"":""2020-01-12 13:30:00"",""occurTime"":""2020-01-12 13:45:10""}]}";

        private readonly Host _host;

        public HealthTests(Host host)
        {
            _host = host;
        }

        private static async Task<JObject> PostAsync(HttpClient client, string json)
        {
            var response = await client.PostAsync("/EVVATRO/Health", new StringContent(json, Encoding.UTF8, "application/json"));
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Skips whatever comes before the first '{', such as the HealthItem prefix, and parses the
        /// JSON that HealthHandle logged.
        /// </summary>
        private static JObject Written(string line) => JObject.Parse(line.Substring(line.IndexOf('{')));

        [Fact]
        public async Task UploadIsWrittenThroughCapToTheHealthHandle()
        {
            var client = _host.CreateClient();

            var answer = await PostAsync(client, Upload);
            // retCode 1 with control 0 is the success answer; JToken.EqualityComparer compares the
            // JSON by value.
            Assert.Equal(new JObject { ["retCode"] = 1, ["msg"] = "接收成功", ["control"] = 0 }, answer, JToken.EqualityComparer);

            // The write runs in the CAP subscriber rather than in the request, so this waits for
            // lines carrying the channel and orders them by Name to fix which record comes first.
            var items = (await _host.Logs.WaitForAsync(l => l.Contains("\"Channel\":\"job-station\""), 2)).Select(Written).OrderBy(i => (string)i["Name"]).ToArray();
            Assert.Equal(2, items.Length);
            Assert.Equal(("110101199001011234", 22.9m, 121m, "2020-01-12 14:23:23"), ((string)items[0]["IDNum"], (decimal)items[0]["BMI"]["Value"], (decimal)items[0]["BloodPressure"]["SystolicPressure"], (string)items[0]["Time"]));
            Assert.Equal(("李四", 98m, 72, "2020-01-12 13:30:00"), ((string)items[1]["Name"], (decimal)items[1]["BloodOxygen"]["OxygenSaturation"], (int)items[1]["BloodOxygen"]["PulseRate"], (string)items[1]["StartTime"]));

            // An empty datas list is still accepted but must write nothing. The test waits until
            // the subscriber has run, then one more second, before checking that no line names
            // empty-station.
            answer = await PostAsync(client, @"{""action"":""upload"",""deviceID"":""empty-station"",""datas"":[]}");
            Assert.Equal(1, (int)answer["retCode"]);
            await _host.Logs.WaitForAsync(l => l.Contains("Executed subscriber method 'HealthSubscriberService.ReceiveHealthRealtimeAsync'"), 2);
            await Task.Delay(1000);
            Assert.DoesNotContain(_host.Logs.Lines, l => l.Contains("empty-station"));
        }

        [Fact]
        public async Task RawUploadIsBoundThroughTheModelBinder()
        {
            var service = _host.Services.GetHardwareService(new DeviceModel() { DeviceType = DeviceType.Health, ProducerCode = "EVVATRO" });
            var json = @"{""IDNum"":""raw-1"",""Name"":""王五"",""BMI"":{""Value"":21.5},""Time"":""2020-01-12 14:23:23""}";

            // The raw frame is a channel, a zero byte, then the JSON as base64; ExecuteAsync binds
            // it because RealtimeAsync does not take byte[].
            var base64 = Encoding.UTF8.GetBytes("SN-0001\0" + Convert.ToBase64String(Encoding.UTF8.GetBytes(json)));
            Assert.True((bool)await service.ExecuteAsync("Realtime", base64));
            var item = Written(Assert.Single(_host.Logs.Lines, l => l.Contains("\"IDNum\":\"raw-1\"")));
            Assert.Equal(("SN-0001", "王五", 21.5m, "2020-01-12 14:23:23"), ((string)item["Channel"], (string)item["Name"], (decimal)item["BMI"]["Value"], (string)item["Time"]));

            // The same frame with plain JSON: an error log ending in FormatException is expected,
            // yet the item must still be written with channel SN-0002.
            var plain = Encoding.UTF8.GetBytes("SN-0002\0" + json.Replace("raw-1", "raw-2"));
            Assert.True((bool)await service.ExecuteAsync("Realtime", plain));
            Assert.Contains(_host.Logs.Lines, l => l.StartsWith("Error") && l.EndsWith(nameof(FormatException)));
            item = Written(Assert.Single(_host.Logs.Lines, l => l.Contains("\"IDNum\":\"raw-2\"")));
            Assert.Equal("SN-0002", (string)item["Channel"]);
        }

        [Fact]
        public async Task FailuresAreAnsweredOrRaised()
        {
            // A derived host whose test services replace both singletons, since the last
            // registration is the one resolved; the using disposes it when the test ends.
            using var host = _host.WithWebHostBuilder(builder => builder.ConfigureTestServices(services => services
                .AddSingleton<IHealthHandle, RefusingHandle>()
                .AddSingleton<CAP.ICapPublisher, BrokenPublisher>()));

            var answer = await PostAsync(host.CreateClient(), Upload);
            Assert.Equal((-1, "存储不可用"), ((int)answer["retCode"], (string)answer["msg"]));

            // Calls the subscriber directly, bypassing CAP; the cast is needed because
            // IHealthSubscriberService declares no members.
            var subscriber = (HealthSubscriberService)host.Services.GetRequiredService<IHealthSubscriberService>();
            var error = await Assert.ThrowsAsync<FailException>(() => subscriber.WriteHealthRealtimeAsync(new HealthItem() { Channel = "refused" }));
            Assert.Equal("写入健康检查实时数据失败", error.Message);
        }
    }
}
