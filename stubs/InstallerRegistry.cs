// Stand-in for the product's installer (another program, not part of this source): only its
// registry step. It writes the uninstall entry that unins000 reads into the current user's
// registry, as Mono keeps it under ~/.mono/registry.
// Usage: mono InstallerRegistry.exe <DisplayName> <C#: Backup> <VersinGameInstall> <InstallLocation>
using Microsoft.Win32;

static class InstallerRegistry
{
    static void Main(string[] args)
    {
        using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Install_VO_Rus000_si1"))
        {
            rk.SetValue("DisplayName", args[0]);
            rk.SetValue("C#: Backup", args[1]);
            rk.SetValue("VersinGameInstall", args[2]);
            rk.SetValue("InstallLocation", args[3]);
        }
    }
}
