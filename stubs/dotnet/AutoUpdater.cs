// Stand-in for the Autoupdater.NET library, which can't be had here: fetches the update XML from
// the address it is given, compares its <version> with the running program's, and says whether
// an update exists or that the feed cannot be reached.
using System;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string appCast)
        {
            Version installed = Assembly.GetCallingAssembly().GetName().Version;
            Version available;
            try
            {
                using (var client = new WebClient())
                    available = new Version(XDocument.Parse(client.DownloadString(appCast)).Root.Element("version").Value.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível verificar atualizações: " + ex.Message, "Atualização", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (available > installed)
                MessageBox.Show("Nova versão " + available + " disponível. Versão instalada: " + installed, "Atualização disponível", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Não há atualização disponível. Versão instalada: " + installed, "Atualização", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
