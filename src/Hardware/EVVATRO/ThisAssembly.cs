/*
 * Empty marker type whose assembly is found through typeof for reflection-based service
 * registration.
 */
namespace VelraTro.Hardware.EVVATRO
{
    class ThisAssembly
    {
    }
}
