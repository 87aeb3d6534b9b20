/*
 * Supports a dialog for choosing which client advance balance to settle. Each SaldoDTO is wrapped
 * in a SaldoVM in Saldos for display. AplicaSelecao maps the chosen row back to its DTO by company
 * and client id, stores it in SaldoSelecionado and closes the view with true, where the caller can
 * read the result.
 */
using Facilities;
using Infra.Type;
using Infra.TypeExtension;
using DataTransfer.DTO;
using System;
using System.Linq;

namespace PelvoVo.ViewModels
{
    public class SelecaoDeAdiantamentoDeClienteParaBaixaViewModel : GRBase.viewModel.VmBase
    {
        private readonly GRBase.generico.IView view;
        private readonly AdiantamentosDeClientesParaBaixaDTO adiantamentos;
        private AdiantamentosDeClientesParaBaixaDTO.SaldoDTO saldoSelecionado;

        public SelecaoDeAdiantamentoDeClienteParaBaixaViewModel(GRBase.generico.IView view, AdiantamentosDeClientesParaBaixaDTO adiantamentos)
        {
            this.view = view;
            this.adiantamentos = adiantamentos;

            carregaSaldos();
        }

        public ExtendedBindingList<SaldoVM> Saldos { get; } = new ExtendedBindingList<SaldoVM>();

        public AdiantamentosDeClientesParaBaixaDTO.SaldoDTO SaldoSelecionado
        {
            get { return saldoSelecionado; }
            private set
            {
                if (Equals(saldoSelecionado, value)) return;
                else saldoSelecionado = value;

                notify(nameof(SaldoSelecionado));
            }
        }

        /// <summary>
        /// If several balances share a company and client, the first one wins; if none matches,
        /// SaldoSelecionado becomes null and the view still closes.
        /// </summary>
        public void AplicaSelecao(int indice)
        {
            try
            {
                var saldo = Saldos[indice];

                SaldoSelecionado = adiantamentos.Saldos.FirstOrDefault(s => (s.Empresa.Id == saldo.IdEmpresa) && (s.Cliente.Id == saldo.IdCliente));

                view.Fecha(true);
            }
            catch (ArgumentOutOfRangeException)
            {

            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Change events are suspended while rows are added, followed by one ResetBindings.
        /// </summary>
        private void carregaSaldos()
        {
            try
            {
                Saldos.RaiseListChangedEvents = false;
                Saldos.ClearAll();

                foreach (var saldo in adiantamentos.Saldos) Saldos.AddItem(new SaldoVM(saldo));

                Saldos.RaiseListChangedEvents = true;
                Saldos.ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public class SaldoVM : GRBase.viewModel.VmBase
        {
            private readonly AdiantamentosDeClientesParaBaixaDTO.SaldoDTO saldo;

            public SaldoVM(AdiantamentosDeClientesParaBaixaDTO.SaldoDTO saldo) => this.saldo = saldo;

            public int IdEmpresa => saldo.Empresa.Id;

            public string NomeDaEmpresa => saldo.Empresa.NomeFantasia;

            public int IdCliente => saldo.Cliente.Id;

            public string NomeDoCliente => saldo.Cliente.NomeFantasia;

            /// <summary>
            /// Uses the CNPJ when it is non-empty and the CPF otherwise.
            /// </summary>
            public string CnpjCpfDoCliente => !string.IsNullOrEmpty(saldo.Cliente.Cnpj) ? saldo.Cliente.Cnpj.FormataCnpjCpf() : saldo.Cliente.Cpf.FormataCnpjCpf();

            /// <summary>
            /// A municipality "X" in state "Y" is shown as "X - Y".
            /// </summary>
            public string MunicipioDoCliente => saldo.Cliente.NomeDoMunicipio + " - " + saldo.Cliente.SiglaDoEstado;

            public decimal Valor => saldo.Valor;
        }
    }
}
