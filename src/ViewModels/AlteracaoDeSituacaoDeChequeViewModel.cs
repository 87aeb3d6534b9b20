/*
 * Backs a form that changes the status of one cheque, reading and writing every editable value
 * straight into the DTO passed to the constructor. Date text is shown as dd/MM/yyyy and parsed
 * back into the DTO on each set, so nothing is checked until submission. SubmeteAlteracao
 * validates, calls the remote service, copies the returned TimeStamp back onto the DTO and closes
 * the view with true. Any failure on that path is shown through the view, and the cursor is
 * restored in every case.
 */
namespace PelvoVo.ViewModels {

  using System;
  using System.Collections.Generic;
  using System.Text;
  using DataTransfer.DTO;
  using Facilities.classes;
  using GRBase.generico;
  using Infra.TypeExtension;
  using WebserviceClients.Services;

  public class AlteracaoDeSituacaoDeChequeViewModel {

    #region [Atributos privados]

    private readonly IView view;
    private readonly AlteracaoDeSituacaoDeChequeDTO alteracaoDeSituacao;

    #endregion

    #region [Propriedades publicas]

    /// <summary>
    /// Zero placeholders pad to six digits and the comma inserts the current culture's group
    /// separator, so 1234 becomes "Cheque 001,234" under en-US.
    /// </summary>
    public string NumeroDoCheque 
      => $"Cheque {alteracaoDeSituacao.NumeroDoCheque.ToString("000,000")}";

    public string Data {
      // DateTime.MinValue is treated as "no date", so an unset date shows as an empty box rather
      // than 01/01/0001.
      get => alteracaoDeSituacao.Data != DateTime.MinValue ? alteracaoDeSituacao.Data.ToString("dd/MM/yyyy") : string.Empty;
      set => alteracaoDeSituacao.Data = value.FormatAndParse();
    }

    public string Situacao {
      get => alteracaoDeSituacao.Situacao;
      set => alteracaoDeSituacao.Situacao = value;
    }

    public string Observacoes {
      get => alteracaoDeSituacao.Observacoes;
      set => alteracaoDeSituacao.Observacoes = value;
    }

    /// <summary>
    /// The leading empty entry lets the combo show no selection; valida rejects an empty Situacao,
    /// so it cannot be submitted.
    /// </summary>
    public List<string> Situacoes
      => new List<string>() {string.Empty, "Cancelado", "Devolvido", "Sustado"};

    #endregion
    
    #region [Construtores]

    public AlteracaoDeSituacaoDeChequeViewModel(IView view, AlteracaoDeSituacaoDeChequeDTO alteracaoDeSituacao) {
      this.view = view;
      this.alteracaoDeSituacao = alteracaoDeSituacao;
    } 

    #endregion

    #region [Metodos publicos]

    public void SubmeteAlteracao() {
      try {
        
        // Validation runs before the wait cursor is shown, and any error jumps straight to the
        // catch, so the service is never called with invalid data.
        valida();

        view.showWaitCursor();

        var retorno = Financeiro3.AlteraSituacaoDeCheque(Login.SessionId, alteracaoDeSituacao);

        alteracaoDeSituacao.TimeStamp = retorno.TimeStamp;

        // Reached only when both validation and the service call succeeded, so true signals a
        // completed change to whoever opened the view.
        view.Fecha(true);

      } catch (Exception exception) {
        view.showMessage(exception);
      } finally {
        view.showDefaultCursor();
      }
    }

    #endregion

    #region [Metodos privados]

    /// <summary>
    /// Collects every message before throwing once, so the user sees all problems together; a
    /// missing date plus an empty status gives two lines.
    /// </summary>
    private void valida() {
      var erros = new StringBuilder();
      var isData = alteracaoDeSituacao.Data > DateTime.MinValue;
      if (!isData)
        erros.AppendLine("Data não informada!");
      if (alteracaoDeSituacao.Data > DateTime.Today)
        erros.AppendLine("A data está no futuro!");
      // Guarded by isData because a MinValue date is always earlier than any registration date and
      // would add a second, misleading message.
      if (isData && alteracaoDeSituacao.Data < alteracaoDeSituacao.DataDeRegistroDaSequencia)
        erros.AppendLine("Data inferior à data de registro da sequência!");
      if (string.IsNullOrEmpty(alteracaoDeSituacao.Situacao))
        erros.AppendLine("Situação não informada!");
      if (erros.Length > 0)
        throw new Exception(erros.ToString());
    } 

    #endregion

  }

}
