// Stand-in for the framework's customer/supplier record dialog: a plain form with the names and
// the CNPJ/CPF; OK stores the record on the server (giving a new one its id).
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients;

namespace IxsaVan.cadastro.Views
{
    public class ClienteFornecedorView : Form
    {
        public ClienteFornecedorView(ClienteFornecedorDTO clienteFornecedor, bool somenteLeitura)
        {
            Text = "Cliente/fornecedor";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += (s, e) => IxsaVan.generico.GenericForm.SoltaOsPossuidos(this); // its message boxes (see GenericForm.OnFormClosed)
            MinimizeBox = MaximizeBox = false;
            Width = 420;
            Height = 190;
            TextBox caixa(string nome, string rotulo, string valor, int linha)
            {
                Controls.Add(new Label { Text = rotulo, Left = 10, Top = 13 + 28 * linha, Width = 100 });
                var tb = new TextBox { Name = nome, Left = 115, Top = 10 + 28 * linha, Width = 270, Text = valor, ReadOnly = somenteLeitura };
                Controls.Add(tb);
                return tb;
            }
            var tbNome = caixa("tbNome", "Nome:", clienteFornecedor.Nome, 0);
            var tbNomeFantasia = caixa("tbNomeFantasia", "Nome fantasia:", clienteFornecedor.NomeFantasia, 1);
            var tbCnpjCpf = caixa("tbCnpjCpf", clienteFornecedor.Juridica ? "CNPJ:" : "CPF:", clienteFornecedor.Juridica ? clienteFornecedor.Cnpj : clienteFornecedor.Cpf, 2);
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 230, Top = 100, Enabled = !somenteLeitura };
            var btCancelar = new Button { Text = "Cancelar", Left = 310, Top = 100, DialogResult = DialogResult.Cancel };
            btSalvar.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(tbNome.Text))
                {
                    MessageBox.Show(this, "O nome é obrigatório!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                clienteFornecedor.Nome = tbNome.Text.Trim();
                clienteFornecedor.NomeFantasia = tbNomeFantasia.Text.Trim();
                if (clienteFornecedor.Juridica) clienteFornecedor.Cnpj = tbCnpjCpf.Text.Trim();
                else clienteFornecedor.Cpf = tbCnpjCpf.Text.Trim();
                clienteFornecedor.Id = ErpServer.Salva(ErpServer.Copia<ClienteFornecedorDTO>(clienteFornecedor));
                DialogResult = DialogResult.OK;
            };
            Controls.Add(btSalvar);
            Controls.Add(btCancelar);
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
        }
    }
}
