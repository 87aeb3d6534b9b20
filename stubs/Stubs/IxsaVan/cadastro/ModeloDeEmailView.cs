// Stand-in for the framework's e-mail template editor: account, subject and body (with the
// variables listed), stored on OK (route AdministracaoAPI/ModelosDeEmail/Salva).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using WebserviceClients.Rest;

namespace IxsaVan.cadastro.Views
{
    public class ModeloDeEmailView : Form
    {
        public ModeloDeEmailView(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveis)
        {
            Text = "Modelo de e-mail - " + modelo.Tipo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 360);
            var conta = new ComboBox { Name = "cbConta", DropDownStyle = ComboBoxStyle.DropDownList, Left = 80, Top = 10, Width = 300, DataSource = contas, DisplayMember = "Descricao" };
            var assunto = new TextBox { Name = "tbAssunto", Left = 80, Top = 40, Width = 430, Text = modelo.Assunto };
            var corpo = new TextBox { Name = "tbCorpo", Multiline = true, Left = 80, Top = 70, Width = 430, Height = 200, Text = modelo.Corpo };
            var legenda = new Label { Left = 80, Top = 275, Width = 430, Height = 40, Text = string.Join("  ", variaveis.Select(v => v.Nome)) };
            var ok = new Button { Name = "btOk", Text = "Salvar", Left = 350, Top = 325 };
            var cancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 430, Top = 325, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Conta:", Left = 10, Top = 14 }, conta, new Label { Text = "Assunto:", Left = 10, Top = 44 }, assunto,
                new Label { Text = "Texto:", Left = 10, Top = 74 }, corpo, legenda, ok, cancelar });
            CancelButton = cancelar;
            Load += (s, e) => { if (modelo.IdContaDeEmail.HasValue) conta.SelectedValue = modelo.IdContaDeEmail.Value; };
            conta.ValueMember = "Id";
            ok.Click += (s, e) =>
            {
                modelo.IdContaDeEmail = (conta.SelectedItem as ContaDeEmailDTO)?.Id;
                modelo.Assunto = assunto.Text;
                modelo.Corpo = corpo.Text;
                modelo.Id = RestClient.Post<int>("AdministracaoAPI/ModelosDeEmail/Salva", modelo);
                DialogResult = DialogResult.OK;
            };
        }
    }
}

namespace GRBase.cadastro.Views
{
    public class ModeloDeEmailView : IxsaVan.cadastro.Views.ModeloDeEmailView
    {
        public ModeloDeEmailView(List<DataTransfer.DTO.ContaDeEmailDTO> contas, DataTransfer.DTO.ModeloDeEmailDTO modelo, List<Constants.Constants.Variavel> variaveis)
            : base(contas, modelo, variaveis) { }
    }
}
