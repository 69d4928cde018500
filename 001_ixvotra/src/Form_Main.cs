using System.Web;
using System.Windows.Forms;
using ixvotra.data;
using DSkin.DirectUI;
using Newtonsoft.Json;
using ixvotra.tool;
using DSkin.Controls;
using NPOI.SS.Formula;

namespace ixvotra
{
    public partial class Form_Main : MyForm
    {

    }
}
