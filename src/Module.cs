using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;

internal class Module
{
    /// <summary>
    /// Returns its argument unchanged, so values pass through in whatever byte order they were
    /// read.
    /// </summary>
    public static UInt16 convWLE (UInt16 n)
    {
        return n;
    }

    public static unsafe int WinMain(HINSTANCE__ * hInstance, HINSTANCE__ * hPrevInstance, sbyte * lpCmdLine, int nCmdShow)
    {
        // Windows Forms requires a single-threaded apartment; Main's [STAThread] sets it before the form is created.
        Application.Run(new nfcnv.Form1());
        return 0;
    }

    [STAThread]
    public static unsafe int Main()
    {
        return WinMain(null, null, null, 1);
    }
}
