/*
 * Lets a user split one tax item's value across cost centers and checks the split before it is
 * kept. The item's own Rateio list is the single store. Each grid row wraps one entry of that
 * list, and a TOTAL row at the end reads the same list to show the running sum. Adding or removing
 * a cost center changes the list and the grid together, then asks the TOTAL row to refresh. Salva
 * only validates and reports the result; it writes nothing itself.
 */
namespace PelvoVo.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DataTransfer.DTO;
    using GRBase;
    using GRBase.Interfaces;
    using GRBase.viewModel;
    using Presentation.Infra.Collections;
    using static DataTransfer.DTO.TributoSobreFolhaDTO;

    public class RateioDeItemDeTributoSobreFolhaViewModel : VmBase
    {
        /// <summary>
        /// Must be set by the view before AdicionaCentrosDeCustos runs. It receives the ids already
        /// in the split and returns the cost centers picked, or null or an empty list to add
        /// nothing.
        /// </summary>
        public Func<List<int>, List<CentroDeCustoDTO>> SelecionaCentrosDeCustos;
        private readonly TributoSobreFolhaDTO.Item itemDeTributo;
        private readonly IViewServices viewServices = new ViewServices();
        private readonly SumarioVM sumario;

        public ExtendedObservableCollection<RateioVM> Rateios { get; } = new ExtendedObservableCollection<RateioVM>();

        public string DescricaoDoItem => this.itemDeTributo.Codigo + " - " + this.itemDeTributo.Descricao;

        public RateioDeItemDeTributoSobreFolhaViewModel(TributoSobreFolhaDTO.Item itemDeTributo)
        {
            this.itemDeTributo = itemDeTributo;
            // The TOTAL row is given the item's list itself, not a copy made here, so later Add
            // and Remove calls on that list show up in its sum.
            this.sumario = new SumarioVM(itemDeTributo.Rateios);

            CarregaRateios();    
        }

        public bool Salva()
        {
            try
            {
                // Returns true only when every check in ValidaFormulario passes; any failure
                // arrives as an exception whose message is shown to the user.
                this.ValidaFormulario();
                return true;
            }
            catch (Exception ex)
            {
                this.viewServices.ShowError(ex);
                return false;
            }
            finally
            {
                this.viewServices.ShowDefaultCursor();
            }
        }

        public void AdicionaCentrosDeCustos()
        {
            try
            {
                var idsDosCentrosDeCustosJaUtilizados = this.itemDeTributo.Rateios.Select(r => r.IdCentroDeCustos).ToList();
                
                var centrosDeCustos = this.SelecionaCentrosDeCustos(idsDosCentrosDeCustosJaUtilizados);
                if (centrosDeCustos == null || !centrosDeCustos.Any())
                    return;

                foreach (var centro in centrosDeCustos)
                {
                    // Skips ids already present. Each new entry is added to the list before the
                    // next iteration, so a cost center returned twice in one call is added only
                    // once.
                    if (this.itemDeTributo.Rateios.FirstOrDefault(r => r.IdCentroDeCustos == centro.Id) == null)
                    {
                        var rateio = new Rateio
                        {
                            IdCentroDeCustos = centro.Id,
                            IdItemDeTributoSobreFolha = this.itemDeTributo.Id,
                            NomeDoCentroDeCustos = centro.Nome
                        };

                        this.itemDeTributo.Rateios.Add(rateio);

                        var rateioVM = new RateioVM(rateio, this.sumario);

                        this.Rateios.InsertNewItem(this.Rateios.LastIndex, rateioVM);
                    }
                }

                this.sumario?.NotifyAll();
                
            }
            catch (Exception ex)
            {
                this.viewServices.ShowError(ex);
            }
            finally
            {
                this.viewServices.ShowDefaultCursor();
            }
        }

        public void ExcluiCentroDeCusto(RateioVM rateioVM)
        {
            this.itemDeTributo.Rateios.Remove(rateioVM.Rateio);
            // Both the item's list and the grid are updated, so the TOTAL row, which sums the
            // list, matches the rows shown.
            this.Rateios.RemoveItem(rateioVM);

            this.sumario?.NotifyAll();
        }

        private void CarregaRateios()
        {
            this.Rateios.ClearAll();

            foreach (var rateio in this.itemDeTributo.Rateios)
            {
                var rateioVM = new RateioVM(rateio, this.sumario);
                this.Rateios.AddItem(rateioVM);
            }

            this.Rateios.AddItem(this.sumario);
        }

        private void ValidaFormulario()
        {
            this.errors.Clear();

            // Rateios includes the TOTAL row, which is built without a Rateio, so its ValidaValor
            // only clears its errors and returns.
            foreach (var rateioVM in this.Rateios)
            {
                rateioVM.ValidaValor();
                this.AddErrors(rateioVM.GetErrors());
            }

            if (this.errors.Any())
            {
                throw new Exception("O formulário contém erros!");
            }

            // Row errors are checked first, so an empty split reaches this check only when no row
            // had errors.
            if (!this.itemDeTributo.Rateios.Any())
            {
                throw new Exception("Nenhum rateio informado!");
            }

            // Exact decimal comparison: for an item of 100.00, rows of 60.00 and 40.00 pass, while
            // 60.00 and 39.99 total 99.99 and are rejected.
            var totalRateio = this.itemDeTributo.Rateios.Sum(r => r.Valor);

            if (totalRateio != this.itemDeTributo.Valor)
            {
                throw new Exception("A soma dos rateios difere do valor da receita!");
            }
        }

        public class RateioVM : VmBase
        {
            public SumarioVM sumario;

            public Rateio Rateio { get; }

            public virtual int? IdCentroDeCustos => this.Rateio.IdCentroDeCustos;

            public virtual string NomeDoCentroDeCustos => this.Rateio.NomeDoCentroDeCustos;

            /// <summary>Edited in the grid; the TOTAL row is told to show the new sum.</summary>
            public virtual decimal Valor
            {
                get => this.Rateio.Valor;
                set
                {
                    if (this.Rateio.Valor == value) return;
                    this.Rateio.Valor = value;
                    notify(nameof(Valor));
                    this.sumario?.NotifyAll();
                }
            }

            public virtual string VisibilidadeDoBotaoExcluirRateio => "Visible";

            public RateioVM()
            {
                
            }

            public RateioVM(Rateio rateio, SumarioVM sumario)
            {
                this.Rateio = rateio;
                this.sumario = sumario;
            }

            public void ValidaValor()
            {
                this.RemoveErrors("Valor");

                if (this.Rateio == null)
                    return;

                // Zero and negative amounts are both rejected, so every row must carry a positive
                // share.
                if (this.Rateio.Valor <= 0)
                {
                    this.AddError("Valor", "Valor inválido");
                    this.RaiseErrorsChanged("Valor");
                }
            }
        }

        /// <summary>
        /// The TOTAL grid row has no Rateio or cost center, and its delete button is hidden. Its
        /// Valor is recomputed from the shared list on each read, so NotifyAll is what makes the
        /// grid show a new sum.
        /// </summary>
        public class SumarioVM : RateioVM
        {
            readonly List<Rateio> rateios;

            public override int? IdCentroDeCustos => null;

            public override string NomeDoCentroDeCustos => "TOTAL";
            
            public override decimal Valor => this.rateios.Sum(o => o.Valor);

            public override string VisibilidadeDoBotaoExcluirRateio => "Hidden";

            public SumarioVM(List<Rateio> rateios)
            {
                this.rateios = rateios;
            }
        }
    }
}
