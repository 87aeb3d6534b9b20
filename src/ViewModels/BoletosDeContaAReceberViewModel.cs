/*
 * Lists the bank slips of one receivable and hands the selected one to the view, either to show it
 * or to show its transaction history. AtualizaView reloads the list from the REST service by
 * posting a list that contains only this receivable's id. Selection arrives as a grid index, and
 * an index outside the list is reported as "no slip selected" rather than as an error.
 */
namespace PelvoVo.ViewModels {

  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using DataTransfer.DTO;
  using Domain.entity;
  using GRBase.generico;
  using PelvoVo.Interfaces;
  using Infra.Type;
  using WebserviceClients;
  using WebserviceClients.Rest;

  public class BoletosDeContaAReceberViewModel : INotifyPropertyChanged {

    #region [Atributos privados]

    private readonly IBoletosDeContaAReceberView view;
    private readonly ContaAReceber contaAReceber;

    #endregion

    #region [Eventos]

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region [Propriedades publicas]

    public int IdContaAReceber 
      => contaAReceber.Id;

    public string NomeDoSacado 
      => contaAReceber.NomeDoCliente;

    /// <summary>
    /// Created empty in the constructor and filled only by carregaBoletos, so it stays empty until
    /// AtualizaView runs.
    /// </summary>
    public ExtendedBindingList<BoletoBancarioDTO> Boletos { get; }

    #endregion

    #region [Construtores]

    public BoletosDeContaAReceberViewModel(IBoletosDeContaAReceberView view, ContaAReceber contaAReceber) {
      this.view = view;
      this.contaAReceber = contaAReceber;
      Boletos = new ExtendedBindingList<BoletoBancarioDTO>();
    } 

    #endregion
    
    #region [Metodos publicos]

    public void ConsultaBoleto(int indice) {
      try {
        // An index such as -1 from an empty selection makes the indexer throw
        // ArgumentOutOfRangeException, which the catch turns into an info message.
        var boleto = Boletos[indice];
        view.ApresentaBoleto(boleto, contaAReceber);
      } catch (Exception e) {
        if (e is ArgumentOutOfRangeException)
          view.showInfo("Nenhum boleto selecionado!");
        else
          view.showMessage(e);
      }
    }

    public void AtualizaView() {
      try {
        view.showWaitCursor();
        carregaBoletos();
      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void ConsultaHistorico(int indice) {
      try {
        var boleto = Boletos[indice];
        var descricao = "Boleto " + boleto.NossoNumeroCompleto;
        // The fixed name selects which kind of record the history refers to, and the slip id
        // identifies the row.
        view.ApresentaHistoricoDeTransacoes("BOLETOS BANCÁRIOS", boleto.Id, descricao);
      } catch (Exception e) {
        if (e is ArgumentOutOfRangeException)
          view.showInfo("Nenhum boleto selecionado!");
        else
          view.showMessage(e);
      }
    }

    #endregion

    #region [Metodos privados]

    private void carregaBoletos() {
      try {

        view.showWaitCursor();

        // The old rows are cleared first, list events are then suppressed while the new slips are
        // added, and a single ResetBindings afterwards makes the bound grid redraw once instead of
        // once per item.
        Boletos.ClearAll();

        Boletos.RaiseListChangedEvents = false;

        // The endpoint takes a list of receivable ids; only this one is sent.
        var boletos = RestClient.Post<List<BoletoBancarioDTO>>("FinanceiroAPI/BoletosBancarios/ListaPelosIdsDasContasAReceber", new List<int> {contaAReceber.Id});

        Boletos.Add(boletos);

        Boletos.RaiseListChangedEvents = true;
        Boletos.ResetBindings();

      } catch (Exception e) {
        view.showMessage(e);
      } finally {
        view.showDefaultCursor();
      }
    }

    #endregion

  }

}
