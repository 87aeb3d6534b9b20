/*
 * Captures a bank slip barcode in one of two ways: a 44-digit string from an optical reader, or
 * the typed numeric line split into Campo1, Campo2, Campo3, DV and Campo4. A persisted user
 * preference chooses the mode, and the visibility flags switch the view between the unformatted
 * input box and the split fields. Typing the unformatted line fills the fields, and Finaliza
 * validates the active mode and turns the typed fields into CodigoDeBarras. The validations
 * collect every problem into one message before throwing, and the dialog closes only when nothing
 * throws.
 */
using Domain.type;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Service;
using Infra.TypeExtension;
using System;
using System.Text;

namespace PelvoVo.ViewModels
{
    public class CodigoDeBarrasViewModel : VmBase
    {
        private readonly IView view;

        /// <summary>
        /// Stored as a user preference (false when absent) and read again on every get; the setter
        /// also notifies both visibility flags, because they depend on this mode.
        /// </summary>
        public bool IsUtilizaLeitorOtico
        {
            get => Facilities.classes.Login.GetPreferenciaAsBool("UtilizaLeitoraDeCodigoDeBarras", false);
            set
            {
                if (IsUtilizaLeitorOtico == value)
                {
                    return;
                }

                Facilities.classes.Login.SetPreferencia("UtilizaLeitoraDeCodigoDeBarras", value);
                notify(nameof(IsRepresentacaoNumericaNaoFormatadaVisivel));
                notify(nameof(IsRepresentacaoNumericaFormatadaVisivel));
                notify(nameof(IsUtilizaLeitorOtico));
            }
        }

        /// <summary>
        /// In manual mode the unformatted box shows until something is typed, and then the split
        /// fields replace it; in reader mode both flags are false.
        /// </summary>
        public bool IsRepresentacaoNumericaNaoFormatadaVisivel => !IsUtilizaLeitorOtico && string.IsNullOrEmpty(representacaoNumericaNaoFormatada);

        public bool IsRepresentacaoNumericaFormatadaVisivel => !IsUtilizaLeitorOtico && !string.IsNullOrEmpty(representacaoNumericaNaoFormatada);

        private string representacaoNumericaNaoFormatada;
        /// <summary>
        /// The visibility flags are notified before the value is split into the fields, because an
        /// empty or non-empty value switches which input the view shows.
        /// </summary>
        public string RepresentacaoNumericaNaoFormatada
        {
            get => representacaoNumericaNaoFormatada;
            set
            {
                if (string.Equals(representacaoNumericaNaoFormatada, value, StringComparison.Ordinal))
                {
                    return;
                }

                representacaoNumericaNaoFormatada = value;
                notify(nameof(IsRepresentacaoNumericaNaoFormatadaVisivel));
                notify(nameof(IsRepresentacaoNumericaFormatadaVisivel));
                notify(nameof(RepresentacaoNumericaNaoFormatada));
                formataRepresentacaoNumericaDeBoleto();
            }
        }

        private string codigoDeBarras;
        public string CodigoDeBarras
        {
            get => codigoDeBarras;
            set
            {
                if (string.Equals(codigoDeBarras, value, StringComparison.Ordinal))
                {
                    return;
                }

                codigoDeBarras = value;
                notify(nameof(CodigoDeBarras));
            }
        }

        private string campo1;
        public string Campo1
        {
            get => campo1;
            set
            {
                if (string.Equals(campo1, value, StringComparison.Ordinal))
                {
                    return;
                }

                campo1 = value;
                notify(nameof(Campo1));
            }
        }

        private string campo2;
        public string Campo2
        {
            get => campo2;
            set
            {
                if (string.Equals(campo2, value, StringComparison.Ordinal))
                {
                    return;
                }

                campo2 = value;
                notify(nameof(Campo2));
            }
        }

