using System.ComponentModel;
using System.Diagnostics;

using Microsoft.VisualBasic.Devices;

namespace MSCashier.My
{
    // Returns information about the host computer.
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyComputer : Computer
    {
        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
