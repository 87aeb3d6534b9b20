/*
 * Edits the due date, fine percentage and interest percentage applied to a group of receivables
 * held in one DTO. Each setter writes into the DTO, recomputes the fine and interest of every
 * account, and then raises a change notification. Salva validates, may ask the user to confirm a
 * past date or adjust a weekend date, and may require a justification that it attaches to each
 * account. It then posts the whole DTO to the REST endpoint and writes the percentages back into
 * the cached system parameters. The DTO and its ContasAReceber list are the shared state for all
 * of these steps.
 */
namespace PelvoVo.ViewModels {
  using Cache = Facilities.Caches.Cache;
  using System;
  using System.Collections.Generic;
  using System.Data.SqlTypes;
  using System.Linq;
  using System.Text;
  using DataTransfer.DTO;
  using Facilities.classes;
  using Facilities.Caches;
  using GRBase.generico;
  using GRBase.viewModel;
  using PelvoVo.Interfaces;
  using Infra.Type;
  using Infra.TypeExtension;
  using WebserviceClients;
  using WebserviceClients.Rest;

  public class AlteracaoDeVencimentoDeContasAReceberViewModel : VmBase {

    #region [Atributos privados]

    private readonly IAlteracaoDeVencimentoDeContasAReceberView view;
    private readonly AlteracaoDeVencimentoDeContasAReceberDTO alteracao;

    #endregion

    #region [Propriedades publicas]

    /// <summary>
    /// Both approval flags are read from the parameter cache on every access rather than being
    /// stored.
    /// </summary>
    public bool IsRequerAprovacaoParaPrevisoes
      => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("APROVACAO_VENC_PREVISOES_A_RECEBER");

    public bool IsRequerAprovacaoParaTitulos
      => Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("APROVACAO_VENC_CONTAS_A_RECEBER");

    public bool IsAlteracaoDeVencimentoPermitida
      => Login.PodeAcessar(1194);

    /// <summary>
    /// The getter renders a null date as empty text, and the setter compares against that text so
    /// that retyping the same date neither recalculates nor notifies.
    /// </summary>
    public string DataVencimento {
      get {
        if (alteracao.DataVencimento.HasValue)
          return alteracao.DataVencimento.Value.ToShortDateString();
        return string.Empty;
      }
      set {
        if (DataVencimento.Equals(value))
          return;
        // Empty text clears the date to null, which makes calculaMultaEJuros set every account's
        // fine and interest to zero.
        alteracao.DataVencimento = string.IsNullOrEmpty(value) ? (DateTime?)null : value.FormatAndParse();
        calculaMultaEJuros();
        notify(nameof(DataVencimento));
      }
    }

    public decimal PercMulta {
      get => alteracao.PercMulta;
      set {
        if (PercMulta.Equals(value))
          return;
        alteracao.PercMulta = value;
        calculaMultaEJuros();
        notify(nameof(PercMulta));
      }
    }

    public decimal PercJuros {
      get => alteracao.PercJuros;
      set {
        if (PercJuros.Equals(value))
          return;
        alteracao.PercJuros = value;
        calculaMultaEJuros();
        notify(nameof(PercJuros));
      }
    }

    public IEnumerable<AlteracaoDeVencimentoDeContasAReceberDTO.ContaAReceberDTO> ContasAReceber
      => alteracao.ContasAReceber;

    #endregion

    #region [Construtores]

    public AlteracaoDeVencimentoDeContasAReceberViewModel(IAlteracaoDeVencimentoDeContasAReceberView view,
                                                          AlteracaoDeVencimentoDeContasAReceberDTO alteracao) {
      this.view = view;
      this.alteracao = alteracao;
    } 

    #endregion
    
    #region [Metodos publicos]

