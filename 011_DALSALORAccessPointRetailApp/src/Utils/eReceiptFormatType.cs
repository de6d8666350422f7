/*
 * Receipt formats: GIF 1, ZPL 2, PDF 7 and PNG 8. LabelFormat numbers PDF as 6 and PNG as 7, so
 * casting between the two enums changes the meaning of a value.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eReceiptFormatType
    {

        GIF = 1,

        ZPL = 2,

        PDF = 7,

        PNG = 8
    }
}
