using System;
using System.Windows.Forms;

namespace ObvoVel
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            using (var mtx = new System.Threading.Mutex(true, Localization.StringTable.GetString83(), out bool first))
            {
                if (!first) return;
                foreach (var arg in Environment.GetCommandLineArgs())
                    if (arg.StartsWith(Localization.StringTable.GetString84(), StringComparison.OrdinalIgnoreCase))
                        Annotations.Localizer.SetLanguage(arg.Substring(7).ToLowerInvariant());
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Annotations.InstallerForm());
            }
        }
    }
}
