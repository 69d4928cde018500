/*
 * Holds seven string fields behind plain get/set properties, with no checks or logic. None of the
 * fields has an initializer, so every value starts as null rather than empty, unlike most sibling
 * data classes.
 */
namespace ixvotra.data
{
    class zGhs
    {
        private string g_name;
        private string g_xm;
        private string g_phone;
        private string g_web;
        private string g_address;
        private string g_bank;
        private string g_info;

        public string G_name { get => g_name; set => g_name = value; }
        public string G_xm { get => g_xm; set => g_xm = value; }
        public string G_phone { get => g_phone; set => g_phone = value; }
        public string G_web { get => g_web; set => g_web = value; }
        public string G_address { get => g_address; set => g_address = value; }
        public string G_bank { get => g_bank; set => g_bank = value; }
        public string G_info { get => g_info; set => g_info = value; }
    }
}
