namespace PelroTro
{
    using System;
    #if TEST
    using NUnit.Framework;
    #endif

    public static class FMClipperCompat {
        public static bool IsDisk(string drive) {
            // Get All Drives
            string[] systemDrives = System.Environment.GetLogicalDrives();
            bool NachEbene = false;

            // Look for the Drive
            foreach (var systemDrive in systemDrives) {
                if (systemDrive == drive + "\\")
                    NachEbene = true;
            }
            return NachEbene;
        }
    }
}
