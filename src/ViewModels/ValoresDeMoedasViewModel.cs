/*
 * Builds the navigation tree from two service reads, all currencies and all their values. The view
 * sets MoedaDTO, Ano and Mes from the chosen node and then calls CarregaCotacoes to fill the grid.
 * Currency edits go through view dialogs, and the view updates its own tree nodes; value edits and
 * deletions reload the grid from the service. The permission flags depend on the logged user's
 * access to two actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using Infra.Constants;
using Infra.Type;
using Infra.TypeExtension;
using IxsaVan.viewModel;
using PelvoVo.Interfaces;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    /// <summary>
    /// Currencies and their values: a tree of currency, year and month (the months that have
    /// values), and the values of the currency in the year or month chosen.
    /// </summary>
    public class ValoresDeMoedasViewModel : VmBase
    {
        private readonly IValoresDeMoedasView view;

        /// <summary>A node of the currency tree: its text, what it stands for and its children.</summary>
        public class No
        {
            public int Id { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// Holds a MoedaDTO on currency nodes, the year number on year nodes and the month
            /// number on month nodes; the root has none.
            /// </summary>
            public object Data { get; set; }
            public List<No> Nodes { get; } = new List<No>();
        }

        public class Arvore
        {
            public No RootNode { get; } = new No { Text = "Moedas" };
        }

        public ValoresDeMoedasViewModel(IValoresDeMoedasView view)
        {
            this.view = view;
        }

        public ExtendedBindingList<ValorDeMoedaDTO> ValoresDeMoedas { get; } = new ExtendedBindingList<ValorDeMoedaDTO>();

        /// <summary>
        /// Set by the view from the selected node; null means no currency is chosen.
        /// </summary>
        public MoedaDTO MoedaDTO { get; set; }
        public int Ano { get; set; }
        public int Mes { get; set; }

        /// <summary>
        /// Creating, changing and deleting currencies share one permission, and the three value
        /// operations share another.
        /// </summary>
        public bool InclusaoDeMoedasPermitida => Login.PodeAcessar(Acao.MANTER_MOEDAS);
        public bool AlteracaoDeMoedasPermitida => Login.PodeAcessar(Acao.MANTER_MOEDAS);
        public bool ExclusaoDeMoedasPermitida => Login.PodeAcessar(Acao.MANTER_MOEDAS);
        public bool InclusaoDeCotacoesPermitida => Login.PodeAcessar(Acao.MANTER_COTACOES_DE_MOEDAS);
        public bool AlteracaoDeCotacoesPermitida => Login.PodeAcessar(Acao.MANTER_COTACOES_DE_MOEDAS);
        public bool ExclusaoDeCotacoesPermitida => Login.PodeAcessar(Acao.MANTER_COTACOES_DE_MOEDAS);

        /// <summary>The currencies, each with the years and months in which it has values.</summary>
        public Arvore ArvoreDeMoedas
        {
            // Each read calls the service twice and builds a new tree.
            get
            {
                var arvore = new Arvore();
                // One call fetches the values of every currency (null id, year and month 0), and
                // they are grouped below in memory instead of with one call per currency.
                var valores = Financeiro3.ListaValoresDeMoedas(Login.SessionId, null, 0, 0);
                foreach (var moeda in Financeiro3.ListaMoedas(Login.SessionId).OrderBy(m => m.Nome))
                {
                    var noMoeda = new No { Id = moeda.Id, Text = moeda.Nome, Data = moeda };
                    foreach (var ano in valores.Where(v => v.IdMoeda == moeda.Id).GroupBy(v => v.Data.Year).OrderBy(g => g.Key))
                    {
                        // A year whose values fall in March, January and March again gets two
                        // month children, January then March.
                        var noAno = new No { Text = ano.Key.ToString("0000"), Data = ano.Key };
                        foreach (var mes in ano.Select(v => v.Data.Month).Distinct().OrderBy(m => m))
                            noAno.Nodes.Add(new No { Text = mes.Name(), Data = mes });
                        noMoeda.Nodes.Add(noAno);
                    }
                    arvore.RootNode.Nodes.Add(noMoeda);
                }
                return arvore;
            }
        }

        public void CarregaCotacoes()
        {
            try
            {
                view.showWaitCursor();
                // Without a currency the grid is emptied; otherwise the values are sorted by date.
                ValoresDeMoedas.Replace(MoedaDTO == null ? new List<ValorDeMoedaDTO>()
                    : Financeiro3.ListaValoresDeMoedas(Login.SessionId, MoedaDTO.Id, Ano, Mes).OrderBy(v => v.Data));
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

        public void IncluiMoeda()
        {
            var moeda = new MoedaDTO();
            // The tree gets a node only when the dialog returns true.
            if (view.EditaMoeda(moeda))
                view.IncluiMoedaNaArvore(moeda);
        }

        public void AlteraMoeda()
        {
            if (MoedaDTO == null)
                return;
            // The dialog edits a copy, so a cancelled edit leaves the selected currency unchanged.
            // On confirm only name, symbol and timestamp are copied back, which keeps the object
            // the tree already holds.
            var moeda = WebserviceClients.ErpServer.Copia<MoedaDTO>(MoedaDTO);
            if (!view.EditaMoeda(moeda))
                return;
            MoedaDTO.Nome = moeda.Nome;
            MoedaDTO.Simbolo = moeda.Simbolo;
            MoedaDTO.TimeStamp = moeda.TimeStamp;
            view.AlteraMoedaNaArvore(MoedaDTO);
        }

        public void ExcluiMoeda()
        {
            try
            {
                if (MoedaDTO == null || !view.Confirma($"Confirma a exclusão da moeda {MoedaDTO.Nome}?"))
                    return;
                Financeiro3.ExcluiMoeda(Login.SessionId, MoedaDTO.Id);
                view.ExcluiMoedaDaArvore(MoedaDTO);
                // After a deletion nothing is selected and the grid is emptied, so later commands
                // see no currency.
                MoedaDTO = null;
                ValoresDeMoedas.ClearAll();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaLogDeMoeda()
        {
            if (MoedaDTO != null)
                view.ApresentaHistoricoDeTransacoes("MOEDA", MoedaDTO.Id, MoedaDTO.Nome);
        }

        public void AtualizaMoedas()
        {
            try
            {
                // Reloading the tree also drops the current selection and the grid contents.
                view.CarregaArvore();
                MoedaDTO = null;
                ValoresDeMoedas.ClearAll();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void IncluiCotacao()
        {
            if (MoedaDTO == null)
            {
                view.showInfo("Para esta operação, selecione uma moeda");
                return;
            }
            // A new value starts out dated today for the selected currency.
            var valor = new ValorDeMoedaDTO { IdMoeda = MoedaDTO.Id, Data = DateTime.Today };
            if (!view.EditaCotacao(MoedaDTO, valor))
                return;
            // The month node of the edited date is selected so the view can show the new value in
            // its month.
            view.SelecionaNodeMes(MoedaDTO, valor.Data.Year, valor.Data.Month);
        }

        public void AlteraCotacao(int indice)
        {
            if (MoedaDTO == null || indice < 0 || indice >= ValoresDeMoedas.Count)
                return;
            // Edited as a copy; the grid is reloaded from the service only when the dialog
            // confirms.
            var valor = WebserviceClients.ErpServer.Copia<ValorDeMoedaDTO>(ValoresDeMoedas[indice]);
            if (view.EditaCotacao(MoedaDTO, valor))
                CarregaCotacoes();
        }

        public void ExcluiCotacao(int indice)
        {
            try
            {
                if (indice < 0 || indice >= ValoresDeMoedas.Count)
                    return;
                var valor = ValoresDeMoedas[indice];
                if (!view.Confirma($"Confirma a exclusão da cotação de {valor.Data:dd/MM/yyyy}?"))
                    return;
                // Deletes by the value's id and then reads the grid again with the current
                // currency, year and month.
                Financeiro3.ExcluiValorDeMoeda(Login.SessionId, valor.Id);
                CarregaCotacoes();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        public void ConsultaLogDeCotacao(int indice)
        {
            if (indice >= 0 && indice < ValoresDeMoedas.Count)
                view.ApresentaHistoricoDeTransacoes("VALOR_DE_MOEDA", ValoresDeMoedas[indice].Id, ValoresDeMoedas[indice].Data.ToString("dd/MM/yyyy"));
        }
    }
}
