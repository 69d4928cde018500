using DSkin.Controls;

namespace ixvotra
{
    /// <summary>
    /// Cell template that the retired clothing goods list (Form_Main.loadGoods_Fu_弃用) names.
    /// </summary>
    public class Component1 : DSkinGridListCell
    {
    }
}
