/*
 * Shows the supplier advance balances from a DTO as grid rows and lets the user pick one for
 * write-off. The constructor wraps each SaldoDTO in a SaldoVM row. AplicaSelecao maps the chosen
 * grid index back to the DTO by IdContaDeAdiantamento, stores it in SaldoSelecionado and closes
 * the view with true, so the caller can read the choice after the view closes.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using GRBase.generico;
    using GRBase.viewModel;
    using Infra.Type;
    using Infra.TypeExtension;
    using System;
    using System.Linq;

    public class SelecaoDeAdiantamentoAFornecedorParaBaixaViewModel : VmBase
    {
        #region Atributos

        private readonly IView view;

        private readonly AdiantamentosAFornecedoresParaBaixaDTO adiantamentos;

        /// <summary>
        /// Null until a row is chosen.
        /// </summary>
        private AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO saldoSelecionado;

        #endregion

        #region Propriedades

        public AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO SaldoSelecionado
        {
            get { return this.saldoSelecionado; }

            private set
            {
                // object.Equals handles null and reference equality, so re-setting the same DTO
                // raises no notification.
                if (object.Equals(this.saldoSelecionado, value))
                    return;

                this.saldoSelecionado = value;
                this.OnPropertyChanged(() => this.SaldoSelecionado);
            }
        }

        public ExtendedBindingList<SaldoVM> Saldos { get; } = new ExtendedBindingList<SaldoVM>();

        #endregion

        #region Construtores

        public SelecaoDeAdiantamentoAFornecedorParaBaixaViewModel(IView view, AdiantamentosAFornecedoresParaBaixaDTO adiantamentos)
        {
            this.view = view;
            this.adiantamentos = adiantamentos;

            this.carregaSaldos();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// An index outside the rows raises ArgumentOutOfRangeException, which is swallowed,
        /// leaving the view open with nothing selected.
        /// </summary>
        public void AplicaSelecao(int indice)
        {
            try
            {
                var idContaDeAdiantamento = this.Saldos[indice].IdContaDeAdiantamento;
                // The rows were built from this same list, so the id is found. When ids repeat,
                // the first DTO with that id wins.
                this.SaldoSelecionado = this.adiantamentos
                                            .Saldos
                                            .FirstOrDefault(c => c.IdContaDeAdiantamento == idContaDeAdiantamento);

                this.view.Fecha(true);
            }
            catch (ArgumentOutOfRangeException)
            { }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
        }

        /// <summary>
        /// List-change events are suspended while rows are rebuilt, so the grid gets one reset at
        /// the end instead of one event per added row.
        /// </summary>
        private void carregaSaldos()
        {
            try
            {
                this.Saldos.RaiseListChangedEvents = false;
                this.Saldos.ClearAll();

                foreach (var saldo in this.adiantamentos.Saldos)
                    this.Saldos.AddItem(new SaldoVM(saldo));

                this.Saldos.RaiseListChangedEvents = true;
                this.Saldos.ResetBindings();
            }
            catch (Exception exception)
            {
                this.view.showMessage(exception);
            }
        }

        #endregion

        #region Classes aninhadas

        /// <summary>
        /// Read-only row projection of one balance. Empresa and Fornecedor are dereferenced without
        /// checks, so each must be set before its properties are read.
        /// </summary>
        public class SaldoVM : VmBase
        {
            #region Atributos

            private readonly AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO saldo;

            #endregion

            #region Propriedades

            public int IdContaDeAdiantamento
            {
                get { return this.saldo.IdContaDeAdiantamento; }
            }

            public int IdEmpresa
            {
                get { return this.saldo.Empresa.Id; }
            }

            public string NomeDaEmpresa
            {
                get { return this.saldo.Empresa.NomeFantasia; }
            }

            public int IdFornecedor
            {
                get { return this.saldo.Fornecedor.Id; }
            }

            public string NomeDoFornecedor
            {
                get { return this.saldo.Fornecedor.NomeFantasia; }
            }

            /// <summary>
            /// The CNPJ is used when present, otherwise the CPF; both go through FormataCnpjCpf.
            /// </summary>
            public string CnpjCpfDoFornecedor
            {
                get
                {
                    return !string.IsNullOrEmpty(this.saldo.Fornecedor.Cnpj)
                                 ? this.saldo.Fornecedor.Cnpj.FormataCnpjCpf()
                                 : this.saldo.Fornecedor.Cpf.FormataCnpjCpf();
                }
            }

            /// <summary>
            /// Produces "City - UF", for example "Campinas - SP". A null part concatenates as
            /// empty, giving for example "Campinas - ".
            /// </summary>
            public string MunicipioDoFornecedor
            {
                get
                {
                    return this.saldo
                               .Fornecedor
                               .NomeDoMunicipio + " - " + this.saldo
                                                              .Fornecedor
                                                              .SiglaDoEstado;
                }
            }

            public decimal Valor
            {
                get { return this.saldo.Valor; }
            }

            #endregion

            #region Construtor

            public SaldoVM(AdiantamentosAFornecedoresParaBaixaDTO.SaldoDTO saldo)
            {
                this.saldo = saldo;
            }

            #endregion
        }

        #endregion
    }
}
