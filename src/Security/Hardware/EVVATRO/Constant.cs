/*
 * Provider name shared by the controller route, the hardware attributes and the hardware service
 * lookup.
 */
namespace VelraTro.Security.Hardware.EVVATRO
{
    static class Constant
    {
        public const string ProviderName = "EVVATRO";
    }
}
