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

        /// <summary>Shows a column's auto-filter options; true when the user confirms them.</summary>
        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaOpcoes(opcoes))
                return selecao.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>The chosen ledger account, or null when the dialog is cancelled.</summary>
        public DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool apenasAnaliticas)
        {
            using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(apenasAnaliticas))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ContaSelecionada : null;
        }

        /// <summary>Makes the inputs under the control read-only; buttons other than cancel/close are disabled.</summary>
        public void AplicaModoConsulta(Control raiz)
        {
            foreach (Control controle in raiz.Controls)
            {
                if (controle is TextBoxBase texto) texto.ReadOnly = true;
                else if (controle is ComboBox || controle is CheckBox || controle is DateTimePicker) controle.Enabled = false;
                else if (controle is Button botao && botao != CancelButton) botao.Enabled = false;
                AplicaModoConsulta(controle);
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
