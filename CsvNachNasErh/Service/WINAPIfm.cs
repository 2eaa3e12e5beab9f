/*
 * Declares a P/Invoke binding to Windows GetLongPathNameW, which writes a path's long form into a
 * caller-supplied buffer.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Service
{
    public static class WINAPIfm
    {
        [DllImport("kernel32.dll", EntryPoint = "GetLongPathNameW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetLongPathName(string ShortPath, StringBuilder LongPath, int BufferLength);
    }
}
