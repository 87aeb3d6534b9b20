// Stand-in for the framework's split of a value over several accounts: one line a ledger account
// (chosen in the account selection) and its share; OK takes the lines once they add up to the value.
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.contabil.Views
{
    public class DistribuicaoContabilView : Form
    {
        private readonly DataGridView grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public DistribuicaoContabilView(ClassificacaoContabilDTO classificacao)
        {
            Text = $"Dividir {classificacao.Valor:#,##0.00}";
            StartPosition = FormStartPosition.CenterParent;
            Width = 560;
            Height = 320;
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Conta", HeaderText = "Conta contábil", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Valor", HeaderText = "Valor", ValueType = typeof(decimal), DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            foreach (var item in classificacao.Itens.Where(i => i.IdContaContabil != null))
                adiciona(new ClassificacaoContabilDTO.Item { IdContaContabil = item.IdContaContabil, IdCentroDeCustos = item.IdCentroDeCustos, IdUnidadeDeNegocio = item.IdUnidadeDeNegocio, IdClienteFornecedor = item.IdClienteFornecedor, Valor = item.Valor },
                    ErpServer.Consulta<ContaContabilDTO>(item.IdContaContabil.Value));
            var btIncluir = new Button { Name = "btIncluir", Text = "Incluir conta...", AutoSize = true };
            btIncluir.Click += (s, e) =>
            {
                using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(true))
                    if (selecao.ShowDialog() == DialogResult.OK && selecao.ContaSelecionada != null)
                        adiciona(new ClassificacaoContabilDTO.Item { IdContaContabil = selecao.ContaSelecionada.Id, Valor = classificacao.Valor - itens().Sum(i => i.Valor) }, selecao.ContaSelecionada);
            };
            var btExcluir = new Button { Name = "btExcluir", Text = "Excluir", AutoSize = true };
            btExcluir.Click += (s, e) => { if (grid.CurrentRow != null) grid.Rows.Remove(grid.CurrentRow); };
            var btOk = new Button { Name = "btOk", Text = "OK", AutoSize = true };
            btOk.Click += (s, e) =>
            {
                grid.EndEdit();
                if (!grid.Rows.Cast<DataGridViewRow>().Any() || itens().Sum(i => i.Valor) != classificacao.Valor)
                {
                    MessageBox.Show($"A soma das contas deve ser {classificacao.Valor:#,##0.00}!", Text);
                    return;
                }
                classificacao.Itens = itens().ToList();
                DialogResult = DialogResult.OK;
            };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, AutoSize = true };
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk, btExcluir, btIncluir });
            Controls.Add(grid);
            Controls.Add(botoes);
            CancelButton = btCancelar;
        }

        private void adiciona(ClassificacaoContabilDTO.Item item, ContaContabilDTO conta) =>
            grid.Rows[grid.Rows.Add(conta?.Classificacao + " - " + conta?.Nome, item.Valor)].Tag = item;

        /// <summary>The lines' items with the values typed in the grid.</summary>
        private System.Collections.Generic.IEnumerable<ClassificacaoContabilDTO.Item> itens() =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => { var item = (ClassificacaoContabilDTO.Item)r.Tag; item.Valor = (decimal?)r.Cells["Valor"].Value ?? 0; return item; });
    }
}
