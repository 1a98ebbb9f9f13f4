using System;
using System.Windows.Forms;
using SmugMugToLiveWriter;

namespace SmugMugHost
{
    /// <summary>
    /// Does the host's part: calls the plug-in's insert command and prints what it returns.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string content = string.Empty;
            DialogResult result = new SmugMugPlugin().CreateContent(null, ref content);
            Console.WriteLine(result);
            Console.WriteLine(content);
        }
    }
}
