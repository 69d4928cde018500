/*
 * Two package kinds: File is 0 and Command follows implicitly as 1.
 */
namespace PelsaTec.AutoUpgrader
{
    public enum PackageType
    {
        File = 0,
        Command,

    }
}
