/*
 * Exposes two report options, level and order, editing the DTO passed in directly, so the caller
 * sees the changes once Aplica closes the view with true.
 */
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using System;

namespace PelvoVo.ViewModels
{
    public class PreferenciasDaGeracaoDeCaixaViewModel : VmBase
    {
        private readonly IView view;
        private readonly PreferenciasDaGeracaoDeCaixaDTO preferencias;

        /// <summary>
        /// The option lists are fixed and a new array is built on each read.
        /// </summary>
        public string[] Ordens => new string[] { "Classificação", "Valor", "Alfabética" };
        public string[] Graus => new string[] { "Sintético", "Analítico", "Analítico sem hierarquia" };

        public string Grau
        {
            get => preferencias.Grau;
            set
            {
                // Ordinal equality avoids a change notification when the same value is bound
                // again.
                if (string.Equals(Grau, value, StringComparison.Ordinal)) return;
                preferencias.Grau = value; notify(nameof(Grau));
            }
        }

        public string Ordem
        {
            get => preferencias.Ordem;
            set
            {
                if (string.Equals(Ordem, value, StringComparison.Ordinal)) return;
                preferencias.Ordem = value; notify(nameof(Ordem));
            }
        }

        public PreferenciasDaGeracaoDeCaixaViewModel(IView view, PreferenciasDaGeracaoDeCaixaDTO preferencias)
        {
            this.view = view;
            this.preferencias = preferencias;
        }

        public void Aplica()
        {
            try
            {
                // Passing true tells the caller the preferences were accepted; the DTO already
                // holds the edits.
                view.Fecha(true);
            }
            catch (Exception e) { view.showMessage(e); }
        }
    }
}
