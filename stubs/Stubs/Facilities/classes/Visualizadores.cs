// Stand-in for the client's file viewers: writes the file under the temp folder, opens it with
// the desktop's opener when there is one, and tells the user where it was written either way.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class FileWriter
    {
        public static string Pasta => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PelvoVo")).FullName;

        public static string Write(MemoryStream conteudo, string pasta = null, string nome = null, string extensao = ".pdf")
        {
            var caminho = Path.Combine(pasta ?? Pasta, (nome ?? DateTime.Now.ToString("yyyyMMdd_HHmmss_fff")) + extensao);
            File.WriteAllBytes(caminho, conteudo.ToArray());
            return caminho;
        }

        public static string Write(byte[] conteudo, string pasta = null, string nome = null, string extensao = ".pdf") =>
            Write(new MemoryStream(conteudo), pasta, nome, extensao);
    }

    public static class Visualizador
    {
        public static void Abre(string caminho)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + caminho + "\"") { UseShellExecute = false });
            }
            catch (Exception)
            {
                // no desktop opener on this machine: the message below still tells where the file is
            }
            MessageBox.Show("Arquivo gravado em " + caminho, "Exportação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace PdfUtility
{
    /// <summary>Shows a written PDF (PdfUtility is where the callers find it).</summary>
    public static class PdfViewer
    {
        public static void View(string caminho) => Facilities.classes.Visualizador.Abre(caminho);
    }
}
