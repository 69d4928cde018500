/*
 * Pairs display names with BarcodeLib barcode types. TypeList.Get builds a new list of seven such
 * pairs on each call, so callers can change the list or its items without affecting later calls.
 */
using System.Collections.Generic;
using BarcodeLib;

namespace ixvotra
{
    public static class TypeList
    {
        /// <summary>
        /// CODE128 comes first, matching the defaults that the parameterless zLabPrintType
        /// constructor keeps.
        /// </summary>
        public static List<zLabPrintType> Get()
        {
            return new List<zLabPrintType>()
            {
                new zLabPrintType("CODE128" , TYPE.CODE128),
                new zLabPrintType("EAN13" , TYPE.EAN13),
                new zLabPrintType("CODE128A" , TYPE.CODE128A),
                new zLabPrintType("CODE128B" , TYPE.CODE128B),
                new zLabPrintType("CODE128C" , TYPE.CODE128C),
                new zLabPrintType("CODE39" , TYPE.CODE39),
                new zLabPrintType("ISBN" , TYPE.ISBN)
            };
        }
    }

    public class zLabPrintType
    {
        /// <summary>
        /// These initial values stay in place when the parameterless constructor is used.
        /// </summary>
        private string typeName = "CODE128";
        private TYPE printType = TYPE.CODE128;

        public zLabPrintType(string name, TYPE type)
        {
            typeName = name;
            printType = type;
        }

        /// <summary>
        /// Leaves the CODE128 defaults in place until the setters replace them.
        /// </summary>
        public zLabPrintType()
        {
            
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        public TYPE PrintType
        {
            get { return printType; }
            set { printType = value; }
        }


    }

}
