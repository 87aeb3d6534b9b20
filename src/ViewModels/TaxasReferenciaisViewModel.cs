/*
 * Loads the active rates during construction, selects the first one not named FIXO and reads that
 * rate's values for the current year. Each row wraps a value DTO directly, so grid edits change
 * the DTO. Setting the rate or the year only stores the choice, and Atualiza must be called to
 * reload. Salva validates the rows, puts them into the rate's full list in place of that year's
 * old values and posts the whole rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using GRBase.Interfaces;
using GRBase.viewModel;
using GRBase;
using Infra.TypeExtension;
using Presentation.Infra.Collections;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Screen state for the reference rates (TaxasReferenciaisView): the dated values of one rate
    /// in one year, edited in a grid and saved together.
    /// </summary>
    public class TaxasReferenciaisViewModel : VmBase
    {
        private readonly IViewServices viewServices = new ViewServices();
        /// <summary>
        /// The full rate last read by Atualiza, holding values of every year. It is null when
        /// nothing is loaded, which makes IncluiValor and Salva do nothing.
        /// </summary>
        private TaxaReferencialDTO taxa;
        private int? idTaxaReferencial;
        private int ano = DateTime.Today.Year;

        public List<TaxaReferencialDTO> TaxasReferenciais { get; private set; } = new List<TaxaReferencialDTO>();

        public ExtendedObservableCollection<ValorVM> Valores { get; } = new ExtendedObservableCollection<ValorVM>();

        public int? IdTaxaReferencial
        {
            get { return idTaxaReferencial; }
            set
            {
                if (idTaxaReferencial == value) return;
                idTaxaReferencial = value;
                notify(nameof(IdTaxaReferencial));
            }
        }

        public int Ano
        {
            get { return ano; }
            set
            {
                if (ano == value) return;
                ano = value;
                notify(nameof(Ano));
            }
        }

        public TaxasReferenciaisViewModel()
        {
            try
            {
                viewServices.ShowWaitCursor();
                TaxasReferenciais = RestClient.Get<List<TaxaReferencialDTO>>("FinanceiroAPI/TaxasReferenciais/TaxasAtivas").OrderBy(t => t.Nome).ToList();
                // The backing field is set directly, so no change notification is raised while the
                // object is being constructed.
                idTaxaReferencial = TaxasReferenciais.FirstOrDefault(t => t.Nome != "FIXO")?.Id;
                Atualiza();
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>Loads the values of the chosen rate in the chosen year, dropping unsaved edits.</summary>
        public void Atualiza()
        {
            try
            {
                // Errors and rows are cleared before the null check, so with no rate chosen the
                // grid ends up empty.
                errors.Clear();
                Valores.Clear();
                taxa = null;
                if (!IdTaxaReferencial.HasValue) return;
                viewServices.ShowWaitCursor();
                taxa = RestClient.Get<TaxaReferencialDTO>("FinanceiroAPI/TaxasReferenciais/Taxa", IdTaxaReferencial.Value);
                // Only values dated in Ano are shown, oldest first; values of other years stay in
                // taxa untouched until Salva.
                foreach (var valor in taxa.Valores.Where(v => v.DataDeReferencia.Year == Ano).OrderBy(v => v.DataDeReferencia))
                    Valores.AddItem(new ValorVM(valor));
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>Adds a value dated the day after the last one of the year (or 1 January).</summary>
        public void IncluiValor()
        {
            if (taxa == null) return;
            // With no rows the seed is 31 December of the previous year, so the first value falls
            // on 1 January. With rows up to 15 March, the new value is dated 16 March.
            var ultima = Valores.Select(v => v.Valor.DataDeReferencia).DefaultIfEmpty(new DateTime(Ano, 1, 1).AddDays(-1)).Max();
            Valores.AddItem(new ValorVM(new TaxaReferencialDTO.ValorDTO { DataDeReferencia = ultima.AddDays(1) }));
        }

        public void ExcluiValor(int indice)
        {
            // Removal only affects the grid; the DTO list changes at Salva.
            if (indice < 0 || indice >= Valores.Count) return;
            Valores.RemoveAt(indice);
        }

        /// <summary>Discards the edits: the year's values are read again.</summary>
        public void Cancela() => Atualiza();

        /// <summary>Replaces the year's values of the rate with the ones in the grid and saves the rate.</summary>
        public bool Salva()
        {
            try
            {
                if (taxa == null) return false;
                validaValores();
                if (HasErrors)
                {
                    // Each distinct message is shown once, because every row out of range adds the
                    // same text.
                    viewServices.ShowInfo(string.Join(Environment.NewLine, errors.SelectMany(e => e.Value).Distinct()));
                    return false;
                }
                viewServices.ShowWaitCursor();
                // Values of other years are kept and this year's are replaced by the grid rows. A
                // rate with 2 values in the prior year and 5 in Ano, edited down to 3 rows, is
                // saved with 5.
                taxa.Valores = taxa.Valores.Where(v => v.DataDeReferencia.Year != Ano).Concat(Valores.Select(v => v.Valor)).OrderBy(v => v.DataDeReferencia).ToList();
                RestClient.Post("FinanceiroAPI/TaxasReferenciais/SalvaTaxa", taxa);
                return true;
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
                return false;
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void validaValores()
        {
            errors.Clear();
            foreach (var valor in Valores)
            {
                if (valor.Valor.DataDeReferencia.Year != Ano)
                    AddError(nameof(Valores), $"A data {valor.DataDeReferencia} não é do ano {Ano}");
                // The accepted range is 0 up to, but not including, 1000.
                if (valor.Valor.Valor < 0 || valor.Valor.Valor >= 1000)
                    AddError(nameof(Valores), "A taxa deve estar entre 0 e 999,99");
            }
            // Dates are compared by day, so each repeated date gives one message however many rows
            // share it.
            foreach (var repetida in Valores.GroupBy(v => v.Valor.DataDeReferencia.Date).Where(g => g.Count() > 1))
                AddError(nameof(Valores), $"Data repetida: {repetida.Key:dd/MM/yyyy}");
        }

        /// <summary>One dated value of the rate (a row of the grid).</summary>
        public class ValorVM : VmBase
        {
            public TaxaReferencialDTO.ValorDTO Valor { get; }

            public string DataDeReferencia
            {
                get { return Valor.DataDeReferencia.ToString("dd/MM/yyyy"); }
                set
                {
                    // Writes straight into the wrapped DTO, which Salva later collects from the
                    // rows.
                    Valor.DataDeReferencia = value.FormatAndParse();
                    notify(nameof(DataDeReferencia));
                }
            }

            public decimal Taxa
            {
                get { return Valor.Valor; }
                set
                {
                    Valor.Valor = value;
                    notify(nameof(Taxa));
                }
            }

            public ValorVM(TaxaReferencialDTO.ValorDTO valor)
            {
                Valor = valor;
            }
        }
    }
}
