using System.Drawing.Printing;
using System.Windows.Forms;

public static partial class Functions
{

}
