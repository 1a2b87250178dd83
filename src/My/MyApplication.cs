using Microsoft.VisualBasic.ApplicationServices;

namespace MSCashier.My
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyApplication : ConsoleApplicationBase
    {
        public MyApplication()
        {
        }
    }
}