        private string campo3;
        public string Campo3
        {
            get => campo3;
            set
            {
                if (string.Equals(campo3, value, StringComparison.Ordinal))
                {
                    return;
                }

                campo3 = value;
                notify(nameof(Campo3));
            }
        }

        private string dv;
        public string DV
        {
            get => dv;
            set
            {
                if (string.Equals(dv, value, StringComparison.Ordinal))
                {
                    return;
                }

                dv = value;
                notify(nameof(DV));
            }
        }

        private string campo4;
        public string Campo4
        {
            get => campo4;
            set
            {
                if (string.Equals(campo4, value, StringComparison.Ordinal))
                {
                    return;
                }

                campo4 = value;
                notify(nameof(Campo4));
            }
        }

        public CodigoDeBarrasViewModel(IView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Avisa ao modo de exibição que um novo código de barras deve ser considerado e apaga a representação numérica de boleto.
        /// </summary>
        public void ApagaRepresentacaoNumerica()
        {
            // Clears the fields first; setting the unformatted line to empty makes the formatter
            // return early, so the fields stay empty. The extra notifications are needed when that
            // line was already empty, because the setter then returns before notifying.
            Campo1 = string.Empty;
            Campo2 = string.Empty;
            Campo3 = string.Empty;
            Campo4 = string.Empty;
            DV = string.Empty;
            RepresentacaoNumericaNaoFormatada = string.Empty;
            notify(nameof(IsRepresentacaoNumericaNaoFormatadaVisivel));
            notify(nameof(IsRepresentacaoNumericaFormatadaVisivel));
        }

        /// <summary>
        /// In reader mode only the barcode is checked. In manual mode with fields filled, they are
        /// validated and the barcode is derived from them in the order Campo1, Campo2, Campo3, DV,
        /// Campo4. In manual mode with nothing typed, the dialog closes with true and
        /// CodigoDeBarras is left as it was. On any error the message is shown and the dialog stays
        /// open.
        /// </summary>
        public void Finaliza()
        {
            try
            {
                if (IsUtilizaLeitorOtico)
                {
                    validaCodigoDeBarrasDeBoleto();
                }
                else if (IsRepresentacaoNumericaFormatadaVisivel)
                {
                    validaRepresentacaoNumericaDeBoleto();
                    CodigoDeBarras = new RepresentacaoNumericaDeBoleto(Campo1 + Campo2 + Campo3 + DV + Campo4).CodigoDeBarras;
                }

                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Throws early when the code is missing or shorter than 44 characters, because the check
        /// digit step below removes a character at index 4 and needs a full code.
        /// </summary>
        private void validaCodigoDeBarrasDeBoleto()
        {
            var sb = new StringBuilder();

            if (string.IsNullOrEmpty(CodigoDeBarras))
            {
                sb.AppendLine("Código de barras não informado!");
            }
            else if (CodigoDeBarras.Length < 44)
            {
                sb.AppendLine("Número insuficiente de dígitos!");
            }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }

            try
            {
                // The modulo 11 digit is computed over the code without its fifth character and
                // must equal the check digit parsed by CodigoDeBarrasDeBoleto; parse errors are
                // added to the message instead of escaping on their own.
                var dvDoCodigoDeBarras = new CalculadorDeDigitoVerificador().CalculaDVModulo11(CodigoDeBarras.Remove(4, 1));
                var codigoDeBarrasDeBoleto = new CodigoDeBarrasDeBoleto(CodigoDeBarras);
                if (dvDoCodigoDeBarras != codigoDeBarrasDeBoleto.DigitoVerificador)
                {
                    sb.AppendLine("Preenchimento incorreto!");
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine(ex.Message);
            }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Checks each of the first three fields for presence, minimum length and a modulo 10 check
        /// digit. The last digit must equal the digit computed over the first 9 characters of
        /// Campo1, or the first 10 of Campo2 and Campo3. Campo4 is only checked for length. Every
        /// problem is collected so the user sees them all in one message.
        /// </summary>
        private void validaRepresentacaoNumericaDeBoleto()
        {
            var sb = new StringBuilder();

            if (string.IsNullOrEmpty(Campo1))
            {
                sb.AppendLine("Campo 1 não informado!");
            }
            else if (Campo1.Length < 10)
            {
                sb.AppendLine("Número insuficiente de dígitos no campo 1!");
            }
            else if (new CalculadorDeDigitoVerificador().CalculaDVModulo10(Campo1.Left(9)) !=
                Convert.ToInt32(Campo1.Right(1)))
            {
                sb.AppendLine("Preenchimento incorreto do campo 1!");
            }

            if (string.IsNullOrEmpty(Campo2))
            {
                sb.AppendLine("Campo 2 não informado!");
            }
            else if (Campo2.Length < 11)
            {
                sb.AppendLine("Número insuficiente de dígitos no campo 2!");
            }
            else if (new CalculadorDeDigitoVerificador().CalculaDVModulo10(Campo2.Left(10)) !=
                Convert.ToInt32(Campo2.Right(1)))
            {
                sb.AppendLine("Preenchimento incorreto do campo 2!");
            }

            if (string.IsNullOrEmpty(Campo3))
            {
                sb.AppendLine("Campo 3 não informado!");
            }
            else if (Campo3.Length < 11)
            {
                sb.AppendLine("Número insuficiente de dígitos no campo 3!");
            }
            else if (new CalculadorDeDigitoVerificador().CalculaDVModulo10(Campo3.Left(10)) !=
                Convert.ToInt32(Campo3.Right(1)))
            {
                sb.AppendLine("Preenchimento incorreto do campo 3!");
            }

            if (string.IsNullOrEmpty(Campo4))
            {
                sb.AppendLine("Campo 4 não informado!");
            }
            else if (Campo4.Length < 14)
            {
                sb.AppendLine("Número insuficiente de dígitos no campo 4!");
            }

            // Rebuilds the barcode from the fields and compares its modulo 11 digit, computed
            // without the fifth character, with the typed DV. Any exception from building or
            // converting adds its message here instead of hiding the earlier ones.
            try
            {
                if (string.IsNullOrEmpty(DV))
                {
                    sb.AppendLine("DV não informado!");
                }

                var representacaoNumericaDeBoleto = new RepresentacaoNumericaDeBoleto(Campo1 + Campo2 + Campo3 + DV + Campo4);
                var dvDoCodigoDeBarras = new CalculadorDeDigitoVerificador().CalculaDVModulo11(
                    representacaoNumericaDeBoleto.CodigoDeBarras.Remove(4, 1));
                if (dvDoCodigoDeBarras != Convert.ToInt32(DV))
                {
                    sb.AppendLine("Preenchimento incorreto!");
                }
            }
            catch (Exception ex)
            {
                sb.AppendLine(ex.Message);
            }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Removes non-digits and slices the rest at offsets 0, 10, 21, 32 and 33 with lengths 10,
        /// 11, 11, 1 and 14, for 47 digits in all. This is the same order Finaliza concatenates
        /// back into the numeric line.
        /// </summary>
        private void formataRepresentacaoNumericaDeBoleto()
        {
            if (string.IsNullOrEmpty(RepresentacaoNumericaNaoFormatada))
            {
                return;
            }

            var codigoDeBarrasNaoFormatadosSemPontos = RepresentacaoNumericaNaoFormatada.RemoveNonNumericChars();
            Campo1 = codigoDeBarrasNaoFormatadosSemPontos.TrySubstring(0, 10);
            Campo2 = codigoDeBarrasNaoFormatadosSemPontos.TrySubstring(10, 11);
            Campo3 = codigoDeBarrasNaoFormatadosSemPontos.TrySubstring(21, 11);
            DV = codigoDeBarrasNaoFormatadosSemPontos.TrySubstring(32, 1);
            Campo4 = codigoDeBarrasNaoFormatadosSemPontos.TrySubstring(33, 14);
        }
    }
}
