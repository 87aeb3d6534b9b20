/*
 * Turns a semicolon-separated payroll file into one FolhaDePagamentoDTO per employee CPF, and
 * sends them to the Financeiro3 service when the user saves. The constructor runs a fixed
 * pipeline: it reads and groups the rows, computes net values, builds debit and credit items,
 * derives payable commitments from net pay and from parameterised discount accounts, sums the
 * commitments per payee for the screen, and attaches tax entries. The user then edits the header
 * values, which are kept in a nested ParametrosVM, and sets a due date for each consolidated
 * payee. Salva validates the header, copies it and the due dates into every sheet, checks the
 * sheets and submits them; any failure is shown through the IView.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities;
using Facilities.Caches;
using static Facilities.Caches.Cache;
using AnoAgricolaCache = Facilities.Caches.Cache.AnoAgricolaCache;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using Infra.Service;
using Infra.Type;
using Infra.TypeExtension;
using Presentation.Infra.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
  /// <summary>
  /// Each step of the constructor pipeline reads what the previous one wrote into folhas, so the
  /// call order there cannot be rearranged.
  /// </summary>
  public class ImportacaoFolhaDePagamentoLayoutPadraoViewModel : VmBase
  {
    private readonly IView view;
    private readonly string nomeDoArquivo;
    /// <summary>
    /// Builds the Historico text of each sheet in aplicaParametros from the HistoricoPadrao
    /// template.
    /// </summary>
    private readonly GeradorDeHistoricoDaFolhaDePagamento geradorDeHistorico = new GeradorDeHistoricoDaFolhaDePagamento();
    /// <summary>
    /// Holds the header values edited on screen; the public properties below read and write through
    /// it, and aplicaParametros copies its values into every sheet.
    /// </summary>
    private readonly ParametrosVM parametros = new ParametrosVM();
    /// <summary>
    /// Consolidated commitments keyed by supplier id, with key 0 standing for the employees' own
    /// net pay; aplicaParametros uses the same keys to push due dates back into each sheet.
    /// </summary>
    private readonly Dictionary<int, CompromissoConsolidadoVM> compromissosConsolidados = new Dictionary<int, CompromissoConsolidadoVM>();
    /// <summary>
    /// One sheet per distinct CPF in the file, built in the constructor and submitted by Salva.
    /// </summary>
    private readonly List<FolhaDePagamentoDTO> folhas = new List<FolhaDePagamentoDTO>();
    /// <summary>
    /// Lazy cache behind AnoAgricola; the IdAnoAgricola setter clears it so the next read queries
    /// by the new id.
    /// </summary>
    private AnoAgricolaDTO anoAgricola;
    /// <summary>
    /// Lazy cache behind ImovelRural; the IdImovelRural setter clears it.
    /// </summary>
    private DataTransfer.DTO.ImoveisRuraisDTO.Item imovelRural;

    public bool IsImovelRuralVisivel
    {
      // Read from the system parameter cache on every access, so the screen follows the current
      // setting.
      get { return ParametroDeSistemaCache.ValorDeParametroAsBool("IRPF_ATIVADO"); }
    }
    public bool IsImovelRuralObrigatorio
    {
      // Mandatory only when the property field is visible at all; validaParametros enforces the
      // rule.
      get { return IsImovelRuralVisivel && ParametroDeSistemaCache.ValorDeParametroAsBool("IMOVEL_RURAL_OBRIGATORIO"); }
    }

    public string HistoricoPadrao
    {
      // Template text passed to GeraHistorico for every sheet.
      get { return ParametroDeSistemaCache.ValorDeParametro("HISTORICO_FOLHA_DE_PAGAMENTO"); }
    }

    public string RotuloImovelRural
    {
      // The asterisk marks the field as required whenever IsImovelRuralObrigatorio holds.
      get { return IsImovelRuralObrigatorio ? "Imóvel: *" : "Imóvel:"; }
    }

    public ExtendedBindingList<LookupItem> AnosAgricolas
    {
      get
      {
        // Builds a new list from the active crop years in the cache on every read.
        var anosAgricolas = AnoAgricolaCache.AnosAgricolasAtivos;

        return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(anosAgricolas));
      }
    }

    public List<EmpresaDTO> Empresas
    {
      // Builds a new name-ordered list from the active companies on every read.
      get { return EmpresaCache.EmpresasAtivas.OrderBy(e => e.Nome).ToList(); }
    }

    /// <summary>
    /// Bound to the due-date grid; consolidaCompromissos fills it once.
    /// </summary>
    public ExtendedBindingList<CompromissoConsolidadoVM> CompromissosConsolidados { get; } = new ExtendedBindingList<CompromissoConsolidadoVM>();
    /// <summary>
    /// The payroll kind chosen by the caller. It selects which account columns of each event are
    /// used and which liquid-to-pay event applies, so it must match one of the category strings
    /// handled below.
    /// </summary>
    public string Categoria { get; }

    public string DataDeLancamento
    {
      // DateTime.MinValue means the date is not yet set, and it shows as an empty string.
      get { return parametros.DataDeLancamento == DateTime.MinValue ? string.Empty : parametros.DataDeLancamento.ToString("dd/MM/yyyy"); }
      set
      {
        // Compared on the formatted text, so re-entering the same day does nothing.
        if (string.Equals(DataDeLancamento, value, StringComparison.Ordinal)) return;

        parametros.DataDeLancamento = value.FormatAndParse();

        // Assigned through the property rather than the field so that the crop year is re-derived
        // as well; a launch on the 15th of a month yields the 1st of that month.
        DataDeReferencia = new DateTime(parametros.DataDeLancamento.Year, parametros.DataDeLancamento.Month, 1);

        notify(nameof(DataDeLancamento));
      }
    }

    public DateTime DataDeReferencia
    {
      get { return parametros.DataDeReferencia; }
      set
      {
        // The incoming value is compared before it is normalised, so a mid-month date in the
        // stored month still passes and re-runs the crop-year lookup.
        if (DateTime.Equals(DataDeReferencia, value)) return;

        // Always stored as the first day of the month.
        parametros.DataDeReferencia = new DateTime(value.Year, value.Month, 1);

        // Takes the crop year that contains this month, or 0 when the cache has none;
        // validaParametros later reports 0.
        IdAnoAgricola = AnoAgricolaCache.Consulta(parametros.DataDeReferencia)?.Id ?? 0;

        notify(nameof(DataDeReferencia));
      }
    }

    public int IdAnoAgricola
    {
      get { return parametros.IdAnoAgricola; }
      set
      {
        if (IdAnoAgricola == value) return;

        // The cache must be cleared and the new id stored before AnoAgricola is read on the next
        // line, because its getter queries by parametros.IdAnoAgricola.
        anoAgricola = null;

        parametros.IdAnoAgricola = value;
        // Null when the id is 0 or unknown to the cache.
        parametros.NomeDoAnoAgricola = AnoAgricola?.AnoFormatado;

        // NomeDoAnoAgricola has no setter, so its change is announced here explicitly.
        notify(nameof(NomeDoAnoAgricola));
        notify(nameof(IdAnoAgricola));
      }
    }

    public string NomeDoAnoAgricola
    {
      get { return parametros.NomeDoAnoAgricola; }
    }

    public int IdEmpresa
    {
      get { return parametros.IdEmpresa; }
      set
      {
        if (IdEmpresa == value) return;

        parametros.IdEmpresa = value;
        notify(nameof(IdEmpresa));
      }
    }

    public string MatriculaCEI
    {
      get { return parametros.MatriculaCEI; }
      set
      {
        if (string.Equals(MatriculaCEI, value, StringComparison.Ordinal)) return;

        parametros.MatriculaCEI = value;
        notify(nameof(MatriculaCEI));
      }
    }

    public int IdCentroDeCusto
    {
      get { return parametros.IdCentroDeCusto; }
      set
      {
        if (IdCentroDeCusto == value) return;

        parametros.IdCentroDeCusto = value;
        notify(nameof(IdCentroDeCusto));
      }
    }

    public int? IdUnidadeDeNegocio
    {
      get { return parametros.IdUnidadeDeNegocio; }
      set
      {
        // Equals treats two nulls as equal, so clearing an already empty unit does nothing.
        if (Equals(IdUnidadeDeNegocio, value)) return;

        parametros.IdUnidadeDeNegocio = value;
        notify(nameof(IdUnidadeDeNegocio));
      }
    }

    public string NomeDoCentroDeCusto
    {
      get { return parametros.NomeDoCentroDeCusto; }
      set
      {
        if (string.Equals(NomeDoCentroDeCusto, value, StringComparison.Ordinal)) return;

        parametros.NomeDoCentroDeCusto = value;
        notify(nameof(NomeDoCentroDeCusto));
      }
    }

    public int? IdImovelRural
    {
      get { return parametros.IdImovel; }
      set
      {
        if (Equals(IdImovelRural, value)) return;

        // Same order as IdAnoAgricola: drop the cached item and store the id before ImovelRural is
        // read.
        imovelRural = null;

        parametros.IdImovel = value;
        // Shown as "Id - Nome"; stays null when the id is cleared or is not in the local property
        // cache.
        parametros.DescricaoDoImovel = ImovelRural == null ? null : $"{ImovelRural.Id} - {ImovelRural.Nome}";

        // The description and the item both derive from the id, so all three are announced.
        notify(nameof(DescricaoDoImovelRural));
        notify(nameof(ImovelRural));
        notify(nameof(IdImovelRural));
      }
    }

    public string DescricaoDoImovelRural
    {
      get { return parametros.DescricaoDoImovel; }
    }

    public AnoAgricolaDTO AnoAgricola
    {
      get
      {
        // A null result is not cached, so an unknown id is queried again on every read.
        if (anoAgricola != null) return anoAgricola;

        anoAgricola = AnoAgricolaCache.Consulta(parametros.IdAnoAgricola);

        return anoAgricola;
      }
    }

    public DataTransfer.DTO.ImoveisRuraisDTO.Item ImovelRural
    {
      get
      {
        if (imovelRural != null) return imovelRural;

        // Looks the id up in CacheLocal.ImoveisRurais, not in the company-filtered list that
        // SelecionaImovelRural offers.
        imovelRural = !IdImovelRural.HasValue ? null : CacheLocal.ImoveisRurais.Itens.FirstOrDefault(c => c.Id == IdImovelRural.Value);

        return imovelRural;
      }
    }

    /// <summary>
    /// Any exception from the pipeline (an invalid CPF, an unknown event, an unparameterised
    /// account or a short line) propagates to the caller, so no view model is produced for such a
    /// file.
    /// </summary>
    public ImportacaoFolhaDePagamentoLayoutPadraoViewModel(IView view, string nomeDoArquivo, string categoria)
    {
      this.view = view;
      this.nomeDoArquivo = nomeDoArquivo;
      Categoria = categoria;

      // Must run first, because every later step iterates folhas.
      carregaFolhas();
      // The liquid-to-pay item and commitment below both need these net values.
      calculaValoresLiquidos();
      // Creates the Itens that geraCompromissosDosValoresDescontados scans for parameterised
      // accounts.
      geraClassificacoesContabeis();
      geraCompromissosDosValoresLiquidosAPagar();
      geraCompromissosDosValoresDescontados();
      // Runs after both commitment generators so that the grid totals include the employees and
      // the discount payees.
      consolidaCompromissos();
      geraTributos();

      // Set through the property so that the reference month and crop year also default from
      // today.
      DataDeLancamento = DateTime.Today.ToString("dd/MM/yyyy");
    }

    public void SelecionaCentroDeCustos()
    {
      try
      {
        var centroDeCustos = view.SelecionaCentroDeCusto();
        // Null when the user cancels; nothing changes then.
        if (centroDeCustos == null) return;

        // Id, unit and name are set together so the header stays consistent.
        IdCentroDeCusto = centroDeCustos.Id;
        IdUnidadeDeNegocio = centroDeCustos.IdUnidade;
        NomeDoCentroDeCusto = centroDeCustos.Nome;
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
    }

    public void Salva()
    {
      try
      {
        // On any error the view stays open, so the user can correct the values and retry.
        view.showWaitCursor();

        // Runs before anything is copied into the sheets and reports all problems in one message.
        validaParametros();

        aplicaParametros();
        // Runs after aplicaParametros; if it fails, the header stays copied into the sheets, and
        // the next Salva copies it again.
        validaFolhas();

        // Sends all sheets in one call; the view is closed with true only after this call returns.
        Financeiro3.IncluiFolhasDePagamento(Login.SessionId, folhas);

        view.showDefaultCursor();

        view.Fecha(true);
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        // Restores the cursor on every path, including failure.
        view.showDefaultCursor();
      }
    }

    public void SelecionaImovelRural()
    {
      try
      {
        view.showWaitCursor();

        // Lists the properties enabled for the company now in the header, so the choice of company
        // changes what is offered.
        var imoveisRurais = Imobilizado.ListaImoveisHabilitadosParaLancamentos(Login.SessionId, parametros.IdEmpresa);

        var selectableItens = new ExtendedSelectableListFactory().Create(imoveisRurais.Itens, null);
        var selectableItem = view.SelecionaItem("Selecione o imóvel", selectableItens);
        // A cancelled selection keeps the current property; the finally block still restores the
        // cursor.
        if (selectableItem == null) return;

        IdImovelRural = selectableItem.Id;
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }

    public void DesvinculaImovelRural()
    {
      try
      {
        // Setting null clears the description and the cached item through the property setter.
        IdImovelRural = null;
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
      finally
      {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Reads the file, takes the employer from its first data row, and builds one sheet per CPF
    /// with provento and desconto lines resolved to events and accounts. Any failing row aborts the
    /// whole load with an exception.
    /// </summary>
    private void carregaFolhas()
    {
      // carregaArquivo is a local function declared below; C# lets a local function be called
      // before its declaration.
      var linhas = carregaArquivo();

      // Groups rows by the normalised CPF, so a CPF written with dots and a dash and the same
      // digits written plainly fall into one group.
      var linhasAgrupadas = linhas.ToLookup(l => l.Empregado.Cpf);

      // First throws when the file holds only its header line; company and CEI come from this row
      // alone, and the employer columns of other rows are not read.
      var linha = linhas.First();

      var empresa = EmpresaCache.ConsultaEmpresaPeloCnpjCpf(linha.Empregador.CnpjCpf);
      // An unknown CNPJ or CPF leaves 0, which validaParametros reports until the user picks a
      // company.
      parametros.IdEmpresa = empresa?.Id ?? 0;
      // CEI is used when present; the CAEPF column is used only when CEI is empty.
      parametros.MatriculaCEI = string.IsNullOrEmpty(linha.Empregador.Cei) ? linha.Empregador.Caepf : linha.Empregador.Cei;
      // These notifications are needed because parametros was written directly, bypassing the
      // public setters.
      notify(nameof(IdEmpresa));
      notify(nameof(MatriculaCEI));

      // Keeps natural persons with a CPF; several registrations may share one CPF, and
      // recuperaFuncionario then takes the first.
      var funcionarios = ClienteFornecedorCache.FuncionariosAtivos
                                               .Where(f => !f.Juridica && f.Cpf != null && f.Cpf != "00000000000")
                                               .ToLookup(f => f.Cpf);

      var cpfsDosFuncionarios = funcionarios.Select(f => f.Key)
                                            .Distinct()
                                            .ToList();

      // ToDictionary throws if two cached events share a code.
      var eventos = CacheLocal.EventosDeFolha.Eventos.ToDictionary(e => e.Codigo);

      List<Linha> carregaArquivo()
      {
        var linhasLidas = File.ReadLines(nomeDoArquivo);

        var linhasDaFolha = new List<Linha>();

        // Starts at 1 to skip the header line.
        for (var numeroDaLinha = 1; numeroDaLinha < linhasLidas.Count(); numeroDaLinha++)
        {
          // Each row needs at least ten ';'-separated fields (0 to 9), or the indexer throws;
          // field 1 is not read.
          var campos = linhasLidas.ElementAt(numeroDaLinha).Split(';');

          var registro = new Linha
                         {
                           Empregador = new Linha.DadosDoEmpregador
                                        {
                                          CnpjCpf = campos[0].Replace(".", "").Replace("/", "").Replace("-", ""),
                                          Cei = campos[2],
                                          Caepf = campos[3]
                                        },
                           Empregado = new Linha.DadosDoEmpregado
                                       {
                                         Cpf = campos[4],
                                         Nome = campos[5]
                                       },
                           Evento = new Linha.DadosDoEvento
                                    {
                                      Codigo = campos[6],
                                      Descricao = campos[7],
                                      Tipo = campos[8],
                                      Valor = campos[9].ToDecimal()
                                    }
                         };

          linhasDaFolha.Add(registro);
        }

        return linhasDaFolha;
      }

      ClienteFornecedorDTO recuperaFuncionario(string cpf, string nome)
      {
        // Checks the CPF check digits first, then that an active employee has this CPF; the error
        // message carries the formatted CPF and the name from the row.
        if (!ValidadorDeCpf.Valida(cpf)) throw new Exception("Cpf " + cpf.FormataCnpjCpf() + " de " + nome + " inválido!");
        if (!cpfsDosFuncionarios.Contains(cpf)) throw new Exception("Cpf " + cpf.FormataCnpjCpf() + " de " + nome + " não cadastrado!");

        // When several registrations share the CPF, the first one is used.
        return funcionarios[cpf].First();
      }

      BindingList<FolhaDePagamentoDTO.Provento> carregaProventos(IEnumerable<Linha> linhasDeProventos)
      {
        var proventos = new BindingList<FolhaDePagamentoDTO.Provento>();

        foreach (var linha in linhasDeProventos)
        {
          var evento = recuperaEvento(linha.Evento.Codigo, linha.Evento.Descricao);

          var idContaDebito = recuperaContaDebitoDeProvento(evento);
          // Null when the event has no debit account for this Categoria, or when Categoria is not
          // one of the eight names handled below.
          if (!idContaDebito.HasValue) throw new Exception("Evento " + evento.Nome + " não parametrizado para folha de " + Categoria.ToLower() + "!");

          var contaContabil = ContaContabilCache.ConsultaContaPorId(idContaDebito);
          // A configured account id can still be missing from the account cache, and that case is
          // reported separately.
          if (contaContabil == null) throw new Exception("A conta contábil relacionada ao evento " + evento.Nome + " não foi encontrada!");

          var provento = new FolhaDePagamentoDTO.Provento
                         {
                           Codigo = linha.Evento.Codigo,
                           CodigoReduzidoDaContaContabil = contaContabil.CodigoReduzido,
                           IdContaContabil = contaContabil.Id,
                           IdEvento = evento.Id,
                           Nome = evento.Nome,
                           NomeDaContaContabil = contaContabil.Nome,
                           Valor = linha.Evento.Valor
                         };

          // Zero-valued rows are dropped only after their event and account were checked, so they
          // must still be configured.
          if (provento.Valor != decimal.Zero) proventos.Add(provento);
        }

        return proventos;
      }

      BindingList<FolhaDePagamentoDTO.Desconto> carregaDescontos(IEnumerable<Linha> linhasDeDescontos)
      {
        var descontos = new BindingList<FolhaDePagamentoDTO.Desconto>();

        foreach (var linha in linhasDeDescontos)
        {
          var evento = recuperaEvento(linha.Evento.Codigo, linha.Evento.Descricao);

          var idContaCredito = recuperaContaCreditoDeDesconto(evento);
          // Same checks as for proventos, but on the credit-account column.
          if (!idContaCredito.HasValue) throw new Exception("Evento " + evento.Nome + " não parametrizado para folha de " + Categoria.ToLower() + "!");

          var contaContabil = ContaContabilCache.ConsultaContaPorId(idContaCredito);
          if (contaContabil == null) throw new Exception("A conta contábil relacionada ao evento " + evento.Nome + " não foi encontrada!");

          var desconto = new FolhaDePagamentoDTO.Desconto
                         {
                           Codigo = linha.Evento.Codigo,
                           CodigoReduzidoDaContaContabil = contaContabil.CodigoReduzido,
                           IdContaContabil = contaContabil.Id,
                           IdEvento = evento.Id,
                           Nome = evento.Nome,
                           NomeDaContaContabil = contaContabil.Nome,
                           Valor = linha.Evento.Valor
                         };

          if (desconto.Valor != decimal.Zero) descontos.Add(desconto);
        }

        return descontos;
      }

      EventosDeFolhaDePagamentoDTO.Evento recuperaEvento(string codigo, string descricao)
      {
        if (!eventos.ContainsKey(codigo)) throw new Exception("Evento " + codigo + " - " + descricao + " não cadastrado!");

        return eventos[codigo];
      }

      int? recuperaContaDebitoDeProvento(EventosDeFolhaDePagamentoDTO.Evento evento)
      {
        // Exact, case-sensitive match on Categoria; any other value falls through to null.
        switch (Categoria)
        {
          case "Adiantamento Décimo Terceiro": return evento.IdContaDebitoAdtoDecimoTerceiro;
          case "Férias": return evento.IdContaDebitoFerias;
          case "Adiantamento Salário": return evento.IdContaDebitoAdtoSalario;
          case "Autônomos": return evento.IdContaDebitoAutonomos;
          case "Décimo Terceiro": return evento.IdContaDebitoDecimoTerceiro;
          case "Pró-labore": return evento.IdContaDebitoProLabore;
          case "Rescisão": return evento.IdContaDebitoRescisao;
          case "Salário Mensal": return evento.IdContaDebitoSalarioMensal;
        }

        return null;
      }

      int? recuperaContaCreditoDeDesconto(EventosDeFolhaDePagamentoDTO.Evento evento)
      {
        // Same category mapping as recuperaContaDebitoDeProvento, on the credit-account columns.
        switch (Categoria)
        {
          case "Adiantamento Décimo Terceiro": return evento.IdContaCreditoAdtoDecimoTerceiro;
          case "Férias": return evento.IdContaCreditoFerias;
          case "Adiantamento Salário": return evento.IdContaCreditoAdtoSalario;
          case "Autônomos": return evento.IdContaCreditoAutonomos;
          case "Décimo Terceiro": return evento.IdContaCreditoDecimoTerceiro;
          case "Pró-labore": return evento.IdContaCreditoProLabore;
          case "Rescisão": return evento.IdContaCreditoRescisao;
          case "Salário Mensal": return evento.IdContaCreditoSalarioMensal;
        }

        return null;
      }

      // Each group is one employee; its first row supplies the CPF and name, and the outer linha
      // variable is reused to hold it.
      foreach (var grupo in linhasAgrupadas)
      {
        linha = grupo.First();

        // Throws, and so aborts the whole load, for an invalid or unregistered CPF.
        var funcionario = recuperaFuncionario(linha.Empregado.Cpf, linha.Empregado.Nome);

        // Rows whose Tipo is neither "Provento" nor "Desconto" fall into neither list and are
        // ignored.
        var folha = new FolhaDePagamentoDTO
                    {
                      Categoria = Categoria,

                      IdFuncionario = funcionario.Id,
                      NomeDoFuncionario = funcionario.Nome,

                      Compromissos = new BindingList<FolhaDePagamentoDTO.Compromisso>(),
                      Itens = new BindingList<FolhaDePagamentoDTO.Item>(),
                      Proventos = carregaProventos(grupo.Where(l => l.Evento.IsProvento)),
                      Descontos = carregaDescontos(grupo.Where(l => l.Evento.IsDesconto)),
                      Tributos = new BindingList<FolhaDePagamentoDTO.Tributo>()
                    };

        // Taken from the filtered list, so a sheet whose proventos were all zero counts as having
        // none.
        folha.ContemProventos = folha.Proventos.Any();

        folhas.Add(folha);
      }
    }

    private void calculaValoresLiquidos()
    {
      foreach (var folha in folhas)
      {
        // Proventos minus descontos; 1000 and 200 give 800, and the result can be zero or
        // negative.
        folha.ValorTotalLiquido = folha.Proventos.Sum(p => p.Valor) - folha.Descontos.Sum(p => p.Valor);
      }
    }

    private void geraClassificacoesContabeis()
    {
      foreach (var folha in folhas)
      {
        foreach (var provento in folha.Proventos)
        {
          // One debit item per provento and one credit item per desconto, each on the account
          // resolved for its event.
          var item = new FolhaDePagamentoDTO.Item
                     {
                       IdContaContabil = provento.IdContaContabil,
                       Natureza = "DEBITO",
                       Valor = provento.Valor,
                       ValorDebito = provento.Valor
                     };
          folha.Itens.Add(item);
        }

        foreach (var desconto in folha.Descontos)
        {
          var item = new FolhaDePagamentoDTO.Item
                     {
                       IdContaContabil = desconto.IdContaContabil,
                       Natureza = "CREDITO",
                       Valor = desconto.Valor,
                       ValorCredito = desconto.Valor
                     };
          folha.Itens.Add(item);
        }
      }

      // The single liquid-to-pay event for this Categoria; its credit account closes every sheet.
      var evento = CacheLocal.EventosDeFolha.Eventos.FirstOrDefault(e => e.Tipo == "Líquido a pagar" && e.Categoria == Categoria);
      // Throws before any liquid item is added if that event lacks a credit account.
      if (!evento.IdContaCreditoLiquidoAPagar.HasValue) throw new Exception("Conta de crédito não parametrizada para o evento " + evento.Nome);

      foreach (var folha in folhas)
      {
        // The net credit balances the entry: proventos of 1000 are debited, and descontos of 200
        // plus net pay of 800 are credited, so both sides total 1000. A zero net adds nothing; a
        // negative net adds a negative credit.
        if (folha.ValorTotalLiquido == decimal.Zero) continue;

        var item = new FolhaDePagamentoDTO.Item
                   {
                     IdContaContabil = evento.IdContaCreditoLiquidoAPagar.Value,
                     Natureza = "CREDITO",
                     ValorCredito = folha.ValorTotalLiquido
                   };
        folha.Itens.Add(item);
      }
    }

    private void geraCompromissosDosValoresLiquidosAPagar()
    {
      var eventosDeLiquidoAPagar = CacheLocal.EventosDeFolha.Eventos.Where(e => e.Tipo == "Líquido a pagar");

      foreach (var folha in folhas)
      {
        // Only positive net pay becomes a commitment, payable to the employee, who is recorded as
        // the supplier.
        if (folha.ValorTotalLiquido <= decimal.Zero) continue;

        // First throws when no liquid-to-pay event exists for the sheet's Categoria; .Value throws
        // when that event has no credit account.
        var evento = eventosDeLiquidoAPagar.First(e => e.Categoria == folha.Categoria);

        var compromisso = new FolhaDePagamentoDTO.Compromisso
                          {
                            IdContaContabil = evento.IdContaCreditoLiquidoAPagar.Value,
                            IdFornecedor = folha.IdFuncionario.Value,
                            Valor = folha.ValorTotalLiquido
                          };
        folha.Compromissos.Add(compromisso);
      }
    }

    private void geraCompromissosDosValoresDescontados()
    {
      var eventosDeLiquidoAPagar = CacheLocal.EventosDeFolha.Eventos.Where(e => e.Tipo == "Líquido a pagar");
      // Liquid-to-pay credit accounts are excluded so the net-pay item from
      // geraClassificacoesContabeis does not duplicate the employee commitment.
      var idsContasDeCreditoDeValoresLiquidosAPagar = eventosDeLiquidoAPagar.Where(e => e.IdContaCreditoLiquidoAPagar.HasValue)
                                                                            .Select(e => e.IdContaCreditoLiquidoAPagar.Value);

      // The remaining parameterised accounts, keyed by account id; ToDictionary throws on a
      // repeated account.
      var parametrosDeCompromisso = CacheLocal.ParametrosDeFolhaDePagamento.Where(p => !idsContasDeCreditoDeValoresLiquidosAPagar.Contains(p.IdContaContabil))
                                              .ToDictionary(p => p.IdContaContabil);

      foreach (var folha in folhas)
      {
        foreach (var item in folha.Itens)
        {
          ParametroDeFolhaDePagamentoDTO parametroDeFolha;

          // Items on accounts without a payment parameter create no commitment.
          if (!parametrosDeCompromisso.ContainsKey(item.IdContaContabil)) continue;

          parametroDeFolha = parametrosDeCompromisso[item.IdContaContabil];

          // One commitment per account per sheet; later items on the same account accumulate into
          // it.
          var compromisso = folha.Compromissos.FirstOrDefault(c => c.IdContaContabil == parametroDeFolha.IdContaContabil);
          if (compromisso == null)
          {
            compromisso = new FolhaDePagamentoDTO.Compromisso
                          {
                            IdContaContabil = parametroDeFolha.IdContaContabil,
                            CodigoReduzido = parametroDeFolha.CodigoReduzidoDaContaContabil,
                            NomeDaContaContabil = parametroDeFolha.NomeDaContaContabil,
                            IdFornecedor = parametroDeFolha.IdFornecedor
                          };
            folha.Compromissos.Add(compromisso);
          }

          // Credits add and debits subtract: a desconto credit of 150 and a provento debit of 50
          // on one account give 100.
          compromisso.Valor += item.Natureza == "CREDITO" ? item.ValorCredito.Value : -item.ValorDebito.Value;
        }
      }
    }

    private void consolidaCompromissos()
    {
      foreach (var folha in folhas)
      {
        foreach (var compromisso in folha.Compromissos)
        {
          // Commitments to the sheet's own employee are pooled under key 0; other suppliers keep
          // their own id.
          var idFornecedor = compromisso.IdFornecedor == folha.IdFuncionario ? 0 : compromisso.IdFornecedor;

          // Totals run across sheets: net pay of 800 and 500 for two employees gives one
          // FUNCIONÁRIOS row of 1300.
          if (compromissosConsolidados.ContainsKey(idFornecedor))
          {
            compromissosConsolidados[idFornecedor].Valor += compromisso.Valor;
          }
          else
          {
            // The supplier name is taken from the cache at the first commitment seen, and is null
            // when the id is not cached.
            var compromissoConsolidado = new CompromissoConsolidadoVM
                                         {
                                           IdFornecedor = idFornecedor,
                                           NomeDoFornecedor = idFornecedor == 0 ? "FUNCIONÁRIOS" : ClienteFornecedorCache.Consulta(idFornecedor)?.Nome,
                                           Valor = compromisso.Valor
                                         };
            compromissosConsolidados.Add(idFornecedor, compromissoConsolidado);
          }
        }
      }

      // Replace and then ResetBindings refresh the bound grid with every consolidated row.
      CompromissosConsolidados.Replace(compromissosConsolidados.Values.ToList());
      CompromissosConsolidados.ResetBindings();
    }

    private void geraTributos()
    {
      // Takes the active tribute events; each one is attached to every sheet without a value.
      var eventosDeTributo = CacheLocal.EventosDeFolha.Eventos
                                       .Where(e => e.IsAtivo && e.Tipo == "Tributo ")
                                       .ToList();

      foreach (var folha in folhas)
      {
        foreach (var evento in eventosDeTributo)
        {
          var contaDebito = ContaContabilCache.ConsultaContaPorId(evento.IdContaDebitoTributo);
          var contaCredito = ContaContabilCache.ConsultaContaPorId(evento.IdContaCreditoTributo);

          // An event whose debit or credit account is not in the cache is skipped without a
          // message.
          if (contaDebito == null || contaCredito == null) continue;

          var tributo = new FolhaDePagamentoDTO.Tributo
                        {
                          Codigo = evento.Codigo,
                          CodigoReduzidoDaContaCredito = contaCredito.CodigoReduzido,
                          CodigoReduzidoDaContaDebito = contaDebito.CodigoReduzido,
                          IdContaCredito = contaCredito.Id,
                          IdContaDebito = contaDebito.Id,
                          IdEvento = evento.Id,
                          Nome = evento.Nome,
                          NomeDaContaCredito = contaCredito.Nome,
                          NomeDaContaDebito = contaDebito.Nome
                        };

          folha.Tributos.Add(tributo);
        }
      }
    }

    private void validaParametros()
    {
      // Collects every problem so that they all come back in one exception.
      var stringBuilder = new StringBuilder();

      // MinValue marks an unset launch date, and the range checks below are skipped for it.
      var isDataDeLancamentoInformada = parametros.DataDeLancamento > DateTime.MinValue;

      if (!isDataDeLancamentoInformada)
        stringBuilder.AppendLine("Data de lançamento não informada!");

      // The allowed launch window runs from one year before today to one month after it.
      var minDataDeLancamento = DateTime.Today.AddYears(-1);
      if (isDataDeLancamentoInformada && parametros.DataDeLancamento < minDataDeLancamento)
        stringBuilder.AppendLine($"Data de lançamento inferior à permitida: {minDataDeLancamento:dd/MM/yyyy}!");

      var maxDataDeLancamento = DateTime.Today.AddMonths(1);
      if (isDataDeLancamentoInformada && parametros.DataDeLancamento > maxDataDeLancamento)
        stringBuilder.AppendLine($"Data de lançamento superior à permitida {maxDataDeLancamento:dd/MM/yyyy}!");

      // The reference month has only a lower bound, one year back; no upper limit is checked.
      var minDataDeReferencia = DateTime.Today.AddYears(-1);
      if (DataDeReferencia < minDataDeReferencia)
        stringBuilder.AppendLine($"Mês de referência inferior ao permitido: {minDataDeReferencia:MM/yyyy}!");

      if (IdAnoAgricola == 0)
        stringBuilder.AppendLine("Ano agrícola não informado!");

      if (IdEmpresa == 0)
        stringBuilder.AppendLine("Empresa não informada!");

      if (IdCentroDeCusto == 0)
        stringBuilder.AppendLine("Centro de custos não informado!");

      // The property is required only when the system parameters make it both visible and
      // mandatory.
      if (IsImovelRuralObrigatorio)
      {
        if (!parametros.IdImovel.HasValue)
          stringBuilder.AppendLine("O imóvel rural é obrigatório!");
      }

      foreach (var consolidado in CompromissosConsolidados)
      {
        // A null Vencimento compares as false here, so it is reported as not informed.
        var isDataDeVencimentoInformada = consolidado.Vencimento > DateTime.MinValue;

        if (!isDataDeVencimentoInformada)
          stringBuilder.AppendLine("Data de vencimento não informada para " + consolidado.NomeDoFornecedor + "!");

        // Due dates must fall within one year on either side of today.
        var minDataDeVencimento = DateTime.Today.AddYears(-1);
        if (isDataDeVencimentoInformada && consolidado.Vencimento < minDataDeVencimento)
          stringBuilder.AppendLine($"Data de vencimento inferior à permitida para {consolidado.NomeDoFornecedor}: {minDataDeVencimento:dd/MM/yyyy}!");

        var maxDataDeVencimento = DateTime.Today.AddYears(1);
        if (isDataDeVencimentoInformada && consolidado.Vencimento > maxDataDeVencimento)
          stringBuilder.AppendLine($"Data de vencimento superior à permitida para {consolidado.NomeDoFornecedor}: {maxDataDeVencimento:dd/MM/yyyy}!");
      }

      if (stringBuilder.Length > 0) throw new Exception(stringBuilder.ToString());
    }

    private void aplicaParametros()
    {
      // Header values are copied into every sheet each time Salva runs, overwriting any earlier
      // attempt.
      foreach (var folha in folhas)
      {
        folha.DataDeLancamento = parametros.DataDeLancamento;
        folha.DataDeReferencia = parametros.DataDeReferencia;
        folha.Historico = geradorDeHistorico.GeraHistorico(HistoricoPadrao, folha.Categoria, folha.NomeDoFuncionario, parametros.MatriculaCEI, folha.DataDeReferencia);
        folha.MatriculaCEI = parametros.MatriculaCEI;
        folha.IdAnoAgricola = parametros.IdAnoAgricola;
        folha.IdCentroDeCusto = parametros.IdCentroDeCusto;
        folha.IdEmpresa = parametros.IdEmpresa;
        folha.IdImovel = parametros.IdImovel;
        folha.IdUnidadeDeNegocio = parametros.IdUnidadeDeNegocio;

        foreach (var compromisso in folha.Compromissos)
        {
          // Must use the same key rule as consolidaCompromissos, or the lookup misses and the due
          // date stays unset.
          var idFornecedor = compromisso.IdFornecedor == folha.IdFuncionario ? 0 : compromisso.IdFornecedor;

          if (!compromissosConsolidados.ContainsKey(idFornecedor)) continue;

          var vm = compromissosConsolidados[idFornecedor];

          // Every commitment of a payee gets the single due date typed on its consolidated row.
          compromisso.Vencimento = vm.Vencimento;
        }
      }
    }

    private void validaFolhas()
    {
      var stringBuilder = new StringBuilder();

      foreach (var folha in folhas)
      {
        // Happens when all of an employee's rows were zero-valued or of another type.
        if (!folha.Proventos.Any() && !folha.Descontos.Any())
          stringBuilder.AppendLine($"A folha de {folha.NomeDoFuncionario} não contém proventos e descontos!");
      }

      if (stringBuilder.Length > 0) throw new Exception(stringBuilder.ToString());
    }

    /// <summary>
    /// Holds the header values edited on screen; each setter does nothing on an equal value and
    /// otherwise raises a change notification.
    /// </summary>
    private class ParametrosVM : VmBase
    {
      private DateTime dataDeLancamento;
      private DateTime dataDeReferencia;
      private int idAnoAgricola;
      private string nomeDoAnoAgricola;
      private int idEmpresa;
      private string matriculaCei;
      private int idCentroDeCustos;
      private string nomeDoCentroDeCustos;
      private int? idUnidadeDeNegocio;
      private int? idImovel;
      private string descricaoDoImovel;

      public DateTime DataDeLancamento
      {
        get { return dataDeLancamento; }
        set
        {
          if (DateTime.Equals(dataDeLancamento, value)) return;

          dataDeLancamento = value;
          notify(nameof(DataDeLancamento));
        }
      }
      public DateTime DataDeReferencia
      {
        get { return dataDeReferencia; }
        set
        {
          if (DateTime.Equals(dataDeReferencia, value)) return;

          dataDeReferencia = value;
          notify(nameof(DataDeReferencia));
        }
      }
      public int IdAnoAgricola
      {
        get { return idAnoAgricola; }
        set
        {
          if (idAnoAgricola == value) return;

          idAnoAgricola = value;
          notify(nameof(IdAnoAgricola));
        }
      }
      public string NomeDoAnoAgricola
      {
        get { return nomeDoAnoAgricola; }
        set
        {
          if (string.Equals(nomeDoAnoAgricola, value, StringComparison.Ordinal)) return;

          nomeDoAnoAgricola = value;
          notify(nameof(NomeDoAnoAgricola));
        }
      }
      public int IdEmpresa
      {
        get { return idEmpresa; }
        set
        {
          if (idEmpresa == value) return;

          idEmpresa = value;
          notify(nameof(IdEmpresa));
        }
      }
      public string MatriculaCEI
      {
        get { return matriculaCei; }
        set
        {
          if (string.Equals(matriculaCei, value, StringComparison.Ordinal)) return;

          matriculaCei = value;
          notify(nameof(MatriculaCEI));
        }
      }
      public int IdCentroDeCusto
      {
        get { return idCentroDeCustos; }
        set
        {
          if (idCentroDeCustos == value) return;

          idCentroDeCustos = value;
          notify(nameof(IdCentroDeCusto));
        }
      }
      public string NomeDoCentroDeCusto
      {
        get { return nomeDoCentroDeCustos; }
        set
        {
          if (string.Equals(nomeDoCentroDeCustos, value, StringComparison.Ordinal)) return;

          nomeDoCentroDeCustos = value;
          notify(nameof(NomeDoCentroDeCusto));
        }
      }
      public int? IdUnidadeDeNegocio
      {
        get { return idUnidadeDeNegocio; }
        set
        {
          if (Equals(idUnidadeDeNegocio, value)) return;

          idUnidadeDeNegocio = value;
          notify(nameof(IdUnidadeDeNegocio));
        }
      }
      public int? IdImovel
      {
        get { return idImovel; }
        set
        {
          if (Equals(idImovel, value)) return;

          idImovel = value;
          notify(nameof(IdImovel));
        }
      }
      public string DescricaoDoImovel
      {
        get { return descricaoDoImovel; }
        set
        {
          if (string.Equals(descricaoDoImovel, value, StringComparison.Ordinal)) return;

          descricaoDoImovel = value;
          notify(nameof(DescricaoDoImovel));
        }
      }
    }
    /// <summary>
    /// One grid row per payee; Valor is the sum over all sheets, and Vencimento is the field the
    /// user fills in.
    /// </summary>
    public class CompromissoConsolidadoVM : VmBase
    {
      private int idFornecedor;
      private string nomeDoFornecedor;
      private DateTime? vencimento;
      private decimal valor;

      public int IdFornecedor
      {
        get { return idFornecedor; }
        set
        {
          if (idFornecedor == value) return;

          idFornecedor = value;
          notify(nameof(IdFornecedor));
        }
      }
      public string NomeDoFornecedor
      {
        get { return nomeDoFornecedor; }
        set
        {
          if (string.Equals(nomeDoFornecedor, value, StringComparison.Ordinal)) return;

          nomeDoFornecedor = value;
          notify(nameof(NomeDoFornecedor));
        }
      }
      public DateTime? Vencimento
      {
        get { return vencimento; }
        set
        {
          if (Equals(vencimento, value)) return;

          vencimento = value;
          // VencimentoFormatado derives from this value, so it is announced alongside.
          notify(nameof(VencimentoFormatado));
          notify(nameof(Vencimento));
        }
      }
      public string VencimentoFormatado
      {
        get { return Vencimento.HasValue ? Vencimento.Value.ToString("dd/MM/yyyy") : string.Empty; }
        set
        {
          if (string.Equals(VencimentoFormatado, value, StringComparison.Ordinal)) return;

          // Empty text clears the date; any other text goes through FormatAndParse.
          Vencimento = string.IsNullOrEmpty(value) ? (DateTime?) null : value.FormatAndParse();

          notify(nameof(VencimentoFormatado));
        }
      }
      public decimal Valor
      {
        get { return valor; }
        set
        {
          if (decimal.Equals(valor, value)) return;

          valor = value;
          notify(nameof(Valor));
        }
      }
    }
    /// <summary>
    /// One parsed data row of the file, split into employer, employee and event columns.
    /// </summary>
    private class Linha
    {
      public DadosDoEmpregador Empregador { get; set; }
      public DadosDoEmpregado Empregado { get; set; }
      public DadosDoEvento Evento { get; set; }

      public class DadosDoEmpregador
      {
        private string cnpjCpf;

        public string CnpjCpf
        {
          get { return cnpjCpf; }
          set
          {
            if (value == null)
            {
              cnpjCpf = null;
              return;
            }

            cnpjCpf = value.Replace(".", "").Replace("/", "").Replace("-", "");
            // Up to 11 digits is padded as a CPF, and anything longer as a 14-digit CNPJ; for
            // example, 13 digits gain one leading zero.
            cnpjCpf = cnpjCpf.Length <= 11 ? cnpjCpf.PadLeft(11, '0') : cnpjCpf.PadLeft(14, '0');
          }
        }
        public string Cei { get; set; }
        public string Caepf { get; set; }
      }
      public class DadosDoEmpregado
      {
        private string cpf;

        public string Cpf
        {
          get { return cpf; }
          set
          {
            if (value == null)
            {
              cpf = null;
              return;
            }

            // Strips separators and pads to 11 digits so that grouping and employee lookup compare
            // plain digit strings.
            cpf = value.Replace(".", "").Replace("-", "");
            cpf = cpf.PadLeft(11, '0');
          }
        }
        public string Nome { get; set; }
      }
      public class DadosDoEvento
      {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Tipo { get; set; }
        public decimal Valor { get; set; }

        /// <summary>
        /// Exact, case-sensitive match on the type column of the file.
        /// </summary>
        public bool IsProvento => Tipo == "Provento";
        public bool IsDesconto => Tipo == "Desconto";
      }
    }
  }
}
