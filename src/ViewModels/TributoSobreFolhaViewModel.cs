/*
 * Edits one TributoSobreFolhaDTO, a payroll tax entry made of eSocial receita items, each of which
 * may be split across cost centres. The view-model properties read and write the DTO directly,
 * validate the changed field through the VmBase error methods, and raise change notifications.
 * Itens mirrors tributo.Itens as ItemVM rows followed by one SumarioVM total row. Any item change,
 * removal or new split runs calculaTotais, which writes the item sum into tributo.Valor and
 * refreshes that total row. Splits come either from the EditaRateio delegate acting on a clone or
 * from a server calculation. Salva validates the whole form before it posts the DTO.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.TypeExtension;
using Presentation.Infra.Collections;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels {

    public class TributoSobreFolhaViewModel : VmBase {
        private readonly GRBase.Interfaces.IViewServices viewServices = new GRBase.ViewServices();

        private readonly ITributoSobreFolhaView view;
        private readonly TributoSobreFolhaDTO tributo;

        public ExtendedObservableCollection<ItemVM> Itens { get; } = new ExtendedObservableCollection<ItemVM>() ;

        /// <summary>
        /// The active companies are re-read from the cache and sorted by RazaoSocial on every
        /// access.
        /// </summary>
        public List<EmpresaDTO> Empresas => Cache.EmpresaCache.EmpresasAtivas.OrderBy( e => e.RazaoSocial ).ToList();

        public int Id => this.tributo.Id;

        private EmpresaDTO empresa;
        /// <summary>
        /// RateiaItem calls this delegate with the tax and a cloned item, so it must be set before
        /// RateiaItem runs. Returning false discards whatever the delegate changed on the clone.
        /// </summary>
        public Func<TributoSobreFolhaDTO, TributoSobreFolhaDTO.Item, bool> EditaRateio;

        public int? IdEmpresa {
            get => this.tributo.IdEmpresa;
            set {
                // A null value is stored as 0, which validaEmpresa then reports as missing.
                if ( this.IdEmpresa == value ) return;

                // The cached Empresa is dropped so that the next read looks up the new id; its
                // Nome is copied into the DTO as NomeDaEmpresa.
                this.empresa = null;
                this.tributo.IdEmpresa = value ?? 0;
                this.tributo.NomeDaEmpresa = this.Empresa?.Nome;
                notify( nameof( this.NomeDaEmpresa ) );
                validaEmpresa();

                notify( nameof( this.IdEmpresa ) );
            }
        }
        public string NomeDaEmpresa => this.tributo.NomeDaEmpresa;

        public string DataDeLancamento {
            // DateTime.MinValue counts as "no date" and is shown as an empty string; any other
            // date is shown as dd/MM/yyyy.
            get => this.tributo.DataDeLancamento != DateTime.MinValue ? this.tributo.DataDeLancamento.ToString( "dd/MM/yyyy" ) : string.Empty;
            set {
                // The check is against the formatted text, so typing the date already shown
                // returns early without re-parsing or re-validating.
                if ( string.Equals( this.DataDeLancamento, value, StringComparison.Ordinal ) ) return;

                this.tributo.DataDeLancamento = value.FormatAndParse();
                validaDataDeLancamento();
                // While the date has an error, the competency fields are left unchanged and the
                // method returns before its final notification.
                if ( this.ContainErrors( nameof( this.DataDeLancamento ) ) ) return;

                // A valid date overwrites the competency month and year. For example, a launch
                // date of 15/03 in year Y sets MesDeCompetencia 3 and AnoDeCompetencia Y.
                this.tributo.MesDeCompetencia = this.tributo.DataDeLancamento.Month;
                this.tributo.AnoDeCompetencia = this.tributo.DataDeLancamento.Year;
                notify( nameof( this.MesDeCompetencia ) );
                notify( nameof( this.AnoDeCompetencia ) );

                notify( nameof( this.DataDeLancamento ) );
            }
        }

        public int MesDeCompetencia {
            get => this.tributo.MesDeCompetencia;
            set {
                if ( this.MesDeCompetencia == value ) return;

                this.tributo.MesDeCompetencia = value;
                validaMesDeCompetencia();

                notify( nameof( this.MesDeCompetencia ) );
            }
        }

        public int AnoDeCompetencia {
            get => this.tributo.AnoDeCompetencia;
            set {
                if ( this.AnoDeCompetencia == value ) return;

                this.tributo.AnoDeCompetencia = value;
                validaAnoDeCompetencia();

                notify( nameof( AnoDeCompetencia ) );
            }
        }

        public string DataDeVencimento {
            get => this.tributo.DataDeVencimento != DateTime.MinValue ? this.tributo.DataDeVencimento.ToString("dd/MM/yyyy") : string.Empty;
            set {
                if ( string.Equals( DataDeVencimento, value, StringComparison.Ordinal ) ) return;

                // Unlike the launch date, the due date derives nothing. Its validation also
                // compares it with the competency month.
                this.tributo.DataDeVencimento = value.FormatAndParse();
                validaDataDeVencimento();

                notify( nameof( this.DataDeVencimento ) );
            }
        }

        public decimal Valor {
            get => this.tributo.Valor;
            set {
                // This setter does not validate; validaValor runs only from validaFormulario.
                // calculaTotais writes tributo.Valor directly and does not go through this setter.
                if ( decimal.Equals( this.Valor, value ) ) return;

                this.tributo.Valor = value;

                notify( nameof( this.Valor ) );
            }
        }

        /// <summary>
        /// The company is looked up lazily by IdEmpresa and kept until the IdEmpresa setter clears
        /// it.
        /// </summary>
        public EmpresaDTO Empresa => this.empresa ?? (this.empresa = Cache.EmpresaCache.Consulta( this.tributo.IdEmpresa ));

        public TributoSobreFolhaViewModel( ITributoSobreFolhaView view, TributoSobreFolhaDTO tributo ) {
            this.view = view;
            this.tributo = tributo;

            // The rows are built once here, from the items the DTO already holds.
            carregaItens();
        }

        public void AdicionaItens() {
            try {
                // The parameterised receitas are fetched again on every call and denormalised
                // before the view shows them for selection.
                var receitasESocial = RestClient.Get<ReceitasESocialDTO>( "FinanceiroAPI/ReceitasESocial/ListaReceitasParametrizadas" );
                receitasESocial.Denormaliza();

                var selecionados = this.view.SelecionaReceitasESocial( receitasESocial );
                // A null or empty selection is treated as a cancel, and nothing is added.
                if ( selecionados == null || !selecionados.Any() ) return;

                foreach ( var selecionado in selecionados ) {
                    // A new item starts with Valor 0 and no splits, so ItemVM.ValidaValor flags it
                    // until a value is entered. IsExigeRateio comes from the debit account's
                    // cost-centre requirement.
                    var item = new TributoSobreFolhaDTO.Item {
                        Codigo           = selecionado.Codigo,
                        Descricao        = selecionado.Descricao,
                        IdReceitaESocial = selecionado.Id,
                        IsExigeRateio    = selecionado.ContaDebito.IsExigeCentroDeCustos,
                        Rateios          = new List<TributoSobreFolhaDTO.Rateio>()
                    };

                    this.tributo.Itens.Add( item );
                    var node = new ItemVM( item );
                    node.PropertyChanged += itemVM_PropertyChanged;

                    // New rows go through InsertNewItem at LastIndex rather than AddItem, which
                    // carregaItens uses to place SumarioVM at the end.
                    this.Itens.InsertNewItem( this.Itens.LastIndex, node );
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        public void ExcluiItem( ItemVM itemVM ) {
            // The item leaves both the DTO and the row list; the total is then recomputed from the
            // remaining DTO items.
            this.tributo.Itens.Remove( itemVM.Item );
            this.Itens.RemoveItem( itemVM );
            calculaTotais();
        }

        public void RateiaItem( ItemVM itemVM ) {
            try {
                // The split is edited on a clone and copied back with Copia only when EditaRateio
                // returns true, so a cancelled edit leaves the item untouched.
                var itemEdit = itemVM.Item.Clona();
                if ( !EditaRateio( this.tributo, itemEdit ) ) return;

                TributoSobreFolhaDTO.Item.Copia( itemEdit, itemVM.Item );
                // The row is told that its split total changed, and calculaTotais refreshes the
                // total row.
                itemVM.Notify( "ValorRateado" );
                calculaTotais();
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
        }

        public void RateiaProporcionalAosSalarios() {
            // The option name is sent as-is to the server's split calculation.
            executaRateioAutomatico( "ProporcionalAosSalarios" );
        }

        public void CopiaRateioDoMesAnterior() {
            executaRateioAutomatico( "RepeticaoDoMesAnterior" );
        }

        public bool Salva() {
            try {
                // When validaFormulario finds errors it throws, and the catch shows the message
                // and returns false. The wait cursor is shown only after validation passes.
                validaFormulario();
                if ( this.HasErrors ) return false;

                this.viewServices.ShowWaitCursor();

                var result = RestClient.Post<IdentificadorDTO>( "FinanceiroAPI/TributosSobreFolha/Salva", this.tributo );
                // The server's Id and TimeStamp are stored back into the DTO, so the caller's
                // object identifies the saved record.
                this.tributo.Id          = result.Id;
                this.tributo.TimeStamp   = result.TimeStamp;

                return true;
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
                return false;
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void carregaItens() {
            // The list is cleared and rebuilt. SumarioVM is added last and receives this instance
            // so it can read the totals.
            this.Itens.ClearAll();

            foreach ( var item in this.tributo.Itens ) {
                var node = new ItemVM( item );
                node.PropertyChanged += itemVM_PropertyChanged;

                this.Itens.AddItem( node );
            }

            this.Itens.AddItem( new SumarioVM( this ) );
        }

        private void calculaTotais() {
            // The header value is always the sum of the item values; for example, items of 100 and
            // 250.50 give 350.50. It is assigned to the DTO field, so no Valor change is raised by
            // this view model itself.
            this.tributo.Valor = this.tributo.Itens.Sum( i => i.Valor );

            // Only the last row is refreshed, because it is the one expected to be the SumarioVM,
            // whose Valor and ValorRateado read the view model's totals.
            var last = this.Itens.Last();
            last.Notify( "Valor" );
            last.Notify( "ValorRateado" );
        }

        private void executaRateioAutomatico( string opcaoDeRateio ) {
            try {
                var request = new RateioDeTributoSobreFolhaRequest {
                    AnoDeCompetencia = this.tributo.AnoDeCompetencia,
                    MesDeCompetencia = this.tributo.MesDeCompetencia,
                    IdEmpresa        = this.tributo.IdEmpresa,
                    OpcaoDeRateio    = opcaoDeRateio,
                    Itens            = new List<RateioDeTributoSobreFolhaRequest.Item>()
                };

                // Only items with IsExigeRateio are sent, each with its receita id and value.
                foreach ( var item in this.tributo.Itens.Where( i => i.IsExigeRateio ) ) {
                    var requestItem = new RateioDeTributoSobreFolhaRequest.Item {
                        IdReceitaESocial = item.IdReceitaESocial,
                        Valor            = item.Valor
                    };

                    request.Itens.Add( requestItem );
                }

                this.viewServices.ShowWaitCursor();
                var response = RestClient.Post<RateioDeTributoSobreFolhaResponse>( "FinanceiroAPI/TributosSobreFolha/CalculaRateio", request );
                // The cursor is reset right after the call, and again in finally in case the call
                // throws.
                this.viewServices.ShowDefaultCursor();

                foreach ( var responseItem in response.Itens ) {
                    // Response items are matched to rows by IdReceitaESocial, and a response item
                    // with no matching row is skipped.
                    var targetItem = this.Itens.FirstOrDefault( i => i.Item.IdReceitaESocial == responseItem.IdReceitaESocial );
                    if ( targetItem == null ) continue;

                    // The server's split replaces the item's existing splits; it is not merged
                    // with them.
                    targetItem.Item.Rateios.Clear();

                    foreach ( var rateio in responseItem.Rateios ) {
                        var novoRateio = new TributoSobreFolhaDTO.Rateio {
                            IdCentroDeCustos   = rateio.IdCentroDeCustos,
                            NomeDoCentroDeCustos = rateio.NomeDoCentroDeCustos,
                            Valor  = rateio.Valor
                        };

                        targetItem.Item.Rateios.Add( novoRateio );
                        targetItem.Notify( "ValorRateado" );
                    }
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void validaFormulario() {
            // All errors are cleared first, so only errors from this full pass decide whether the
            // form can be saved.
            this.errors.Clear();

            validaEmpresa();
            validaDataDeLancamento();
            validaMesDeCompetencia();
            validaAnoDeCompetencia();
            validaDataDeVencimento();
            validaValor();

            // Item errors are gathered into this view model through AddErrors. The SumarioVM row
            // has no Item, so its checks return right after clearing.
            foreach ( var i in this.Itens ) {
                i.ValidaValor();
                i.ValidaValorRateado();
                AddErrors( i.GetErrors() );
            }

            // Field errors are reported before the empty-items check, so a form with both problems
            // shows only the generic error message.
            if ( this.errors.Any() ) throw new Exception( "O formulário contém erros!" );
            if ( !this.tributo.Itens.Any() ) throw new Exception( "Nenhum código de receita informado!" );
        }

        private void validaEmpresa() {
            this.RemoveErrors( nameof( this.IdEmpresa ) );
            try {
                // 0 is the "no company" value, which is also what the setter stores for null.
                if ( this.tributo.IdEmpresa == 0 ) {
                    this.AddError( nameof( this.IdEmpresa ), "Informação obrigatória" );
                    this.RaiseErrorsChanged( nameof( this.IdEmpresa ) );
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void validaDataDeLancamento() {
            this.RemoveErrors( nameof( this.DataDeLancamento ) );

            // A date is accepted if it falls between today minus 40 years and today plus one year,
            // both ends included. Anything outside that range, such as a date 41 years back,
            // fails.
            var hasValue = this.tributo.DataDeLancamento > DateTime.MinValue;
            var minValue = DateTime.Today.AddYears( -40 );
            var maxValue = DateTime.Today.AddYears( 1 );

            if ( !hasValue ) {
                this.AddError( nameof( this.DataDeLancamento ), "Informação obrigatória" );
                this.RaiseErrorsChanged( nameof( this.DataDeLancamento ) );
                return;
            }

            if ( ( this.tributo.DataDeLancamento < minValue ) || ( this.tributo.DataDeLancamento > maxValue ) ) {
                this.AddError( nameof( this.DataDeLancamento ), "Data inválida" );
                this.RaiseErrorsChanged( nameof( this.DataDeLancamento ) );
            }
        }

        private void validaMesDeCompetencia() {
            this.RemoveErrors( nameof( this.MesDeCompetencia ) );

            try {
                // Only months 1 to 12 are accepted.
                if ( ( this.tributo.MesDeCompetencia <= 0 ) || ( this.tributo.MesDeCompetencia > 12 ) ) {
                    this.AddError( nameof( this.MesDeCompetencia ), "Mês inválido" );
                    this.RaiseErrorsChanged( nameof( this.MesDeCompetencia ) );
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void validaAnoDeCompetencia() {
            this.RemoveErrors( nameof( this.AnoDeCompetencia ) );

            try {
                var minValue = DateTime.Today.Year - 40;
                var maxValue = DateTime.Today.Year + 1;

                // With a current year of Y, the year Y-40 is rejected, Y-39 is accepted and Y+1 is
                // the latest accepted year.
                if ( ( this.tributo.AnoDeCompetencia <= minValue ) || ( this.tributo.AnoDeCompetencia > maxValue ) ) {
                    this.AddError( nameof( this.AnoDeCompetencia ), "Ano inválido" );
                    this.RaiseErrorsChanged( nameof( this.AnoDeCompetencia ) );
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void validaDataDeVencimento() {
            this.RemoveErrors( nameof( this.DataDeVencimento ) );
            // The required check and the date window are the same as for the launch date.
            if ( !( this.tributo.DataDeVencimento > DateTime.MinValue ) ) {
                this.AddError( nameof( this.DataDeVencimento ), "Informação obrigatória" );
                this.RaiseErrorsChanged( nameof( this.DataDeVencimento ) );
                return;
            }

            var minValue = DateTime.Today.AddYears( -40 );
            var maxValue = DateTime.Today.AddYears( 1 );

            if ( ( this.tributo.DataDeVencimento < minValue ) || ( this.tributo.DataDeVencimento > maxValue ) ) {
                this.AddError( nameof( this.DataDeVencimento ), "Data inválida" );
                this.RaiseErrorsChanged( nameof( this.DataDeVencimento ) );
                return;
            }

            // The competency check runs only when month and year are valid. These guards also keep
            // the DateTime constructor below from throwing.
            if ( this.ContainErrors( nameof( this.MesDeCompetencia ) ) ) return;
            if ( this.ContainErrors( nameof( this.AnoDeCompetencia ) ) ) return;
            if ( this.tributo.MesDeCompetencia < 1 || this.tributo.MesDeCompetencia > 12 ) return;
            if ( this.tributo.AnoDeCompetencia < 1 || this.tributo.AnoDeCompetencia > DateTime.MaxValue.Year ) return;

            // The due date must not fall before the first day of the competency month. With
            // competency 3/Y, any due date in February of Y fails and any date from 1 March of Y
            // onwards passes.
            var dataDeCompetencia = new DateTime( this.tributo.AnoDeCompetencia, this.tributo.MesDeCompetencia, 1 );
            if ( this.tributo.DataDeVencimento < dataDeCompetencia ) {
                this.AddError( nameof( this.DataDeVencimento ), "Vencimento anterior à competência" );
                this.RaiseErrorsChanged( nameof( this.DataDeVencimento ) );
            }
        }

        private void validaValor() {
            this.RemoveErrors( nameof( this.Valor ) );

            try {
                // The total must be greater than 0 and at most 999999999.
                if ( ( this.tributo.Valor <= 0 ) || ( this.tributo.Valor > 999999999 ) ) {
                    this.AddError( nameof( this.Valor ), "Valor inválido" );
                    this.RaiseErrorsChanged( nameof( this.Valor ) );
                }
            }
            catch ( Exception exception ) {
                this.viewServices.ShowError( exception );
            }
            finally {
                this.viewServices.ShowDefaultCursor();
            }
        }

        private void itemVM_PropertyChanged( object sender, PropertyChangedEventArgs e ) {
            // Every property change raised by any item row triggers a full recalculation of the
            // totals.
            calculaTotais();
        }

        /// <summary>
        /// Wraps one DTO item for the grid. Visibility is exposed as the strings "Visible" or
        /// "Hidden", and the members are virtual so that SumarioVM can replace them with totals.
        /// </summary>
        public class ItemVM : VmBase {
            public TributoSobreFolhaDTO.Item Item { get; }

            public virtual string VisibilidadeBotaoExcluir => "Visible";

            public virtual string VisibilidadeBotaoRatear {
                get {
                    // The split button is shown only for items that require a split.
                    if ( !this.Item.IsExigeRateio ) return "Hidden";
                    return "Visible";
                }
            }

            public virtual string Codigo => this.Item.Codigo;
            public virtual string Descricao => this.Item.Descricao;
            public virtual string ExigeRateio {
                get {
                    if ( !this.Item.IsExigeRateio ) return "Não";
                    return "Sim";
                }
            }

            /// <summary>Edited in the items grid; the change recalculates the totals (itemVM_PropertyChanged).</summary>
            public virtual decimal Valor {
                get => this.Item.Valor;
                set { if ( this.Item.Valor == value ) return; this.Item.Valor = value; notify( nameof( this.Valor ) ); }
            }
            /// <summary>
            /// The split total is the sum of the item's split values, which is 0 when it has none.
            /// </summary>
            public virtual decimal ValorRateado => this.Item.Rateios.Sum( r => r.Valor );

            /// <summary>
            /// This constructor leaves Item null, as SumarioVM uses it, so the validators return
            /// early for such rows.
            /// </summary>
            public ItemVM() { }

            public ItemVM( TributoSobreFolhaDTO.Item item ) {
                this.Item = item;
            }

            public void ValidaValor() {
                this.RemoveErrors( nameof( this.Valor ) );
                if ( this.Item == null ) return;

                if ( this.Item.Valor <= 0 ) {
                    this.AddError( nameof( this.Valor ), "Valor inválido" );
                    this.RaiseErrorsChanged( nameof( this.Valor ) );
                }
            }

            public void ValidaValorRateado() {
                this.RemoveErrors( nameof( this.ValorRateado ) );
                if ( this.Item == null ) return;

                if ( this.Item.IsExigeRateio ) {
                    // Equality is exact. An item of 100.00 split as 60 and 40 passes; a split of
                    // 60 and 39.99 fails. Items that need no split are never checked.
                    if ( this.Item.Rateios.Sum( r => r.Valor ) != this.Item.Valor ) {
                        this.AddError( nameof( this.ValorRateado ), "Valor rateado difere do valor da receita" );
                        this.RaiseErrorsChanged( nameof( this.ValorRateado ) );
                    }
                }
            }
        }

        /// <summary>
        /// The closing total row: both buttons are hidden, the code reads "TOTAL" and the values
        /// come from the parent view model instead of an Item.
        /// </summary>
        public class SumarioVM : ItemVM {
            private readonly TributoSobreFolhaViewModel viewModel;

            public override string VisibilidadeBotaoExcluir => "Hidden";
            public override string VisibilidadeBotaoRatear => "Hidden";

            public override string Codigo => "TOTAL";
            public override string Descricao => null;
            public override string ExigeRateio => null;
            public override decimal Valor => this.viewModel.Valor;
            /// <summary>
            /// Rows of exactly the SumarioVM type are excluded, so this row does not count itself;
            /// the result is the sum of the split totals of all other rows.
            /// </summary>
            public override decimal ValorRateado => this.viewModel.Itens.Where(i => i.GetType() != typeof(SumarioVM)).Sum(i => i.ValorRateado);

            public SumarioVM( TributoSobreFolhaViewModel viewModel ) {
                this.viewModel = viewModel;
            }
        }
    }

}
