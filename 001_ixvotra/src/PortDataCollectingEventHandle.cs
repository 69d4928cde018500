/*
 * Declares the delegate signature used for events that report data received on a port.
 */
namespace ixvotra
{
    public delegate void PortDataReceivedEventHandle(object sender, PortDataReciveEventArgs e);
}
