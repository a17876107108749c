/*
 * HTTP entry point for the device. A POST to EVVATRO/Health accepts a ReceiveRequest and queues it
 * on the CAP topic ReceiveHealthRealtimeByEVVATRO, where HealthSubscriberService picks it up. The
 * controller replies at once with a ReceiveResponse JSON body.
 */
using VelraTro.CAP;
using VelraTro.Swagger;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace VelraTro.Security.Hardware.EVVATRO.Controllers
{
    /// <summary>
    /// AllowAnonymous lets callers post to this route without authentication.
    /// </summary>
    [Hidden]
    [Route(Constant.ProviderName)]
    [ApiController]
    [AllowAnonymous]
    public class EVVATROController : ControllerBase
    {
        private readonly ICapPublisher _capPublisher;

        public EVVATROController(ICapPublisher capPublisher)
        {
            _capPublisher = capPublisher;
        }

        [HttpPost("Health")]
        public async Task<IActionResult> HealthAsync(ReceiveRequest request)
        {
            ReceiveResponse response = null;

            try
            {
                await _capPublisher.PublishAsync("ReceiveHealthRealtimeByEVVATRO", request);
                // ReturnCode 1 only confirms that the message was published; processing happens
                // later and its failures are not reported back here.
                response = new ReceiveResponse() { ReturnCode = 1, Message = "接收成功" };
            }
            catch (Exception ex)
            {
                // A publish failure returns ReturnCode -1 with the exception message, still inside
                // an HTTP 200 JSON result.
                response = new ReceiveResponse() { ReturnCode = -1, Message = ex.Message };
            }

            return new JsonResult(response);
        }
    }
}
