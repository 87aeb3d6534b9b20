/*
 * Prepares one bank slip of a receivable for printing and for sending by email. The constructor
 * checks that the company and bank account exist in the caches, then immediately generates the PDF
 * in the temp folder and keeps its path. The email template and email account are fetched from
 * REST on first use and then held in fields, and the subject and body have their placeholders
 * filled from the receivable and the slip. Printing runs on a separate STA thread that the caller
 * waits for, and both actions are refused when the slip has a registration status other than
 * "Confirmado".
 */
namespace PelvoVo.ViewModels {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Threading;
  using DataTransfer.DTO;
  using Domain.entity;
  using Facilities.Caches;
  using GRBase.generico;
  using GRBase.viewModel;
  using GRBoletoConector;
  using WebserviceClients;
  using WebserviceClients.Rest;

  public class BoletoBancarioViewModel : VmBase {

    #region [Atributos privados]

    private readonly IView view;
    private readonly BoletoBancarioDTO boleto;
    private readonly ContaAReceber contaAReceber;
    private ModeloDeEmailDTO modeloDeEmail;
    private ContaDeEmailDTO contaDeEmail;

    #endregion

    #region [Propriedades publicas]

    /// <summary>
    /// Fetched once per instance and then reused; a missing template throws to the caller, which
    /// for EnviaBoletoPorEmail lands in its catch.
    /// </summary>
    public ModeloDeEmailDTO ModeloDeEmail {
      get {
        if (modeloDeEmail != null)
          return modeloDeEmail;
        modeloDeEmail = RestClient.Get<ModeloDeEmailDTO>("AdministracaoAPI/ModelosDeEmail/Modelo", "Boleto bancário", boleto.IdEmpresa);
        if (modeloDeEmail == null)
          throw new Exception("Modelo de email para envio de boleto não encontrado!");
        return modeloDeEmail;
      }
    }

    /// <summary>
    /// Reading this also loads ModeloDeEmail, because the account id comes from the template.
    /// </summary>
    public ContaDeEmailDTO ContaDeEmail {
      get {
        if (contaDeEmail != null)
          return contaDeEmail;
        contaDeEmail = RestClient.Get<ContaDeEmailDTO>("AdministracaoAPI/ContaDeEmail", ModeloDeEmail.IdConta);
        if (contaDeEmail == null)
          throw new Exception("Conta de email não encontrada!");
        return contaDeEmail;
      }
    }

    public string RemetenteDoEmail
      => contaAReceber.NomeDaEmpresa;

    public string DestinatarioDoEmail
      => contaAReceber.EmailDoCliente;

    public string AssuntoDoEmail
      => substituiTexto(ModeloDeEmail.Assunto);

    public string CorpoDoEmail
      => substituiTexto(ModeloDeEmail.Texto);

    /// <summary>
    /// Set only in the constructor; it is null when geraPdf failed.
    /// </summary>
    public string PdfFileFullName { get; }

    #endregion

    #region [Construtores]

    public BoletoBancarioViewModel(IView view, BoletoBancarioDTO boleto, ContaAReceber contaAReceber) {

      this.view = view;
      this.boleto = boleto;
      this.contaAReceber = contaAReceber;

      // These checks throw out of the constructor, so no instance exists for a missing company or
      // account; geraPdf and imprimeBoleto repeat the same lookups.
      if (Facilities.Caches.Cache.EmpresaCache.Consulta(contaAReceber.IdEmpresa) == null)
        throw new Exception("Empresa não encontrada!");

      if (CacheLocal.ContasCorrentes.FirstOrDefault(c => c.Id==boleto.IdContaCorrente)==null)
        throw new Exception("Conta corrente não encontrada!");

      PdfFileFullName = geraPdf();
    } 

    #endregion
    
    #region [Metodos publicos]

    public void ImprimeBoleto() {
      try {

        // An empty status is allowed; only a non-empty status other than "Confirmado" blocks
        // printing.
        if ((!string.IsNullOrEmpty(boleto.SituacaoDeRegistro))
            && (boleto.SituacaoDeRegistro != "Confirmado")) {
          view.showInfo("Operação permitida apenas para boletos confirmados!");
          return;
        }

        view.showWaitCursor();

        Exception erroDeImpressao = null;
        // The thread is set to STA before Start, and Join blocks until printing ends. An exception
        // raised on that thread would not reach the catch below, so it is captured in
        // erroDeImpressao and shown afterwards.
        var archiveImpression = new Thread(() => {
          try {
            imprimeBoleto();
          } catch (Exception e) {
            erroDeImpressao = e;
          }
        });
        archiveImpression.SetApartmentState(ApartmentState.STA);
        archiveImpression.Start();
        archiveImpression.Join();
        if (erroDeImpressao != null)
          view.showMessage(erroDeImpressao);

      } catch (Exception exception) {
        view.showMessage(exception);
      } finally {
        view.showDefaultCursor();
      }
    }

