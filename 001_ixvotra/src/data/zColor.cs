/*
 * Default color value that zYifu and zYifuList fall back to.
 */
namespace ixvotra.data
{
    static class zColor
    {
        public const string def = "统一";
    }
}
