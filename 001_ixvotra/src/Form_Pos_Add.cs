using ixvotra.tool;

namespace ixvotra
{
    /// <summary>
    /// Asks whether to create goods for a code the till did not find. OK means yes.
    /// </summary>
    public class Form_Pos_Add : zMsg
    {
        public Form_Pos_Add() : base("新增商品", 161, "新增商品", "取消")
        {
        }
    }
}
