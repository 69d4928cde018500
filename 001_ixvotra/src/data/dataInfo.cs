namespace ixvotra.data
{
    /// <summary>
    /// ixvotra.info under the name some forms use (ixvotra.data.info).
    /// </summary>
    public class info : ixvotra.info
    {
    }
}
