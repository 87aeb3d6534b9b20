using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IxsaVan.generico;

namespace PelvoVo.ViewModels
{
  /// <summary>
  /// Import of a payroll file exported by Nasajon: a text file with one event per line, fields
  /// separated by "|": employer CNPJ/CPF, CEI, employee CPF, employee name, event code, event
  /// description, type ("Provento" or "Desconto") and value (1234,56). The lines are turned into
  /// the standard layout, and the sheets are built, checked and saved as that import does.
  /// </summary>
  public class ImportacaoFolhaDePagamentoNasajonViewModel : ImportacaoFolhaDePagamentoLayoutPadraoViewModel
  {
    public ImportacaoFolhaDePagamentoNasajonViewModel(IView view, string nomeDoArquivo, string categoria)
      : base(view, ConverteParaLayoutPadrao(LeLinhas(nomeDoArquivo)), categoria)
    {
    }

    private static IEnumerable<string[]> LeLinhas(string nomeDoArquivo)
    {
      foreach (var linha in File.ReadLines(nomeDoArquivo, Encoding.Default))
      {
        if (string.IsNullOrWhiteSpace(linha)) continue;
        var c = linha.Split('|');
        yield return new[] { c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7] };
      }
    }

    /// <summary>
    /// Writes the lines (employer CNPJ/CPF, CEI, employee CPF, employee name, event code,
    /// description, type, value) as a file in the standard layout, header first, and returns its
    /// name.
    /// </summary>
    internal static string ConverteParaLayoutPadrao(IEnumerable<string[]> linhas)
    {
      var arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
      var texto = new List<string> { "CNPJ/CPF;Empregador;CEI;CAEPF;CPF;Nome;Evento;Descrição;Tipo;Valor" };
      texto.AddRange(linhas.Select(c => string.Join(";", c[0].Trim(), "", c[1].Trim(), "", c[2].Trim(), c[3].Trim(), c[4].Trim(), c[5].Trim(), c[6].Trim(), c[7].Trim())));
      File.WriteAllLines(arquivo, texto);
      return arquivo;
    }
  }
}
