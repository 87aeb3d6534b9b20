/*
 * Loads a supplier's bills, payments and settlements from the financial service and keeps the
 * settlements in a private working list. Each bill's paid amount and each payment's used amount
 * are computed from that list. The view chooses a supplier, selects rows, drops payments on bills
 * and removes settlements. Every change edits the working list, recomputes the totals and marks
 * the screen changed, which locks the supplier choice until Salva sends the whole list back or
 * Cancela reloads. The two detail lists show only the settlements of the selected bill or payment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using ExcelUtility;
using Facilities.classes;
using Infra.Type;
using IxsaVan.viewModel;
using PelvoVo.Builders;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Replacing settlements of a supplier: its bills with what was paid on each, its payments
    /// with what each settled; a payment dropped on a bill settles it (up to what is left of
    /// both), a settlement can be removed, and the new settlements are saved together.
    /// </summary>
    public class SubstituicaoDeBaixasViewModel : VmBase
    {
        private readonly ISubstituicaoDeBaixasView view;
        private int? idFornecedor;
        private string nomeDoFornecedor;
        private bool alterado;
        /// <summary>
        /// Working copy of every settlement of the supplier. The detail lists hold these same
        /// objects, filtered, so removing one of their rows removes it here by reference.
        /// </summary>
        private List<DetalheBaixa> baixas = new List<DetalheBaixa>();

        public class DetalheContaAPagar
        {
            public int Id { get; set; }
            public string NumeroDocumento { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string NumeroParcela { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorPago { get; set; }
            /// <summary>
            /// Follows ValorPago once recalcula has filled it: Valor 100 with ValorPago 30 leaves
            /// 70.
            /// </summary>
            public decimal SaldoAPagar => Valor - ValorPago;
        }

        public class DetalhePagamento
        {
            public int Id { get; set; }
            public DateTime? Data { get; set; }
            public string NumeroDoDocumento { get; set; }
            public decimal Valor { get; set; }
            public decimal ValorBaixas { get; set; }
            /// <summary>
            /// Same rule for payments: Valor 500 with 120 already settled leaves 380 to settle.
            /// </summary>
            public decimal SaldoDisponivel => Valor - ValorBaixas;
        }

        /// <summary>
        /// AdicionaBaixa merges into an existing row with the same bill and payment ids, so that
        /// pair identifies a settlement.
        /// </summary>
        public class DetalheBaixa
        {
            public int IdContaAPagar { get; set; }
            public int IdMovimentacaoFinanceira { get; set; }
            public DateTime DataPagamento { get; set; }
            public decimal ValorPago { get; set; }
        }

        public SubstituicaoDeBaixasViewModel(ISubstituicaoDeBaixasView view)
        {
            this.view = view;
        }

        /// <summary>
        /// Rebuilt from the cache on every read: active suppliers only, sorted by name.
        /// </summary>
        public List<ClienteFornecedorDTO> Fornecedores => Facilities.Caches.Cache.ClienteFornecedorCache.Fornecedores.Where(f => f.Ativo).OrderBy(f => f.Nome).ToList();

        public ExtendedBindingList<DetalheContaAPagar> DetalhesContasAPagar { get; } = new ExtendedBindingList<DetalheContaAPagar>();
        public ExtendedBindingList<DetalhePagamento> DetalhesPagamentos { get; } = new ExtendedBindingList<DetalhePagamento>();
        public ExtendedBindingList<DetalheBaixa> DetalhesBaixasDaContaAPagar { get; } = new ExtendedBindingList<DetalheBaixa>();
        public ExtendedBindingList<DetalheBaixa> DetalhesBaixasDoPagamento { get; } = new ExtendedBindingList<DetalheBaixa>();

        public string NomeDoFornecedor
        {
            get => nomeDoFornecedor;
            set
            {
                if (nomeDoFornecedor == value)
                    return;
                nomeDoFornecedor = value;
                notify(nameof(NomeDoFornecedor));
            }
        }

        public int? IdFornecedor
        {
            get => idFornecedor;
            set
            {
                if (idFornecedor == value)
                    return;
                idFornecedor = value;
                // When the cache lookup yields no supplier, the previous name is kept.
                NomeDoFornecedor = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(value)?.Nome ?? NomeDoFornecedor;
                notify(nameof(IdFornecedor));
                // Every supplier change reloads and drops unsaved settlements;
                // SelecaoDeFornecedorHabilitada keeps the choice disabled while changes exist.
                carrega();
            }
        }

        /// <summary>While settlements are changed and not saved, the supplier stays.</summary>
        public bool SelecaoDeFornecedorHabilitada => !alterado;
        /// <summary>
        /// Save and cancel are enabled only while there are unsaved changes, the reverse of the
        /// supplier selection.
        /// </summary>
        public bool SalvamentoHabilitado => alterado;
        public bool CancelamentoHabilitado => alterado;

        private void marcaAlterado(bool valor)
        {
            alterado = valor;
            notify(nameof(SelecaoDeFornecedorHabilitada));
            notify(nameof(SalvamentoHabilitado));
            notify(nameof(CancelamentoHabilitado));
        }

        private void carrega()
        {
            try
            {
                view.showWaitCursor();
                // No supplier maps to 0, which builds an empty position instead of calling the
                // service.
                var id = idFornecedor ?? 0;
                var posicao = id == 0 ? new PosicaoDeBaixasDoFornecedorDTO() : Financeiro.ConsultaPosicaoDeBaixasDoFornecedor(Login.SessionId, id);
                // Copied into screen-side objects so edits do not touch the DTO; Salva converts
                // them back.
                baixas = posicao.Baixas.Select(b => new DetalheBaixa { IdContaAPagar = b.IdContaAPagar, IdMovimentacaoFinanceira = b.IdMovimentacaoFinanceira, DataPagamento = b.DataPagamento, ValorPago = b.ValorPago }).ToList();
                // the settlements' lists are emptied first: the lists' current rows fill them again
                DetalhesBaixasDaContaAPagar.ClearAll();
                DetalhesBaixasDoPagamento.ClearAll();
                // ValorPago and ValorBaixas are left unset here; recalcula fills both from the
                // settlements just loaded.
                DetalhesContasAPagar.Replace(posicao.ContasAPagar.Select(c => new DetalheContaAPagar { Id = c.Id, NumeroDocumento = c.NumeroDocumento, DataVencimento = c.DataVencimento, NumeroParcela = c.NumeroParcela, Valor = c.Valor }));
                DetalhesPagamentos.Replace(posicao.Pagamentos.Select(p => new DetalhePagamento { Id = p.Id, Data = p.Data, NumeroDoDocumento = p.NumeroDoDocumento, Valor = p.Valor }));
                recalcula();
                // A fresh load is the saved state, so this enables the supplier choice again.
                marcaAlterado(false);
                view.SelecionaListaDefault();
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

        private void recalcula()
        {
            // Totals are summed from scratch, not adjusted: settlements of 40 and 25 on a bill
            // give it ValorPago 65.
            foreach (var c in DetalhesContasAPagar.OriginalData)
                c.ValorPago = baixas.Where(b => b.IdContaAPagar == c.Id).Sum(b => b.ValorPago);
            foreach (var p in DetalhesPagamentos.OriginalData)
                p.ValorBaixas = baixas.Where(b => b.IdMovimentacaoFinanceira == p.Id).Sum(b => b.ValorPago);
            // The computed fields raise no change notification, so the grids are told to read
            // every row again.
            DetalhesContasAPagar.ResetBindings();
            DetalhesPagamentos.ResetBindings();
        }

        public void CarregaBaixasDaContaAPagar(int indice)
        {
            // An out-of-range index, such as -1 for no selection, leaves the detail list as it is.
            if (indice < 0 || indice >= DetalhesContasAPagar.Count)
                return;
            DetalhesBaixasDaContaAPagar.Replace(baixas.Where(b => b.IdContaAPagar == DetalhesContasAPagar[indice].Id));
        }

        public void CarregaBaixasDoPagamento(int indice)
        {
            if (indice < 0 || indice >= DetalhesPagamentos.Count)
                return;
            DetalhesBaixasDoPagamento.Replace(baixas.Where(b => b.IdMovimentacaoFinanceira == DetalhesPagamentos[indice].Id));
        }

        /// <summary>Settles the bill with the payment: what is left of the bill, up to what is left of the payment.</summary>
        public void AdicionaBaixa(int indiceDoPagamento, int indiceDaContaAPagar)
        {
            try
            {
                // A negative index means no row at the drop point, and nothing changes.
                if (indiceDoPagamento < 0 || indiceDaContaAPagar < 0)
                    return;
                var pagamento = DetalhesPagamentos[indiceDoPagamento];
                var conta = DetalhesContasAPagar[indiceDaContaAPagar];
                // A payment with 500 left dropped on a bill with 120 left settles 120; a payment
                // with 80 left settles 80 of that bill.
                var valor = Math.Min(pagamento.SaldoDisponivel, conta.SaldoAPagar);
                // The payment is checked first, so when both sides are at zero the message is
                // about the payment.
                if (valor <= 0m)
                    throw new Exception(pagamento.SaldoDisponivel <= 0m ? "O pagamento não tem saldo disponível!" : "A conta a pagar já está quitada!");
                // Dropping the same payment on the same bill again adds to the existing settlement
                // instead of creating a second row.
                var existente = baixas.FirstOrDefault(b => b.IdContaAPagar == conta.Id && b.IdMovimentacaoFinanceira == pagamento.Id);
                if (existente != null)
                    existente.ValorPago += valor;
                else
                    baixas.Add(new DetalheBaixa { IdContaAPagar = conta.Id, IdMovimentacaoFinanceira = pagamento.Id, DataPagamento = pagamento.Data ?? DateTime.Today, ValorPago = valor });
                recalcula();
                // Both detail lists are refreshed because the settlement appears under the bill
                // and under the payment.
                CarregaBaixasDaContaAPagar(indiceDaContaAPagar);
                CarregaBaixasDoPagamento(indiceDoPagamento);
                marcaAlterado(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        private void remove(DetalheBaixa baixa)
        {
            baixas.Remove(baixa);
            recalcula();
            marcaAlterado(true);
        }

        public void RemoveBaixaDeContaAPagar(int indiceDaContaAPagar, int indiceDaBaixa)
        {
            if (indiceDaBaixa < 0 || indiceDaBaixa >= DetalhesBaixasDaContaAPagar.Count)
                return;
            // This row is the same object held in baixas, so it is removed by reference.
            remove(DetalhesBaixasDaContaAPagar[indiceDaBaixa]);
            CarregaBaixasDaContaAPagar(indiceDaContaAPagar);
            // The other detail list may still hold the removed object, so it is emptied until a
            // row of its list is selected again.
            DetalhesBaixasDoPagamento.ClearAll();
        }

        public void RemoveBaixaDePagamento(int indiceDoPagamento, int indiceDaBaixa)
        {
            if (indiceDaBaixa < 0 || indiceDaBaixa >= DetalhesBaixasDoPagamento.Count)
                return;
            remove(DetalhesBaixasDoPagamento[indiceDaBaixa]);
            CarregaBaixasDoPagamento(indiceDoPagamento);
            DetalhesBaixasDaContaAPagar.ClearAll();
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                // The whole working list goes in one call, not only the changes; no supplier is
                // sent as 0.
                Financeiro.SubstituiBaixasDoFornecedor(Login.SessionId, idFornecedor ?? 0,
                    baixas.Select(b => new PosicaoDeBaixasDoFornecedorDTO.Baixa { IdContaAPagar = b.IdContaAPagar, IdMovimentacaoFinanceira = b.IdMovimentacaoFinanceira, DataPagamento = b.DataPagamento, ValorPago = b.ValorPago }).ToList());
                // Reloading reads back what the server kept and clears the changed flag.
                carrega();
                view.showInfo("Baixas substituídas!");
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

        public void Cancela()
        {
            if (view.Confirma("Descarta as alterações?"))
                carrega();
        }

        public void OrdenaContasAPagar(string propriedade) => DetalhesContasAPagar.Sort(propriedade);

        public void OrdenaPagamentos(string propriedade) => DetalhesPagamentos.Sort(propriedade);

        /// <summary>
        /// A circular search that starts after aPartirDe. With 5 items and aPartirDe 3 it checks 4,
        /// 0, 1, 2 and finally 3, so repeated calls step through every match and wrap around.
        /// </summary>
        private static int localiza<T>(IList<T> itens, string texto, int aPartirDe, Func<T, string> chave)
        {
            for (var i = 1; i <= itens.Count; i++)
            {
                var indice = (aPartirDe + i) % itens.Count;
                // A null key or text is treated as empty, and case is ignored.
                if ((chave(itens[indice]) ?? "").IndexOf(texto ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    return indice;
            }
            // Also the result for an empty list, where the loop never runs and the modulo is never
            // reached.
            return -1;
        }

        /// <summary>The next bill after the one at indice whose document holds the text; -1 when none.</summary>
        public int LocalizaContaAPagar(string texto, int indice) => localiza(DetalhesContasAPagar, texto, indice, c => c.NumeroDocumento);

        public int LocalizaPagamento(string texto, int indice) => localiza(DetalhesPagamentos, texto, indice, p => p.NumeroDoDocumento);

        public void ExportaParaExcel()
        {
            try
            {
                view.showWaitCursor();
                // The writer receives this view model itself, and its output is passed to
                // XlsViewer.
                XlsViewer.View(new SubstituicaodeBaixasExcelWriter().Write(this));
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
    }
}
