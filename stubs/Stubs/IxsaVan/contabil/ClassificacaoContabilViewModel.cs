// Stand-in for the framework's accounting classification view model: the ledger account, cost
// centre and business unit of an entry, chosen through the framework's selection dialogs and
// kept in the entry's ClassificacaoContabilDTO.
using System;
using System.Linq;
using DataTransfer.DTO;
using IxsaVan.generico;
using WebserviceClients;

namespace IxsaVan.contabil.ViewModels
{
    public class ClassificacaoContabilViewModel : IxsaVan.viewModel.VmBase
    {
        private readonly IView view;
        private readonly ClassificacaoContabilDTO classificacao;

        public ClassificacaoContabilViewModel(IView view, bool isModoConsulta, ClassificacaoContabilDTO classificacao)
        {
            this.view = view;
            IsModoConsulta = isModoConsulta;
            this.classificacao = classificacao ?? new ClassificacaoContabilDTO();
        }

        public bool IsModoConsulta { get; }

        /// <summary>The one classification line the screen edits.</summary>
        private ClassificacaoContabilDTO.Item linha
        {
            get
            {
                if (classificacao.Itens.Count == 0)
                    classificacao.Itens.Add(new ClassificacaoContabilDTO.Item { Valor = classificacao.Valor });
                return classificacao.Itens[0];
            }
        }

        public decimal Valor
        {
            get => classificacao.Valor;
            set { classificacao.Valor = value; notify(nameof(Valor)); }
        }

        private ContaContabilDTO conta => linha.IdContaContabil == null ? null : ErpServer.Consulta<ContaContabilDTO>(linha.IdContaContabil.Value);

        public string DescricaoDaContaContabil => conta == null ? null : conta.Classificacao + " - " + conta.Nome;

        public string DescricaoDoCentroDeCustos => linha.IdCentroDeCustos == null ? null : ErpServer.Consulta<CentroDeCustoDTO>(linha.IdCentroDeCustos.Value)?.Nome;

        public string DescricaoDaUnidadeDeNegocio => linha.IdUnidadeDeNegocio == null ? null : ErpServer.Consulta<UnidadeDeNegocioDTO>(linha.IdUnidadeDeNegocio.Value)?.Nome;

        public bool IsCentroDeCustosVisivel => conta?.ExigeCentroDeCustos == true;

        public bool IsUnidadeDeNegocioVisivel => conta?.ExigeUnidadeDeNegocios == true;

        public void Notifica()
        {
            notify(nameof(Valor));
            notify(nameof(DescricaoDaContaContabil));
            notify(nameof(DescricaoDoCentroDeCustos));
            notify(nameof(DescricaoDaUnidadeDeNegocio));
            notify(nameof(IsCentroDeCustosVisivel));
            notify(nameof(IsUnidadeDeNegocioVisivel));
        }

        public void SelecionaContaContabil()
        {
            if (IsModoConsulta) return;
            using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(true))
            {
                if (selecao.ShowDialog() != System.Windows.Forms.DialogResult.OK || selecao.ContaSelecionada == null) return;
                linha.IdContaContabil = selecao.ContaSelecionada.Id;
            }
            if (!IsCentroDeCustosVisivel) linha.IdCentroDeCustos = null;
            if (!IsUnidadeDeNegocioVisivel) linha.IdUnidadeDeNegocio = null;
            Notifica();
        }

        public void SelecionaCentroDeCustos()
        {
            if (IsModoConsulta) return;
            var itens = ErpServer.Lista<CentroDeCustoDTO>().Select(c => new Domain.selectable.SelectableItem(false, c.Id, c.Nome));
            var item = view.SelecionaItem("Centro de custos", itens);
            if (item == null) return;
            linha.IdCentroDeCustos = item.Id;
            Notifica();
        }

        public void SelecionaUnidadeDeNegocio()
        {
            if (IsModoConsulta) return;
            var itens = ErpServer.Lista<UnidadeDeNegocioDTO>().Where(u => u.Ativa).Select(u => new Domain.selectable.SelectableItem(false, u.Id, u.Nome));
            var item = view.SelecionaItem("Unidade de negócio", itens);
            if (item == null) return;
            linha.IdUnidadeDeNegocio = item.Id;
            Notifica();
        }

        /// <summary>Splits the value over several accounts in the framework's dialog; its lines become the classification's items.</summary>
        public void Distribui()
        {
            if (IsModoConsulta) return;
            classificacao.RedistribuiValores(Valor);
            using (var dialogo = new IxsaVan.contabil.Views.DistribuicaoContabilView(classificacao))
                if (dialogo.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            Notifica();
        }

        public void Valida()
        {
            if (linha.IdContaContabil == null)
                throw new Exception("Conta contábil não informada!");
            if (IsCentroDeCustosVisivel && linha.IdCentroDeCustos == null)
                throw new Exception("Centro de custos não informado!");
            if (IsUnidadeDeNegocioVisivel && linha.IdUnidadeDeNegocio == null)
                throw new Exception("Unidade de negócio não informada!");
        }
    }
}

namespace GRBase.contabil.ViewModels
{
    public class ClassificacaoContabilViewModel : IxsaVan.contabil.ViewModels.ClassificacaoContabilViewModel
    {
        public ClassificacaoContabilViewModel(IxsaVan.generico.IView view, bool isModoConsulta, DataTransfer.DTO.ClassificacaoContabilDTO classificacao)
            : base(view, isModoConsulta, classificacao) { }
    }
}
