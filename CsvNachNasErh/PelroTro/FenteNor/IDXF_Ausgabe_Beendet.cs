/*
 * Offers only ShowDialog, returning the Windows Forms DialogResult to whoever shows it.
 */
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
     public interface IDXF_Ausgabe_Beendet
     {
          DialogResult ShowDialog();
     }
}
