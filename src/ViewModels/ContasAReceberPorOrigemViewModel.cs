/*
 * Builds the "accounts receivable by origin" report screen state that the view binds to. A
 * persisted filter is loaded lazily from the user preferences, edited through the selection
 * methods and flag setters, then saved by AplicaFiltro or rolled back by CancelaFiltro.
 * carregaRelatorio reads the filter, fetches the report from the finance service and fills Itens
 * with one ItemVM per row plus a trailing SumarioVM that totals the rows above it. Selecting a row
 * writes a filter for the detailed receivables screen into the preferences and asks the view to
 * open that screen.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.classes;
using Facilities.Caches;
using GR.Presentation.Infra;
using Services = WebserviceClients.Services;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Constants.VO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Facilities;
using WebserviceClients;

namespace PelvoVo.ViewModels
{
  public class ContasAReceberPorOrigemViewModel : VmBase
  {
    private readonly IContasAReceberPorOrigemView view;
    private FiltroDeContasAReceberPorOrigemDTO filtro;
    private FiltroDeContasAReceberPorOrigemDTO cloneDoFiltro;
    private List<GenericoVO> clientesDORNEVO;

    /// <summary>
    /// System parameter flags are read from the cache on every get, so the bound view sees the
    /// current value without any notification.
    /// </summary>
    public bool IsUnidadesVisiveis => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("CLASSIFICAR_TITULOS_POR_UNIDADE_DE_NEGOCIO");
    public bool IsCustomizacaoDORNEVO => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("DORNEVO_CUSTOMIZACAO_COMPRAS");
    /// <summary>
    /// Only users whose login may access the receivables area can open the detailed list from a
    /// row.
    /// </summary>
    public bool IsDetalharContasAReceberHabilitado => Login.PodeAcessar((int)TipoDeArea.ContasAReceber);

    private string textoBusca;
    public string TextoBusca
    {
      get
      {
        return textoBusca;
      }
      set
      {
        // An ordinal comparison skips re-running the search when the text has not changed.
        if (String.Equals(textoBusca, value, StringComparison.Ordinal))
          return;
        textoBusca = value;
        notify("TextoBusca");
        // The search runs over the already loaded rows and does not reload the report from the
        // service.
        Itens.Search(textoBusca, (int)SearchType.RtlSearch);
      }
    }

    public FiltroDeContasAReceberPorOrigemDTO Filtro
    {
      get
      {
        // Lazy load: the first read restores the last applied filter saved under
        // "ContasAReceberPorOrigemFiltro", or starts an empty one.
        if (filtro != null)
          return filtro;

        var filtroEmJson = Login.GetPreferencia<string>("ContasAReceberPorOrigemFiltro", null);
        if (filtroEmJson == null)
        {
          filtro = new FiltroDeContasAReceberPorOrigemDTO();
          filtro.IdsClientesDORNEVO = new List<int>();
          filtro.IdsClientes = new List<int>();
        }
        else
        {
          filtro = JsonConvert.DeserializeObject<FiltroDeContasAReceberPorOrigemDTO>(filtroEmJson);
          // Stored JSON may lack the id lists, so null lists are replaced with empty ones before
          // any code calls Any or Contains on them.
          filtro.IdsClientesDORNEVO = filtro.IdsClientesDORNEVO ?? new List<int>();
          filtro.IdsClientes = filtro.IdsClientes ?? new List<int>();
        }
        // The snapshot is the baseline that CancelaFiltro returns to until the next AplicaFiltro.
        cloneDoFiltro = filtro.Clona();
        return filtro;
      }
    }
    public bool IsFiltrarClientesDORNEVO
    {
      get
      {
        return Filtro.IsFiltrarClientesDORNEVO;
      }
      set
      {
        if (IsFiltrarClientesDORNEVO == value)
          return;
        Filtro.IsFiltrarClientesDORNEVO = value;
        // Any change to a filter flag shows the apply and cancel buttons, because the report is
        // not reloaded until AplicaFiltro runs.
        IsBotoesDoFiltroVisiveis = true;
        notify("IsFiltrarClientesDORNEVO");
      }
    }

    public bool IsFiltrarClientes
    {
      get
      {
        return Filtro.IsFiltrarClientes;
      }
      set
      {
        if (IsFiltrarClientes == value)
          return;
        Filtro.IsFiltrarClientes = value;
        IsBotoesDoFiltroVisiveis = true;
        notify("IsFiltrarClientes");
      }
    }

    /// <summary>
    /// Builds the label for the chip. For example, selected ids {3, 5, 9} that match the names "A",
    /// "B" and "C" give "A + 2". It falls back to "Clientes" when no ids are selected or none match
    /// a loaded client.
    /// </summary>
    public string NomesDosClientesDORNEVO
    {
      get
      {
        if (!Filtro.IsFiltrarClientesDORNEVO)
          return String.Empty;

        if (!Filtro.IdsClientesDORNEVO.Any())
          return "Clientes";

        var nomes = ClientesDORNEVO
          .Where(c => Filtro.IdsClientesDORNEVO.Contains(c.Id))
          .Select(c => c.Nome)
          .ToList();
        if (nomes.Count == 0)
          return "Clientes";
          
        if (nomes.Count == 1)
          return nomes.First();

        return String.Format("{0} + {1}", nomes.First(), (nomes.Count - 1));
      }
    }

    /// <summary>
    /// Same rule as NomesDosClientesDORNEVO, but over the cached client list, with "Sacados" as the
    /// fallback.
    /// </summary>
    public string NomesDosClientes
    {
      get
      {
        if (!Filtro.IsFiltrarClientes)
          return String.Empty;

        if (!Filtro.IdsClientes.Any())
          return "Sacados";

        var nomes = Clientes
          .Where(c => Filtro.IdsClientes.Contains(c.Id))
          .Select(c => c.Nome)
          .ToList();
        if (nomes.Count == 0)
          return "Sacados";
          
        if (nomes.Count == 1)
          return nomes.First();

        return String.Format("{0} + {1}", nomes.First(), (nomes.Count - 1));
      }
    }

    /// <summary>
    /// Only active filters get an entry, so an empty dictionary means no client filter is applied.
    /// </summary>
    public Dictionary<string, string> DescricoesDosFiltros()
    {
      var d = new Dictionary<string, string>();

      if (Filtro.IsFiltrarClientesDORNEVO)
        d.Add("Clientes:", NomesDosClientesDORNEVO);

      if (Filtro.IsFiltrarClientes)
        d.Add("Sacados:", NomesDosClientes);

      return d;
    }

    /// <summary>
    /// The first successful load is cached for the life of the view model. If the service call
    /// fails, the field stays null and the next read tries again.
    /// </summary>
    private List<GenericoVO> ClientesDORNEVO {
      get {
        if (clientesDORNEVO != null)
          return clientesDORNEVO;

        try {
          view.showWaitCursor();
          clientesDORNEVO = Services.Compras.ListaClientesRelacionadosAOrdensDeServicosFrotas(Login.SessionId).ToList();
        } catch (Exception ex){
          view.showMessage(ex);
        } finally {
          view.showDefaultCursor();
        }

        return clientesDORNEVO;
      }
    }
    
    public List<ClienteFornecedorDTO> Clientes
    {
      get
      {
        return Facilities.Caches.Cache.ClienteFornecedorCache.Clientes;
      }
    }

    public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

    /// <summary>
    /// The report is loaded during construction, which also triggers the lazy load of Filtro.
    /// </summary>
    public ContasAReceberPorOrigemViewModel(IContasAReceberPorOrigemView view)
    {
      this.view = view;
      carregaRelatorio();
    }

    public void Atualiza()
    {
      carregaRelatorio();
    }

    public void Ordena(string nomeDaPropriedade)
    {
      // The list's sort keeps the summary row last, so SumarioVM still excludes only itself from
      // its totals.
      Itens.Sort(nomeDaPropriedade, ListSortDirection.Descending);
    }

    public void ListaContasAReceber(int indice)
    {
      try
      {
        // Indexes at or beyond Itens.LastIndex return without opening the detailed list.
        if (indice >= Itens.LastIndex)
          return;

        var item = Itens[indice];
        var filtroDeContasAReceber = new FiltroContasAReceberDTO();

        adaptaFiltro(filtroDeContasAReceber, item);

        // The detail filter is handed to the receivables screen through the "ContasAReceberFiltro"
        // preference, so it must be written before the view is asked to open that screen.
        Login.SetPreferencia("ContasAReceberFiltro", JsonConvert.SerializeObject(filtroDeContasAReceber));

        view.ListaContasAReceber();
      }
      catch (ArgumentOutOfRangeException)
      {
        //ok para lista vazia
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
    }

    public void SelecionaClientesDORNEVO()
    {
      try
      {
        view.showWaitCursor();

        var factory = new ExtendedSelectableListFactory();
        ExtendedSelectableList lista = factory.Create(ClientesDORNEVO, Filtro.IdsClientesDORNEVO);

        var ids = view.SelecionaMultiplosItens("Selecione o(s) cliente(s)", lista, Filtro.IdsClientesDORNEVO, true);
        // A null result means the selection dialog was cancelled, so the filter is left unchanged.
        if (ids == null) return;

        // The new selection also turns the filter on, but it is not saved or applied until
        // AplicaFiltro runs.
        Filtro.IdsClientesDORNEVO = ids;
        Filtro.IsFiltrarClientesDORNEVO = true;
        notify("NomesDosClientesDORNEVO");
        IsBotoesDoFiltroVisiveis = true;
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

    public void SelecionaClientes()
    {
      try
      {
        view.showWaitCursor();

        var factory = new ExtendedSelectableListFactory();
        ExtendedSelectableList lista = factory.Create(Clientes, Filtro.IdsClientes);

        var ids = view.SelecionaMultiplosItens("Selecione os sacados", lista, Filtro.IdsClientes, true);
        if (ids == null) return;

        Filtro.IdsClientes = ids;
        Filtro.IsFiltrarClientes = true;
        notify("NomesDosClientes");
        IsBotoesDoFiltroVisiveis = true;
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

    private bool isBotoesDoFiltroVisiveis;
    /// <summary>
    /// Only this class can set the flag; the flag setters and selections show the buttons, and
    /// apply or cancel hides them.
    /// </summary>
    public bool IsBotoesDoFiltroVisiveis
    {
      get
      {
        return isBotoesDoFiltroVisiveis;
      }
      private set
      {
        if (isBotoesDoFiltroVisiveis == value)
          return;
        isBotoesDoFiltroVisiveis = value;
        notify("IsBotoesDoFiltroVisiveis");
      }
    }

    public void AplicaFiltro()
    {
      try
      {
        IsBotoesDoFiltroVisiveis = false;
        // The snapshot is retaken before saving so that a later cancel returns to this applied
        // state.
        cloneDoFiltro = Filtro.Clona();
        // This is the same preference key that the Filtro getter reads, so the applied filter is
        // restored the next time the screen opens.
        Login.SetPreferencia("ContasAReceberPorOrigemFiltro", JsonConvert.SerializeObject(Filtro));
        carregaRelatorio();
      }
      catch (Exception ex)
      {
        view.showMessage(ex);
      }
    }

    public void CancelaFiltro()
    {
      IsBotoesDoFiltroVisiveis = false;
      // The snapshot and the live filter are passed to Copia to bring back the last applied
      // values; the four notifications then refresh every binding that depends on the filter.
      FiltroDeContasAReceberPorOrigemDTO.Copia(cloneDoFiltro, Filtro);
      notify("IsFiltrarClientesDORNEVO");
      notify("IsFiltrarClientes");
      notify("NomesDosClientesDORNEVO");
      notify("NomesDosClientes");
    }

    private void carregaRelatorio()
    {
      try
      {
        view.showWaitCursor();

        var relatorio = Services.Financeiro3.ListaContasAReceberPorOrigem(Login.SessionId, Filtro);
        // The returned report is denormalized before any of its rows are wrapped.
        relatorio.Denormaliza();

        Itens.ClearAll();
        // List change events are off during the bulk add, so the view gets a single reset instead
        // of one notification per row.
        Itens.RaiseListChangedEvents = false;

        foreach (var item in relatorio.Itens)
          Itens.AddItem(new ItemVM(item));

        // The summary row must be added last, because SumarioVM treats every item except the final
        // one as its calculation base.
        Itens.AddItem(new SumarioVM(Itens));

        Itens.RaiseListChangedEvents = true;
        Itens.ResetBindings();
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

    private void adaptaFiltro(FiltroContasAReceberDTO filtroDeContasAReceber, ItemVM item)
    {
      // The detailed list is limited to titles with a balance still due, with no date ranges, for
      // the row's single client, while the DORNEVO client filter of this screen carries over.
      filtroDeContasAReceber.IsFiltrarTipos = true;
      filtroDeContasAReceber.IsConsiderarTitulos = true;

      filtroDeContasAReceber.IsFiltrarSituacoes = true;
      filtroDeContasAReceber.IsConsiderarComSaldoAReceber = true;
      filtroDeContasAReceber.IsConsiderarQuitados = false;
      filtroDeContasAReceber.IsFiltrarClientes = true;
      filtroDeContasAReceber.IsFiltrarClientesDORNEVO = Filtro.IsFiltrarClientesDORNEVO;

      filtroDeContasAReceber.IsFiltrarPeriodoDeVencimento = false;
      filtroDeContasAReceber.IsFiltrarPeriodoDeEmissao = false;
      filtroDeContasAReceber.IsFiltrarPeriodoDeRecebimento = false;

      filtroDeContasAReceber.IdsClientes = new List<int>() { item.Item.IdCliente };
      filtroDeContasAReceber.IdsClientesDORNEVO = Filtro.IdsClientesDORNEVO == null ? null : Filtro.IdsClientesDORNEVO.ToList();
    }

    /// <summary>
    /// Every property is virtual, so the summary row can replace each column value while sharing
    /// the same bindings.
    /// </summary>
    public class ItemVM : VmBase
    {
      public ContasAReceberPorOrigemDTO.Item Item { get; }

      public virtual int? IdContaAReceber => Item.IdContaAReceber;
      public virtual DateTime? DataVencimento => Item.DataVencimento;
      public virtual DateTime? DataEmissao => Item.DataEmissao;
      public virtual string NomeDoClienteDORNEVO => Item.NomeDoClienteDORNEVO;
      public virtual string NomeDoCliente => Item.NomeDoCliente;
      public virtual string NumeroDocumento => Item.NumeroDocumento;
      public virtual string DescricaoDaOrigem => Item.DescricaoDaOrigem;
      public virtual string NomeDoDepartamento => Item.NomeDoDepartamento;
      public virtual string NomeDaUnidade => Item.NomeDaUnidade;
      public virtual string NomeDoCentroDeCustos => Item.NomeDoCentroDeCustos;
      public virtual string NumeroDaNotaDeEmpenho => Item.NumeroDaNotaDeEmpenho;
      public virtual string NumeroDaDotacao => Item.NumeroDaDotacao;
      public virtual string PlacaOuIdentificacao => Item.PlacaOuIdentificacao;
      public virtual decimal ValorDaOrigem => Item.ValorDaOrigem;
      public virtual decimal ValorPrincipal => Item.ValorPrincipal;
      public virtual decimal? Valor => Item.Valor;
      public virtual decimal? ValorRecebido => Item.ValorRecebido;
      public virtual decimal? SaldoAReceber => Item.SaldoAReceber;

      /// <summary>
      /// This constructor leaves Item null; it is used by SumarioVM, which overrides every property
      /// that would otherwise read Item.
      /// </summary>
      public ItemVM()
      {
      }

      public ItemVM(ContasAReceberPorOrigemDTO.Item item)
      {
        Item = item;
      }
    }

    /// <summary>
    /// Totals are computed on every read from the live list, so they follow sorting and reloads
    /// without being rebuilt.
    /// </summary>
    public class SumarioVM : ItemVM
    {
      private readonly ExtendedBindingList<ItemVM> itens;

      /// <summary>
      /// Every item except the last one is included, which excludes the summary row itself while it
      /// stays at the end of the list.
      /// </summary>
      private IEnumerable<ItemVM> baseDeCalculo => itens.Take(itens.Count - 1);

      /// <summary>
      /// A title can appear on several origin rows with the same amounts, so distinct pairs of
      /// (title id, amount) are summed. For example, title 7 with principal 100 on three rows
      /// counts 100 once. The grouping expects every row to have IdContaAReceber and the nullable
      /// amounts set, since .Value on null throws InvalidOperationException.
      /// </summary>
      private IEnumerable<Grupo> gruposDeValorPrincipal =>
        baseDeCalculo
          .GroupBy(item => new { Id = item.IdContaAReceber.Value, Valor = item.ValorPrincipal })
          .Select(grupo => new Grupo { Id = grupo.Key.Id, Valor = grupo.Key.Valor });

      private IEnumerable<Grupo> gruposDeValor =>
        baseDeCalculo
          .GroupBy(item => new { Id = item.IdContaAReceber.Value, Valor = item.Valor.Value })
          .Select(grupo => new Grupo { Id = grupo.Key.Id, Valor = grupo.Key.Valor });

      private IEnumerable<Grupo> gruposDeValorRecebido =>
        baseDeCalculo
          .GroupBy(item => new { Id = item.IdContaAReceber.Value, Valor = item.ValorRecebido.Value })
          .Select(grupo => new Grupo { Id = grupo.Key.Id, Valor = grupo.Key.Valor });

      private IEnumerable<Grupo> gruposDeSaldoAReceber =>
        baseDeCalculo
          .GroupBy(item => new { Id = item.IdContaAReceber.Value, Valor = item.SaldoAReceber.Value })
          .Select(grupo => new Grupo { Id = grupo.Key.Id, Valor = grupo.Key.Valor });

      public override int? IdContaAReceber => null;
      public override DateTime? DataVencimento => null;
      public override DateTime? DataEmissao => null;
      public override string NomeDoClienteDORNEVO => null;
      public override string NomeDoCliente => null;
      public override string NumeroDocumento => null;
      public override string DescricaoDaOrigem => null;
      public override string NomeDoDepartamento => null;
      public override string NomeDaUnidade => null;
      public override string NomeDoCentroDeCustos => null;
      public override string NumeroDaNotaDeEmpenho => null;
      public override string NumeroDaDotacao => null;
      public override string PlacaOuIdentificacao => null;
      /// <summary>
      /// The origin value belongs to each row, so it is summed over every row without grouping.
      /// </summary>
      public override decimal ValorDaOrigem => baseDeCalculo.Sum(i => i.ValorDaOrigem);
      public override decimal ValorPrincipal => gruposDeValorPrincipal.Sum(i => i.Valor);
      public override decimal? Valor => gruposDeValor.Sum(i => i.Valor);
      public override decimal? ValorRecebido => gruposDeValorRecebido.Sum(i => i.Valor);
      public override decimal? SaldoAReceber => gruposDeSaldoAReceber.Sum(i => i.Valor);

      public SumarioVM(ExtendedBindingList<ItemVM> itens)
      {
        this.itens = itens;
      }
    }

    /// <summary>
    /// Holds one distinct (title id, amount) pair produced by the grouping properties of SumarioVM.
    /// </summary>
    private class Grupo
    {
      public int Id { get; set; }
      public decimal Valor { get; set; }
    }
  }
}
