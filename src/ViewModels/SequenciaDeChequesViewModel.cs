/*
 * Drives the screen that registers a range of cheque numbers for a current account. Account
 * choices are read from the local cache on every access, and the account itself is picked through
 * a dialog the view provides; the other properties write straight into the SequenciaDeChequesDTO
 * given to the constructor. SubmeteSequencia validates account, number range and registration
 * date, sends the DTO through Financeiro3 and closes the view. Validation and service errors are
 * both shown by the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class SequenciaDeChequesViewModel : VmBase
    {
        private readonly ISequenciaDeChequesView view;
        /// <summary>
        /// Caller-owned DTO; every setter writes into it immediately.
        /// </summary>
        private readonly SequenciaDeChequesDTO   sequencia;

        public List<ContaCorrenteDTO> ContasCorrentes
        {
            get
            {
                // Rebuilt on each read, so it reflects the cache at that moment; unlike the cheque
                // screen, inactive accounts are not filtered out.
                return CacheLocal.ContasCorrentesPermitidas
                                 .Where( c => c.TipoDeConta == "BANCO CONTA MOVIMENTO" )
                                 .OrderBy( c => c.Descricao )
                                 .ToList();
            }
        }

        public int IdContaCorrente
        {
            get
            {
                return sequencia.IdContaCorrente;
            }
            set
            {
                if ( IdContaCorrente == value )
                {
                    return;
                }
                sequencia.IdContaCorrente = value;
                // The description is derived from the id, so bindings on it are told to refresh.
                notify( "DescricaoDaContaCorrente" );
                notify( "DescricaoDaContaCorrente" );
                notify( "IdContaCorrente" );
            }
        }

        public string DescricaoDaContaCorrente
        {
            get
            {
                // Id 0 means nothing chosen yet, so the prompt text is shown.
                if ( IdContaCorrente == 0 )
                {
                    return "Selecione";
                }
                var contaCorrente = ContasCorrentes.FirstOrDefault( c => c.Id == IdContaCorrente );
                // An id that no longer matches any listed account also falls back to the prompt.
                return contaCorrente != null ? contaCorrente.Descricao : "Selecione";
            }
        }

        public string DataDeRegistro
        {
            get
            {
                return sequencia.DataDeRegistro == DateTime.MinValue ? string.Empty : sequencia.DataDeRegistro.ToString( "dd/MM/yyyy" );
            }
            set
            {
                if ( string.Equals( DataDeRegistro, value, StringComparison.Ordinal ) )
                {
                    return;
                }
                sequencia.DataDeRegistro = value.FormatAndParse();
                notify( "DataDeRegistro" );
            }
        }

        public int NumeroInicial
        {
            get
            {
                return sequencia.NumeroInicial;
            }
            set
            {
                if ( NumeroInicial == value )
                {
                    return;
                }
                sequencia.NumeroInicial = value;
                notify( "NumeroInicial" );
            }
        }

        public int NumeroFinal
        {
            get
            {
                return sequencia.NumeroFinal;
            }
            set
            {
                if ( NumeroFinal == value )
                {
                    return;
                }
                sequencia.NumeroFinal = value;
                notify( "NumeroFinal" );
            }
        }

        public SequenciaDeChequesViewModel( ISequenciaDeChequesView view, SequenciaDeChequesDTO sequencia )
        {
            this.view = view;
            this.sequencia = sequencia;
        }

        public void SelecionaContaCorrente()
        {
            try
            {
                view.showWaitCursor();
                // Hands the view the current list and selection; a null result means the user
                // cancelled.
                var contaCorrente = view.SelecionaContaCorrente( ContasCorrentes, IdContaCorrente );
                if ( contaCorrente == null )
                {
                    // Cancelling keeps the current account; finally still restores the cursor.
                    return;
                }
                IdContaCorrente = contaCorrente.Id;
            }
            catch ( Exception ex )
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SubmeteSequencia()
        {
            try
            {
                valida();
                view.showWaitCursor();
                // Called only after valida passed, since valida throws on any error.
                Financeiro3.CriaSequenciaDeCheques( Login.SessionId, sequencia );
                view.Fecha( true );
            }
            catch ( Exception ex )
            {
                view.showMessage( ex );
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        private void valida()
        {
            var erros = new StringBuilder();

            if ( sequencia.IdContaCorrente == 0 )
            {
                erros.AppendLine( "Conta corrente não informada!" );
            }

            // Zero or negative counts as not entered and gets its own message instead of the range
            // message.
            var numeroInicialInformado = sequencia.NumeroInicial > 0;
            if ( !numeroInicialInformado )
            {
                erros.AppendLine( "Número inicial não informado!" );
            }
            // With the previous check, only the upper bound can fail here: 1000000 gives the
            // out-of-range message.
            var numeroInicialValido = sequencia.NumeroInicial >= 1 && sequencia.NumeroInicial <= 999999;
            if ( numeroInicialInformado && !numeroInicialValido )
            {
                erros.AppendLine( "Número inicial fora da faixa permitida (1 a 999.999)!" );
            }

            var numeroFinalInformado = sequencia.NumeroFinal > 0;
            if ( !numeroFinalInformado )
            {
                erros.AppendLine( "Número final não informado!" );
            }
            var numeroFinalValido = sequencia.NumeroFinal >= 1 && sequencia.NumeroFinal <= 999999;
            if ( numeroFinalInformado && !numeroFinalValido )
            {
                erros.AppendLine( "Número final fora da faixa permitida (1 a 999.999)!" );
            }

            // Order is compared only when both numbers are in range, so 500 to 100 reports
            // "superior ao final", while 0 to 100 reports just the missing start.
            if ( numeroFinalValido && numeroInicialValido && sequencia.NumeroInicial > sequencia.NumeroFinal )
            {
                erros.AppendLine( "Número inicial superior ao final!" );
            }

            // An unset date is DateTime.MinValue, so any later date counts as entered.
            var dataInformada = sequencia.DataDeRegistro > DateTime.MinValue;
            if ( !dataInformada )
            {
                erros.AppendLine( "Data de registro não informada!" );
            }

            // The lower bound is 1 January of the year ten years back, so every date in that
            // earlier year is allowed, a wider window than the rolling ten years of the balance
            // screen.
            var dataMinima = new DateTime( DateTime.Today.Year, 1, 1 ).AddYears( -10 );
            var dataMaxima = DateTime.Today;
            var dataValida = sequencia.DataDeRegistro >= dataMinima && sequencia.DataDeRegistro <= dataMaxima;
            // Range is checked only for an entered date, avoiding a second message for a missing
            // one.
            if ( dataInformada && !dataValida )
            {
                erros.AppendLine( $"Data de registro fora da faixa permitida ({dataMinima.ToString( "dd/MM/yyyy" )} a {dataMaxima.ToString( "dd/MM/yyyy" )})!" );
            }

            if ( erros.Length > 0 )
            {
                // Every failed rule appears on its own line in one exception, which
                // SubmeteSequencia shows through the view.
                throw new Exception( erros.ToString() );
            }
        }
    }
}
