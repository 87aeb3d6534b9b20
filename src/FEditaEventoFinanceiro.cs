using System;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using GRBase.generico;
using PelvoVo.Views;
using WebserviceClients.Services;

namespace PelvoVo
{
    /// <summary>Edits a financial event's name and whether it is active, and saves it.</summary>
    public class FEditaEventoFinanceiro : GenericFormModal
    {
        public FEditaEventoFinanceiro(EventoFinanceiro eventoFinanceiro)
        {
            EventoFinanceiro = eventoFinanceiro;
            var f = new FormularioSimples(this, "Evento financeiro", 420, 180);
            f.Texto("Nome:", eventoFinanceiro, nameof(eventoFinanceiro.Nome));
            var ativo = f.Campo("Ativo:", new CheckBox());
            ativo.DataBindings.Add("Checked", eventoFinanceiro, nameof(eventoFinanceiro.Ativo), true, DataSourceUpdateMode.OnPropertyChanged);
            f.SalvarECancelar(salva);
        }

        public EventoFinanceiro EventoFinanceiro { get; }

        private void salva()
        {
            try
            {
                EventoFinanceiro.Id = Financeiro.SalvaEventoFinanceiro(Login.SessionId, EventoFinanceiro);
                Fecha(true);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }
    }
}
