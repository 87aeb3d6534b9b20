// Stand-in for the ERP client's dialog that manages the payroll parameters: an editable grid of
// the accounts whose payroll values are owed to a supplier, saved to the server stand-in.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.selecao
{
    public class FListaParametrosDeFolhaDePagamento : Form
    {
        private readonly BindingList<ParametroDeFolhaDePagamentoDTO> parametros;

        public FListaParametrosDeFolhaDePagamento()
        {
            Text = "Parâmetros de folha de pagamento";
            Width = 700;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += (s, e) => IxsaVan.generico.GenericForm.SoltaOsPossuidos(this); // its message boxes (see GenericForm.OnFormClosed)
            parametros = new BindingList<ParametroDeFolhaDePagamentoDTO>(ErpServer.Lista<ParametroDeFolhaDePagamentoDTO>()) { AllowNew = true };
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = parametros };
            var salvar = new Button { Text = "Salvar", Dock = DockStyle.Bottom };
            salvar.Click += (s, e) => salva();
            Controls.Add(grid);
            Controls.Add(salvar);
        }

        private void salva()
        {
            try
            {
                foreach (var id in ErpServer.Lista<ParametroDeFolhaDePagamentoDTO>().Select(p => p.Id).Except(parametros.Select(p => p.Id)))
                    ErpServer.Exclui<ParametroDeFolhaDePagamentoDTO>(id);
                foreach (var parametro in parametros)
                {
                    var conta = ErpServer.Consulta<ContaContabilDTO>(parametro.IdContaContabil) ?? throw new Exception("Conta contábil " + parametro.IdContaContabil + " não encontrada!");
                    parametro.CodigoReduzidoDaContaContabil = conta.CodigoReduzido;
                    parametro.NomeDaContaContabil = conta.Nome;
                    parametro.NomeDoFornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(parametro.IdFornecedor)?.Nome;
                    ErpServer.Salva(parametro);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

namespace GRBase.selecao
{
    public class FListaParametrosDeFolhaDePagamento : IxsaVan.selecao.FListaParametrosDeFolhaDePagamento { }
}
