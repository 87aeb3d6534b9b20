/*
 * Backs a dialog for picking one balance reconciliation from a list. The constructor copies the
 * given reconciliations into a sortable binding list and works out the starting row from an
 * optional default id. The view supplies the chosen row through Posicao; selecting stores that
 * item in Conciliacao and closes the view with a true result.
 */
using DataTransfer.Proxy;
using IxsaVan.generico;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoVo.ViewModels
{
    public class SelecionaConciliacaoViewModel
    {
        public ExtendedBindingList<ConciliacaoDeSaldoProxy> Conciliacoes { get; set; }
        public ConciliacaoDeSaldoProxy Conciliacao { get; set; }
        /// <summary>
        /// Stays 0 when no default id is given or when no reconciliation has that id.
        /// </summary>
        public int PosicaoInicial { get; private set; }
        public Int32 Posicao { get; set; }

        private readonly IView view;
        private readonly Int32? idConciliacaoDefault;

        public SelecionaConciliacaoViewModel(IView view,
                                             IEnumerable<ConciliacaoDeSaldoProxy> conciliacoes,
                                             Int32? idConciliacaoDefault)
        {
            this.view = view;
            this.idConciliacaoDefault = idConciliacaoDefault;
            Conciliacoes = new ExtendedBindingList<ConciliacaoDeSaldoProxy>(conciliacoes.ToList());
            calculaPosicaoInicial();
        }

        public void OrdenaConciliacoes(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Any sort error is shown to the user, and the finally block restores the default
                // cursor in either case.
                Conciliacoes.Sort(nomeDaPropriedade);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void SelecionaConciliacao()
        {
            try
            {
                // An out-of-range Posicao, such as 0 on an empty list, is swallowed: Conciliacao
                // keeps its previous value and the view stays open.
                Conciliacao = Conciliacoes[Posicao];
                view.Fecha(true);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        private void calculaPosicaoInicial()
        {
            if (!idConciliacaoDefault.HasValue)
                return;

            var conciliacao = Conciliacoes.FirstOrDefault(c => c.Id == idConciliacaoDefault.Value);

            if (conciliacao == null)
                return;

            // This is computed once on the original order, so later sorting does not update it.
            PosicaoInicial = Conciliacoes.IndexOf(conciliacao);
        }
    }
}
