// Stand-in for the UI framework's base forms: a plain Windows Forms form that implements IView
// with message boxes and cursors. GenericFormChild is opened as an MDI child, GenericFormModal
// with ShowDialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.selectable;
using IxsaVan.generico.Views;
using System.Windows.Forms;
using Facilities.classes;
using PdfUtility;

namespace IxsaVan.generico
{
    public partial class GenericForm : Form, GRBase.generico.IView, System.ComponentModel.INotifyPropertyChanged
    {
        private readonly List<string> mensagens = new List<string>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// From Load on (the screens add their bindings in Load), each binding is joined as it is
        /// added: whenever its source tells of a change (INotifyPropertyChanged), all the bindings to
        /// that source read it again, as .NET's binding manager of the source does: Mono's bindings
        /// only push the controls' values to the source. What the controls push back while they
        /// are read is not read again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (var grid in grades(this))
                grid.DataBindingComplete += (s, a) => { tipaCelulas(grid); ouveInclusoes(grid); };
            foreach (var controle in new[] { this }.Concat(descendentes(this)))
                controle.DataBindings.CollectionChanged += (s, a) => { if (a.Element is Binding binding) liga(binding); };
            base.OnLoad(e);
            LigaBindings(this);
        }

        private static IEnumerable<Control> descendentes(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(filho => new[] { filho }.Concat(descendentes(filho)));

        private readonly Dictionary<object, List<Binding>> bindingsPorFonte = new Dictionary<object, List<Binding>>();

        private readonly HashSet<Binding> ligados = new HashSet<Binding>();

        public void LigaBindings(Control raiz)
        {
            foreach (Binding binding in raiz.DataBindings)
                liga(binding);
            foreach (Control filho in raiz.Controls)
                LigaBindings(filho);
        }

        private void liga(Binding binding)
        {
            if (!ligados.Add(binding))
                return;
            if (binding.FormattingEnabled)
                binding.Parse += leNumero;
            if (binding.Control is ComboBox combo && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                escreveDoCombo(combo, binding);
            if (!(binding.DataSource is System.ComponentModel.INotifyPropertyChanged fonte))
                return;
            if (!bindingsPorFonte.TryGetValue(fonte, out var bindings))
            {
                bindingsPorFonte[fonte] = bindings = new List<Binding>();
                var lendo = false;
                fonte.PropertyChanged += (s, a) =>
                {
                    // Not again while reading (a control that writes back would loop), and not
                    // into a control that the user is typing in (as .NET leaves the binding
                    // that is writing; one that never writes, and a control's Enabled or Visible,
                    // are read).
                    if (IsDisposed || lendo) return;
                    lendo = true;
                    try
                    {
                        foreach (var ligado in bindings.ToArray())
                            if (ligado.Control != null && !ligado.Control.IsDisposed && !(ligado.Control.Focused && ligado.DataSourceUpdateMode != DataSourceUpdateMode.Never
                                && ligado.PropertyName != "Enabled" && ligado.PropertyName != "Visible"))
                                ligado.ReadValue();
                    }
                    finally
                    {
                        lendo = false;
                    }
                };
            }
            bindings.Add(binding);
        }

        /// <summary>
        /// As .NET's formatting bindings do, a number typed in the current culture is read with
        /// NumberStyles.Any ("1.200,50"); Mono's binding refuses its thousands separators.
        /// </summary>
        private static void leNumero(object sender, ConvertEventArgs e)
        {
            var tipo = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            var parse = tipo.GetMethod("Parse", new[] { typeof(string), typeof(System.Globalization.NumberStyles), typeof(IFormatProvider) });
            if (e.Value is string texto && parse != null && (tipo.IsPrimitive || tipo == typeof(decimal)))
                try { e.Value = parse.Invoke(null, new object[] { texto, System.Globalization.NumberStyles.Any, ((Binding)sender).FormatInfo ?? System.Globalization.CultureInfo.CurrentCulture }); }
                catch (System.Reflection.TargetInvocationException) { }
        }

        /// <summary>
        /// Mono's ComboBox raises no SelectedItemChanged, and no TextChanged in DropDownList
        /// style, so its bindings never push those: as .NET, SelectedItem goes to the source when
        /// the combo validates (the focus leaves it), the Text of a DropDownList as the selection
        /// changes.
        /// </summary>
        private static void escreveDoCombo(ComboBox combo, Binding binding)
        {
            void escreve(object s, EventArgs e) { if (binding.Control == combo) binding.WriteValue(); }
            if (binding.PropertyName == nameof(ComboBox.SelectedItem))
                combo.Validating += escreve;
            else if (binding.PropertyName == nameof(ComboBox.Text) && combo.DropDownStyle == ComboBoxStyle.DropDownList)
                combo.SelectedIndexChanged += escreve;
        }

        /// <summary>
        /// As .NET's grid does (it reads a typed number with NumberStyles.Any), a decimal typed in a
        /// cell may carry thousands separators ("1.200,50"); Mono's grid reads it with the type's
        /// converter, which refuses them, so that converter reads them too.
        /// </summary>
        static GenericForm() =>
            System.ComponentModel.TypeDescriptor.AddProvider(new ProvedorDoDecimal(System.ComponentModel.TypeDescriptor.GetProvider(typeof(decimal))), typeof(decimal));

        private class ProvedorDoDecimal : System.ComponentModel.TypeDescriptionProvider
        {
            public ProvedorDoDecimal(System.ComponentModel.TypeDescriptionProvider pai) : base(pai) { }

            public override System.ComponentModel.ICustomTypeDescriptor GetTypeDescriptor(Type tipo, object instancia) =>
                new Descritor(base.GetTypeDescriptor(tipo, instancia));

            private class Descritor : System.ComponentModel.CustomTypeDescriptor
            {
                public Descritor(System.ComponentModel.ICustomTypeDescriptor pai) : base(pai) { }

                public override System.ComponentModel.TypeConverter GetConverter() => new ConversorDoDecimal();
            }

            private class ConversorDoDecimal : System.ComponentModel.DecimalConverter
            {
                public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext contexto, System.Globalization.CultureInfo cultura, object valor) =>
                    valor is string texto && decimal.TryParse(texto, System.Globalization.NumberStyles.Any, cultura ?? System.Globalization.CultureInfo.CurrentCulture, out var numero)
                        ? numero : base.ConvertFrom(contexto, cultura, valor);
            }
        }

        /// <summary>Tells the bindings to the form's own properties that one of them changed.</summary>
        public void NotifyPropertyChanged(string propriedade) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propriedade));

        /// <summary>Keeps a message to be shown, with the others kept, by showMessages.</summary>
        public void addMessage(string mensagem) => mensagens.Add(mensagem);

        public void showMessages()
        {
            if (mensagens.Count == 0) return;
            var texto = string.Join(Environment.NewLine, mensagens);
            mensagens.Clear();
            showMessage(texto);
        }

        /// <summary>Selects the grid's row that shows the given item.</summary>
        public void SelectRow(DataGridView grid, object item)
        {
            foreach (DataGridViewRow linha in grid.Rows)
                if (Equals(linha.DataBoundItem, item))
                {
                    DataGridFacilities.SelectRow(grid, linha.Index);
                    return;
                }
        }

        /// <summary>Edits the period in place; false when the dialog is cancelled.</summary>
        public bool EditaPeriodo(DataTransfer.DTO.BasicPeriodoDTO periodo) => EditaPeriodo(periodo, 0);

        /// <summary>As EditaPeriodo; with maximoDeDias above 0 a longer period is refused.</summary>
        public bool EditaPeriodo(DataTransfer.DTO.BasicPeriodoDTO periodo, int maximoDeDias)
        {
            using (var dialogo = new EdicaoDePeriodoView(periodo, maximoDeDias))
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>The companies checked, or null when the dialog is cancelled.</summary>
        public List<DataTransfer.DTO.EmpresaDTO> SelecionaEmpresas(List<DataTransfer.DTO.EmpresaDTO> empresas, List<int> idsSelecionados)
        {
            var ids = SelecionaMultiplosItens("Selecione as empresas", new ExtendedSelectableListFactory().Create(empresas), idsSelecionados, true);
            return ids == null ? null : empresas.FindAll(e => ids.Contains(e.Id));
        }

        /// <summary>The ids of the customers/suppliers checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaClientesFornecedores(List<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores, List<int> idsSelecionados) =>
            SelecionaMultiplosItens("Selecione os clientes/fornecedores", new ExtendedSelectableListFactory().Create(clientesFornecedores), idsSelecionados, true);

        /// <summary>The ids of the accounts checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaContasContabeis(List<DataTransfer.DTO.ContaContabilDTO> contas, List<int> idsSelecionados) =>
            SelecionaMultiplosItens("Selecione as contas contábeis", new ExtendedSelectableListFactory().Create(contas), idsSelecionados, true);

        /// <summary>Shows an accounting entry and its debits and credits; true when closed with OK.</summary>
        public bool ApresentaLancamentoContabil(DataTransfer.DTO.LancamentoContabilDTO lancamento)
        {
            using (var dialogo = new LancamentoContabilView(lancamento))
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// A screen's designer may ask the form to size itself to its docked contents; Mono's
        /// layout of such a form never settles (it loops at full CPU), so the framework's forms
        /// keep the size that the designer gives them.
        /// </summary>
        public override bool AutoSize { get => false; set { } }

        public void showMessage(string message, MessageBoxIcon icone)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, icone);
        }

        public DataTransfer.DTO.UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(IEnumerable<DataTransfer.DTO.UnidadeDeNegocioDTO> unidades)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaUnidadeDeNegocio(unidades))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.UnidadeSelecionada : null;
        }

        /// <summary>Asks the question with a check box for the extra option; the answers go into the confirmation.</summary>
        public void Confirma(DataTransfer.DTO.ConfirmacaoDTO confirmacao)
        {
            using (var form = new Form { Text = Text, Width = 460, Height = 170, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var pergunta = new Label { Text = confirmacao.Pergunta, Left = 10, Top = 10, Width = 420, Height = 40 };
                var opcao = new CheckBox { Name = "ckOpcaoAdicional", Text = confirmacao.OpcaoAdicional, Left = 10, Top = 55, Width = 420 };
                var sim = new Button { Text = "Sim", DialogResult = DialogResult.Yes, Left = 265, Top = 90 };
                var nao = new Button { Text = "Não", DialogResult = DialogResult.No, Left = 350, Top = 90 };
                form.Controls.AddRange(new Control[] { pergunta, opcao, sim, nao });
                form.AcceptButton = sim;
                form.CancelButton = nao;
                confirmacao.Confirmou = form.ShowDialog(this) == DialogResult.Yes;
                confirmacao.MarcouOpcaoAdicional = confirmacao.Confirmou && opcao.Checked;
            }
        }

        /// <summary>Asks for a date (starting at data, or padrao when data is not set); null when cancelled.</summary>
        public DateTime? EditaData(DateTime data, DateTime padrao)
        {
            using (var form = new Form { Text = "Data", Width = 260, Height = 130, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var seletor = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = data == DateTime.MinValue ? padrao : data, Left = 10, Top = 10, Width = 220 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 70, Top = 50 };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 155, Top = 50 };
                form.Controls.AddRange(new Control[] { seletor, ok, cancelar });
                form.AcceptButton = ok;
                form.CancelButton = cancelar;
                return form.ShowDialog(this) == DialogResult.OK ? seletor.Value.Date : (DateTime?)null;
            }
        }

        /// <summary>The ids of the customers or suppliers checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaClientesFornecedores(IEnumerable<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores, IEnumerable<int> selecionados) =>
            SelecionaMultiplosItens("Selecione", new ExtendedSelectableListFactory().Create(clientesFornecedores), selecionados == null ? new List<int>() : new List<int>(selecionados), false);

        public void ApresentaHistoricoDeTransacoes(string tabela, int idObjeto, string descricao)
        {
            using (var historico = new IxsaVan.generico.Views.FHistoricoDeTransacoesPorObjeto(tabela, idObjeto, descricao))
                historico.ShowDialog(this);
        }

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }
        public virtual void AplicaModoConsulta() { }

        public void showMessage(Exception exception)
        {
            showDefaultCursor();
            MessageBox.Show(this, exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void showMessage(string message)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void showInfo(string message)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void showWaitCursor() => Cursor.Current = Cursors.WaitCursor;

        public void showDefaultCursor() => Cursor.Current = Cursors.Default;

        public bool Confirma(string pergunta) =>
            MessageBox.Show(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        /// <summary>Writes the grid as a PDF and shows it.</summary>
        /// <summary>The filters are a text, or "name value" pairs written one a line.</summary>
        public void exportToPdf(DataGridView grid, string titulo, object filtros, string rodape, bool paisagem = true) =>
            PdfUtility.PdfViewer.View(FileWriter.Write(new GridPdfBuilder().Build(grid, titulo,
                filtros is IDictionary<string, string> pares ? string.Join(System.Environment.NewLine, pares.Select(f => f.Key + " " + f.Value)) : (string)filtros,
                rodape, paisagem)));

        /// <summary>The chosen item, or null when the dialog is cancelled.</summary>
        public SelectableItem SelecionaItem(string titulo, IEnumerable<SelectableItem> itens) =>
            SelecionaItem(titulo, null, itens, false, false);

        public SelectableItem SelecionaItem(string titulo, string subtitulo, IEnumerable<SelectableItem> itens, bool permiteNulo, bool mostraCodigo)
        {
            using (var selecao = new SelecionaItemView(titulo, itens, permiteNulo, mostraCodigo))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ItemSelecionado : null;
        }

        /// <summary>The ids checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaMultiplosItens(string titulo, IEnumerable<SelectableItem> itens, List<int> selecionados, bool exigeSelecao)
        {
            var lista = new List<SelectableItem>(itens);
            foreach (var item in lista)
                item.Selected = selecionados != null && selecionados.Contains(item.Id);
            using (var selecao = new SelecionaMultiplosItensView(titulo, lista, exigeSelecao))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ItensSelecionados.ConvertAll(i => i.Id) : null;
        }

        /// <summary>The chosen ledger account, or null when the dialog is cancelled.</summary>
        public DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool apenasAnaliticas)
        {
            using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(apenasAnaliticas))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ContaSelecionada : null;
        }

        /// <summary>A number typed by the user within the limits, or null when cancelled.</summary>
        public decimal? EditaNumeroDecimal(string titulo, decimal valor, decimal minimo, decimal maximo)
        {
            var texto = Pergunta(titulo, valor.ToString("#,##0.00"));
            if (texto == null) return null;
            if (!decimal.TryParse(texto, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var numero) || numero < minimo || numero > maximo)
                throw new Exception($"Valor inválido! Permitido: {minimo:#,##0.00} a {maximo:#,##0.00}");
            return numero;
        }

        /// <summary>Shows in the grid only the list's items that contain the text searched for.</summary>
        public void ApplyFilter<T>(DataGridView grid, Infra.Type.ExtendedBindingList<T> lista, string texto) => lista.Search(texto);

        public void SelectRow(DataGridView grid, int indice) => DataGridFacilities.SelectRow(grid, indice);

        /// <summary>The customer or supplier chosen, or null when the dialog is cancelled.</summary>
        public DataTransfer.DTO.ClienteFornecedorDTO SelecionaClienteFornecedor(List<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaClienteFornecedor(clientesFornecedores))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ClienteFornecedorSelecionado : null;
        }

        /// <summary>A one-field input dialog: the text typed, or null when cancelled.</summary>
        protected string Pergunta(string titulo, string valor)
        {
            using (var dialogo = new Form { Text = titulo, Width = 300, Height = 120, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var campo = new TextBox { Name = "tbValor", Text = valor, Left = 10, Top = 10, Width = 260 };
                var ok = new Button { Text = "OK", Left = 110, Top = 40, DialogResult = DialogResult.OK };
                var cancelar = new Button { Text = "Cancelar", Left = 195, Top = 40, DialogResult = DialogResult.Cancel };
                dialogo.Controls.AddRange(new Control[] { campo, ok, cancelar });
                dialogo.AcceptButton = ok;
                dialogo.CancelButton = cancelar;
                return dialogo.ShowDialog(this) == DialogResult.OK ? campo.Text : null;
            }
        }

        /// <summary>Lets the user check the values a column filter keeps; false when cancelled.</summary>
        public bool SelecionaOpcoesDeAutoFiltro(IList<SelectableItem> opcoes)
        {
            using (var selecao = new SelecionaMultiplosItensView("Filtro", opcoes, true))
            {
                if (selecao.ShowDialog(this) != DialogResult.OK)
                    return false;
                var marcados = selecao.ItensSelecionados.ConvertAll(i => i.Id);
                foreach (var opcao in opcoes)
                    opcao.Selected = marcados.Contains(opcao.Id);
                return true;
            }
        }

        /// <summary>The date typed, or null when the dialog is cancelled.</summary>
        public DateTime? EditaData(DateTime data, DateTime dataMinima, DateTime dataMaxima)
        {
            using (var dialogo = new EdicaoDeDataView("Data", dataMinima, dataMaxima, ("Data:", data)))
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.Data(0) : (DateTime?)null;
        }

        // Under Mono a bound grid's cells keep ValueType object; as the .NET Framework does, each
        // cell of a bound column takes the type of the property it shows (hooked in OnLoad), so
        // exports can format its values.

        private static IEnumerable<DataGridView> grades(Control pai)
        {
            foreach (Control filho in pai.Controls)
            {
                if (filho is DataGridView grid)
                    yield return grid;
                foreach (var neto in grades(filho))
                    yield return neto;
            }
        }

        private static readonly HashSet<DataGridView> tipando = new HashSet<DataGridView>();

        private readonly HashSet<object> listasOuvidas = new HashSet<object>();

        // Mono's grid makes its rows again, with cells of type object and no event of its own, when
        // the bound list is reset or an item is added to it (a group of rows expanded): they are
        // typed then.
        private void ouveInclusoes(DataGridView grid)
        {
            if (grid.DataSource is System.ComponentModel.IBindingList lista && listasOuvidas.Add(lista))
                lista.ListChanged += (s, a) =>
                {
                    if ((a.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded || a.ListChangedType == System.ComponentModel.ListChangedType.Reset)
                        && grid.DataSource == lista)
                        tipaCelulas(grid);
                };
        }

        private static void tipaCelulas(DataGridView grid)
        {
            if (grid.DataSource == null || !tipando.Add(grid))
                return;
            try
            {
                var tipoDoItem = grid.DataSource.GetType().GetInterfaces()
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
                if (tipoDoItem == null)
                    return;
                var propriedades = System.ComponentModel.TypeDescriptor.GetProperties(tipoDoItem);
                foreach (DataGridViewColumn coluna in grid.Columns)
                {
                    var propriedade = string.IsNullOrEmpty(coluna.DataPropertyName) ? null : propriedades.Find(coluna.DataPropertyName, true);
                    if (propriedade == null)
                        continue;
                    foreach (DataGridViewRow linha in grid.Rows)
                        if (linha.Cells[coluna.Index].ValueType == typeof(object))
                            linha.Cells[coluna.Index].ValueType = propriedade.PropertyType;
                }
            }
            finally
            {
                tipando.Remove(grid);
            }
        }

        public void Fecha(bool resultado)
        {
            DialogResult = resultado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }

    public class GenericFormModal : GenericForm { }

    public class GenericFormChild : GenericForm { }
}
