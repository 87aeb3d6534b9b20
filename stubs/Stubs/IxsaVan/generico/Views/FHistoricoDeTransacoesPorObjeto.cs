// Stand-in for the framework's transaction log dialog: lists the server stand-in's log
// records (table "HistoricoDeTransacao": Tabela, IdObjeto, Data, Usuario, Acao) of one record.
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using WebserviceClients;

namespace IxsaVan.generico.Views
{
    public class FHistoricoDeTransacoesPorObjeto : Form
    {
        public FHistoricoDeTransacoesPorObjeto(string tabela, int idObjeto, string descricao)
        {
            Text = "Histórico de transações - " + descricao;
            Width = 640;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            var grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.DataSource = ErpServer.Lista<JObject>("HistoricoDeTransacao")
                .Where(h => (string)h["Tabela"] == tabela && (int?)h["IdObjeto"] == idObjeto)
                .Select(h => new { Data = (string)h["Data"], Usuário = (string)h["Usuario"], Ação = (string)h["Acao"] }).ToList();
            Controls.Add(grid);
        }
    }
}

namespace GRBase.generico.Views
{
    public class FHistoricoDeTransacoesPorObjeto : IxsaVan.generico.Views.FHistoricoDeTransacoesPorObjeto
    {
        public FHistoricoDeTransacoesPorObjeto(string tabela, int idObjeto, string descricao) : base(tabela, idObjeto, descricao) { }
    }
}
