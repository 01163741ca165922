using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

static class Stub
{
    [STAThread]
    static int Main(string[] args)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string exe = Path.GetFileNameWithoutExtension(Application.ExecutablePath).ToLowerInvariant();
        // Any name containing "jogar", in any case, runs play mode; every other name falls back to
        // "instalar".
        string modo = exe.Contains("jogar") ? "jogar" : "instalar";

        // O launcher fica na RAIZ; python e os arquivos ficam em conteudo\.
        string python = Path.Combine(dir, "conteudo", "runtime", "pythonw.exe");
        string app = Path.Combine(dir, "conteudo", "app", "main.py");

        if (!File.Exists(python) || !File.Exists(app))
        {
            MessageBox.Show(
                "Arquivos do instalador nao encontrados.\n" +
                "Extraia o ZIP inteiro numa pasta e abra de la (nao de dentro do ZIP).",
                "VELLELOR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }

        // The script path is quoted so folders with spaces stay one argument.
        var psi = new ProcessStartInfo(python, "-X utf8 \"" + app + "\" --modo " + modo);
        psi.WorkingDirectory = Path.Combine(dir, "conteudo");
        psi.UseShellExecute = false;
        psi.CreateNoWindow = true;
        try { Process.Start(psi); }
        catch (Exception e)
        {
            MessageBox.Show("Nao foi possivel abrir: " + e.Message, "VELLELOR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }
        // Exit code 0 only means Python started; the launcher does not wait for it.
        return 0;
    }
}
