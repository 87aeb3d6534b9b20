// Stand-in for the UI framework's base forms: a plain Windows Forms form that implements IView
// with message boxes and cursors. GenericFormChild is opened as an MDI child, GenericFormModal
// with ShowDialog.
using System;
using System.Collections.Generic;
using Domain.selectable;
using IxsaVan.generico.Views;
using System.Windows.Forms;
using Facilities.classes;
using PdfUtility;

namespace IxsaVan.generico
{
    public class GenericForm : Form, GRBase.generico.IView, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>Shows in the grid only the list's items that contain the text searched for.</summary>
        public void ApplyFilter<T>(DataGridView grid, Infra.Type.ExtendedBindingList<T> lista, string texto) => lista.Search(texto);

        public void SelectRow(DataGridView grid, int indice) => DataGridFacilities.SelectRow(grid, indice);

        /// <summary>Selects the row that shows the item given.</summary>
        public void SelectRow(DataGridView grid, object item)
        {
            foreach (DataGridViewRow linha in grid.Rows)
                if (Equals(linha.DataBoundItem, item))
                {
                    DataGridFacilities.SelectRow(grid, linha.Index);
                    return;
                }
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
        public void exportToPdf(DataGridView grid, string titulo, string filtros, string rodape, bool paisagem = true) =>
            PdfViewer.View(FileWriter.Write(new GridPdfBuilder().Build(grid, titulo, filtros, rodape, paisagem)));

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

        /// <summary>The customer or supplier chosen, or null when the dialog is cancelled.</summary>
        public DataTransfer.DTO.ClienteFornecedorDTO SelecionaClienteFornecedor(List<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaClienteFornecedor(clientesFornecedores))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ClienteFornecedorSelecionado : null;
        }

        /// <summary>Lets the user check the values a column filter keeps; false when cancelled.</summary>
        public bool SelecionaOpcoesDeAutoFiltro(ExtendedSelectableList opcoes)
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

        /// <summary>Edits the period in place; false when the dialog is cancelled.</summary>
        public bool EditaPeriodo(DataTransfer.DTO.BasicPeriodoDTO periodo)
        {
            using (var dialogo = new EdicaoDeDataView("Período", DateTime.MinValue, DateTime.MaxValue, ("Data inicial:", periodo.DataInicial), ("Data final:", periodo.DataFinal)))
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return false;
                periodo.DataInicial = dialogo.Data(0);
                periodo.DataFinal = dialogo.Data(1);
                return true;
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
