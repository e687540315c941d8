// Stand-in for the device maker's serial-port library, which no package registry serves. The
// program only declares and hands on values of this type, so it has no members.
namespace BFDX.IO.Ports.Protocol_v1
{
    public class ProSerialPort
    {
    }
}
