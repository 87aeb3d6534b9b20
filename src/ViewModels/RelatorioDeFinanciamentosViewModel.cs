/*
 * Drives a financing-installments report screen. It keeps an editable filter (due-date range,
 * companies, suppliers), posts it to a REST query, fills name fields on the returned installments
 * from the lookup lists sent with them, and shows them as ParcelaVM rows followed by one
 * SumarioParcelasVM totals row. The filter is read from a saved user preference at construction
 * and edited through bound properties that reveal the apply/cancel buttons. On apply it is
 * validated, snapshotted for cancel, saved back as JSON and used to reload. The totals row must
 * stay last in Parcelas: Filtra removes it before filtering and re-adds it afterwards, and its
 * sums skip the last element.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Domain.selectable;
using DataTransfer.Constants;
using DataTransfer.DTO;
using Facilities;
using Facilities.classes;
using Facilities.Caches;
using IxsaVan;
using IxsaVan.Interfaces;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using Domain.entity;
using Constants.VO;
using Newtonsoft.Json;
using Presentation.Infra.Collections;
using WebserviceClients;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
  public class RelatorioDeFinanciamentosViewModel : VmBase, ISearchable
  {
    private readonly IRelatorioDeFinanciamentosView _view;
    /// <summary>
    /// Live filter bound to the screen; every filter property setter writes straight into it.
    /// </summary>
    private FiltroDoRelatorioDeFinanciamentosDTO _filtro;
    /// <summary>
    /// Snapshot of the filter as last applied, or as loaded at construction; CancelaFiltro copies
    /// it back over _filtro.
    /// </summary>
    private FiltroDoRelatorioDeFinanciamentosDTO _cloneDoFiltro;
    private readonly IViewServices _viewServices = new ViewServices();
    /// <summary>
    /// Holds the installment rows without the totals row (set in CarregaRelatorio) and produces the
    /// column-filtered subset used by Filtra.
    /// </summary>
    private readonly FilterManager<ParcelaVM> _filterManager = new FilterManager<ParcelaVM>();
    private ExtendedObservableCollection<ParcelaVM> _parcelas = new ExtendedObservableCollection<ParcelaVM>();
    private RelatorioDeFinanciamentosDTO _relatorio;
    /// <summary>
    /// Lazily loaded supplier list behind Fornecedores; once set, even to an empty list after a
    /// failure, it is not requested again.
    /// </summary>
    private List<ClienteFornecedorDTO> fornecedores;

    /// <summary>
    /// Shown while the filter has edits that are neither applied nor cancelled; each filter setter
    /// sets it and AplicaFiltro/CancelaFiltro clear it.
    /// </summary>
    private bool _isBotoesDoFiltroVisiveis;
    public bool IsBotoesDoFiltroVisiveis
    {
      get => _isBotoesDoFiltroVisiveis;
      set
      {
        if (_isBotoesDoFiltroVisiveis == value) return;
        _isBotoesDoFiltroVisiveis = value;
        NotifyThis();
      }
    }

    public bool IsAnoAgricolaVisivel => Cache.ParametroDeSistemaCache.IsVerticalAgricola;
    public bool IsJurosIncorridosVisiveis => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("JUROS_INCORRIDOS_HABILITADO_EM_RELATORIO_DE_FINANCIAMENTOS");

    public string DataDeVencimentoInicial
    {
      // DateTime.MinValue stands for "no date" and shows as an empty box; ValidaDataInicial treats
      // it as not informed.
      get => _filtro.PeriodoDeVencimento.DataInicial == DateTime.MinValue ? string.Empty : _filtro.PeriodoDeVencimento.DataInicial.ToString("dd/MM/yyyy");
      set
      {
        // The comparison is against the formatted text, so retyping the same date in the same
        // dd/MM/yyyy form changes nothing.
        if (string.Equals(DataDeVencimentoInicial, value, StringComparison.Ordinal)) return;
        _filtro.PeriodoDeVencimento.DataInicial = value.FormatAndParse();
        IsBotoesDoFiltroVisiveis = true;
        // Only this field's errors are cleared and rechecked here; whether the final date falls
        // before it is checked by ValidaDataFinal.
        RemoveErrors("DataDeVencimentoInicial");
        ValidaDataInicial();
        NotifyThis();
      }
    }

    public string DataDeVencimentoFinal
    {
      get => _filtro.PeriodoDeVencimento.DataFinal == DateTime.MinValue ? string.Empty : _filtro.PeriodoDeVencimento.DataFinal.ToString("dd/MM/yyyy");
      set
      {
        if (string.Equals(DataDeVencimentoFinal, value, StringComparison.Ordinal)) return;
        _filtro.PeriodoDeVencimento.DataFinal = value.FormatAndParse();
        IsBotoesDoFiltroVisiveis = true;
        RemoveErrors("DataDeVencimentoFinal");
        ValidaDataFinal();
        NotifyThis();
      }
    }

    public IEnumerable<int> IdsEmpresasSelecionadas
    {
      get => _filtro.IdsEmpresas;
      set
      {
        if (Equals(IdsEmpresasSelecionadas, value)) return;
        _filtro.IdsEmpresas = value;
        // "Any company" is true when nothing is selected or every company is; for example, with 5
        // companies in the cache, picking all 5 sends the same flag as picking none.
        _filtro.IsIncluirQualquerEmpresa = !_filtro.IdsEmpresas.Any() || _filtro.IdsEmpresas.Count() == Empresas.Count;
        IsBotoesDoFiltroVisiveis = true;
        NotifyThis();
      }
    }

    public IEnumerable<int> IdsFornecedoresSelecionados
    {
      get => _filtro.IdsFornecedores;
      set
      {
        if (Equals(IdsFornecedoresSelecionados, value)) return;
        _filtro.IdsFornecedores = value;
        // Same rule as for companies, counted against Fornecedores, so reading it here can trigger
        // the first supplier download.
        _filtro.IsIncluirQualquerFornecedor = !_filtro.IdsFornecedores.Any() || _filtro.IdsFornecedores.Count() == Fornecedores.Count;
        IsBotoesDoFiltroVisiveis = true;
        NotifyThis();
      }
    }

    public string NomesDasEmpresasSelecionadas
    {
      get => _filtro.NomesDasEmpresas;
      set
      {
        if (string.Equals(NomesDasEmpresasSelecionadas, value, StringComparison.Ordinal)) return;
        _filtro.NomesDasEmpresas = value;
        NotifyThis();
      }
    }

    public string NomesDosFornecedoresSelecionados
    {
      get => _filtro.NomesDosFornecedores;
      set
      {
        if (string.Equals(NomesDosFornecedoresSelecionados, value, StringComparison.Ordinal)) return;
        _filtro.NomesDosFornecedores = value;
        NotifyThis();
      }
    }

    public ExtendedObservableCollection<ParcelaVM> Parcelas
    {
      get => _parcelas;
      set
      {
        if (Equals(_parcelas, value)) return;
        _parcelas = value;
        NotifyThis();
      }
    }

    /// <summary>
    /// Rebuilt and re-sorted by name from the cache on every read.
    /// </summary>
    public List<EmpresaDTO> Empresas => Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();

    public List<ClienteFornecedorDTO> Fornecedores
    {
      get
      {
        try
        {
          if (fornecedores == null)
          {
            // The wait cursor is shown only on the first load, but the finally block restores the
            // default cursor on every read.
            _viewServices.ShowWaitCursor();
            fornecedores = WebserviceClients.Services.Financeiro.ListaCedentesDeFinanciamentos(Login.SessionId).ToList();
          }

          return fornecedores;
        }
        catch (Exception e)
        {
          _viewServices.ShowError(e);
          // On failure an empty list is cached, so the screen keeps working with no suppliers and
          // the call is not retried while this view model lives.
          fornecedores = new List<ClienteFornecedorDTO>();
          return fornecedores;
        }
        finally
        {
          _viewServices.ShowDefaultCursor();
        }
      }
    }

    /// <summary>
    /// Each Kind property names the header icon for a column: "FilterCheck" when that column has an
    /// active auto-filter, otherwise "Filter". Filtra raises change notifications for all of them.
    /// </summary>
    public string KindFiltroNumeroDoContrato => _filterManager.IsFiltered("NumeroDoContrato") ? "FilterCheck" : "Filter";
    public string KindFiltroNomeDoAnoAgricola => _filterManager.IsFiltered("NomeDoAnoAgricola") ? "FilterCheck" : "Filter";
    public string KindFiltroCnpjCpfDoFornecedor => _filterManager.IsFiltered("CnpjCpfDoFornecedor") ? "FilterCheck" : "Filter";
    public string KindFiltroNomeDaUnidadeDeNegocio => _filterManager.IsFiltered("NomeDaUnidadeDeNegocio") ? "FilterCheck" : "Filter";
    public string KindFiltroObjeto => _filterManager.IsFiltered("Objeto") ? "FilterCheck" : "Filter";
    public string KindFiltroNomeDaCategoria => _filterManager.IsFiltered("NomeDaCategoria") ? "FilterCheck" : "Filter";
    public string KindFiltroTipoDeRecurso => _filterManager.IsFiltered("TipoDeRecurso") ? "FilterCheck" : "Filter";
    public string KindFiltroGarantia => _filterManager.IsFiltered("Garantia") ? "FilterCheck" : "Filter";
    public string KindFiltroContaCredito => _filterManager.IsFiltered("DescricaoDaContaCredito") ? "FilterCheck" : "Filter";
    public string KindFiltroDescricaoDoImovel => _filterManager.IsFiltered("DescricaoDoImovel") ? "FilterCheck" : "Filter";
    public string KindFiltroNomeDaMoeda => _filterManager.IsFiltered("NomeDaMoeda") ? "FilterCheck" : "Filter";
    public string KindFiltroSituacaoDoCambio => _filterManager.IsFiltered("SituacaoDoCambio") ? "FilterCheck" : "Filter";
    public string KindFiltroDataVencimento => _filterManager.IsFiltered("DataVencimento") ? "FilterCheck" : "Filter";
    public string KindFiltroDataPagamento => _filterManager.IsFiltered("DataPagamento") ? "FilterCheck" : "Filter";
    public string KindFiltroSaldoAPagar => _filterManager.IsFiltered("SaldoAPagar") ? "FilterCheck" : "Filter";

    public RelatorioDeFinanciamentosViewModel() { }

    public RelatorioDeFinanciamentosViewModel(IRelatorioDeFinanciamentosView view)
    {
      this._view = view;
      // Runs only in this constructor; the parameterless one leaves _filtro null, so the filter
      // properties cannot be read from such an instance.
      InicializaFiltro();
    }

    public void Atualiza()
    {
      try
      {
        _viewServices.ShowWaitCursor();
        // RecuperaRelatorio shows and swallows request errors, leaving _relatorio as it was; the
        // null check stops here only when no report has ever been loaded.
        RecuperaRelatorio();
        if (_relatorio == null) return;
        // Names must be filled on the DTO installments before CarregaRelatorio wraps them, since
        // ParcelaVM reads them from the DTO.
        DenormalizaRelatorio();
        CarregaRelatorio();
      }
      finally
      {
        _viewServices.ShowDefaultCursor();
      }
    }

    public void AplicaFiltro()
    {
      try
      {
        // ValidaFiltro clears all errors and rechecks both dates; any error leaves the buttons
        // visible and nothing is saved or reloaded.
        ValidaFiltro();
        if (HasErrors) return;
        IsBotoesDoFiltroVisiveis = false;
        // The snapshot is taken before the reload, so a later cancel returns to this applied
        // state, not to the one before it.
        _cloneDoFiltro = _filtro.Clona();
        // Saved under the same key that InicializaFiltro reads, so the next screen opening starts
        // from this filter.
        Login.SetPreferencia("FiltroDoRelatorioDeFinanciamentos", JsonConvert.SerializeObject(_filtro));
        Atualiza();
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
    }

    public void CancelaFiltro()
    {
      try
      {
        IsBotoesDoFiltroVisiveis = false;
        // Restores the applied snapshot into the live filter object. Because this bypasses the
        // property setters, every bound filter property is notified by hand below.
        FiltroDoRelatorioDeFinanciamentosDTO.Copia(_cloneDoFiltro, _filtro);
        notify("NomesDasEmpresasSelecionadas");
        notify("NomesDosFornecedoresSelecionados");
        notify("DataDeVencimentoInicial");
        notify("DataDeVencimentoFinal");
        notify("IdsEmpresasSelecionadas");
        notify("IdsFornecedoresSelecionados");
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
    }

    public void Ordena(string nomeDaPropriedade)
    {
      try
      {
        _viewServices.ShowWaitCursor();
        _parcelas.Sort(nomeDaPropriedade);
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
      finally
      {
        _viewServices.ShowDefaultCursor();
      }
    }

    public void Filtra(string nomeDaPropriedade)
    {
      try
      {
        // The totals row is the last element; it is removed first so it is neither filtered nor
        // counted, and each exit path below adds a new one back.
        Parcelas.RemoveItem(Parcelas.Last());
        var selectableOptions = _filterManager.GetOptions(nomeDaPropriedade);
        // The user edits a copy of the options; they are copied back into the filter manager only
        // when the dialog returns true, so a cancelled dialog leaves the active filters unchanged.
        var cloneDosSelectableOptions = selectableOptions.Clone();
        if (!_view.SelecionaOpcoesDeAutoFiltro(cloneDosSelectableOptions))
        {
          _parcelas.AddItem(new SumarioParcelasVM(_parcelas));
          return;
        }
        SelectableList.Copy(cloneDosSelectableOptions, selectableOptions);
        _viewServices.ShowWaitCursor();
        _filterManager.ApplyFilters();
        // Replace swaps in the filtered rows; the new totals row then sums only those rows.
        _parcelas.Replace(_filterManager.FilteredData.ToList());
        _parcelas.AddItem(new SumarioParcelasVM(_parcelas));
        notify("KindFiltroNumeroDoContrato");
        notify("KindFiltroNomeDoAnoAgricola");
        notify("KindFiltroCnpjCpfDoFornecedor");
        notify("KindFiltroNomeDaUnidadeDeNegocio");
        notify("KindFiltroObjeto");
        notify("KindFiltroNomeDaCategoria");
        notify("KindFiltroTipoDeRecurso");
        notify("KindFiltroGarantia");
        notify("KindFiltroContaCredito");
        notify("KindFiltroDescricaoDoImovel");
        notify("KindFiltroNomeDaMoeda");
        notify("KindFiltroSituacaoDoCambio");
        notify("KindFiltroDataVencimento");
        notify("KindFiltroDataPagamento");
        // Header icons can change for any column after a filter pass, so all Kind properties are
        // refreshed.
        notify("KindFiltroSaldoAPagar");
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
      finally
      {
        _viewServices.ShowDefaultCursor();
      }
    }

    private void InicializaFiltro()
    {
      var filtroSerializado = Login.GetPreferencia("FiltroDoRelatorioDeFinanciamentos", null);
      if (filtroSerializado == null)
      {
        _filtro = new FiltroDoRelatorioDeFinanciamentosDTO
        {
          IdsEmpresas = new List<int>(),
          IdsFornecedores = new List<int>(),
          IsIncluirQualquerEmpresa = true,
          IsIncluirQualquerFornecedor = true,
          NomesDasEmpresas = "(QUALQUER)",
          NomesDosFornecedores = "(QUALQUER)",
          PeriodoDeVencimento = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today)
        };
      }
      else
      {
        // A saved preference from AplicaFiltro is restored; the assignments below fill any fields
        // missing from the JSON.
        _filtro = JsonConvert.DeserializeObject<FiltroDoRelatorioDeFinanciamentosDTO>(filtroSerializado);
        _filtro.IdsEmpresas = _filtro.IdsEmpresas ?? new List<int>();
        _filtro.IdsFornecedores = _filtro.IdsFornecedores ?? new List<int>();
        // The "any" flags keep their saved value, and are true when no ids were saved. Null fields
        // from older or partial JSON get the same defaults as a first run.
        _filtro.IsIncluirQualquerEmpresa = !_filtro.IdsEmpresas.Any() || _filtro.IsIncluirQualquerEmpresa;
        _filtro.IsIncluirQualquerFornecedor = !_filtro.IdsFornecedores.Any() || _filtro.IsIncluirQualquerFornecedor;
        _filtro.NomesDasEmpresas = _filtro.NomesDasEmpresas ?? "(QUALQUER)";
        _filtro.NomesDosFornecedores = _filtro.NomesDosFornecedores ?? "(QUALQUER)";
        _filtro.PeriodoDeVencimento = _filtro.PeriodoDeVencimento ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
      }
      // The starting filter becomes the cancel snapshot, so cancelling before the first apply
      // returns to the loaded state.
      _cloneDoFiltro = _filtro.Clona();
    }

    private void RecuperaRelatorio()
    {
      try
      {
        // The whole filter is sent as the request body; the reply carries installments with ids
        // plus the lookup lists used by DenormalizaRelatorio.
        _relatorio = RestClient.Post<RelatorioDeFinanciamentosDTO>("FinanceiroAPI/RelatorioDeFinanciamentos/Consulta", _filtro);
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
    }

    private void DenormalizaRelatorio()
    {
      // Each lookup list is indexed by Id once, so each installment costs one dictionary lookup
      // per name; duplicate ids in a list make ToDictionary throw.
      var unidadesDeNegocios = _relatorio.UnidadesDeNegocios.ToDictionary(u => u.Id);
      var empresas = _relatorio.Empresas.ToDictionary(e => e.Id);
      var fornecedores = _relatorio.Fornecedores.ToDictionary(f => f.Id);
      var moedas = _relatorio.Moedas.ToDictionary(m => m.Id);
      var anosAgricolas = _relatorio.AnosAgricolas.ToDictionary(p => p.Id);
      var imoveis = _relatorio.Imoveis.ToDictionary(i => i.Id);
      foreach (var pf in _relatorio.Parcelas)
      {
        // Company, currency, agricultural year and supplier ids are required: each installment's
        // id must be present in the matching list.
        pf.NomeDaEmpresa = empresas[pf.IdEmpresa].Nome;
        pf.NomeDaMoeda = moedas[pf.IdMoeda].Nome;
        pf.NomeDoAnoAgricola = anosAgricolas[pf.IdAnoAgricola].Nome;
        // Business unit and rural property are optional; a null id yields null names instead of a
        // lookup.
        pf.NomeDaUnidadeDeNegocio = pf.IdUnidadeDeNegocio is var idUnidadeDeNegocio && idUnidadeDeNegocio.HasValue
                                                                                       ? unidadesDeNegocios[idUnidadeDeNegocio.Value].Nome
                                                                                       : null;

        var fornecedor = fornecedores[pf.IdFornecedor];
        var imovel = pf.IdImovelRural is var idImovelRural && idImovelRural.HasValue ? imoveis[idImovelRural.Value] : null;
        pf.NomeDoFornecedor = fornecedor.Nome;
        pf.CpfDoFornecedor = fornecedor.Cpf;
        pf.CnpjDoFornecedor = fornecedor.Cnpj;
        pf.MatriculaDoImovel = imovel?.Matricula;
        pf.NomeDoImovel = imovel?.Nome;
        // The credit account is looked up only when the id is set and present in ContasContabeis;
        // otherwise it stays null, which makes DescricaoDaContaCredito null.
        pf.ContaCredito = pf.IdContaCredito.HasValue && _relatorio.ContasContabeis.ContainsKey(pf.IdContaCredito.Value)
                            ? _relatorio.ContasContabeis[pf.IdContaCredito.Value]
                            : null;
      }
    }

    private void CarregaRelatorio()
    {
      try
      {
        _parcelas.Clear();
        foreach (var parcelaFinanciamento in _relatorio.Parcelas)
        {
          _parcelas.AddItem(new ParcelaVM(parcelaFinanciamento));
        }
        // The filter manager receives the rows before the totals row is appended, so the totals
        // row never appears in filter options or filtered data.
        _filterManager.ReplaceOriginalData(_parcelas);
        // Appended last on purpose: SumarioParcelasVM sums every element except the last, and
        // Filtra removes the last element to take this row out.
        _parcelas.AddItem(new SumarioParcelasVM(_parcelas));
      }
      catch (Exception e)
      {
        _viewServices.ShowError(e);
      }
    }

    private void ValidaFiltro()
    {
      // Clears every field's errors, not only the dates', before the two checks re-add any that
      // still hold.
      errors.Clear();
      ValidaDataInicial();
      ValidaDataFinal();
    }

    private void ValidaDataInicial()
    {
      var isDataInicialInformada = _filtro.PeriodoDeVencimento.DataInicial > DateTime.MinValue;
      // Dates more than 40 years before today are rejected; the limit moves with the current date
      // and is shown in the message.
      var dataMinimaPermitida = DateTime.Today.AddYears(-40);
      if (!isDataInicialInformada)
      {
        AddError("DataDeVencimentoInicial", "Data não informada");
        RaiseErrorsChanged("DataDeVencimentoInicial");
      }
      else if (_filtro.PeriodoDeVencimento.DataInicial < dataMinimaPermitida)
      {
        AddError("DataDeVencimentoInicial", $"Data anterior a {dataMinimaPermitida:dd/MM/yyyy}");
        RaiseErrorsChanged("DataDeVencimentoInicial");
      }
    }

    private void ValidaDataFinal()
    {
      var isDataFinalInformada = _filtro.PeriodoDeVencimento.DataFinal > DateTime.MinValue;
      var dataMinimaPermitida = DateTime.Today.AddYears(-40);
      if (!isDataFinalInformada)
      {
        AddError("DataDeVencimentoFinal", "Data não informada");
        RaiseErrorsChanged("DataDeVencimentoFinal");
      }
      else if (_filtro.PeriodoDeVencimento.DataFinal < dataMinimaPermitida)
      {
        AddError("DataDeVencimentoFinal", $"Data anterior a {dataMinimaPermitida:dd/MM/yyyy}");
        RaiseErrorsChanged("DataDeVencimentoFinal");
      }
      else if (_filtro.PeriodoDeVencimento.DataFinal < _filtro.PeriodoDeVencimento.DataInicial)
      {
        AddError("DataDeVencimentoFinal", "Data anterior à inicial");
        RaiseErrorsChanged("DataDeVencimentoFinal");
      }
    }

    private string textToSearch;
    public string TextToSearch
    {
      get => textToSearch;
      set
      {
        if (string.Equals(textToSearch, value, StringComparison.Ordinal)) return;
        textToSearch = value;
        NotifyThis();
        try
        {
          _viewServices.ShowWaitCursor();
          // The search runs on every change of the text, under the wait cursor, over the displayed
          // rows.
          Parcelas.Search(textToSearch);
        }
        catch (Exception e)
        {
          _viewServices.ShowError(e);
        }
        finally
        {
          _viewServices.ShowDefaultCursor();
        }
      }
    }

    /// <summary>
    /// Row wrapper over one DTO installment; members are virtual so SumarioParcelasVM can blank or
    /// total each column.
    /// </summary>
    public class ParcelaVM
    {
      public RelatorioDeFinanciamentosDTO.Parcela Item { get; }
      public virtual string NumeroDoContrato => Item.NumeroDoContrato;
      public virtual string NomeDoAnoAgricola => Item.NomeDoAnoAgricola;
      public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;
      /// <summary>
      /// The CNPJ wins when it is not blank; otherwise the CPF is formatted.
      /// </summary>
      public virtual string CnpjCpfDoFornecedor => !string.IsNullOrWhiteSpace(Item.CnpjDoFornecedor) ? Item.CnpjDoFornecedor.FormataCnpjCpf() : Item.CpfDoFornecedor.FormataCnpjCpf();
      public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
      public virtual string NomeDaTaxaReferencial => Item.NomeDaTaxaReferencial;
      public virtual DateTime? DataDaContratacao => Item.DataDaContratacao;
      public virtual string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;
      public virtual string Objeto => Item.Objeto;
      public virtual string NomeDaCategoria => Item.NomeDaCategoria;
      public virtual string TipoDeRecurso => Item.TipoDeRecurso;
      public virtual string Garantia => Item.Garantia;
      public virtual string DescricaoDaContaCredito => Item.ContaCredito != null
                                                         ? $"{Item.ContaCredito.Classificacao} - {Item.ContaCredito.Nome} ({Item.ContaCredito.CodigoReduzido})"
                                                         : null;
      /// <summary>
      /// Shown only when the installment has a rural property id; DenormalizaRelatorio fills the
      /// matrícula and name from that id.
      /// </summary>
      public virtual string DescricaoDoImovel => Item.IdImovelRural != null
                                                  ? $"{Item.MatriculaDoImovel} - {Item.NomeDoImovel}"
                                                  : null;
      public virtual decimal? ValorTomado => Item.ValorTomado;
      public virtual decimal? ValorTotalDoInvestimento => Item.ValorTotalDoInvestimento;
      public virtual string NomeDaMoeda => Item.NomeDaMoeda;
      public virtual decimal? TaxaDeCambioInicial => Item.TaxaDeCambioInicial;
      public virtual string SituacaoDoCambio => Item.IdSituacaoDoCambio.HasValue
                                                  ? SituacaoDeCambioVO.Situacao(Item.IdSituacaoDoCambio).Nome
                                                  : null;
      public virtual decimal? TaxaEfetivaDeJuros => Item.TaxaEfetivaDeJuros;
      public virtual string NumeroParcela => Item.NumeroParcela;
      public virtual DateTime? DataVencimento => Item.DataVencimento;
      public virtual DateTime? DataPagamento => Item.DataPagamento;
      public virtual decimal? ValorPrincipal => Item.ValorPrincipal;
      public virtual decimal? ValorDosJuros => Item.ValorDosJuros;
      /// <summary>
      /// A zero amount shows as an empty cell rather than 0; ValorPago below does the same.
      /// </summary>
      public virtual decimal? ValorOutrosAcrescimosEDescontos => Item.ValorOutrosAcrescimosEDescontos == 0 ? (decimal?)null : Item.ValorOutrosAcrescimosEDescontos;
      /// <summary>
      /// Uses the raw DTO amounts, so a zero adjustment still counts as 0 here even though the
      /// column shows it empty.
      /// </summary>
      public virtual decimal? ValorTotal => Item.ValorPrincipal + Item.ValorDosJuros + Item.ValorOutrosAcrescimosEDescontos;
      public virtual decimal? ValorPago => Item.ValorPago == 0 ? (decimal?)null : Item.ValorPago;
      /// <summary>
      /// Balance is the payable account total minus what was paid, e.g. 1,500 total and 500 paid
      /// gives 1,000.
      /// </summary>
      public virtual decimal? SaldoAPagar => Item.ValorTotalDaContaAPagar - Item.ValorPago;
      public virtual decimal? ValorPrincipalEmMoedaEstrangeira => Item.ValorPrincipalEmMoedaEstrangeira;
      public virtual decimal? ValorDosJurosEmMoedaEstrangeira => Item.ValorDosJurosEmMoedaEstrangeira;
      public virtual int? DiasTranscorridos => DataDaContratacao.HasValue
                                                ? (DateTime.Today - DataDaContratacao.Value.Date).Days + 1
                                                : (int?)null;
      public virtual decimal? TaxaDeJurosDiaria
      {
        get
        {
          if (!TaxaEfetivaDeJuros.HasValue) return null;
          // TaxaEfetivaDeJuros is a yearly percentage. It is turned into a daily fraction over a
          // 360-day year: 12% gives fator 1.12 and 1.12^(1/360) - 1 ≈ 0.000315.
          decimal? fator = 1 + TaxaEfetivaDeJuros / 100;
          return (decimal)(Math.Pow((double)fator.Value, 1 / 360.0) - 1);
        }
      }

      /// <summary>
      /// Compounds the daily rate over the elapsed days: 0.000315 over 360 days gives back about
      /// 0.12.
      /// </summary>
      public virtual decimal? TaxaDeJurosDoPeriodo => TaxaDeJurosDiaria != null && DiasTranscorridos != null
                                                        ? (decimal?)(Math.Pow((double)(1 + TaxaDeJurosDiaria.Value), (double)DiasTranscorridos) - 1)
                                                        : null;

      /// <summary>
      /// Interest accrues only while a balance remains. For example, principal 1,000 at 12% over
      /// 360 days gives about 120; a settled installment or a missing rate or principal gives 0.
      /// </summary>
      public virtual decimal? JurosIncorridos => (SaldoAPagar ?? 0) > 0 && TaxaDeJurosDoPeriodo != null && ValorPrincipal != null
                                                   ? ValorPrincipal * TaxaDeJurosDoPeriodo
                                                   : 0;

      public ParcelaVM() { }

      public ParcelaVM(RelatorioDeFinanciamentosDTO.Parcela item)
      {
        this.Item = item;
      }
    }

    /// <summary>
    /// Totals row appended at the end of Parcelas: descriptive and per-installment rate columns
    /// return null, and amount columns sum the other rows of the same collection.
    /// </summary>
    public class SumarioParcelasVM : ParcelaVM
    {
      /// <summary>
      /// Reference to the collection this row sits in, so its sums follow the rows currently
      /// displayed after each filter pass.
      /// </summary>
      private readonly ObservableCollection<ParcelaVM> parcelasVM;
      /// <summary>
      /// Skips the last element, which is expected to be this totals row itself.
      /// </summary>
      private IEnumerable<RelatorioDeFinanciamentosDTO.Parcela> itens => parcelasVM.Take(parcelasVM.Count - 1).Select(p => p.Item);

      public override string NumeroDoContrato => null;
      public override string NomeDoAnoAgricola => null;
      public override string NomeDoFornecedor => null;
      public override string CnpjCpfDoFornecedor => null;
      public override string NomeDaEmpresa => null;
      public override string NomeDaTaxaReferencial => null;
      public override DateTime? DataDaContratacao => null;
      public override string NomeDaUnidadeDeNegocio => null;
      public override string Objeto => null;
      public override string NomeDaCategoria => null;
      public override string TipoDeRecurso => null;
      public override string Garantia => null;
      public override string DescricaoDaContaCredito => null;
      public override string DescricaoDoImovel => null;
      public override decimal? ValorTomado => null;
      public override decimal? ValorTotalDoInvestimento => null;
      public override string NomeDaMoeda => null;
      public override decimal? TaxaDeCambioInicial => null;
      public override string SituacaoDoCambio => null;
      public override decimal? TaxaEfetivaDeJuros => null;
      public override string NumeroParcela => null;
      public override DateTime? DataVencimento => null;
      public override DateTime? DataPagamento => null;
      public override decimal? ValorPrincipal => SafeSum(i => i.ValorPrincipal);
      public override decimal? ValorDosJuros => SafeSum(i => i.ValorDosJuros);
      public override decimal? ValorOutrosAcrescimosEDescontos => SafeSum(i => i.ValorOutrosAcrescimosEDescontos);
      public override decimal? ValorTotal => SafeSum(i => i.ValorPrincipal + i.ValorDosJuros + i.ValorOutrosAcrescimosEDescontos);
      public override decimal? ValorPago => SafeSum(i => i.ValorPago);
      public override decimal? SaldoAPagar => SafeSum(i => i.ValorTotalDaContaAPagar - i.ValorPago);
      public override decimal? ValorPrincipalEmMoedaEstrangeira => null;
      public override decimal? ValorDosJurosEmMoedaEstrangeira => null;
      public override int? DiasTranscorridos => null;
      public override decimal? TaxaDeJurosDiaria => null;
      public override decimal? TaxaDeJurosDoPeriodo => null;

      public override decimal? JurosIncorridos
      {
        get
        {
          try
          {
            // Sums the rows' own JurosIncorridos. This totals row returns null for DataVencimento,
            // so the walk stops at it; it also stops at any earlier row without a due date.
            return parcelasVM.TakeWhile(p => p.DataVencimento != null).Sum(p => p.JurosIncorridos ?? 0);
          }
          catch
          {
            return decimal.Zero;
          }
        }
      }

      /// <summary>
      /// Sums the given amount over every installment but the last and returns zero if the sum
      /// throws, so a failing total shows 0 instead of breaking the grid.
      /// </summary>
      private decimal? SafeSum(Func<RelatorioDeFinanciamentosDTO.Parcela, decimal> selector)
      {
        try
        {
          return itens.Sum(selector);
        }
        catch
        {
          return decimal.Zero;
        }
      }

      public SumarioParcelasVM(ObservableCollection<ParcelaVM> pagamentosVM)
      {
        this.parcelasVM = pagamentosVM;
      }
    }
  }
}
