using System.Drawing.Printing;
using System.Windows.Forms;

public static class Functions
{

}
