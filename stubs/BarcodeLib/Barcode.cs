// Stand-in for the BarcodeLib library: the symbologies the program offers, drawn through ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.OneD;

namespace BarcodeLib
{
    public enum TYPE
    {
        CODE128,
        EAN13,
        CODE128A,
        CODE128B,
        CODE128C,
        CODE39,
        ISBN
    }

    public class Barcode
    {
        // Draws data as a barcode of the given type, with its text under the bars.
        public Image Encode(TYPE type, string data, int width, int height)
        {
            Code128EncodingOptions options = new Code128EncodingOptions { Width = width, Height = height };
            BarcodeFormat format = BarcodeFormat.CODE_128;
            switch (type)
            {
                case TYPE.CODE128A: options.ForceCodeset = Code128EncodingOptions.Codesets.A; break;
                case TYPE.CODE128B: options.ForceCodeset = Code128EncodingOptions.Codesets.B; break;
                case TYPE.CODE128C: options.ForceCodeset = Code128EncodingOptions.Codesets.C; break;
                case TYPE.CODE39: format = BarcodeFormat.CODE_39; break;
                case TYPE.EAN13: format = BarcodeFormat.EAN_13; break;
                case TYPE.ISBN:
                    format = BarcodeFormat.EAN_13;
                    data = data.Replace("-", "");
                    // An ISBN-10 becomes its ISBN-13 (978 prefix; ZXing adds the new check digit).
                    if (data.Length == 10)
                        data = "978" + data.Substring(0, 9);
                    break;
            }
            BarcodeWriter writer = new BarcodeWriter { Format = format, Options = options };
            return writer.Write(data);
        }
    }
}
