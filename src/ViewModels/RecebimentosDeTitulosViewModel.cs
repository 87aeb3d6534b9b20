/*
 * View model for a screen that lists receipts of receivables, filtered by period, companies and
 * clients. The editable filter lives in `filtro`, and `cloneDoFiltro` holds a snapshot that
 * `CancelaFiltro` restores. The constructor loads the last saved filter from a login preference.
 * `AplicaFiltro` validates the filter, saves it as JSON and calls `Atualiza`, which posts the
 * filter to a REST endpoint, fills names from the response's lookup lists and rebuilds
 * `Recebimentos` with one row per item plus a trailing summary row. Searching and sorting are
 * delegated to the collection, with the wait cursor shown meanwhile.
 */
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.Interfaces;
using GRBase.Utils;
using GRBase.viewModel;
using Infra.TypeExtension;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
  public class RecebimentosDeTitulosViewModel : VmBase, ISearchable
  {
    /// <summary>
    /// Enforced only when specific clients are chosen: 2001 picked out of 3000 cached clients is
    /// rejected, while picking all cached clients counts as "any" and passes.
    /// </summary>
    private const Int32 LimiteDeClientesSelecionados = 2000;
    /// <summary>
    /// Compared against the `TotalDays` of end minus start, so a gap of exactly 180 days passes and
    /// 181 fails.
    /// </summary>
    private const Int32 LimiteDeDiasDoPeriodo = 180;

    private readonly IViewServices view;
    /// <summary>
    /// Live filter, edited through the bound properties and sent as-is to the server.
    /// </summary>
    private FiltroDeRecebimentosDeTitulosDTO filtro;
    /// <summary>
    /// Last applied or loaded filter; `CancelaFiltro` copies it back into `filtro`.
    /// </summary>
    private FiltroDeRecebimentosDeTitulosDTO cloneDoFiltro;
    /// <summary>
    /// Last server response; its lookup lists are used to fill names into its items.
    /// </summary>
    private RecebimentosDeTitulosDTO recebimentos;

    /// <summary>
    /// Holds a visibility name rather than a bool: any filter edit sets "Visible", and applying or
    /// cancelling sets "Collapsed".
    /// </summary>
    private String visibilidadeBotoesDoFiltro = "Collapsed";
    public String VisibilidadeBotoesDoFiltro
    {
      get { return visibilidadeBotoesDoFiltro; }
      set
      {
        if (String.Equals(visibilidadeBotoesDoFiltro, value, StringComparison.Ordinal)) return;
        visibilidadeBotoesDoFiltro = value;
        notify(() => VisibilidadeBotoesDoFiltro);
      }
    }
    [Mask("99/99/9999")]
    public String DataInicial
    {
      // `DateTime.MinValue` marks an unset date, which is shown as an empty string.
      get { return filtro.Periodo.DataInicial != DateTime.MinValue ? filtro.Periodo.DataInicial.ToString("dd/MM/yyyy") : string.Empty; }
      set
      {
        // Compares against the formatted text, so retyping the same date neither marks the filter
        // dirty nor revalidates it.
        if (DataInicial.Equals(value)) return;
        filtro.Periodo.DataInicial = value.FormatAndParse();
        VisibilidadeBotoesDoFiltro = "Visible";
        // Old errors for this field are cleared first so that only the result of the new check
        // remains.
        RemoveErrors("DataInicial");
        validaDataInicial();
        notify(() => DataInicial);
      }
    }
    [Mask("99/99/9999")]
    public String DataFinal
    {
      get { return filtro.Periodo.DataFinal != DateTime.MinValue ? filtro.Periodo.DataFinal.ToString("dd/MM/yyyy") : string.Empty; }
      set
      {
        if (DataFinal.Equals(value)) return;
        filtro.Periodo.DataFinal = value.FormatAndParse();
        VisibilidadeBotoesDoFiltro = "Visible";
        RemoveErrors("DataFinal");
        validaDataFinal();
        notify(() => DataFinal);
      }
    }
    public IEnumerable<Int32> IdsEmpresasSelecionadas
    {
      get { return filtro.IdsEmpresas; }
      set
      {
        if (Equals(IdsEmpresasSelecionadas, value)) return;
        filtro.IdsEmpresas = value;
        // "Any company" holds when nothing is selected or every cached company is selected, so
        // choosing 5 of 5 cached companies is treated as no restriction.
        filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any() || filtro.IdsEmpresas.Count() == Empresas.Count;
        VisibilidadeBotoesDoFiltro = "Visible";
        notify(() => IdsEmpresasSelecionadas);
      }
    }
    public IEnumerable<Int32> IdsClientesSelecionados
    {
      get { return filtro.IdsClientes; }
      set
      {
        if (Equals(IdsClientesSelecionados, value)) return;
        filtro.IdsClientes = value;
        // Same rule as for companies, measured against the cached client count.
        filtro.IsIncluirQualquerCliente = !filtro.IdsClientes.Any() || filtro.IdsClientes.Count() == Clientes.Count;
        VisibilidadeBotoesDoFiltro = "Visible";
        notify(() => IdsClientesSelecionados);
      }
    }
    public String NomesDasEmpresasSelecionadas
    {
      get { return filtro.NomesDasEmpresas; }
      set
      {
        if (NomesDasEmpresasSelecionadas == value) return;
        filtro.NomesDasEmpresas = value;
        notify(() => NomesDasEmpresasSelecionadas);
      }
    }
    public String NomesDosClientesSelecionados
    {
      get { return filtro.NomesDosClientes; }
      set
      {
        if (NomesDosClientesSelecionados == value) return;
        filtro.NomesDosClientes = value;
        notify(() => NomesDosClientesSelecionados);
      }
    }
    private ExtendedObservableCollection<RecebimentoVM> recebimentosVM = new ExtendedObservableCollection<RecebimentoVM>();
    public ExtendedObservableCollection<RecebimentoVM> Recebimentos
    {
      get { return recebimentosVM; }
      set
      {
        if (Equals(recebimentosVM, value)) return;
        recebimentosVM = value;
        notify(() => Recebimentos);
      }
    }

    /// <summary>
    /// Rebuilt from the cache and sorted by name on every read; its count drives the "any" checks.
    /// </summary>
    public List<EmpresaDTO> Empresas => Facilities.Caches.Cache.EmpresaCache.Empresas.OrderBy(e => e.Nome).ToList();
    public List<ClienteFornecedorDTO> Clientes => Facilities.Caches.Cache.ClienteFornecedorCache.Clientes.OrderBy(f => f.NomeFantasia).ToList();

    /// <summary>
    /// Row wrapper that exposes an item's fields for display; members are virtual so the summary
    /// row can blank or aggregate them.
    /// </summary>
    public class RecebimentoVM
    {
      /// <summary>
      /// Leaves `Item` null; the summary subclass relies on this constructor and overrides every
      /// member that would read `Item`.
      /// </summary>
      public RecebimentoVM() { }
      public RecebimentoVM(RecebimentosDeTitulosDTO.Item item) { Item = item; }
      public RecebimentosDeTitulosDTO.Item Item { get; }

      public virtual Int32? IdRecebimento => Item.IdRecebimento;
      public virtual Int32? IdContaAReceber => Item.IdContaAReceber;
      public virtual DateTime? DataVencimento => Item.DataVencimento;
      public virtual String NumeroDocumento => Item.NumeroDocumento;
      /// <summary>
      /// Maps the item's fiscal document codes to names via `DocumentoFiscalIcmsVO.Documentos()`,
      /// joining them with a newline; it is null when there are no codes.
      /// </summary>
      public virtual String TiposDeDocumentosFiscais => Item.CodigosDocumentosFiscais != null && Item.CodigosDocumentosFiscais.Any() 
        ? DocumentoFiscalIcmsVO.Documentos().Where(documento => Item.CodigosDocumentosFiscais.Contains(documento.Codigo)).Select(documento => documento.Nome).ToList().FromList("\n") : null;
      public virtual String CfopsDeSaida => Item.CfopsDeSaida != null && Item.CfopsDeSaida.Any() ? Item.CfopsDeSaida.Select(c => c.ToString()).ToList().FromList("/") : null;
      public virtual String NumeroParcela => Item.NumeroParcela;
      public virtual String NomeDaEmpresa => Item.NomeDaEmpresa;
      public virtual String NomeDoCliente => Item.NomeDoCliente;
      /// <summary>
      /// CNPJ takes precedence; the CPF is formatted only when the CNPJ is blank.
      /// </summary>
      public virtual String CnpjCpfDoCliente => string.IsNullOrWhiteSpace(Item.CnpjDoCliente) ? Item.CpfDoCliente.FormataCnpjCpf() : Item.CnpjDoCliente.FormataCnpjCpf();
      public virtual Decimal? ValorTotalDaContaAReceber => Item.ValorTotalDaContaAReceber;

      public virtual DateTime? DataRecebimento => Item.DataRecebimento;
      public virtual String NumeroComprovante => Item.NumeroComprovante;
      public virtual Int32? IdMovimentacaoFinanceira => Item.IdMovimentacaoFinanceira;
      public virtual String NomeDaContaCorrente => Item.NomeDaContaCorrente;
      /// <summary>
      /// A zero amount becomes null so that the cell shows empty; the same applies to the next five
      /// amounts.
      /// </summary>
      public virtual Decimal? ValorPrincipalRecebido => Item.ValorPrincipalRecebido != Decimal.Zero ? Item.ValorPrincipalRecebido : default(Decimal?);
      public virtual Decimal? ValorDosDescontosConcedidos => Item.ValorDosDescontosConcedidos != Decimal.Zero ? Item.ValorDosDescontosConcedidos : default(Decimal?);
      public virtual Decimal? ValorDosJurosRecebidos => Item.ValorDosJurosRecebidos != Decimal.Zero ? Item.ValorDosJurosRecebidos : default(Decimal?);
      public virtual Decimal? ValorDaMultaRecebida => Item.ValorDaMultaRecebida != Decimal.Zero ? Item.ValorDaMultaRecebida : default(Decimal?);
      public virtual Decimal? ValorDeOutrosAcrescimosRecebidos => Item.ValorDeOutrosAcrescimosRecebidos != Decimal.Zero ? Item.ValorDeOutrosAcrescimosRecebidos : default(Decimal?);
      public virtual Decimal? ValorDaVariacaoCambialRecebida => Item.ValorDaVariacaoCambialRecebida != Decimal.Zero ? Item.ValorDaVariacaoCambialRecebida : default(Decimal?);
      /// <summary>
      /// Principal minus discounts plus interest, other additions and exchange variation, e.g. 100
      /// − 10 + 5 + 2 + 0 = 97; unlike the single amounts, a zero total stays zero.
      /// </summary>
      public virtual Decimal? ValorTotalRecebido => (Item.ValorPrincipalRecebido - Item.ValorDosDescontosConcedidos + Item.ValorDosJurosRecebidos + Item.ValorDeOutrosAcrescimosRecebidos + Item.ValorDaVariacaoCambialRecebida);
    }
    /// <summary>
    /// Totals row: every descriptive column is null and every money column is summed over the other
    /// rows.
    /// </summary>
    public class SumarioRecebimentosVM : RecebimentoVM
    {
      /// <summary>
      /// References the very collection this row is appended to, so the sums follow its current
      /// contents.
      /// </summary>
      private readonly ObservableCollection<RecebimentoVM> recebimentosVM;

      public SumarioRecebimentosVM(ObservableCollection<RecebimentoVM> pagamentosVM)
      {
        recebimentosVM = pagamentosVM;
      }

      /// <summary>
      /// Skips the last element, which is this summary row as appended by `carregaRecebimentos`;
      /// the sums assume the row stays last. It is recomputed on every read.
      /// </summary>
      private IEnumerable<RecebimentosDeTitulosDTO.Item> itens => recebimentosVM.Take(recebimentosVM.Count - 1).Select(p => p.Item);

      public override Int32? IdRecebimento => default(Int32?);
      public override Int32? IdContaAReceber => default(Int32?);
      public override DateTime? DataVencimento => default(DateTime?);
      public override String NumeroDocumento => null;
      public override String TiposDeDocumentosFiscais => null;
      public override String CfopsDeSaida => null;
      public override String NumeroParcela => null;
      public override String NomeDaEmpresa => null;
      public override String NomeDoCliente => null;
      public override String CnpjCpfDoCliente => null;
      public override Decimal? ValorTotalDaContaAReceber => default(Decimal?);

      public override DateTime? DataRecebimento => default(DateTime?);
      public override String NumeroComprovante => null;
      public override Int32? IdMovimentacaoFinanceira => default(Int32?);
      public override String NomeDaContaCorrente => null;
      public override Decimal? ValorPrincipalRecebido
      {
        // Any exception while summing yields zero instead of propagating into the binding.
        get { try { return itens.Sum(i => i.ValorPrincipalRecebido); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorDosDescontosConcedidos
      {
        get { try { return itens.Sum(i => i.ValorDosDescontosConcedidos); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorDosJurosRecebidos
      {
        get { try { return itens.Sum(i => i.ValorDosJurosRecebidos); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorDaMultaRecebida
      {
        get { try { return itens.Sum(i => i.ValorDaMultaRecebida); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorDeOutrosAcrescimosRecebidos
      {
        get { try { return itens.Sum(i => i.ValorDeOutrosAcrescimosRecebidos); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorDaVariacaoCambialRecebida
      {
        get { try { return itens.Sum(i => i.ValorDaVariacaoCambialRecebida); } catch { return Decimal.Zero; } }
      }
      public override Decimal? ValorTotalRecebido
      {
        // Applies the row formula per item and sums the results.
        get { try { return itens.Sum(i => i.ValorPrincipalRecebido - i.ValorDosDescontosConcedidos + i.ValorDosJurosRecebidos + i.ValorDeOutrosAcrescimosRecebidos + i.ValorDaVariacaoCambialRecebida); } catch { return Decimal.Zero; } }
      }
    }
    /// <summary>
    /// Leaves `view` and `filtro` unset; the filter properties and commands depend on the
    /// constructor that takes `IViewServices`.
    /// </summary>
    public RecebimentosDeTitulosViewModel() { }
    public RecebimentosDeTitulosViewModel(IViewServices view)
    {
      this.view = view;
      // The filter must exist before any bound property reads it.
      inicializaFiltro();
    }
    /// <summary>
    /// Fetch, then fill names, then rebuild rows; the rows read the names written in the second
    /// step.
    /// </summary>
    public void Atualiza()
    {
      view.ShowWaitCursor();
      recuperaRecebimentos();
      denormalizaRecebimentos();
      carregaRecebimentos();
      view.ShowDefaultCursor();
    }
    public void AplicaFiltro()
    {
      try
      {
        // Period length and client count throw, which stops the apply and shows the message; date
        // problems are only recorded as field errors and do not stop it.
        validaFiltro();
        VisibilidadeBotoesDoFiltro = "Collapsed";
        // Snapshot taken only after validation, so cancelling returns to the last applied filter.
        cloneDoFiltro = filtro.Clona();
        // Saved under the same key that `inicializaFiltro` reads at the next construction.
        Facilities.classes.Login.SetPreferencia("FiltroDeRecebimentosDeTitulos", Newtonsoft.Json.JsonConvert.SerializeObject(filtro));
        Atualiza();
      }
      catch (Exception e)
      {
        view.ShowError(e);
      }
    }
    public void CancelaFiltro()
    {
      try
      {
        VisibilidadeBotoesDoFiltro = "Collapsed";
        // Copies the snapshot back into the live filter in place; the bound filter properties are
        // notified here.
        FiltroDeRecebimentosDeTitulosDTO.Copia(cloneDoFiltro, filtro);
        notify("NomesDasEmpresasSelecionadas");
        notify("NomesDosClientesSelecionados");
        notify("DataInicial");
        notify("DataFinal");
        notify("IdsEmpresasSelecionadas");
        notify("IdsClientesSelecionados");
      }
      catch (Exception e)
      {
        view.ShowError(e);
      }
    }
    public void Ordena(String nomeDaPropriedade)
    {
      try
      {
        view.ShowWaitCursor();
        // The collection sorts by the named property; errors are shown and the cursor is restored
        // in every case.
        Recebimentos.Sort(nomeDaPropriedade);
      }
      catch (Exception e)
      {
        view.ShowError(e);
      }
      finally
      {
        view.ShowDefaultCursor();
      }
    }
    private void inicializaFiltro()
    {
      // A null preference means no saved filter. The defaults are any company, any client and the
      // last seven days through today, e.g. day 3 to day 10.
      String filtroDoUltimoUso = Facilities.classes.Login.GetPreferencia("FiltroDeRecebimentosDeTitulos");

      if (filtroDoUltimoUso == null)
      {
        filtro = new FiltroDeRecebimentosDeTitulosDTO()
        {
          IdsEmpresas = new List<Int32>(),
          IdsClientes = new List<Int32>(),
          IsIncluirQualquerEmpresa = true,
          IsIncluirQualquerCliente = true,
          NomesDasEmpresas = "Qualquer",
          NomesDosClientes = "Qualquer",
          Periodo = new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today)
        };
      }
      else
      {
        // Members missing from the saved JSON are filled with the same defaults used for a fresh
        // filter.
        filtro = Newtonsoft.Json.JsonConvert.DeserializeObject<FiltroDeRecebimentosDeTitulosDTO>(filtroDoUltimoUso);
        filtro.IdsEmpresas = filtro.IdsEmpresas ?? new List<Int32>();
        filtro.IdsClientes = filtro.IdsClientes ?? new List<Int32>();
        // After loading a saved filter, "any company" depends only on the list being empty; for
        // clients, selecting every cached client also counts as "any".
        filtro.IsIncluirQualquerEmpresa = !filtro.IdsEmpresas.Any();
        filtro.IsIncluirQualquerCliente = !filtro.IdsClientes.Any() || filtro.IdsClientes.Count() == Clientes.Count;
        filtro.NomesDasEmpresas = filtro.NomesDasEmpresas ?? "Qualquer";
        filtro.NomesDosClientes = filtro.NomesDosClientes ?? "Qualquer";
        filtro.Periodo = filtro.Periodo ?? new BasicPeriodoDTO(DateTime.Today.AddDays(-7), DateTime.Today);
      }

      // Taken here so that cancelling before any apply returns to the loaded filter.
      cloneDoFiltro = filtro.Clona();
    }
    private void recuperaRecebimentos()
    {
      try
      {
        // If the post throws, the error is shown and this empty response remains, so the later
        // steps produce only the summary row.
        recebimentos = new RecebimentosDeTitulosDTO()
        {
          Itens             = new List<RecebimentosDeTitulosDTO.Item>(),
          Empresas          = new List<RecebimentosDeTitulosDTO.Empresa>(),
          Clientes          = new List<RecebimentosDeTitulosDTO.Cliente>(),
          ContasCorrentes   = new List<RecebimentosDeTitulosDTO.ContaCorrente>()
        };

        recebimentos = RestClient.Post<RecebimentosDeTitulosDTO>("FinanceiroAPI/ListaRecebimentosDeTitulos", filtro);
      }
      catch (Exception e)
      {
        view.ShowError(e);
      }
    }
    private void denormalizaRecebimentos()
    {
      // Lookups keyed by `Id`. A duplicate id makes `ToDictionary` throw, and an item that refers
      // to an id missing from these lists makes the indexer throw; both propagate out of
      // `Atualiza`.
      var contasCorrentes = recebimentos.ContasCorrentes.ToDictionary(c => c.Id);
      var empresas        = recebimentos.Empresas       .ToDictionary(e => e.Id);
      var clientes        = recebimentos.Clientes       .ToDictionary(f => f.Id);

      foreach (var item in recebimentos.Itens)
      {
        // Items without a current account get a null account name.
        item.NomeDaContaCorrente        = !item.IdContaCorrente.HasValue ? null : contasCorrentes[item.IdContaCorrente.Value].Nome;

        item.NomeDaEmpresa              = empresas[item.IdEmpresa].Nome;

        // One client lookup supplies the name, CPF and CNPJ that the row uses for its document
        // column.
        var cliente                     = clientes[item.IdCliente];
        item.NomeDoCliente              = cliente.Nome;
        item.CpfDoCliente               = cliente.Cpf;
        item.CnpjDoCliente              = cliente.Cnpj;
      }
    }
    private void carregaRecebimentos()
    {
      try
      {
        // The whole list is rebuilt on each refresh; the summary row is added last, which its
        // `Take(Count - 1)` depends on.
        Recebimentos.Clear();
        foreach (var item in recebimentos.Itens)
        {
          Recebimentos.AddItem(new RecebimentoVM(item));
        }
        Recebimentos.AddItem(new SumarioRecebimentosVM(Recebimentos));
      }
      catch (Exception e)
      {
        view.ShowError(e);
      }
    }
    private void validaFiltro()
    {
      // All field errors are reset before the checks run again. The date checks add errors, while
      // the period and client checks throw, the period check first.
      errors.Clear();
      validaDataInicial();
      validaDataFinal();
      validaLimiteDias();
      validaClientes();
    }
    private void validaClientes()
    {
      if (!filtro.IsIncluirQualquerCliente && filtro.IdsClientes.Count() > LimiteDeClientesSelecionados)
      {
        throw new Exception($"Selecione no máximo {LimiteDeClientesSelecionados} clientes (atualmente {filtro.IdsClientes.Count()} selecionados)");
      }
    }
    private void validaLimiteDias()
    {
      // An unset start date (`MinValue`) with a set end date makes the difference huge, so this
      // throws as well.
      if ((filtro.Periodo.DataFinal - filtro.Periodo.DataInicial).TotalDays > LimiteDeDiasDoPeriodo)
      {
        throw new Exception($"O período não pode exceder {LimiteDeDiasDoPeriodo}");
      }
    }
    private void validaDataInicial()
    {
      Boolean isInformouDataInicial = filtro.Periodo.DataInicial > DateTime.MinValue;
      // Dates more than 40 years before today are rejected.
      DateTime dataMinimaDoFiltro = DateTime.Today.AddYears(-40);

      // Each check returns after recording one error, so a field carries at most one message per
      // validation.
      if (!isInformouDataInicial)
      {
        AddError("DataInicial", "Data não informada");
        RaiseErrorsChanged("DataInicial");
        return;
      }

      if (filtro.Periodo.DataInicial < dataMinimaDoFiltro)
      {
        AddError("DataInicial", $"Data anterior a {dataMinimaDoFiltro:dd/MM/yyyy}");
        RaiseErrorsChanged("DataInicial");
        return;
      }
    }
    private void validaDataFinal()
    {
      Boolean isInformouDataFinal = filtro.Periodo.DataFinal > DateTime.MinValue;
      DateTime dataMinimaDoFiltro = DateTime.Today.AddYears(-40);

      if (!isInformouDataFinal)
      {
        AddError("DataFinal", "Data não informada");
        RaiseErrorsChanged("DataFinal");
        return;
      }

      if (filtro.Periodo.DataFinal < dataMinimaDoFiltro)
      {
        AddError("DataFinal", $"Data anterior a {dataMinimaDoFiltro:dd/MM/yyyy}");
        RaiseErrorsChanged("DataFinal");
        return;
      }

      // Only the end date is checked against the start date.
      if (filtro.Periodo.DataFinal < filtro.Periodo.DataInicial)
      {
        AddError("DataFinal", "Data anterior à inicial");
        RaiseErrorsChanged("DataFinal");
        return;
      }
    }

    private String textToSearch;
    public String TextToSearch
    {
      get { return textToSearch; }
      set
      {
        // Ordinal comparison. Each actual change of the text reruns the collection's search under
        // the wait cursor.
        if (String.Equals(textToSearch, value, StringComparison.Ordinal)) return;
        textToSearch = value;
        notify(() => TextToSearch);
        try
        {
          view.ShowWaitCursor();
          Recebimentos.Search(textToSearch);
        }
        catch (Exception e)
        {
          view.ShowError(e);
        }
        finally
        {
          view.ShowDefaultCursor();
        }
      }
    }
  }
}
