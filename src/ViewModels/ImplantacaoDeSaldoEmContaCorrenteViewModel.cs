/*
 * Binds an opening-balance entry for a current account to an editing screen, writing each change
 * straight into the DTO it was given. Salva validates the entry, then either creates it or updates
 * an existing one through Financeiro3, depending on whether it already has a movement id. The
 * consultation flag is fixed at construction, and any failure is reported by the view instead of
 * escaping.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.generico;
using IxsaVan.viewModel;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class ImplantacaoDeSaldoEmContaCorrenteViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// Caller-owned DTO; property setters write into it immediately.
        /// </summary>
        private readonly ImplantacaoDeSaldoEmContaCorrenteDTO implantacaoDeSaldo;
        private bool isModoConsulta;

        public string Data
        {
            get
            {
                // DateTime.MinValue means no date has been entered and shows as an empty string.
                return implantacaoDeSaldo.Data == DateTime.MinValue ? string.Empty : implantacaoDeSaldo.Data.ToString( "dd/MM/yyyy" );
            }
            set
            {
                if ( string.Equals( Data, value, StringComparison.Ordinal ) )
                {
                    return;
                }
                implantacaoDeSaldo.Data = value.FormatAndParse();
                notify( "Data" );
            }
        }

        public string Natureza
        {
            get
            {
                return implantacaoDeSaldo.Natureza;
            }
            set
            {
                if ( string.Equals( Natureza, value, StringComparison.Ordinal ) )
                {
                    return;
                }
                implantacaoDeSaldo.Natureza = value;
                notify( "Natureza" );
            }
        }

        public decimal Valor
        {
            get
            {
                return implantacaoDeSaldo.Valor;
            }
            set
            {
                if ( decimal.Equals( Valor, value ) )
                {
                    return;
                }
                implantacaoDeSaldo.Valor = value;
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

        public bool IsModoConsulta
        {
            get
            {
                return isModoConsulta;
            }
            // Private, so the consultation mode can only be set by the constructor.
            private set
            {
                if ( isModoConsulta == value )
                {
                    return;
                }
                isModoConsulta = value;
                notify( "IsModoConsulta" );
            }
        }

        public ImplantacaoDeSaldoEmContaCorrenteViewModel( IView view, ImplantacaoDeSaldoEmContaCorrenteDTO implantacaoDeSaldo, bool isModoConsulta )
        {
            this.view = view;
            this.implantacaoDeSaldo = implantacaoDeSaldo;
            IsModoConsulta = isModoConsulta;
        }

        public void Salva()
        {
            try
            {
                valida();
                view.showWaitCursor();
                // An IdMovimentacao of 0 marks an entry not yet saved, so it is created; any other
                // id updates the existing one.
                if ( implantacaoDeSaldo.IdMovimentacao == 0 )
                {
                    Financeiro3.ImplantaSaldoEmContaCorrente( Login.SessionId, implantacaoDeSaldo );
                }
                else
                {
                    Financeiro3.AtualizaImplantacaoDeSaldoEmContaCorrente( Login.SessionId, implantacaoDeSaldo );
                }
                // Closes with success only after the chosen service call returned without
                // throwing.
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
            // An unset date equals DateTime.MinValue, so only later dates count as entered.
            bool dataInformada = implantacaoDeSaldo.Data > DateTime.MinValue;
            if ( !dataInformada )
            {
                erros.AppendLine( "Data não informada!" );
            }

            // The window runs from the same day ten years back up to today, both ends included; a
            // date ten years and one day back fails.
            var dataMinima = DateTime.Today.AddYears( -10 );
            var dataMaxima = DateTime.Today;
            // Only checked when a date was entered, so a missing date yields just the "not
            // informed" message.
            if ( dataInformada )
            {
                if ( implantacaoDeSaldo.Data < dataMinima || implantacaoDeSaldo.Data > dataMaxima )
                {
                    erros.AppendLine( $"Data fora do intervalo permitido ({dataMinima.ToString( "dd/MM/yyyy" )} a {dataMaxima.ToString( "dd/MM/yyyy" )})!" );
                }
            }

            // An empty or null nature is rejected; a nature of spaces passes.
            if ( string.IsNullOrEmpty( implantacaoDeSaldo.Natureza ) )
            {
                erros.AppendLine( "Natureza não informada!" );
            }

            // Zero and negative amounts are both rejected.
            if ( implantacaoDeSaldo.Valor <= 0 )
            {
                erros.AppendLine( "Valor inválido!" );
            }

            if ( erros.Length > 0 )
            {
                throw new Exception( erros.ToString() );
            }
        }
    }
}
