/*
 * Collects the data of one cheque run and the printer settings, then issues and prints the
 * cheques. The constructor reads the saved printer preferences as JSON, or starts from empty ones,
 * and fills in a default type, port and rate. Emite validates the run, saves the preferences and
 * asks the Financeiro3 service to issue the cheques for the session. With the Perto Chek type it
 * sends the batch to PertoCheckConector; otherwise it formats each returned cheque and sends it as
 * raw text to a printer the user picks. The view is closed with true once printing is done or
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using Infra.Type;
using Infra.TypeExtension;
using IxsaVan.viewModel;
using Newtonsoft.Json;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// View model for printing the cheques of one issue run: account, date, first number and the
    /// printer settings, which are kept as the user's preferences.
    /// </summary>
    public class EmissaoDeChequesViewModel : VmBase
    {
        /// <summary>
        /// The printer type is compared by exact text in Emite and in the visibility flags, and any
        /// other text takes the raw printer path.
        /// </summary>
        const string PertoChek = "Perto Chek";

        private readonly IEmissaoDeChequesView view;
        private readonly EmissaoDeChequesDTO emissao;
        private readonly PreferenciasDeEmissaoDeChequesDTO preferencias;

        public EmissaoDeChequesViewModel(IEmissaoDeChequesView view, EmissaoDeChequesDTO emissao)
        {
            this.view = view;
            this.emissao = emissao;
            var json = Login.GetPreferencia("PreferenciasDeEmissaoDeCheques");
            // The preferences outlive this view, unlike emissao: Emite writes them back under the
            // same key.
            preferencias = json == null ? new PreferenciasDeEmissaoDeChequesDTO() : JsonConvert.DeserializeObject<PreferenciasDeEmissaoDeChequesDTO>(json);
            preferencias.TipoDeImpressora = preferencias.TipoDeImpressora ?? PertoChek;
            preferencias.NomeDaPortaSerial = preferencias.NomeDaPortaSerial ?? "COM1";
            // The rate is kept as display text with a dot. Emite strips the dots, so "4.800" is
            // sent as "4800".
            preferencias.TaxaDeTransmissaoNaPortaSerial = preferencias.TaxaDeTransmissaoNaPortaSerial ?? "4.800";
        }

        public List<string> TiposDeImpressoras => new List<string> { PertoChek, "Outra" };
        public List<string> OpcoesDePortasSeriais => new List<string> { "COM1", "COM2", "COM3", "COM4" };
        public List<string> OpcoesDeTaxasDeTransmissao => new List<string> { "1.200", "2.400", "4.800", "9.600" };

        /// <summary>
        /// Lists only accounts of type "BANCO CONTA MOVIMENTO", sorted by description, and rebuilds
        /// the list on every read.
        /// </summary>
        public List<ContaCorrenteDTO> ContasCorrentes =>
            CacheLocal.ContasCorrentesPermitidas.Where(c => c.TipoDeConta == "BANCO CONTA MOVIMENTO").OrderBy(c => c.Descricao).ToList();

        public int IdContaCorrente
        {
            get => emissao.IdContaCorrente;
            set
            {
                if (IdContaCorrente == value)
                    return;
                emissao.IdContaCorrente = value;
                // The description is derived from the id, so it is notified along with it.
                notify(nameof(DescricaoDaContaCorrente));
                notify(nameof(IdContaCorrente));
            }
        }

        public string DescricaoDaContaCorrente =>
            ContasCorrentes.FirstOrDefault(c => c.Id == IdContaCorrente)?.Descricao ?? "Selecione";

        public string Data
        {
            get => emissao.Data == DateTime.MinValue ? string.Empty : emissao.Data.ToString("dd/MM/yyyy");
            set
            {
                if (string.Equals(Data, value))
                    return;
                // DateTime.MinValue stands for no date here, as in valida, and shows as empty
                // text.
                emissao.Data = value.FormatAndParse();
                notify(nameof(Data));
            }
        }

        public int NumeroDoPrimeiroChequeDisponivel
        {
            get => emissao.NumeroDoPrimeiroChequeDisponivel;
            set { emissao.NumeroDoPrimeiroChequeDisponivel = value; notify(nameof(NumeroDoPrimeiroChequeDisponivel)); }
        }

        public int NumeroDoUltimoChequeDisponivel
        {
            get => emissao.NumeroDoUltimoChequeDisponivel;
            set { emissao.NumeroDoUltimoChequeDisponivel = value; notify(nameof(NumeroDoUltimoChequeDisponivel)); }
        }

        public string Localidade
        {
            get => preferencias.Localidade;
            set { preferencias.Localidade = value; notify(nameof(Localidade)); }
        }

        public string TipoDeImpressora
        {
            get => preferencias.TipoDeImpressora;
            set
            {
                if (string.Equals(TipoDeImpressora, value))
                    return;
                preferencias.TipoDeImpressora = value;
                notify(nameof(TipoDeImpressora));
                // The type decides which options show: the serial port and rate only for Perto
                // Chek, and the cents option only for other types.
                notify(nameof(IsNomeDaPortaSerialVisivel));
                notify(nameof(IsTaxaDeTransmissaoNaPortaSerialVisivel));
                notify(nameof(IsIncluirCentavosNoValorPorExtensoVisivel));
            }
        }

        public string NomeDaPortaSerial
        {
            get => preferencias.NomeDaPortaSerial;
            set { preferencias.NomeDaPortaSerial = value; notify(nameof(NomeDaPortaSerial)); }
        }

        public string TaxaDeTransmissaoNaPortaSerial
        {
            get => preferencias.TaxaDeTransmissaoNaPortaSerial;
            set { preferencias.TaxaDeTransmissaoNaPortaSerial = value; notify(nameof(TaxaDeTransmissaoNaPortaSerial)); }
        }

        public bool IsIncluirCentavosNoValorPorExtenso
        {
            get => preferencias.IsIncluirCentavosNoValorPorExtenso;
            set { preferencias.IsIncluirCentavosNoValorPorExtenso = value; notify(nameof(IsIncluirCentavosNoValorPorExtenso)); }
        }

        public bool IsNomeDaPortaSerialVisivel => TipoDeImpressora == PertoChek;
        public bool IsTaxaDeTransmissaoNaPortaSerialVisivel => TipoDeImpressora == PertoChek;
        public bool IsIncluirCentavosNoValorPorExtensoVisivel => TipoDeImpressora != PertoChek;

        public void SelecionaContaCorrente()
        {
            try
            {
                var selecionada = view.SelecionaContaCorrente(ContasCorrentes, IdContaCorrente);
                // Null means no account was chosen, so the current one stays.
                if (selecionada == null)
                    return;
                IdContaCorrente = selecionada.Id;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void Emite()
        {
            try
            {
                valida();
                // The preferences are saved after validation but before issuing, so they stay
                // saved even if issuing or printing fails.
                Login.SetPreferencia("PreferenciasDeEmissaoDeCheques", JsonConvert.SerializeObject(preferencias));
                view.showWaitCursor();
                var cheques = Financeiro3.EmiteCheques(Login.SessionId, emissao);
                // The cursor is reset before printing starts. The finally block resets it again on
                // the error paths.
                view.showDefaultCursor();
                if (TipoDeImpressora == PertoChek)
                {
                    // The batch takes the request's cheque list, not the returned cheques. It also
                    // takes the bank code of the first returned cheque, which is null when none is
                    // returned.
                    new PertoCheckConector().Imprime(new LotePertoCheckDTO
                    {
                        Cheques = emissao.ChequesAEmitir,
                        Localidade = Localidade,
                        NomeDaPortaSerial = NomeDaPortaSerial,
                        TaxaDeTransmissaoNaPortaSerial = TaxaDeTransmissaoNaPortaSerial.Replace(".", ""),
                        CodigoDoBanco = cheques.FirstOrDefault()?.CodigoDoBanco
                    });
                }
                else
                {
                    // A null name skips printing, yet the view still closes with true below, after
                    // the EmiteCheques call has already run.
                    var nomeDaImpressora = view.SelecionaImpressora();
                    if (nomeDaImpressora != null)
                    {
                        var formatador = new FormatadorDeCheque();
                        foreach (var cheque in cheques)
                        {
                            cheque.MesPorExtenso = MesVO.Mes(cheque.DataDeEmissao.Month).Nome;
                            // Without cents the value is truncated before conversion, so 123.45 is
                            // written as 123.
                            cheque.ValorPorExtenso = IsIncluirCentavosNoValorPorExtenso ? new ConversorParaExtenso().Converte(cheque.Valor) : new ConversorParaExtenso().Converte(decimal.Truncate(cheque.Valor));
                            // A separate control sequence goes ahead of each cheque, and the
                            // formatted text is sent encoded in code page 437.
                            RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, "\u001B@");
                            RawPrinterHelper.SendStringToPrinter(nomeDaImpressora, formatador.FormataPadraoSicredi(cheque), Encoding.GetEncoding(437));
                        }
                    }
                }
                view.Fecha(true);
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

        private void valida()
        {
            var erros = new StringBuilder();
            // All problems are collected so that one message lists them together. The throw lands
            // in Emite's catch before anything is saved or issued.
            if (IdContaCorrente == 0)
                erros.AppendLine("Conta corrente não informada!");
            if (emissao.Data == DateTime.MinValue)
                erros.AppendLine("Data não informada!");
            if (NumeroDoPrimeiroChequeDisponivel <= 0)
                erros.AppendLine("Número do primeiro cheque não informado!");
            else if (NumeroDoPrimeiroChequeDisponivel + emissao.ChequesAEmitir.Count - 1 > NumeroDoUltimoChequeDisponivel)
                erros.AppendLine("Não há cheques disponíveis suficientes na sequência!");
            if (erros.Length > 0)
                throw new Exception(erros.ToString());
        }
    }
}
