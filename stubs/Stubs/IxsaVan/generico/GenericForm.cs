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
    public class GenericForm : Form, GRBase.generico.IView
    {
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
        public void exportToPdf(DataGridView grid, string titulo, string filtros, string rodape, bool paisagem = true) =>
            Facilities.classes.PdfViewer.View(FileWriter.Write(new GridPdfBuilder().Build(grid, titulo, filtros, rodape, paisagem)));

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

        /// <summary>
        /// Under Mono a bound grid's cells keep ValueType object; as the .NET Framework does, each
        /// cell of a bound column takes the type of the property it shows, so exports can format
        /// its values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (var grid in grades(this))
                grid.DataBindingComplete += (s, a) => tipaCelulas((DataGridView)s);
            base.OnLoad(e);
        }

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
