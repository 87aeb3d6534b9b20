/*
 * Binds a cheque-to-issue record to an editing screen. Each property reads from and writes
 * straight into the ChequeAEmitirDTO passed in, and raises a change notification only when the
 * value actually differs. Account choices come from the local cache, filtered and sorted once,
 * then kept for the life of the view model. Salva validates the DTO, sends it through Financeiro3
 * with the session id, copies the returned Id and TimeStamp back into that same DTO and closes the
 * view. SelecionaClienteFornecedor fills the payee from a pick list shown by the view, and errors
 * in either action are shown by the view instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class ChequeAEmitirViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// Edits go straight into this caller-supplied DTO, so the caller sees them even when Salva
        /// is never called or fails.
        /// </summary>
        private readonly ChequeAEmitirDTO chequeAEmitir;
        /// <summary>
        /// Stays null until ContasCorrentes is first read, which fills it.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes;
        private bool isModoConsulta;

        public List<ContaCorrenteDTO> ContasCorrentes
        {
            get
            {
                // Loads the filtered list on the first read only, so later cache changes are not
                // seen by this instance.
                return contasCorrentes ??
                       ( contasCorrentes = carregaContasCorrentes() );
            }
        }

        public int IdContaCorrente
        {
            get
            {
                return chequeAEmitir.IdContaCorrente;
            }
            set
            {
                if ( IdContaCorrente == value )
                {
                    return;
                }
                chequeAEmitir.IdContaCorrente = value;
                // ContaCorrente is derived from the id, so bindings on it must refresh too.
                notify( "ContaCorrente" );
                notify( "IdContaCorrente" );
            }
        }

        public ContaCorrenteDTO ContaCorrente
        {
            get
            {
                // Yields null when the id is 0 or names an account missing from the filtered list,
                // such as an inactive one.
                return ContasCorrentes.Where( c => c.Id == IdContaCorrente ).FirstOrDefault();
            }
        }

        public string Data
        {
            get
            {
                // DateTime.MinValue stands for "no date yet" and shows as an empty box instead of
                // 01/01/0001.
                return chequeAEmitir.Data == DateTime.MinValue ? string.Empty : chequeAEmitir.Data.ToString( "dd/MM/yyyy" );
            }
            set
            {
                if ( string.Equals( Data, value, StringComparison.Ordinal ) )
                {
                    return;
                }
                // The parsed text lands in the DTO, and the notification makes the view re-read
                // the formatted getter.
                chequeAEmitir.Data = value.FormatAndParse();
                notify( "Data" );
            }
        }

        public int? IdClienteFornecedor
        {
            get
            {
                return chequeAEmitir.IdClienteFornecedor;
            }
            set
            {
                if ( Nullable.Equals( IdClienteFornecedor, value ) )
                {
                    return;
                }
                chequeAEmitir.IdClienteFornecedor = value;
                notify( "IdClienteFornecedor" );
            }
        }

        public string NomeDoFavorecido
        {
            get
            {
                return chequeAEmitir.NomeDoFavorecido;
            }
            set
            {
                if ( string.Equals( NomeDoFavorecido, value, StringComparison.Ordinal ) )
                {
                    return;
                }
                chequeAEmitir.NomeDoFavorecido = value;
                notify( "NomeDoFavorecido" );
            }
        }

        public decimal Valor
        {
            get
            {
                return chequeAEmitir.Valor;
            }
            set
            {
                if ( decimal.Equals( Valor, value ) )
                {
                    return;
                }
                chequeAEmitir.Valor = value;
                notify( "Valor" );
            }
        }

        public List<string> Naturezas
        {
            get
            {
                return Constants.Constants.NaturezaDeMovimentacaoFinanceira.Naturezas;
            }
        }

        public List<ClienteFornecedorDTO> ClientesEFornecedores
        {
            get
            {
                return Facilities.Caches.Cache.ClienteFornecedorCache.ClientesFornecedoresAtivos;
            }
        }

        public List<ContaCorrenteDTO> ContasCorrentesPermitidas
        {
            get
            {
                return CacheLocal.ContasCorrentesPermitidas;
            }
        }

        public bool IsModoConsulta
        {
            get
            {
                return isModoConsulta;
            }
            set
            {
                if ( isModoConsulta == value )
                {
                    return;
                }
                isModoConsulta = value;
                notify( "IsModoConsulta" );
            }
        }

        public ChequeAEmitirViewModel( IView view, ChequeAEmitirDTO chequeAEmitir, bool modoConsulta )
        {
            this.view = view;
            this.chequeAEmitir = chequeAEmitir;
            IsModoConsulta = modoConsulta;
        }

        public void Salva()
        {
            try
            {
                valida();
                view.showWaitCursor();
                // Validation runs first, so a failing check throws before the wait cursor or the
                // service call.
                var identificador = Financeiro3.SalvaChequeAEmitir( Login.SessionId, chequeAEmitir );
                // Writing the returned Id and TimeStamp back lets the caller holding the DTO see
                // the saved identity.
                chequeAEmitir.Id        = identificador.Id;
                chequeAEmitir.TimeStamp = identificador.TimeStamp;
                // Reached only when nothing above threw; true reports a successful save.
                view.Fecha( true );
            }
            catch ( Exception ex )
            {
                view.showMessage( ex );
            }
            finally
            {
                // Runs on every path, including validation errors, so the cursor is always
                // restored.
                view.showDefaultCursor();
            }
        }

        public void SelecionaClienteFornecedor()
        {
            try
            {
                view.showWaitCursor();
                var clienteFornecedor = view.SelecionaClienteFornecedor( ClientesEFornecedores );
                if ( clienteFornecedor == null )
                {
                    // A cancelled pick leaves both payee fields unchanged; finally still resets
                    // the cursor.
                    return;
                }
                // Both setters go through the properties so each raises its own notification.
                IdClienteFornecedor = clienteFornecedor.Id;
                NomeDoFavorecido    = clienteFornecedor.Nome;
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
            // SqlDateTime.MinValue is 1 January 1753, so an unset date (DateTime.MinValue) and any
            // earlier date are both rejected.
            if ( chequeAEmitir.Data <= (DateTime)SqlDateTime.MinValue )
            {
                erros.AppendLine( "Data inválida!" );
            }

            // A name of only spaces counts as missing.
            if ( chequeAEmitir.NomeDoFavorecido == null || chequeAEmitir.NomeDoFavorecido.Trim().Length == 0 )
            {
                erros.AppendLine( "Favorecido não informado!" );
            }

            if ( chequeAEmitir.Valor <= 0 )
            {
                erros.AppendLine( "Valor não informado!" );
            }

            if ( erros.Length > 0 )
            {
                // All failed checks travel together in one message, one per line, for Salva to
                // display.
                throw new Exception( erros.ToString() );
            }
        }

        private List<ContaCorrenteDTO> carregaContasCorrentes()
        {
            // Keeps only active accounts of the movement-account type, ordered by description for
            // the list.
            return CacheLocal.ContasCorrentesPermitidas
                             .Where( c => c.IsAtiva && c.TipoDeConta == "BANCO CONTA MOVIMENTO" )
                             .OrderBy( c => c.Descricao )
                             .ToList();
        }
    }
}
