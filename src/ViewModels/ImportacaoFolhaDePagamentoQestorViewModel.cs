using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IxsaVan.generico;

namespace PelvoVo.ViewModels
{
  /// <summary>
  /// Import of a payroll file exported by Qestor: a CSV with a header line and one event per line,
  /// fields separated by ";": employer CNPJ/CPF, CEI, employee CPF, employee name, event code,
  /// event description, type ("Provento" or "Desconto") and value (1234,56). The lines are turned
  /// into the standard layout, and the sheets are built, checked and saved as that import does.
  /// </summary>
  public class ImportacaoFolhaDePagamentoQestorViewModel : ImportacaoFolhaDePagamentoLayoutPadraoViewModel
  {
    public ImportacaoFolhaDePagamentoQestorViewModel(IView view, string nomeDoArquivo, string categoria)
      : base(view, ImportacaoFolhaDePagamentoNasajonViewModel.ConverteParaLayoutPadrao(LeLinhas(nomeDoArquivo)), categoria)
    {
    }

    private static IEnumerable<string[]> LeLinhas(string nomeDoArquivo) =>
      File.ReadLines(nomeDoArquivo, Encoding.Default)
          .Skip(1)
          .Where(l => !string.IsNullOrWhiteSpace(l))
          .Select(l => l.Split(';'))
          .Select(c => new[] { c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7] })
          .ToList();
  }
}
