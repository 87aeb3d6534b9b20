using System.Collections.Generic;
using System.Globalization;
using System.IO;
using IxsaVan.generico;
using NPOI.SS.UserModel;

namespace PelvoVo.ViewModels
{
  /// <summary>
  /// Import of the payroll by employee exported by Domínio: an Excel sheet (.xls or .xlsx) whose
  /// first row is a header and whose other rows hold one event each, in columns: employer
  /// CNPJ/CPF, CEI, employee CPF, employee name, event code, event description, type ("Provento"
  /// or "Desconto") and value. The rows are turned into the standard layout, and the sheets are
  /// built, checked and saved as that import does.
  /// </summary>
  public class ImportacaoFolhaDePagamentoDominioPorFuncionarioViewModel : ImportacaoFolhaDePagamentoLayoutPadraoViewModel
  {
    public ImportacaoFolhaDePagamentoDominioPorFuncionarioViewModel(IView view, string nomeDoArquivo, string categoria)
      : base(view, ImportacaoFolhaDePagamentoNasajonViewModel.ConverteParaLayoutPadrao(LeLinhas(nomeDoArquivo)), categoria)
    {
    }

    private static List<string[]> LeLinhas(string nomeDoArquivo)
    {
      var linhas = new List<string[]>();
      using (var arquivo = File.OpenRead(nomeDoArquivo))
      {
        var planilha = WorkbookFactory.Create(arquivo).GetSheetAt(0);
        for (var i = planilha.FirstRowNum + 1; i <= planilha.LastRowNum; i++)
        {
          var linha = planilha.GetRow(i);
          if (linha == null || linha.GetCell(2) == null) continue;
          var campos = new string[8];
          for (var c = 0; c < 8; c++)
            campos[c] = texto(linha.GetCell(c));
          linhas.Add(campos);
        }
      }
      return linhas;
    }

    /// <summary>A cell's text; numbers are written in the culture that the standard layout reads them in.</summary>
    private static string texto(ICell celula)
    {
      if (celula == null) return "";
      return celula.CellType == CellType.Numeric
        ? ((decimal)celula.NumericCellValue).ToString(CultureInfo.CurrentCulture)
        : celula.ToString();
    }
  }
}
