using System;

namespace ixvotra
{
    /// <summary>
    /// Data of a PortDataReceivedEventHandle event.
    /// </summary>
    public class PortDataReciveEventArgs : EventArgs
    {
    }
}
