/*
 * Compares strings with the Windows shlwapi StrCmpLogicalW function, so runs of digits compare as
 * numbers and "file2" sorts before "file10".
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ObvoNor.Modules.TreeGrid.Models
{
    public class NaturalStringComparer : IComparer<string>
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        private static extern int StrCmpLogicalW(string x, string y);

        public int Compare(string x, string y)
        {
            return StrCmpLogicalW(x, y);
        }
    }
}
