// Stand-in for the USB licence key (dongle) reader: the device isn't here, so every call answers "no key".
namespace ixvotra.tool
{
    public class SoftKey
    {
        // Any value but 0 (key found) and 1 (function not set up) reads as "no key" to the callers.
        private const int NoKey = -1;

        public int CheckKeyByEncstring()
        {
            return NoKey;
        }

        public int FindPort(int start, ref string keyPath)
        {
            return NoKey;
        }
    }
}
