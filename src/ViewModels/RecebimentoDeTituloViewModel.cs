/*
 * Backs a form that records the receipt of one or more receivable titles. Each title's amounts
 * live in a RecebimentoVM row that writes straight into its RecebimentoDeTitulo. The outer model
 * sums those rows into totals and re-announces every total whenever a row raises PropertyChanged.
 * Five Classificacao objects map a reduced account code and a unit onto the form's accounting
 * classifications, looking up account and unit names in the caches. Salva validates first, then
 * sends the form to the server, stores the returned titles and the form in RecentData, and closes
 * the view; any exception is shown and leaves the view open.
 */
using Cache = Facilities.Caches.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain.dto;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using IxsaVan.generico;
using Infra.Type;
using Infra.TypeExtension;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// The receipt of one or more titles: the date, the account credited, the amounts of each
    /// title and the accounts that classify discounts and additions. Saving settles the titles on
    /// the server and puts the updated titles back in the form's TitulosRecebidos.
    /// </summary>
    public class RecebimentoDeTituloViewModel : VmBase
    {
        private readonly IView view;
        /// <summary>
        /// The DTO that every scalar property reads and writes directly; Salva sends this same
        /// object to the server.
        /// </summary>
        private readonly RecebimentoDeTitulosDTO formulario;

        public RecebimentoDeTituloViewModel(IView view, RecebimentoDeTitulosDTO formulario, List<ContaCorrenteDTO> contasCorrentes)
        {
            this.view = view;
            this.formulario = formulario;
            ContasCorrentes = contasCorrentes;
            // The rows wrap the form's own RecebimentoDeTitulo objects, and Salva reads them back
            // through each row's Recebimento.
            Recebimentos = new ExtendedBindingList<RecebimentoVM>(formulario.Recebimentos.Select(r => new RecebimentoVM(r)));
            // A property change on a row, including NumeroDoCheque, re-announces every total; only
            // rows present at construction are hooked.
            foreach (var recebimento in Recebimentos)
                recebimento.PropertyChanged += (s, e) => notificaTotais();
            // The five wrappers are created once and reused; a null classification on the form is
            // replaced inside the wrapper by an empty one.
            ClassificacaoDesconto = new Classificacao(formulario.ClassificacaoDesconto);
            ClassificacaoMulta = new Classificacao(formulario.ClassificacaoMulta);
            ClassificacaoJuros = new Classificacao(formulario.ClassificacaoJuros);
            ClassificacaoOutrosAcrescimos = new Classificacao(formulario.ClassificacaoOutrosAcrescimos);
            ClassificacaoVariacaoCambial = new Classificacao(formulario.ClassificacaoVariacaoCambial);
        }

        public List<ContaCorrenteDTO> ContasCorrentes { get; }

        public ExtendedBindingList<RecebimentoVM> Recebimentos { get; }

        public string DataDeRecebimento
        {
            // DateTime.MinValue stands for no date and shows as an empty string; any other date
            // shows as dd/MM/yyyy.
            get => formulario.DataDeRecebimento == DateTime.MinValue ? string.Empty : formulario.DataDeRecebimento.ToString("dd/MM/yyyy");
            // The text goes through FormatAndParse before it is stored; valida treats a stored
            // MinValue as a missing date.
            set { formulario.DataDeRecebimento = value.FormatAndParse(); notify(nameof(DataDeRecebimento)); }
        }

        public int IdContaFavorecida
        {
            get => formulario.IdContaFavorecida;
            set { formulario.IdContaFavorecida = value; notify(nameof(IdContaFavorecida)); }
        }

        public bool IsConsolidado
        {
            get => formulario.IsConsolidado;
            set { formulario.IsConsolidado = value; notify(nameof(IsConsolidado)); }
        }

        public string NumeroDoComprovante
        {
            get => formulario.NumeroDoComprovante;
            set { formulario.NumeroDoComprovante = value; notify(nameof(NumeroDoComprovante)); }
        }

        /// <summary>
        /// Each total is recomputed from the rows on every read rather than cached, so it is
        /// current whenever notificaTotais announces it.
        /// </summary>
        public decimal ValorPrincipal => Recebimentos.Sum(r => r.ValorPrincipal);
        public decimal ValorDosDescontos => Recebimentos.Sum(r => r.ValorDosDescontos);
        public decimal ValorDaMulta => Recebimentos.Sum(r => r.ValorDaMulta);
        public decimal ValorDosJuros => Recebimentos.Sum(r => r.ValorDosJuros);
        public decimal ValorDeOutrosAcrescimos => Recebimentos.Sum(r => r.ValorDeOutrosAcrescimos);
        public decimal ValorDaVariacaoCambial => Recebimentos.Sum(r => r.ValorDaVariacaoCambial);
        /// <summary>
        /// The sum of each row's net amount, so it equals principal minus discounts plus all
        /// additions across the rows.
        /// </summary>
        public decimal ValorParaRecebimento => Recebimentos.Sum(r => r.ValorParaRecebimento);
        /// <summary>
        /// A negative exchange variation is labelled passive; zero or a positive value is labelled
        /// active.
        /// </summary>
        public string RotuloVariacaoCambial => ValorDaVariacaoCambial < 0 ? "Variação cambial passiva:" : "Variação cambial ativa:";

        /// <summary>
        /// A classification is shown only when its total is nonzero, and valida requires an account
        /// only for the shown ones.
        /// </summary>
        public bool IsClassificacaoDescontoVisivel => ValorDosDescontos != 0;
        public bool IsClassificacaoMultaVisivel => ValorDaMulta != 0;
        public bool IsClassificacaoJurosVisivel => ValorDosJuros != 0;
        public bool IsClassificacaoOutrosAcrescimosVisivel => ValorDeOutrosAcrescimos != 0;
        public bool IsClassificacaoVariacaoCambialVisivel => ValorDaVariacaoCambial != 0;

        public Classificacao ClassificacaoDesconto { get; }
        public Classificacao ClassificacaoMulta { get; }
        public Classificacao ClassificacaoJuros { get; }
        public Classificacao ClassificacaoOutrosAcrescimos { get; }
        public Classificacao ClassificacaoVariacaoCambial { get; }

        /// <summary>
        /// Changing any code or unit re-announces the code, name and unit properties of all five
        /// classifications, since each name is derived from its code or unit.
        /// </summary>
        public int CodigoDaContaDeDesconto { get => ClassificacaoDesconto.CodigoDaConta; set { ClassificacaoDesconto.CodigoDaConta = value; notifyClassificacoes(); } }
        public int CodigoDaContaDeMulta { get => ClassificacaoMulta.CodigoDaConta; set { ClassificacaoMulta.CodigoDaConta = value; notifyClassificacoes(); } }
        public int CodigoDaContaDeJuros { get => ClassificacaoJuros.CodigoDaConta; set { ClassificacaoJuros.CodigoDaConta = value; notifyClassificacoes(); } }
        public int CodigoDaContaDeOutrosAcrescimos { get => ClassificacaoOutrosAcrescimos.CodigoDaConta; set { ClassificacaoOutrosAcrescimos.CodigoDaConta = value; notifyClassificacoes(); } }
        public int CodigoDaContaDeVariacaoCambial { get => ClassificacaoVariacaoCambial.CodigoDaConta; set { ClassificacaoVariacaoCambial.CodigoDaConta = value; notifyClassificacoes(); } }

        public string NomeDaContaDeDesconto => ClassificacaoDesconto.NomeDaConta;
        public string NomeDaContaDeMulta => ClassificacaoMulta.NomeDaConta;
        public string NomeDaContaDeJuros => ClassificacaoJuros.NomeDaConta;
        public string NomeDaContaDeOutrosAcrescimos => ClassificacaoOutrosAcrescimos.NomeDaConta;
        public string NomeDaContaDeVariacaoCambial => ClassificacaoVariacaoCambial.NomeDaConta;

        public int? IdUnidadeDesconto { get => ClassificacaoDesconto.IdUnidade; set { ClassificacaoDesconto.IdUnidade = value; notifyClassificacoes(); } }
        public int? IdUnidadeMulta { get => ClassificacaoMulta.IdUnidade; set { ClassificacaoMulta.IdUnidade = value; notifyClassificacoes(); } }
        public int? IdUnidadeJuros { get => ClassificacaoJuros.IdUnidade; set { ClassificacaoJuros.IdUnidade = value; notifyClassificacoes(); } }
        public int? IdUnidadeOutrosAcrescimos { get => ClassificacaoOutrosAcrescimos.IdUnidade; set { ClassificacaoOutrosAcrescimos.IdUnidade = value; notifyClassificacoes(); } }
        public int? IdUnidadeVariacaoCambial { get => ClassificacaoVariacaoCambial.IdUnidade; set { ClassificacaoVariacaoCambial.IdUnidade = value; notifyClassificacoes(); } }

        public string NomeUnidadeDesconto => ClassificacaoDesconto.NomeDaUnidade;
        public string NomeUnidadeMulta => ClassificacaoMulta.NomeDaUnidade;
        public string NomeUnidadeJuros => ClassificacaoJuros.NomeDaUnidade;
        public string NomeUnidadeOutrosAcrescimos => ClassificacaoOutrosAcrescimos.NomeDaUnidade;
        public string NomeUnidadeVariacaoCambial => ClassificacaoVariacaoCambial.NomeDaUnidade;

        private void notificaTotais()
        {
            foreach (var nome in new[] { nameof(ValorPrincipal), nameof(ValorDosDescontos), nameof(ValorDaMulta), nameof(ValorDosJuros), nameof(ValorDeOutrosAcrescimos),
                nameof(ValorDaVariacaoCambial), nameof(ValorParaRecebimento), nameof(RotuloVariacaoCambial), nameof(IsClassificacaoDescontoVisivel),
                nameof(IsClassificacaoMultaVisivel), nameof(IsClassificacaoJurosVisivel), nameof(IsClassificacaoOutrosAcrescimosVisivel), nameof(IsClassificacaoVariacaoCambialVisivel) })
                notify(nome);
        }

        private void notifyClassificacoes()
        {
            // Properties are found by name prefix through reflection, so a new classification
            // property must keep one of these four prefixes to be announced.
            foreach (var propriedade in GetType().GetProperties().Where(p => p.Name.StartsWith("CodigoDaContaDe") || p.Name.StartsWith("NomeDaContaDe") || p.Name.StartsWith("IdUnidade") || p.Name.StartsWith("NomeUnidade")))
                notify(propriedade.Name);
        }

        public void Salva()
        {
            try
            {
                // Validation runs before the wait cursor is shown; its exception goes to the same
                // catch, and finally still calls showDefaultCursor.
                valida();
                view.showWaitCursor();
                // Rebuilds the form's list from the rows' underlying objects so the server
                // receives the edited amounts; this assignment stays in place even if the server
                // call throws.
                formulario.Recebimentos = new ExtendedBindingList<RecebimentoDeTitulo>(Recebimentos.Select(r => r.Recebimento));
                // The server's result replaces TitulosRecebidos, which valida reads for each
                // title's remaining principal on a later save.
                formulario.TitulosRecebidos = Financeiro2.SalvaRecebimentoDeTitulos(Login.SessionId, formulario);
                RecentData.RecebimentoDeTitulos = formulario;
                // Reached only when nothing above threw, so the view closes only after a
                // successful save.
                view.Fecha(true);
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

        /// <summary>
        /// The principal check uses Single, so a row whose title is absent from TitulosRecebidos,
        /// or listed twice, throws InvalidOperationException instead of adding a message; Salva's
        /// catch shows it like any other error.
        /// </summary>
        private void valida()
        {
            // Every failed check is collected, and all of them are thrown together as one
            // exception whose message has one line per problem.
            var erros = new StringBuilder();
            if (formulario.DataDeRecebimento == DateTime.MinValue) erros.AppendLine("Data de recebimento não informada!");
            if (formulario.DataDeRecebimento > DateTime.Today) erros.AppendLine("Data de recebimento no futuro!");
            if (IdContaFavorecida == 0) erros.AppendLine("Conta favorecida não informada!");
            // A row whose net amount is zero or less is rejected, e.g. principal 50 with discount
            // 50 nets 0.
            if (Recebimentos.Any(r => r.ValorParaRecebimento <= 0)) erros.AppendLine("Há títulos sem valor para recebimento!");
            // Exchange variation is not checked here, so it may be negative.
            if (Recebimentos.Any(r => r.ValorPrincipal < 0 || r.ValorDosDescontos < 0 || r.ValorDaMulta < 0 || r.ValorDosJuros < 0 || r.ValorDeOutrosAcrescimos < 0))
                erros.AppendLine("Há valores negativos!");
            // As for payments: the principal received cannot exceed what the title still has to receive.
            if (Recebimentos.Any(r => r.ValorPrincipal > formulario.TitulosRecebidos.Single(t => t.Id == r.IdContaAReceber).ValorPrincipalAReceber))
                erros.AppendLine("Valor principal superior ao saldo a receber!");
            // The check is on IdConta, not the code: a code that matches no analytic account
            // leaves the id null and fails here.
            if (IsClassificacaoDescontoVisivel && ClassificacaoDesconto.IdConta == null) erros.AppendLine("Conta de desconto não informada!");
            if (IsClassificacaoMultaVisivel && ClassificacaoMulta.IdConta == null) erros.AppendLine("Conta de multa não informada!");
            if (IsClassificacaoJurosVisivel && ClassificacaoJuros.IdConta == null) erros.AppendLine("Conta de juros não informada!");
            if (IsClassificacaoOutrosAcrescimosVisivel && ClassificacaoOutrosAcrescimos.IdConta == null) erros.AppendLine("Conta de outros acréscimos não informada!");
            if (IsClassificacaoVariacaoCambialVisivel && ClassificacaoVariacaoCambial.IdConta == null) erros.AppendLine("Conta de variação cambial não informada!");
            if (erros.Length > 0) throw new Exception(erros.ToString());
        }

        /// <summary>The account (by its reduced code) and unit that classify one kind of amount.</summary>
        public class Classificacao
        {
            /// <summary>
            /// Reads and writes go to this object, which is the form's own classification unless
            /// the form had none.
            /// </summary>
            private readonly RecebimentoDeTitulosDTO.ClassificacaoContabil classificacao;

            public Classificacao(RecebimentoDeTitulosDTO.ClassificacaoContabil classificacao) { this.classificacao = classificacao ?? new RecebimentoDeTitulosDTO.ClassificacaoContabil(); }

            /// <summary>
            /// Looked up in the cache on every access; code 0 means no account, and only an
            /// analytic account with the same reduced code matches, so a non-analytic account with
            /// that code gives null.
            /// </summary>
            private ContaContabilDTO conta => CodigoDaConta == 0 ? null : Cache.ContaContabilCache.Contas.FirstOrDefault(c => c.CodigoReduzido == CodigoDaConta && c.IsAnalitica);

            public int CodigoDaConta
            {
                get => classificacao.CodigoDaConta;
                // The id comes from the lookup, so a code with no matching account stores a null
                // id; until this setter runs, IdConta is whatever the form already carried.
                set { classificacao.CodigoDaConta = value; classificacao.IdContaContabil = conta?.Id; }
            }

            public int? IdConta => classificacao.IdContaContabil;
            public string NomeDaConta => conta?.Nome;
            /// <summary>
            /// Both flags are false when no account matches.
            /// </summary>
            public bool ExigeCentroDeCustos => conta?.ExigeCentroDeCustos ?? false;
            public bool ExigeUnidadeDeNegocio => conta?.ExigeUnidadeDeNegocios ?? false;

            public int? IdUnidade
            {
                get => classificacao.IdUnidade;
                set => classificacao.IdUnidade = value;
            }

            /// <summary>
            /// A null unit skips the cache; a null result from Consulta also yields a null name.
            /// </summary>
            public string NomeDaUnidade => IdUnidade == null ? null : Cache.UnidadeDeNegocioCache.Consulta(IdUnidade)?.Nome;
        }

        /// <summary>One title's receipt as the grid edits it.</summary>
        public class RecebimentoVM : VmBase
        {
            public RecebimentoVM(RecebimentoDeTitulo recebimento) { Recebimento = recebimento; }

            /// <summary>
            /// BrowsableAttribute keeps this property out of the columns that data binding
            /// generates, so the grid shows only the flattened fields below.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            public RecebimentoDeTitulo Recebimento { get; }

            /// <summary>
            /// Read-only fields come straight from the receipt; IdContaAReceber links the row to
            /// its title in TitulosRecebidos.
            /// </summary>
            public int IdContaAReceber => Recebimento.IdContaAReceber;
            public DateTime DataVencimento => Recebimento.DataVencimento;
            public string NumeroDocumento => Recebimento.NumeroDocumento;
            public string NumeroDoCheque { get => Recebimento.NumeroDoCheque; set { Recebimento.NumeroDoCheque = value; notify(nameof(NumeroDoCheque)); } }
            public decimal ValorPrincipal { get => Recebimento.ValorPrincipal; set { Recebimento.ValorPrincipal = value; altera(nameof(ValorPrincipal)); } }
            public decimal ValorDosDescontos { get => Recebimento.ValorDosDescontos; set { Recebimento.ValorDosDescontos = value; altera(nameof(ValorDosDescontos)); } }
            public decimal ValorDaMulta { get => Recebimento.ValorDaMulta; set { Recebimento.ValorDaMulta = value; altera(nameof(ValorDaMulta)); } }
            public decimal ValorDosJuros { get => Recebimento.ValorDosJuros; set { Recebimento.ValorDosJuros = value; altera(nameof(ValorDosJuros)); } }
            public decimal ValorDeOutrosAcrescimos { get => Recebimento.ValorDeOutrosAcrescimos; set { Recebimento.ValorDeOutrosAcrescimos = value; altera(nameof(ValorDeOutrosAcrescimos)); } }
            public decimal ValorDaVariacaoCambial { get => Recebimento.ValorDaVariacaoCambial; set { Recebimento.ValorDaVariacaoCambial = value; altera(nameof(ValorDaVariacaoCambial)); } }
            /// <summary>
            /// Discounts are subtracted and every other amount added, e.g. principal 100, discounts
            /// 10, fine 2, interest 1, other 0, exchange variation -3 gives 100 - 10 + 2 + 1 + 0 -
            /// 3 = 90.
            /// </summary>
            public decimal ValorParaRecebimento => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDeOutrosAcrescimos + ValorDaVariacaoCambial;

            private void altera(string propriedade)
            {
                // Announces the edited amount and then the net, since every amount feeds
                // ValorParaRecebimento; the outer model's handler refreshes the totals on each of
                // these events.
                notify(propriedade);
                notify(nameof(ValorParaRecebimento));
            }
        }
    }
}
