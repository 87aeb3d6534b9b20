/*
 * Backs the dialog that edits a payables-by-due-date filter. Dates and flags are read from and
 * written straight into the filtro object passed to the constructor. Companies, business units and
 * billing options are edited in selectable lists built from the caches and preselected from that
 * filter. AplicaFiltro copies those selections back into filtro, validates the whole filter and
 * closes the view with true only when no rule fails, so the caller reads its result from filtro
 * after that close.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using IxsaVan.generico;
using IxsaVan.viewModel;
using Infra.TypeExtension;
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;

namespace PelvoVo.ViewModels
{
    public class FiltroDeContasAPagarPorVencimentoViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// Owned by the caller. Every setter and AplicaFiltro change it in place, and selections
        /// are written even when validation then fails.
        /// </summary>
        private readonly FiltroDeContasAPagarPorVencimentoDTO filtro;

        /// <summary>
        /// Shown as dd/MM/yyyy, or as empty text when no date is set.
        /// </summary>
        public string DataInicial { 
            get
            {
                if (filtro.DataInicial.HasValue)
                {
                    return filtro.DataInicial.Value.ToString("dd/MM/yyyy");
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Compares the incoming text with the formatted current value, so retyping the
                // same date neither reparses nor notifies. Any other text is converted by
                // FormatAndParseNull and stored in the filter.
                if (string.Equals(DataInicial, value)) return;
                filtro.DataInicial = value.FormatAndParseNull();
                Notify();
            }
        }

        public string DataFinal {
            get
            {
                if (filtro.DataFinal.HasValue)
                {
                    return filtro.DataFinal.Value.ToString("dd/MM/yyyy");
                }
                else
                {
                    return "";
                }
            }
            set
            {
                // Uses the same text comparison and conversion as DataInicial.
                if (string.Equals(DataFinal, value)) return;
                filtro.DataFinal = value.FormatAndParseNull();
                Notify();
            }
        }

        public bool IsConsiderarQualquerUnidadeDeNegocio {
            get
            {
                return this.filtro.IsConsiderarQualquerUnidadeDeNegocio;
            }
            set
            {
                if(this.IsConsiderarQualquerUnidadeDeNegocio == value)
                {
                    return;
                }
                this.filtro.IsConsiderarQualquerUnidadeDeNegocio = value;
                Notify();
            }
        }

        public bool IsConsiderarPrevisoes
        {
            get
            {
                return this.filtro.IsConsiderarPrevisoes;
            }
            set
            {
                if (this.IsConsiderarPrevisoes == value)
                {
                    return;
                }
                this.filtro.IsConsiderarPrevisoes = value;
                Notify();
            }
        }

        private SelectableList empresas;
        public SelectableList Empresas
        {
            get
            {
                return empresas;
            }
            private set
            {
                if (Equals(empresas, value)) return;
                empresas = value;
                Notify();
            }
        }

        private SelectableList unidadesDeNegocio;
        public SelectableList UnidadesDeNegocio
        {
            get
            {
                return unidadesDeNegocio;
            }
            private set
            {
                if (Equals(unidadesDeNegocio, value)) return;
                unidadesDeNegocio = value;
                Notify();
            }
        }

        private SelectableList formasDeCobranca;
        public SelectableList FormasDeCobranca
        {
            get
            {
                return formasDeCobranca;
            }
            private set
            {
                if (Equals(formasDeCobranca, value)) return;
                formasDeCobranca = value;
                Notify();
            }
        }

        public FiltroDeContasAPagarPorVencimentoViewModel(IView view, FiltroDeContasAPagarPorVencimentoDTO filtro)
        {
            this.view = view;
            this.filtro = filtro;

            inicializaListasDeSelecao();
        }

        public void AplicaFiltro()
        {
            try
            {
                // Selections are copied before valida runs because validation reads them from
                // filtro.
                filtro.IdsEmpresas = Empresas.SelectedIds();
                filtro.IdsUnidadesDeNegocio = UnidadesDeNegocio.SelectedIds();
                filtro.FormasDeCobranca = FormasDeCobranca.SelectedCaptions();

                valida();
                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// The lists are built first and then preselected from filtro, so the dialog opens with the
        /// current filter's choices.
        /// </summary>
        private void inicializaListasDeSelecao()
        {
            Empresas = new SelectableListFactory().Cria(Cache.EmpresaCache.Empresas);
            UnidadesDeNegocio = new SelectableListFactory().Cria(Cache.UnidadeDeNegocioCache.UnidadesMaes);
            FormasDeCobranca = new SelectableListFactory().Cria(Constants.Constants.FormasDeCobranca.Opcoes);

            Empresas.ApplySelectedIds(filtro.IdsEmpresas);
            UnidadesDeNegocio.ApplySelectedIds(filtro.IdsUnidadesDeNegocio);
            FormasDeCobranca.ApplySelectedCaptions(filtro.FormasDeCobranca);
        }

        private void valida()
        {
            StringBuilder msg = new StringBuilder();

            var considerarDataInicial = filtro.DataInicial.HasValue;
            // A date is valid only strictly inside the SQL Server datetime range, compared by its
            // Date part. For example, 1753-01-01 is not greater than SqlDateTime.MinValue, so it
            // is rejected.
            var dataInicialValidada = considerarDataInicial &&
                filtro.DataInicial.Value.Date > (DateTime)SqlDateTime.MinValue &&
                filtro.DataInicial.Value.Date < (DateTime)SqlDateTime.MaxValue;

            if (considerarDataInicial && !dataInicialValidada)
            {
                msg.AppendLine("Data inicial inválida!");
            }

            var considerarDataFinal = filtro.DataFinal.HasValue;
            var dataFinalValidada = considerarDataFinal &&
                filtro.DataFinal.Value.Date > (DateTime)SqlDateTime.MinValue &&
                filtro.DataFinal.Value.Date < (DateTime)SqlDateTime.MaxValue;

            if (considerarDataFinal && !dataFinalValidada)
            {
                msg.AppendLine("Data final inválida!");
            }

            // The order check runs only when both dates are set and valid, so an invalid date
            // produces one message, not two.
            if (dataInicialValidada && dataFinalValidada)
            {
                if (filtro.DataInicial.Value.Date > filtro.DataFinal.Value.Date)
                {
                    msg.AppendLine("A data inicial não pode ser superior à data final!");
                }
            }

            // Each failed rule appends a line, and all lines are thrown together as one exception,
            // which AplicaFiltro shows without closing the dialog.
            if (!filtro.IdsEmpresas.Any())
            {
                msg.AppendLine("É necessário escolher pelo menos uma empresa!");
            }

            // Business units are required only when the any-unit box is unchecked.
            if (!filtro.IsConsiderarQualquerUnidadeDeNegocio && 
                !filtro.IdsUnidadesDeNegocio.Any())
            {
                msg.AppendLine("É necessário selecionar pelo menos uma unidade de negócio ou marcar a caixa \"Qualquer unidade\".");
            }

            if (!filtro.FormasDeCobranca.Any())
            {
                msg.AppendLine("É necessário escolher pelo menos uma forma de cobrança!");
            }

            if (msg.Length > 0)
            {
                throw new Exception(msg.ToString());
            }
        }
    }
}
