/*
 * Backs the filter dialog for the projected cash flow by reading and writing the DTO it receives,
 * so every edit is already in place when the dialog closes. Companies and business units become
 * selectable lists built once from the shared caches. Current accounts are rebuilt from the
 * selected companies whenever that list is empty, so each company change clears it first. Any
 * manual change to a selection blanks the preferred filter name. SelecionaFiltro loads a saved
 * filter into the DTO and the lists, SalvaFiltro hands the DTO to the view for saving, and Aceita
 * validates it, stores each field as a user preference and closes the view.
 */
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace PelvoVo.ViewModels
{
    public class FiltroDoFluxoDeCaixaProjetadoViewModel : VmBase
    {
        private readonly IFiltroDoFluxoDeCaixaProjetadoView view;
        private readonly FiltroDoFluxoDeCaixaProjetadoDTO filtro;
        private ExtendedSelectableList empresas;
        /// <summary>
        /// Readonly and created up front, so the instance a view binds to never changes; emptiness,
        /// not null, tells the getter to rebuild it.
        /// </summary>
        private readonly ExtendedSelectableList contasCorrentes = new ExtendedSelectableList();
        private ExtendedSelectableList unidadesDeNegocio;

        public FiltroDoFluxoDeCaixaProjetadoViewModel(IFiltroDoFluxoDeCaixaProjetadoView view, FiltroDoFluxoDeCaixaProjetadoDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;
            // Listening to its own PropertyChanged lets the handler below react whenever
            // QualquerUnidadeDeNegocio is notified, whether the change came from the setter or
            // from the toggle methods.
            PropertyChanged += filtroDoFluxoDeCaixaProjetadoViewModel_PropertyChanged;
        }

        public ExtendedSelectableList Empresas
        {
            get
            {
                if (empresas != null) return empresas;
                var finder = new ExtendedSelectableListFactory();
                // Built once from the company cache and cached in the field; later company toggles
                // change only the selection flags, not the list.
                empresas = finder.Create(Cache.EmpresaCache.Empresas, filtro.IdsEmpresas);
                empresas.ApplySelectedIds(filtro.IdsEmpresas);
                return empresas;
            }
        }

        public ExtendedSelectableList ContasCorrentes {
            get
            {
                // An empty list counts as not built, so when the selected companies own no
                // matching account the query runs again on every read.
                if (contasCorrentes.Any())
                    return contasCorrentes;

                // Keeps only active accounts whose company is selected, sorted by description;
                // with IdsEmpresas {1}, an active account of company 1 stays while an inactive one
                // of company 1 and any account of company 2 are dropped.
                var lista = CacheLocal.ContasCorrentesPermitidas
                        .Where(c =>
                        c.IsAtiva
                        && filtro.IdsEmpresas.Contains(c.IdEmpresa)
                        )
                        .OrderBy(c => c.Descricao)
                        .ToList();

                SelectableListFactory fabrica = new SelectableListFactory();
                var selecionaveis = fabrica.Cria(lista);

                // Replace fills the existing readonly instance rather than assigning a new list,
                // so bindings keep pointing at the same object.
                contasCorrentes.Replace(selecionaveis.ToList());
                contasCorrentes.ApplySelectedIds(filtro.IdsContasCorrentes);
                return contasCorrentes;
            }
        }

        public ExtendedSelectableList UnidadesDeNegocio
        {
            get
            {
                if (unidadesDeNegocio != null) return unidadesDeNegocio;
                var buider = new ExtendedSelectableListFactory();
                unidadesDeNegocio = buider.Create(Cache.UnidadeDeNegocioCache.UnidadesMaes, filtro.IdsUnidadesDeNegocio);
                unidadesDeNegocio.ApplySelectedIds(filtro.IdsUnidadesDeNegocio);
                return unidadesDeNegocio;
            }
        }

        /// <summary>
        /// Builds a fresh list on each read, so callers should not expect the same instance twice.
        /// </summary>
        public List<CriterioVencimentoFluxoDeCaixaVO> CriteriosVencimento => CriterioVencimentoFluxoDeCaixaVO.Criterios();

        public bool QualquerUnidadeDeNegocio
        {
            get => filtro.QualquerUnidadeDeNegocio;
            // The equality guard skips notify when nothing changes, which also keeps the
            // PropertyChanged handler from clearing the filter name or unit selection needlessly.
            set { if (QualquerUnidadeDeNegocio == value) return; filtro.QualquerUnidadeDeNegocio = value; notify(nameof(QualquerUnidadeDeNegocio)); }
        }

        public string NomeDoFiltroPreferido
        {
            get => filtro.NomeDoFiltroPreferido;
            set { if (NomeDoFiltroPreferido == value ) return; filtro.NomeDoFiltroPreferido = value; notify(nameof(NomeDoFiltroPreferido)); }
        }

        public bool ConsiderarContasAPagarVencidas
        {
            get => filtro.ConsiderarContasAPagarVencidas;
            set { if (ConsiderarContasAPagarVencidas == value) return; filtro.ConsiderarContasAPagarVencidas = value; notify(nameof(ConsiderarContasAPagarVencidas)); }
        }

        public bool ConsiderarContasAReceberVencidas
        {
            get => filtro.ConsiderarContasAReceberVencidas;
            set { if (ConsiderarContasAReceberVencidas == value) return; filtro.ConsiderarContasAReceberVencidas = value; notify(nameof(ConsiderarContasAReceberVencidas)); }
        }

        public bool ConsiderarOrdensDeCompra
        {
            get => filtro.ConsiderarOrdensDeCompra;
            set { if (ConsiderarOrdensDeCompra == value) return; filtro.ConsiderarOrdensDeCompra = value; notify(nameof(ConsiderarOrdensDeCompra)); }
        }

        public bool ConsiderarServicosAFaturar
        {
            get => filtro.ConsiderarServicosAFaturar;
            set { if (ConsiderarServicosAFaturar == value) return; filtro.ConsiderarServicosAFaturar = value; notify(nameof(ConsiderarServicosAFaturar)); }
        }
        
        /// <summary>
        /// Only true when the VERTICAL system parameter equals "Serviços" exactly.
        /// </summary>
        public bool ConsiderarServicosAFaturarVisivel => Cache.ParametroDeSistemaCache.ValorDeParametro("VERTICAL") == "Serviços";

        public int CriterioVencimento
        {
            get => filtro.CriterioVencimento;
            set { if (CriterioVencimento == value) return; filtro.CriterioVencimento = value; notify(nameof(CriterioVencimento)); }
        }

        public void Aceita()
        {
            try
            {
                // valida throws on invalid input, which skips every preference write and the
                // close; the catch shows the message and the dialog stays open.
                valida();

                Login.SetPreferencia("FluxoDeCaixaProjetadoIdsEmpresas", filtro.IdsEmpresas);
                Login.SetPreferencia("FluxoDeCaixaProjetadoIdsUnidadesDeNegocio", filtro.IdsUnidadesDeNegocio);
                Login.SetPreferencia("FluxoDeCaixaProjetadoIdsContasCorrentes", filtro.IdsContasCorrentes);
                Login.SetPreferencia("FluxoDeCaixaProjetadoNomeDoFiltro", filtro.NomeDoFiltroPreferido);
                Login.SetPreferencia("FluxoDeCaixaProjetadoConsiderarContasAPagarVencidas", filtro.ConsiderarContasAPagarVencidas);
                Login.SetPreferencia("FluxoDeCaixaProjetadoConsiderarContasAReceberVencidas", filtro.ConsiderarContasAReceberVencidas);
                Login.SetPreferencia("FluxoDeCaixaProjetadoConsiderarOrdensDeCompra", filtro.ConsiderarOrdensDeCompra);
                Login.SetPreferencia("FluxoDeCaixaProjetadoConsiderarServicosAFaturar", filtro.ConsiderarServicosAFaturar);
                Login.SetPreferencia("FluxoDeCaixaProjetadoCriterioVencimento", filtro.CriterioVencimento);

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
                // A bad index throws inside the try and is swallowed by the empty catch, leaving
                // the selection unchanged.
                Empresas[indice].Selected = !Empresas[indice].Selected;
                filtro.IdsEmpresas = Empresas.SelectedIds();

                // Clearing the accounts lets the getter rebuild them for the new company set, and
                // re-reading SelectedIds drops ids of accounts that belonged to a company that is
                // no longer selected.
                contasCorrentes.Clear();
                ContasCorrentes.ResetBindings();
                filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();

                // Set through the property so the view is notified; the edited selection no longer
                // matches the saved filter of that name.
                NomeDoFiltroPreferido = string.Empty;
            }
            catch { }
        }

        public void ComutaSelecaoDeContaCorrente(int indice)
        {
            try
            {
                ContasCorrentes[indice].Selected = !ContasCorrentes[indice].Selected;
                // The field is already filled by the ContasCorrentes read on the line above and is
                // the same instance.
                filtro.IdsContasCorrentes = contasCorrentes.SelectedIds();
                NomeDoFiltroPreferido = string.Empty;
            }
            catch { }
        }

        public void ComutaSelecaoDeUnidadeDeNegocio(int indice)
        {
            try
            {
                UnidadesDeNegocio[indice].Selected = !UnidadesDeNegocio[indice].Selected;
                filtro.IdsUnidadesDeNegocio = UnidadesDeNegocio.SelectedIds();
                // Written straight to the DTO and then notified by hand, so the handler runs with
                // the value false and only blanks the filter name.
                filtro.QualquerUnidadeDeNegocio = false;
                notify(nameof(QualquerUnidadeDeNegocio));
                NomeDoFiltroPreferido = string.Empty;
            }
            catch { }
        }

        public void ComutaSelecaoDeEmpresas()
        {
            // Unlike the single-item toggles, this has no try/catch, so any exception goes to the
            // caller.
            Empresas.ComuteSelection();
            Empresas.ResetBindings();
            filtro.IdsEmpresas = Empresas.SelectedIds();

            contasCorrentes.Clear();
            ContasCorrentes.ResetBindings();
            filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();

            NomeDoFiltroPreferido = string.Empty;
        }

        public void ComutaSelecaoDeContasCorrentes()
        {
            ContasCorrentes.ComuteSelection();
            filtro.IdsContasCorrentes = ContasCorrentes.SelectedIds();
            NomeDoFiltroPreferido = string.Empty;
        }

        public void ComutaSelecaoDeUnidadesDeNegocio()
        {
            UnidadesDeNegocio.ComuteSelection();
            filtro.IdsUnidadesDeNegocio = UnidadesDeNegocio.SelectedIds();
            filtro.QualquerUnidadeDeNegocio = false;
            notify(nameof(QualquerUnidadeDeNegocio));
            NomeDoFiltroPreferido = string.Empty;
        }

        public void SelecionaFiltro()
        {
            try
            {
                // A null result leaves the filter and the lists untouched.
                FiltroDeFluxoDeCaixaEntity preferido = view.SelecionaFiltroPreferido();

                if (preferido == null) return;

                // Saved filter items are split by their Classe tag into the three id lists; items
                // with any other tag are ignored.
                filtro.IdsEmpresas = preferido.Itens.Where(i => i.Classe == "EMPRESA").Select(i => i.IdObjeto).ToList();
                filtro.IdsUnidadesDeNegocio = preferido.Itens.Where(i => i.Classe == "UNIDADE_DE_NEGOCIO").Select(i => i.IdObjeto).ToList();
                filtro.IdsContasCorrentes = preferido.Itens.Where(i => i.Classe == "CONTA_CORRENTE").Select(i => i.IdObjeto).ToList();
                // An empty unit list means any unit. This is assigned before the name because the
                // handler blanks the name when this property is notified.
                QualquerUnidadeDeNegocio = !filtro.IdsUnidadesDeNegocio.Any();
                NomeDoFiltroPreferido = preferido.Nome;
                ConsiderarContasAPagarVencidas = preferido.ConsiderarContasAPagarVencidas;
                ConsiderarContasAReceberVencidas = preferido.ConsiderarContasAReceberVencidas;
                ConsiderarOrdensDeCompra = preferido.ConsiderarOrdensDeCompra;
                ConsiderarServicosAFaturar = preferido.ConsiderarServicosAFaturar;
                CriterioVencimento = preferido.CriterioVencimento;

                // The account list is cleared before the saved account ids are applied, so those
                // ids are matched against accounts of the loaded companies.
                Empresas.ApplySelectedIds(filtro.IdsEmpresas);
                contasCorrentes.Clear();
                ContasCorrentes.ResetBindings();
                ContasCorrentes.ApplySelectedIds(filtro.IdsContasCorrentes);
                UnidadesDeNegocio.ApplySelectedIds(filtro.IdsUnidadesDeNegocio);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void SalvaFiltro()
        {
            try
            {
                // The finally block restores the cursor even when validation or saving throws.
                view.showWaitCursor();
                valida();
                view.SalvaFiltroPreferido(filtro);                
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
            // Gathers every failure before throwing, so the user sees the company and unit
            // messages together in one exception.
            StringBuilder msg = new StringBuilder();

            if (!filtro.IdsEmpresas.Any())
                msg.AppendLine("Nenhuma empresa selecionada!");

            // The unit check is skipped when any unit is allowed, since that state keeps the id
            // list empty.
            if (!filtro.QualquerUnidadeDeNegocio)
                if (!filtro.IdsUnidadesDeNegocio.Any())
                    msg.AppendLine("Nenhuma unidade de negócio selecionada!");

            if (msg.Length > 0) throw new Exception(msg.ToString());
        }

        private void filtroDoFluxoDeCaixaProjetadoViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(QualquerUnidadeDeNegocio))
            {
                // Written to the DTO field without notify, so the view is not told that
                // NomeDoFiltroPreferido changed.
                filtro.NomeDoFiltroPreferido = string.Empty;
                if (QualquerUnidadeDeNegocio)
                {
                    // Only when the flag turns true is the unit selection cleared in the list and
                    // in the DTO; turning it false keeps the current selection.
                    UnidadesDeNegocio.ApplySelection(false);
                    UnidadesDeNegocio.ResetBindings();
                    filtro.IdsUnidadesDeNegocio.Clear();
                }
            }
        }
    }
}