    public void EnviaBoletoPorEmail() {
      try {
        if ((!string.IsNullOrEmpty(boleto.SituacaoDeRegistro))
            && (boleto.SituacaoDeRegistro != "Confirmado")) {
          view.showInfo("Operação permitida apenas para boletos confirmados!");
          return;
        }

        // The property getters may call REST here, so a missing template or account surfaces as a
        // message from the catch.
        view.EnviaDocumentoPorEmail(ContaDeEmail, RemetenteDoEmail, DestinatarioDoEmail, AssuntoDoEmail, CorpoDoEmail, PdfFileFullName);

      } catch (Exception exception) {
        view.showMessage(exception);
      } finally {
        view.showDefaultCursor();
      }
    }

    #endregion

    #region [Metodos privados]

    /// <summary>
    /// Placeholders are replaced literally and culture-dependently, so "[ValorTotal]" with 1234.5
    /// becomes "1,234.50" under en-US.
    /// </summary>
    private string substituiTexto(string texto) {
      texto = texto.Replace("[NomeDaEmpresa]", contaAReceber.NomeDaEmpresa);
      texto = texto.Replace("[NomeDoCliente]", boleto.NomeDoSacado);
      texto = texto.Replace("[ValorTotal]", boleto.ValorFinal.ToString("#,##0.00"));
      texto = texto.Replace("[DataDeVencimento]", boleto.DataDeVencimento.ToString("dd/MM/yyyy"));
      texto = texto.Replace("[NumeroDoDocumento]", boleto.NumeroDocumento);
      texto = texto.Replace("[NumeroDaParcela]", boleto.NumeroParcela);
      return texto;
    }

    private void imprimeBoleto() {

      var empresa = Facilities.Caches.Cache.EmpresaCache.Consulta(contaAReceber.IdEmpresa);
      if (empresa == null)
        throw new Exception("Empresa não encontrada!");

      var contaCorrente = CacheLocal.ContasCorrentes.FirstOrDefault(c => c.Id==boleto.IdContaCorrente);
      if (contaCorrente == null)
          throw new Exception("Conta corrente não encontrada!");

      // The issuer flag is read at print time, so a parameter change takes effect without
      // rebuilding the view model.
      var isEmissaoPeloBanco = Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_EMISSAO_DE_BOLETOS_PELO_BANCO");
      new BoletoConector()
        .ImprimeBoletos(empresa, contaCorrente, new List<BoletoBancarioDTO>() {boleto}, isEmissaoPeloBanco);
    }

    private string geraPdf() {

      try {

        var empresa = Facilities.Caches.Cache.EmpresaCache.Consulta(contaAReceber.IdEmpresa);
        if (empresa == null)
          throw new Exception("Empresa não encontrada!");

        var contaCorrente = CacheLocal.ContasCorrentes.FirstOrDefault(c => c.Id==boleto.IdContaCorrente);
        if (contaCorrente == null)
            throw new Exception("Conta corrente não encontrada!");

        var percJurosDia = Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsDecimal("PERC_JUROS_DIA_COBRANCA_BANCARIA");
        var percMulta = Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsDecimal("PERC_MULTA_COBRANCA_BANCARIA");
        var is_emissao_pelo_banco = Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("IS_EMISSAO_DE_BOLETOS_PELO_BANCO");

        // GetTempPath ends with a directory separator, so plain concatenation gives a full path
        // such as "<temp>Boleto 42.pdf".
        var path = System.IO.Path.GetTempPath();
        var nomeDoArquivoPdf = $"Boleto {boleto.IdContaAReceber}.pdf";

        new BoletoConector().GeraBoletoEmPdf(empresa, contaCorrente, boleto, percJurosDia, percMulta, is_emissao_pelo_banco, path, nomeDoArquivoPdf);

        return path + nomeDoArquivoPdf; 

      } catch (Exception exception) {
        // The error is shown and null is returned instead of rethrowing, so the constructor still
        // completes with PdfFileFullName empty.
        view.showMessage(exception.Message);
      }
      return null;
    }

    #endregion

  }

}
