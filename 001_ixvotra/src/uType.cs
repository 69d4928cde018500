namespace ixvotra
{
    /// <summary>
    /// A member level: its discount (percent, 100 = none), the points needed to reach it and
    /// whether its members earn points.
    /// </summary>
    public class uType
    {
        private string typename = info.MRHUIYUAN;
        private double zk = 100.0;
        private double jf = 0;
        private bool jfyes = true;

        public string Typename { get => typename; set => typename = value; }
        public double Zk { get => zk; set => zk = value; }
        public double Jf { get => jf; set => jf = value; }
        public bool Jfyes { get => jfyes; set => jfyes = value; }
        public string JfyesStr { get { if (jfyes) { return info.yes; } return info.no; } }
    }
}
