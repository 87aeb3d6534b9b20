/*
 * Backs the filter dialog for the realised cash flow by editing the DTO it receives in place.
 * Dates are shown as day/month/year text, degree and ordering come from fixed option lists, and
 * companies and current accounts are selectable lists. The account list depends on the selected
 * companies, so every company change clears it and the getter rebuilds it. Aceita validates the
 * DTO, stores its fields as user preferences and closes the view, or shows the validation message
 * and leaves it open.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Linq;
using System.Text;

namespace PelvoVo.ViewModels
{
    public class FiltroDoFluxoDeCaixaRealizadoViewModel : VmBase
    {
        /// <summary>
        /// Both arrays are created anew on each read.
        /// </summary>
        public string[] Ordens => new string[] { "Classificação", "Valor", "Alfabética" };
        public string[] Graus => new string[] { "Sintético", "Analítico", "Analítico sem hierarquia" };

        private readonly IView view;
        private readonly FiltroDoFluxoDeCaixaRealizadoDTO filtro;
        private ExtendedSelectableList empresas;
        /// <summary>
        /// Readonly so the bound instance never changes; the getter rebuilds it whenever it is
        /// empty.
        /// </summary>
        private readonly ExtendedSelectableList contasCorrentes = new ExtendedSelectableList();        

        public FiltroDoFluxoDeCaixaRealizadoViewModel(IView view, FiltroDoFluxoDeCaixaRealizadoDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
        }

        public ExtendedSelectableList Empresas
        {
            get
            {
                if (empresas != null) return empresas;
                var finder = new ExtendedSelectableListFactory();
                empresas = finder.Create(Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);
                empresas.ApplySelectedIds(filtro.IdsEmpresas);
                return empresas;
            }
        }

        public ExtendedSelectableList ContasCorrentes
        {
            get
            {
                if (contasCorrentes.Any())
                    return contasCorrentes;

                // Unlike the projected filter there is no IsAtiva test here, so inactive accounts
                // of the selected companies are listed too.
                var lista = CacheLocal.ContasCorrentesPermitidas
                        .Where(c => filtro.IdsEmpresas.Contains(c.IdEmpresa))
                               .OrderBy(c => c.Descricao)
                               .ToList();

                SelectableListFactory fabrica = new SelectableListFactory();
                var selecionaveis = fabrica.Cria(lista);

                contasCorrentes.Replace(selecionaveis.ToList());
                contasCorrentes.ApplySelectedIds(filtro.IdsContasCorrentes);
                return contasCorrentes;
            }
        }
        
        public string DataInicial
        {
            // DateTime.MinValue stands for an unset date and shows as an empty string; any other
            // date is formatted with two-digit day and month and a four-digit year.
            get => filtro.DataInicial == DateTime.MinValue ? string.Empty : filtro.DataInicial.ToString("dd/MM/yyyy");
            // The guard compares the formatted text of the current date with the new text, so
            // retyping an identical date does not notify.
            set { if (DataInicial == value) return; filtro.DataInicial = value.FormatAndParse(); notify(nameof(DataInicial)); }
        }

        public string DataFinal
        {
            get => filtro.DataFinal == DateTime.MinValue ? string.Empty : filtro.DataFinal.ToString("dd/MM/yyyy");
            set { if (DataFinal == value) return; filtro.DataFinal = value.FormatAndParse(); notify(nameof(DataFinal)); }
        }
        
        public string Grau
        {
            get => filtro.Grau;
            set { if (Grau == value) return; filtro.Grau = value; notify(nameof(Grau)); }
        }

        public string Ordem
        {
            get => filtro.Ordem;
            set { if (Ordem == value) return; filtro.Ordem = value; notify(nameof(Ordem)); }
        }

        public void Aceita()
        {
            try
            {
                valida();

                // Intervalo is stored with the other preferences even though this view model has
                // no property for editing it.
                Login.SetPreferencia("FluxoDeCaixaRealizadoIntervalo", filtro.Intervalo);
                Login.SetPreferencia("FluxoDeCaixaRealizadoDataInicial", filtro.DataInicial);
                Login.SetPreferencia("FluxoDeCaixaRealizadoDataFinal", filtro.DataFinal);
                Login.SetPreferencia("FluxoDeCaixaRealizadoGrau", filtro.Grau);
                Login.SetPreferencia("FluxoDeCaixaRealizadoOrdem", filtro.Ordem);
                Login.SetPreferencia("FluxoDeCaixaRealizadoIdsEmpresas", filtro.IdsEmpresas);
                Login.SetPreferencia("FluxoDeCaixaRealizadoIdsContasCorrentes", filtro.IdsContasCorrentes);

                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ComutaSelecaoDeEmpresa(int indice)
        {
            try
            {
                Empresas[indice].Selected = !Empresas[indice].Selected;
                // Re-reading SelectedIds after the account list is cleared drops ids of accounts
                // whose company was deselected.
                filtro.IdsEmpresas = Empresas.SelectedIds();

                contasCorrentes.Clear();
                ContasCorrentes.ResetBindings();
                filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();
            }
            catch { }
        }

        public void ComutaSelecaoDeContaCorrente(int indice)
        {
            try
            {
                ContasCorrentes[indice].Selected = !ContasCorrentes[indice].Selected;
                // Uses the field directly; the ContasCorrentes read on the line above has already
                // filled that same instance.
                filtro.IdsContasCorrentes = contasCorrentes.SelectedIds();
            }
            catch { }
        }

        public void ComutaSelecaoDeEmpresas()
        {
            Empresas.ComuteSelection();
            Empresas.ResetBindings();
            filtro.IdsEmpresas = Empresas.SelectedIds();

            contasCorrentes.Clear();
            ContasCorrentes.ResetBindings();
            filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();
        }

        public void ComutaSelecaoDeContasCorrentes()
        {
            ContasCorrentes.ComuteSelection();
            filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();
        }

        private void valida()
        {
            StringBuilder msg = new StringBuilder();

            // Only an initial date later than the final one fails; equal dates pass, and so do two
            // unset dates.
            if (DateTime.Compare(filtro.DataInicial, filtro.DataFinal) > 0)
                msg.AppendLine("Data inicial superior a data final final!");

            if (!filtro.IdsEmpresas.Any())
                msg.AppendLine("Nenhuma empresa selecionada!");

            // An account is required here, unlike the projected filter, which checks only
            // companies and business units.
            if (!filtro.IdsContasCorrentes.Any())
                msg.AppendLine("Nenhuma conta corrente selecionada!");

            if (msg.Length > 0) throw new Exception(msg.ToString());
        }
    }
}
