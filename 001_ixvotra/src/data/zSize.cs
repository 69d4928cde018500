/*
 * Default size value that zYifu and zYifuList fall back to.
 */
namespace ixvotra.data
{
    static class zSize
    {
        public const string def = "均码";
     }
}
