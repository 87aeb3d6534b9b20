// Stand-in for the framework's e-mail template dialog: the sending account, the subject and the
// text of the template, with the variables that may be put in them. OK keeps the edits in the
// template given and stores it (route AdministracaoAPI/ModelosDeEmail/Salva).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace IxsaVan.cadastro.Views
{
    public class ModeloDeEmailView : Form
    {
        public ModeloDeEmailView(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<global::Constants.Constants.Variavel> variaveis)
        {
            Text = "Modelo de e-mail - " + modelo.Tipo;
            Width = 640;
            Height = 440;
            StartPosition = FormStartPosition.CenterParent;
            FormClosed += (s, e) => IxsaVan.generico.GenericForm.SoltaOsPossuidos(this); // its message boxes (see GenericForm.OnFormClosed)
            var cbConta = new ComboBox { Name = "cbConta", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top, DataSource = contas, DisplayMember = "Descricao", ValueMember = "Id" };
            var tbAssunto = new TextBox { Name = "tbAssunto", Dock = DockStyle.Top, Text = modelo.Assunto };
            var tbTexto = new TextBox { Name = "tbTexto", Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, Text = modelo.Texto };
            var lbVariaveis = new ListBox { Name = "lbVariaveis", Dock = DockStyle.Right, Width = 180, DataSource = variaveis, DisplayMember = "Nome" };
            lbVariaveis.DoubleClick += (s, e) => { if (lbVariaveis.SelectedItem != null) tbTexto.SelectedText = lbVariaveis.SelectedItem.ToString(); };
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var ok = new Button { Name = "btOk", Text = "OK" };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) =>
            {
                if (cbConta.SelectedValue == null) { MessageBox.Show(this, "Informe a conta de e-mail!", Text); return; }
                modelo.IdConta = (int)cbConta.SelectedValue;
                modelo.Assunto = tbAssunto.Text;
                modelo.Texto = tbTexto.Text;
                modelo.Id = WebserviceClients.Rest.RestClient.Post<int>("AdministracaoAPI/ModelosDeEmail/Salva", modelo);
                DialogResult = DialogResult.OK;
            };
            botoes.Controls.Add(cancelar);
            botoes.Controls.Add(ok);
            Controls.Add(tbTexto);
            Controls.Add(lbVariaveis);
            Controls.Add(tbAssunto);
            Controls.Add(new Label { Text = "Assunto:", Dock = DockStyle.Top });
            Controls.Add(cbConta);
            Controls.Add(new Label { Text = "Conta de e-mail:", Dock = DockStyle.Top });
            Controls.Add(botoes);
            Load += (s, e) => { if (contas.Any(c => c.Id == modelo.IdConta)) cbConta.SelectedValue = modelo.IdConta; };
            CancelButton = cancelar;
        }
    }
}

namespace GRBase.cadastro.Views
{
    using System.Collections.Generic;
    using DataTransfer.DTO;

    public class ModeloDeEmailView : IxsaVan.cadastro.Views.ModeloDeEmailView
    {
        public ModeloDeEmailView(List<ContaDeEmailDTO> contas, ModeloDeEmailDTO modelo, List<global::Constants.Constants.Variavel> variaveis) : base(contas, modelo, variaveis) { }
    }
}
