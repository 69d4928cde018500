/*
 * A single-method command contract whose Execute reports its outcome as a bool.
 */
namespace PelsaTec.AutoUpgrader
{
    public interface IMyCommand
    {
        bool Execute();
    }
}
