/*
 * Declares four public static, non-readonly integers with the consecutive values 3 through 6 on
 * the partial Functions class.
 */
using System.Xml.XPath;
using System.Xml.Xsl;

public static partial class Functions
{

    public static int FILTERINDEXGsi = 3;
    public static int FILTERINDEXEinfacheListe = 4;
    public static int FILTERINDEXLiPuLi = 5;
    public static int FILTERINDEXBrandenburg = 6;
}
