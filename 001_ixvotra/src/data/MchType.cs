/*
 * Holds the merchant type strings; info compares zCon.mchType against the fuzhuang value.
 */
namespace ixvotra.data
{
    static class MchType
    {
        public const string tongyong = "tongyong";
        public const string chaoshi = "chaoshi";
        public const string fuzhuang = "fuzhuang";
    }
}
