/*
 * Starts MIB_Browser.jar from this program's own folder with the bundled javaw.exe if present, or
 * else with any javaw.exe the system finds, and shows an error box if the jar is missing or the
 * launch throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

internal static class Launcher
{
    [STAThread]
    private static void Main()
    {
        string appDir = AppDomain.CurrentDomain.BaseDirectory;
        string jar = Path.Combine(appDir, "MIB_Browser.jar");
        if (!File.Exists(jar))
        {
            MessageBox.Show("未找到 MIB_Browser.jar，请保持本程序与启动包同目录。", "QivoMib浏览器", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        // The jre folder beside the launcher is checked first, so a bundled runtime wins over an
        // installed one.
        string java = Path.Combine(appDir, "jre", "bin", "javaw.exe");
        if (!File.Exists(java))
        {
            // A bare name makes Process.Start search the system path; if nothing is found it
            // throws, and the catch below reports it.
            java = "javaw.exe";
        }
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = java;
            // Quoting keeps a jar path that contains spaces as one argument.
            psi.Arguments = "-jar \"" + jar + "\"";
            psi.WorkingDirectory = appDir;
            psi.UseShellExecute = false;
            // The launcher does not wait for Java, so Main returns right after starting it.
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            MessageBox.Show("启动失败：" + ex.Message, "QivoMib浏览器", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
