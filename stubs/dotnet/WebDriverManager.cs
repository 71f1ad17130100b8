// Stand-in for the WebDriverManager library, which can't be had here: instead of downloading a
// driver, SetUpDriver takes the chromedriver installed on this machine, copies it into
// <working folder>/Chrome/<its version>/<architecture>/ and puts that folder first on PATH.
// chromedriver starts the browser it finds beside itself: the first chromium on PATH goes there.
// Debian's chromedriver is the one built for the installed chromium, so it matches the browser.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using WebDriverManager.DriverConfigs.Impl;
using WebDriverManager.Helpers;

namespace WebDriverManager.Helpers
{
    public enum Architecture { Auto, X32, X64 }

    public static class VersionResolveStrategy
    {
        public const string MatchingBrowser = "MatchingBrowser";
    }
}

namespace WebDriverManager.DriverConfigs.Impl
{
    public class ChromeConfig
    {
        public string GetBinaryName() { return "chromedriver"; }
    }
}

namespace WebDriverManager
{
    public class DriverManager
    {
        public string SetUpDriver(ChromeConfig config, string version, Architecture architecture = Architecture.Auto)
        {
            if (architecture == Architecture.Auto)
                architecture = Environment.Is64BitOperatingSystem ? Architecture.X64 : Architecture.X32;
            string path = Environment.GetEnvironmentVariable("PATH") ?? "";
            Func<string, string> onPath = name => path.Split(Path.PathSeparator)
                .Select(dir => Path.Combine(dir, name)).FirstOrDefault(File.Exists);
            string installed = onPath(config.GetBinaryName());
            if (installed == null)
                throw new FileNotFoundException("chromedriver não encontrado no PATH");

            var info = new ProcessStartInfo(installed, "--version") { RedirectStandardOutput = true, UseShellExecute = false };
            string driverVersion;
            using (Process p = Process.Start(info))
            {
                // "ChromeDriver 156.0.8078.129 (...)"
                driverVersion = p.StandardOutput.ReadToEnd().Split(' ')[1].Trim();
                p.WaitForExit();
            }

            string folder = Path.Combine(Environment.CurrentDirectory, "Chrome", driverVersion, architecture.ToString());
            string driver = Path.Combine(folder, config.GetBinaryName());
            Directory.CreateDirectory(folder);
            if (!File.Exists(driver))
                File.Copy(installed, driver);
            if (onPath("chromium") != null)
                File.Copy(onPath("chromium"), Path.Combine(folder, "chromium"), true);
            if (!path.Split(Path.PathSeparator).Contains(folder))
                Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
            return driver;
        }
    }
}