    public void Salva() {
      try {

        // valida throws when the date is missing, so the DataVencimento.Value reads below always
        // have a value.
        valida();

        if ((alteracao.DataVencimento.Value.Date < DateTime.Today) && (!view.Confirma("A data informada está no passado. Prosseguir?")))
          return;

        // The view may propose another date; a null answer means the user gave up, and Salva
        // returns without saving. An accepted date is recalculated and shown, and if it still
        // falls on a weekend while the parameter forbids that, an exception aborts the save.
        if (alteracao.DataVencimento.Value.IsSabadoOuDomingo() && Cache.ParametroDeSistemaCache.IsAvisarSobreVencimentoDeContasAReceberEmFinalDeSemana) {
          var novaData = view.AjustaDataDeVencimento(alteracao.DataVencimento.Value);
          if (novaData == null)
            return;
          alteracao.DataVencimento = novaData.Value;
          calculaMultaEJuros();
          notify(nameof(DataVencimento));
          if (alteracao.DataVencimento.Value.IsSabadoOuDomingo() && !Cache.ParametroDeSistemaCache.IsAceitarVencimentosDeContasAReceberEmFinalDeSemana)
            throw new Exception("Vencimento em final de semana não permitido!");
        }

        // This returns false only when the user cancels the justification dialog.
        if (!verificaAlteracaoDeVencimento())
          return;

        view.showWaitCursor();

        RestClient.Post("FinanceiroAPI/ContasAReceber/AlteraVencimentos", alteracao);

        view.showDefaultCursor();

        // After a successful post, the cached parameters are overwritten with at least two and up
        // to four decimals, so 2.5 gives "2.50" and 0.125 gives "0.125", using the culture's
        // separator.
        Cache.ParametroDeSistemaCache.Consulta("MULTA_CONTAS_A_RECEBER").Valor = alteracao.PercMulta.ToString("###0.00##");
        Cache.ParametroDeSistemaCache.Consulta("JUROS_CONTAS_A_RECEBER").Valor = alteracao.PercJuros.ToString("###0.00##");

        view.Fecha(true);

      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    } 

    #endregion
    
    #region [Metodos privados]

    private void valida() {
      var erros = new StringBuilder();
      // A missing date and a MinValue date count as missing. Dates on or before
      // SqlDateTime.MinValue (1753-01-01) are reported as invalid. Percentages must lie between 0
      // and 100 inclusive.
      var validaData = alteracao.DataVencimento.HasValue && (alteracao.DataVencimento > DateTime.MinValue);
      if (!validaData)
        erros.AppendLine("Data de vencimento não informada!");
      else if (alteracao.DataVencimento <= (DateTime)SqlDateTime.MinValue)
        erros.AppendLine("Data de vencimento inválida!");
      // Rejects a new date that falls before the issue date of any selected account.
      if (validaData && alteracao.ContasAReceber.Any(c => c.DataDeEmissao > alteracao.DataVencimento))
        erros.AppendLine("Data de vencimento anterior à data de emissão!");
      if (alteracao.PercMulta < 0.0m)
        erros.AppendLine("Percentagem de multa abaixo do limite mínimo (0%)!");
      if (alteracao.PercMulta > 100.0m)
        erros.AppendLine("Percentagem de multa acima do limite máximo (100%)!");
      if (alteracao.PercJuros < 0.0m)
        erros.AppendLine("Percentagem de juros abaixo do limite mínimo (0%)!");
      if (alteracao.PercJuros > 100.0m)
        erros.AppendLine("Percentagem de juros acima do limite máximo (100%)!");
      if (erros.Length > 0)
        throw new Exception(erros.ToString());
    }

    /// <summary>
    /// Users with the access right skip approval entirely. Otherwise approval is needed if there is
    /// any forecast while the forecast parameter is on, or any título while the título parameter is
    /// on. A mandatory justification of at least 15 characters is then requested, and on
    /// confirmation every account, not only the affected kind, gets a proposal record holding the
    /// new date, its own original date and the text.
    /// </summary>
    private bool verificaAlteracaoDeVencimento() {

      if (IsAlteracaoDeVencimentoPermitida)
        return true;

      var isRequerAprovacao = (alteracao.ContasAReceber.Any(c => c.IsPrevisao) && IsRequerAprovacaoParaPrevisoes)
                              || (alteracao.ContasAReceber.Any(c => c.IsTitulo) && IsRequerAprovacaoParaTitulos);

      if (!isRequerAprovacao)
        return true;

      var justificativaDTO = new JustificativaDTO {
        IsAceitarReturn = true,
        ComprimentoMinimo = 15,
        IsTextoObrigatorio = true,
        Titulo = "Alteração de vencimento requer aprovação superior.\nInforme a justificativa ou tecle 'Cancelar' para desfazer a alteração!"
      };

      if (!view.EditaJustificativa(justificativaDTO))
        return false;

      foreach (var conta in alteracao.ContasAReceber) {
        conta.AlteracaoDeVencimento = new AlteracaoDeVencimentoDTO {
          DataVencimentoProposta = alteracao.DataVencimento.Value,
          DataVencimentOriginal = conta.DataVencimento,
          IdOrigem = conta.Id,
          Justificativa = justificativaDTO.Texto
        };
      }

      return true;
    }

    /// <summary>
    /// The fine is a flat share of the principal and the interest is a daily rate (monthly
    /// percentage / 30) times the days of delay. For example, with a principal of 1000, a 2% fine,
    /// 3% interest and a delay of 10 days, the fine is 20.00 and the interest is 1000 × 0.001 × 10
    /// = 10.00. Accounts whose original due date is on or after the new one get zero.
    /// </summary>
    private void calculaMultaEJuros() {

      var percMulta = alteracao.PercMulta / 100.0m;
      var percJuros = alteracao.PercJuros / 100.0m / 30.0m;

      foreach (var conta in alteracao.ContasAReceber) {
        if (!alteracao.DataVencimento.HasValue) {
          conta.ValorDaMulta = 0.0m;
          conta.ValorDosJuros = 0.0m;
          continue;
        }
        if (conta.DataVencimento >= alteracao.DataVencimento.Value) {
          conta.ValorDaMulta = 0.0m;
          conta.ValorDosJuros = 0.0m;
          continue;
        }
        var numeroDeDias = conta.DataVencimento.DiferencaEmDias(alteracao.DataVencimento.Value);
        conta.ValorDaMulta = Math.Round(conta.ValorPrincipal * percMulta, 2);
        conta.ValorDosJuros = Math.Round(conta.ValorPrincipal * percJuros * numeroDeDias, 2);
      }
      // Refreshes bound grids once after all accounts have been updated, instead of once per
      // change.
      alteracao.ContasAReceber.ResetBindings();
    }

    #endregion
    
  }

}
