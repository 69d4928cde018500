/*
 * Holds the caption for the "all suppliers" choice.
 */
namespace ixvotra.data
{
    public class zString
    {
        public const string All_Ghs = "全部供货商";
    }
}
