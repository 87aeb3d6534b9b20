/*
 * Builds simple WinForms dialogs on top of an existing Form. The constructor sets the form's
 * title, size and placement, then docks a two-column table for the fields and a bottom strip for
 * the buttons. Every field helper goes through Campo, which adds a label and a control as the next
 * pair of cells, so fields appear in the order they are called. Texto, Valor and Lista also bind
 * their control to a source object. Botao validates the form's children before it runs its action.
 */
using System;
using System.Windows.Forms;

namespace PelvoVo.Views
{
    /// <summary>
    /// Lays out the plain forms written for views the first commit lacks: a column of labelled
    /// fields bound to the view model, and a row of buttons at the bottom.
    /// </summary>
    internal class FormularioSimples
    {
        private readonly Form form;
        /// <summary>
        /// With ColumnCount fixed at 2, each label and control pair that Campo adds fills exactly
        /// one row.
        /// </summary>
        private readonly TableLayoutPanel campos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        /// <summary>
        /// The buttons flow right to left, so the first button added sits rightmost:
        /// SalvarECancelar's Cancelar ends up to the right of Salvar.
        /// </summary>
        private readonly FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 38, Padding = new Padding(4) };

        /// <summary>
        /// Width and height are the size of the whole window, borders included. The dialog opens
        /// centred on its owner and cannot be minimized.
        /// </summary>
        public FormularioSimples(Form form, string titulo, int largura = 480, int altura = 360)
        {
            this.form = form;
            form.Text = titulo;
            form.Width = largura;
            form.Height = altura;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            // The label column is a fixed 150 pixels wide, and the control column takes all the
            // remaining width.
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // The table is added before the button strip. WinForms docks the last-added control
            // first, so the bottom strip keeps its 38 pixels and the Fill table gets the rest.
            form.Controls.Add(campos);
            form.Controls.Add(botoes);
        }

        /// <summary>A grid column of the property; amounts (#,##0.00) right-aligned, as the other grids show them.</summary>
        public static DataGridViewTextBoxColumn Coluna(string propriedade, string titulo, string formato = null) =>
            new DataGridViewTextBoxColumn { Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo,
                DefaultCellStyle = { Format = formato, Alignment = formato == "#,##0.00" ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet } };

        public T Campo<T>(string rotulo, T controle) where T : Control
        {
            controle.Dock = DockStyle.Fill;
            // The top padding of 6 pushes the label text down, roughly level with the text of the
            // control in the same row.
            campos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Padding = new Padding(0, 6, 0, 0) });
            campos.Controls.Add(controle);
            return controle;
        }

        public TextBox Texto(string rotulo, object fonte, string propriedade, bool somenteLeitura = false)
        {
            var caixa = Campo(rotulo, new TextBox { ReadOnly = somenteLeitura, Name = propriedade });
            // With formatting enabled, the binding converts between the property's type and the
            // text. OnValidation writes to the source only when the box is validated, and Botao
            // forces that through ValidateChildren.
            caixa.DataBindings.Add("Text", fonte, propriedade, true, DataSourceUpdateMode.OnValidation);
            return caixa;
        }

        public TextBox Valor(string rotulo, object fonte, string propriedade)
        {
            var caixa = Campo(rotulo, new TextBox { TextAlign = HorizontalAlignment.Right, Name = propriedade });
            // A null in the source shows as zero. Values use thousands grouping and two decimals
            // in the current culture, so 1234.5 shows as 1,234.50 under en-US.
            caixa.DataBindings.Add("Text", fonte, propriedade, true, DataSourceUpdateMode.OnValidation, 0m, "#,##0.00");
            return caixa;
        }

        public ComboBox Lista(string rotulo, object itens, string membroDeExibicao, string membroDeValor, object fonte, string propriedade)
        {
            // DropDownList lets the user pick only from the list, never type a value.
            var combo = Campo(rotulo, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = propriedade });
            combo.DisplayMember = membroDeExibicao;
            combo.ValueMember = membroDeValor;
            // DataSource is set after DisplayMember and ValueMember, so the list is built with
            // those members already in place.
            combo.DataSource = itens;
            // Without a value member, the whole selected item is bound; with one, only that
            // member's value is bound. OnPropertyChanged writes to the source as soon as the
            // selection changes, not at validation.
            combo.DataBindings.Add(membroDeValor == null ? "SelectedItem" : "SelectedValue", fonte, propriedade, true, DataSourceUpdateMode.OnPropertyChanged);
            return combo;
        }

        public Button Botao(string texto, Action acao)
        {
            // The name drops any dots from the text, so "Parcelar..." becomes btParcelar.
            var botao = new Button { Text = texto, Width = 90, Name = "bt" + texto.Replace(".", "") };
            botao.Click += (s, e) =>
            {
                // Validating first pushes every pending OnValidation binding into the source. This
                // way the action sees what was typed even while focus is still inside a text box.
                form.ValidateChildren();
                acao();
            };
            botoes.Controls.Add(botao);
            return botao;
        }

        /// <summary>Salvar (the form's accept button) and Cancelar (closes with Cancel).</summary>
        public void SalvarECancelar(Action salva, bool isModoConsulta = false)
        {
            // In consult mode the only button is Fechar. Setting DialogResult closes the modal
            // form with Cancel.
            var cancelar = Botao(isModoConsulta ? "Fechar" : "Cancelar", () => form.DialogResult = DialogResult.Cancel);
            // Pressing Esc clicks this button.
            form.CancelButton = cancelar;
            if (isModoConsulta)
                return;
            // Pressing Enter clicks Salvar. Unlike Cancelar, it sets no DialogResult itself, so
            // whether the form closes depends on the salva action.
            form.AcceptButton = Botao("Salvar", salva);
        }
    }
}
