/*
 * Backs a screen that lists payment authorizations for a chosen year, month or day and acts on the
 * rows the user selects. Ano, Mes and Dia define DataInicial and DataFinal. CarregaAutorizacoes
 * fetches the authorizations in that range through RestClient and fills Detalhes with one
 * DetalheVM each, plus a trailing SumarioVM total row. The action methods receive selected row
 * indices, and most check a permission flag, validate the indices and call the web services. Where
 * data changed, they patch rows in place, reload the list or navigate the view's date tree.
 * Accounts and the date tree are loaded on first use and kept in fields, and all user interaction
 * goes through the IAutorizacoesDePagamentoView given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using WebserviceClients;
using WebserviceClients.Rest;
using Infra.TypeExtension;

namespace PelvoVo.ViewModels {
  
  /// <summary>
  /// Each public action wraps its work in try/catch/finally, so errors reach the user through
  /// view.showMessage and the default cursor is restored even after an early return inside the try.
  /// </summary>
  public class AutorizacoesDePagamentoViewModel : VmBase{
    /// <summary>
    /// One grid row backed by an AutorizacaoDePagamentoProxy; the account is held separately so its
    /// description can change without touching the proxy.
    /// </summary>
    public class DetalheVM : VmBase {
      private ContaCorrenteDTO contaCorrente;

      public ContaCorrenteDTO ContaCorrente {
        get => contaCorrente;
        set {
          if (Equals(contaCorrente, value)) return;

          contaCorrente = value;
          // DescricaoDaContaCorrente is computed from ContaCorrente, so bound controls must be
          // told that it changed as well.
          notify(nameof(DescricaoDaContaCorrente));
          notify(nameof(ContaCorrente));
        }
      }

      public AutorizacaoDePagamentoProxy Autorizacao { get; }
      
      public virtual int? Id => Autorizacao.Id;
      
      public virtual DateTime? DataDeReferencia => Autorizacao.DataDeReferencia;

      /// <summary>
      /// Rows whose account was not found in ContasCorrentes show an empty description rather than
      /// null.
      /// </summary>
      public virtual string DescricaoDaContaCorrente 
        => ContaCorrente != null
          ? ContaCorrente.Descricao
          : string.Empty;

      public virtual string Situacao => Autorizacao.PagamentoAutorizado
        ? "PGTO AUTORIZADO"
        : "A AUTORIZAR";

      public virtual decimal ValorAutorizado => Autorizacao.ValorAutorizado;
    
      /// <summary>
      /// Leaves Autorizacao null, so the base getters that read it would throw; SumarioVM uses this
      /// constructor and overrides every one of those getters.
      /// </summary>
      public DetalheVM() {
        
      }

      public DetalheVM(AutorizacaoDePagamentoProxy autorizacao, ContaCorrenteDTO contaCorrente) {
        ContaCorrente = contaCorrente;
        Autorizacao = autorizacao;
        PropertyChanged += propertyChanged;
      }

      /// <summary>
      /// Subscribed only after the constructor has set ContaCorrente, so it reacts to later
      /// assignments such as the one in AlteraAutorizacao.
      /// </summary>
      private void propertyChanged(object sender, PropertyChangedEventArgs e)
      {
        if (e.PropertyName != nameof(ContaCorrente)) return;
        
        notify(nameof(DescricaoDaContaCorrente));
      }
    }

    /// <summary>
    /// Total row placed last in Detalhes; the descriptive columns return null or fixed values, and
    /// only the amount is computed.
    /// </summary>
    public class SumarioVM : DetalheVM {
      private readonly IEnumerable<DetalheVM> detalhes;
      
      public override int? Id => null;
      
      public override DateTime? DataDeReferencia => null;

      public override string DescricaoDaContaCorrente => "TOTAL";

      public override string Situacao => null;

      public override decimal ValorAutorizado {
        get {
          if (!detalhes.Any()) return 0.0m;
          
          // detalhes is the live Detalhes list, and this row is its last element, so Take(Count-1)
          // sums every row but the total. Example: rows of 10, 20 and 5 plus the total give Count
          // 4, Take(3) and a total of 35. Rows later inserted before the total are counted without
          // rebuilding it.
          return detalhes
            .Take(detalhes.Count()-1)
            .Sum(d => d.ValorAutorizado);
        }
      }
      
      public SumarioVM(IEnumerable<DetalheVM> detalhes) {
        this.detalhes = detalhes;
      }
    }

    /// <summary>
    /// Receives all UI work: cursors, messages, confirmations, dialogs and tree navigation.
    /// </summary>
    private readonly IAutorizacoesDePagamentoView view;

    /// <summary>
    /// Each permission flag calls Login.PodeAcessar on every read; alteration is allowed by any one
    /// of three codes.
    /// </summary>
    public bool IsInclusaoHabilitada => Login.PodeAcessar(656);

    public bool IsAlteracaoHabilitada => Login.PodeAcessar(657) || Login.PodeAcessar(658) || Login.PodeAcessar(659);

    public bool IsExclusaoHabilitada => Login.PodeAcessar(661);

    public bool IsAutorizacaoHabilitada => Login.PodeAcessar(660);

    public bool IsDesautorizacaoHabilitada => Login.PodeAcessar(662);
    
    public bool IsGeracaoDeRemessaHabilitada => Login.PodeAcessar(678);

    /// <summary>
    /// Filled lazily by Arvore; it stays null after a failed load, so the next read tries again.
    /// </summary>
    private ArvoreDeAutorizacoesDePagamentoDTO dto;
    
    /// <summary>
    /// Filled lazily by ContasCorrentes and keyed by account Id; after a failure an empty
    /// dictionary is kept, so no second load is attempted.
    /// </summary>
    private Dictionary<int, ContaCorrenteDTO> contasCorrentes;
    
    /// <summary>
    /// Zero in Ano, Mes or Dia means that part of the filter is not chosen; each setter also raises
    /// DataInicial and DataFinal because both are computed from these fields.
    /// </summary>
    private int ano;
    public int Ano {
      get => ano;
      set {
        if (ano == value) return;

        ano = value;
        notify(nameof(DataInicial));
        notify(nameof(DataFinal));
        notify(nameof(Ano));
      }
    }

    private int mes;
    public int Mes {
      get => mes;
      set {
        if (mes == value) return;

        mes = value;
        notify(nameof(DataInicial));
        notify(nameof(DataFinal));
        notify(nameof(Mes));
      }
    }

    private int dia;
    public int Dia {
      get => dia;
      set {
        if (dia == value) return;

        dia = value;
        notify(nameof(DataInicial));
        notify(nameof(DataFinal));
        notify(nameof(Dia));
      }
    }

    /// <summary>
    /// Start of the filter range. Example: Ano set, Mes 3 and Dia 0 give the 1st of March of Ano;
    /// all zero gives SqlDateTime.MinValue, the earliest SQL Server datetime. A combination
    /// DateTime rejects, such as Dia set while Mes is 0, throws and falls back to
    /// SqlDateTime.MinValue.
    /// </summary>
    public DateTime DataInicial {
      get {
        try {
          if (Dia == 0 && Mes == 0 && Ano == 0) return SqlDateTime.MinValue.Value;
          if (Dia == 0 && Mes == 0)             return new DateTime(Ano, 1, 1);
          if (Dia == 0)                         return new DateTime(Ano, Mes, 1);

          return new DateTime(Ano, Mes, Dia);
        } catch {
          return SqlDateTime.MinValue.Value;
        }
      }
    }

    /// <summary>
    /// End of the filter range, case by case like DataInicial: all zero ends today, a year alone
    /// ends on 31 December and a month without a day ends at Mes.UltimoDiaDoMes(Ano). An invalid
    /// combination yields SqlDateTime.MinValue.
    /// </summary>
    public DateTime DataFinal {
      get {
        try {
          if (Dia == 0 && Mes == 0 && Ano == 0) return DateTime.Today;
          if (Dia == 0 && Mes == 0)             return new DateTime(Ano, 12, 31);
          if (Dia == 0)                         return Mes.UltimoDiaDoMes(Ano);

          return new DateTime(Ano, Mes, Dia);
        } catch {
          return SqlDateTime.MinValue.Value;
        }
      }
    }

    public ArvoreDeAutorizacoesDePagamentoDTO Arvore {
      get {
        try {
          // The wait cursor is shown on every read, even when dto is already held; on failure the
          // error is shown and null is returned.
          view.showWaitCursor();

          if (dto == null) {
            dto = Services.Financeiro3.CarregaArvoreDeAutorizacoesDePagamento(Login.SessionId);
          }
        } catch (Exception e) {
          view.showMessage(e);
        } finally {
          view.showDefaultCursor();
        }

        return dto;
      }
    }

    public Dictionary<int, ContaCorrenteDTO> ContasCorrentes {
      get {
        if (contasCorrentes != null) return contasCorrentes;
        
        try {
          view.showWaitCursor();
          // ToDictionary throws on a repeated account Id; that, like a service failure, is caught
          // and leaves an empty dictionary, so rows then get no description.
          contasCorrentes = Services.Financeiro.ListaContasCorrentes(Login.SessionId)
            .ToDictionary(c => c.Id);

          return contasCorrentes;
        } catch (Exception e) {
          view.showMessage(e);
          contasCorrentes = new Dictionary<int, ContaCorrenteDTO>();
          return contasCorrentes;
        }
      }
    }

    /// <summary>
    /// One DetalheVM per authorization followed by a single SumarioVM; the action methods pass
    /// Detalhes.LastIndex - 1, the index just before the total row, to ValidadorDeIndices.Valida.
    /// </summary>
    public ExtendedBindingList<DetalheVM> Detalhes { get; }

    public AutorizacoesDePagamentoViewModel(IAutorizacoesDePagamentoView view) {
      this.view = view;
      
      Detalhes = new ExtendedBindingList<DetalheVM>();
    }

    public void AtualizaView() {
      try {
        view.showWaitCursor();
        // Refreshes the tag and client/supplier caches before reloading the rows.
        Cache.Atualiza(new List<CacheBase>{Cache.TagCache, Cache.ClienteFornecedorCache});
        CarregaAutorizacoes();
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void CarregaAutorizacoes() {
      try {
        view.showWaitCursor();
        
        Detalhes.ClearAll();
        // Events are suspended while rows are added, so the grid is redrawn once by ResetBindings
        // at the end instead of after each AddItem.
        Detalhes.RaiseListChangedEvents = false;

        // Changing Ano, Mes or Dia has no effect on the rows until this fetch runs again with the
        // new DataInicial and DataFinal.
        var autorizacoes = RestClient.Get<List<AutorizacaoDePagamentoProxy>>(
          "FinanceiroAPI/AutorizacoesDePagamento",
          DataInicial,
          DataFinal
        );
          
        foreach (var autorizacao in autorizacoes) {
          // An authorization with an unknown account Id gets a null account; the first read of
          // ContasCorrentes here may trigger its one-time load.
          var cc = ContasCorrentes.ContainsKey(autorizacao.IdContaCorrente)
            ? ContasCorrentes[autorizacao.IdContaCorrente]
            : null;

          Detalhes.AddItem(new DetalheVM(autorizacao, cc));
        }

        // The total row receives the Detalhes list itself, so its sum follows later inserts and
        // amount changes.
        Detalhes.AddItem(new SumarioVM(Detalhes));

        Detalhes.RaiseListChangedEvents = true;
        Detalhes.ResetBindings();
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void CriaAutorizacao() {
      try {
        if (!IsInclusaoHabilitada) return;
        
        // Only active accounts whose IdsUsuariosAutorizados include the logged-in user are offered
        // in the editor.
        var contasPermitidas = ContasCorrentes.Values
          .Where(c => c.IsAtiva && c.IdsUsuariosAutorizados.Contains(Login.IdUsuario))
          .ToList();

        var dto = new AutorizacaoDePagamentoDTO {
          DataDeReferencia = DateTime.Today,
          Itens = new List<AutorizacaoDePagamentoDTO.Item>()
        };
        
        // EditaAutorizacao fills dto and returns false to abort; ConsultaAutorizacao instead
        // passes true with an empty account list and ignores the result.
        if (!view.EditaAutorizacao(dto, contasPermitidas, false)) return;

        // The row is added directly only when its date equals the exact selected day. With Dia 0,
        // a month or year filter, Day never matches, so the node for that date is located or
        // created in the tree and selected in the view.
        if(dto.DataDeReferencia.Year == Ano    &&
           dto.DataDeReferencia.Month == Mes   &&
           dto.DataDeReferencia.Day == Dia
        ) {
          var proxy = new AutorizacaoDePagamentoProxy();
          adapta(dto, proxy);
          // Reads the field, which the ContasCorrentes access above has filled; an Id missing from
          // it throws KeyNotFoundException, reported by the general catch.
          var contaCorrente = contasCorrentes[dto.IdContaCorrente];
          // Inserted at Count-1 so the total row stays last.
          Detalhes.InsertNewItem(Detalhes.Count-1, new DetalheVM(proxy, contaCorrente));
          Detalhes.ResetBindings();
        } else {
          Arvore.LocalizaOuCriaNode(
            dto.DataDeReferencia.Year,
            dto.DataDeReferencia.Month,
            dto.DataDeReferencia.Day
          );

          view.SelecionaOuCriaNode(
            dto.DataDeReferencia.Year,
            dto.DataDeReferencia.Month,
            dto.DataDeReferencia.Day
          );
        }
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void AlteraAutorizacao(IEnumerable<int> indices) {
      try {
        if (!IsAlteracaoHabilitada) return;
        
        // Single-row actions pass true and then use only the first index. An
        // ArgumentOutOfRangeException ends the method without a message, while other exceptions
        // are shown.
        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1, true);
        var i = indices.First();
        
        var proxy = Detalhes[i].Autorizacao;

        // An already authorized payment can be edited only by users who may also authorize; others
        // get the consultation instead.
        if (proxy.PagamentoAutorizado && !IsAutorizacaoHabilitada ) {
          ConsultaAutorizacao(indices);
          return;
        }

        var contasPermitidas = ContasCorrentes.Values
          .Where(c => c.IsAtiva && c.IdsUsuariosAutorizados.Contains(Login.IdUsuario))
          .ToList();
        
        view.showWaitCursor();
        // Loads the full authorization by Id, since the row's proxy carries only the fields copied
        // by adapta.
        var dto = RestClient.Get<AutorizacaoDePagamentoDTO>(
          "FinanceiroAPI/AutorizacoesDePagamento/Autorizacao",
          proxy.Id
        );
        view.showDefaultCursor();

        // A null response becomes an exception so that showMessage reports it.
        if (dto == null) {
          throw new Exception("Autorização não localizada!");
        }

        if (!view.EditaAutorizacao(dto, contasPermitidas, false)) return;

        if(dto.DataDeReferencia.Year == Ano  &&
           dto.DataDeReferencia.Month == Mes   &&
           dto.DataDeReferencia.Day == Dia
        ) {
          // Updates the existing proxy in place and reassigns the account, whose setter refreshes
          // the description; ResetBindings redraws the amount and the total.
          adapta(dto, proxy);
          Detalhes[i].ContaCorrente = contasCorrentes[dto.IdContaCorrente];
          Detalhes.ResetBindings();
        } else {
          // When the date moved to another day, the view navigates to that day's node.
          Arvore.LocalizaOuCriaNode(dto.DataDeReferencia.Year, dto.DataDeReferencia.Month, dto.DataDeReferencia.Day);
          view.SelecionaOuCriaNode( dto.DataDeReferencia.Year, dto.DataDeReferencia.Month, dto.DataDeReferencia.Day );
        }
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Checks no permission flag; the editor gets an empty account list, and its result is ignored.
    /// </summary>
    public void ConsultaAutorizacao(IEnumerable<int> indices) {
      try {
        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1, true);
        var i = indices.First();
        var proxy = Detalhes[i].Autorizacao;
        
        view.showWaitCursor();
        var dto = RestClient.Get<AutorizacaoDePagamentoDTO>(
          "FinanceiroAPI/AutorizacoesDePagamento/Autorizacao",
          proxy.Id
        );
        view.showDefaultCursor();

        if (dto == null) {
          throw new Exception("Autorização não localizada!");
        }
        
        view.EditaAutorizacao(dto, new List<ContaCorrenteDTO>(), true);
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void ExcluiAutorizacoes(IEnumerable<int> indices) {
      try {
        if (!IsExclusaoHabilitada) return;

        // Multi-row actions omit the third argument and act on every selected index.
        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1);

        var detalhes = indices.Select(i => Detalhes[i].Autorizacao).ToList();

        if (!detalhes.Any()) return;
        
        // A single already authorized row blocks the whole batch.
        if (detalhes.Where(c => c.PagamentoAutorizado).Any()) {
          view.showInfo("Não é permitido excluir documentos já autorizados!");
          return;
        }

        if (!view.Confirma("Confirma a exclusão?")) return;

        view.showWaitCursor();
        
        var ids = detalhes.Select(d => d.Id).ToList();
        Services.Financeiro3.ExcluiAutorizacoesDePagamento(Login.SessionId, ids);

        view.showDefaultCursor();
        
        // After deletion the whole list is reloaded, so the total row is rebuilt from the
        // remaining rows.
        CarregaAutorizacoes();
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void AutorizaPagamentos(IEnumerable<int> indices) {
      try {
        if (!IsAutorizacaoHabilitada) return;
        
        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1);

        var detalhes = indices.Select(i => Detalhes[i].Autorizacao).ToList();

        if (!detalhes.Any()) return;
        
        if (detalhes.Where(c => c.PagamentoAutorizado).Any()) {
          view.showInfo("Um ou mais dos documentos selecionados já foram autorizados!");
          return;
        }

        // Rows with a zero amount have nothing to authorize, so the whole batch is refused.
        if (detalhes.Where(c => c.ValorAutorizado == 0.0m).Any()) {
          view.showInfo("Um ou mais dos documentos selecionados não possuem títulos a autorizar!");
          return;
        }
        
        if (!view.Confirma("Confirma a autorização de pagamento?")) return;

        view.showWaitCursor();

        var ids = detalhes.Select(d => d.Id).ToList();
        Services.Financeiro3.AutorizaPagamentos(Login.SessionId, ids);

        view.showDefaultCursor();

        // The service has already changed the state on the server, so the local flags are set
        // directly instead of reloading; ResetBindings refreshes Situacao.
        foreach (var detalhe in detalhes) {
          detalhe.PagamentoAutorizado = true;
        }
        Detalhes.ResetBindings();
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void RevogaAutorizacaoDePagamentos(IEnumerable<int> indices) {
      try {
        if (!IsDesautorizacaoHabilitada) return;

        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1);

        var detalhes = indices.Select(i => Detalhes[i].Autorizacao).ToList();

        if (!detalhes.Any()) return;
        
        // Revocation requires every selected row to be authorized, the mirror of the check in
        // AutorizaPagamentos.
        if (detalhes.Where(c => !c.PagamentoAutorizado).Any()) {
          view.showInfo("Um ou mais dos documentos selecionados não estão autorizados!");
          return;
        }

        if (!view.Confirma("Confirma a revogação da autorização de pagamento?")) return;

        view.showWaitCursor();

        var ids = detalhes.Select(d => d.Id).ToList();
        Services.Financeiro3.DesautorizaPagamentos(Login.SessionId, ids);
        
        view.showDefaultCursor();

        foreach (var detalhe in detalhes) {
          detalhe.PagamentoAutorizado = false;
        }
        
        Detalhes.ResetBindings();
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void ConsultaLog(IEnumerable<int> indices) {
      try {
        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1, true);
        var i = indices.First();
        var detalhe = Detalhes[i].Autorizacao;
        
        var titulo = $"Autorização de pagamento {detalhe.Id}";
        
        // Shows the transaction history for this authorization Id under the label AUTORIZAÇÕES DE
        // PAGAMENTO.
        view.ApresentaHistoricoDeTransacoes(
          "AUTORIZAÇÕES DE PAGAMENTO",
          detalhe.Id,
          titulo
        );
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }
    
    public string NomeDoMes(int mes) => mes.Name();

    public void Ordena(string nomeDaPropriedade) {
      try {
        view.showWaitCursor();
        // Always sorts descending; calling it again with the same property does not reverse the
        // order.
        Detalhes.Sort(nomeDaPropriedade, ListSortDirection.Descending);
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void GeraRemessaBancaria(IEnumerable<int> indices) {
      try {
        if (!IsGeracaoDeRemessaHabilitada) return;

        ValidadorDeIndices.Valida(indices, Detalhes.LastIndex - 1, true);
        var i = indices.First();
        var detalhe = Detalhes[i].Autorizacao;
        
        view.showWaitCursor();
        var fullPath = view.ApresentaSaveDialog();
        // A null path ends the method without writing anything; the finally block still restores
        // the cursor.
        if(fullPath is null) return;

        view.showWaitCursor();
        var conteudo = RestClient.Get<string>(
          "FinanceiroAPI/AutorizacoesDePagamento/ArquivoDeRemessa",
          detalhe.Id
        );
        view.showDefaultCursor();

        // FileMode.Create overwrites any existing file, and the server's string is written with
        // ISO-8859-1 (Latin-1) encoding.
        var stream = File.Open(fullPath, FileMode.Create);
        var writer = new StreamWriter(stream, Encoding.GetEncoding("ISO-8859-1"));
        writer.Write(conteudo);
        writer.Flush();
        stream.Flush();
        stream.Close();
        
        view.showInfo("Concluído!");
      } catch (ArgumentOutOfRangeException) {
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    /// <summary>
    /// Copies the five fields the grid shows from the edited DTO onto the proxy; Itens is not
    /// copied.
    /// </summary>
    private void adapta(AutorizacaoDePagamentoDTO dto, AutorizacaoDePagamentoProxy proxy) {
      proxy.DataDeReferencia = dto.DataDeReferencia;
      proxy.Id = dto.Id;
      proxy.IdContaCorrente = dto.IdContaCorrente;
      proxy.PagamentoAutorizado = dto.PagamentoAutorizado;
      proxy.ValorAutorizado = dto.ValorAutorizado;
    }
  }
}
