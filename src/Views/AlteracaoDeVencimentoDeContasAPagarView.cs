/*
 * Dialog that asks for a new due date for a list of payables and hands saving to
 * AlteracaoDeVencimentoDeContasAPagarViewModel. The date is typed into a text box bound to the
 * view model's DataVencimento.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Domain.entity;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Asks for the new due date of the selected payables; OK saves through the view model.
    /// </summary>
    public class AlteracaoDeVencimentoDeContasAPagarView : GenericFormModal, IAlteracaoDeVencimentoDeContasAPagarView
    {
        private readonly AlteracaoDeVencimentoDeContasAPagarViewModel viewModel;
        private readonly TextBox tbDataVencimento = new TextBox { Name = "tbDataVencimento", Left = 150, Top = 15, Width = 100 };

        public AlteracaoDeVencimentoDeContasAPagarView(List<ContaAPagar> contasAPagar)
        {
            viewModel = new AlteracaoDeVencimentoDeContasAPagarViewModel(this, contasAPagar);
            Text = "Alteração de vencimento";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(280, 90);
            var btOk = new Button { Name = "btOk", Text = "OK", Left = 110, Top = 50 };
            // Only Cancelar carries a DialogResult, so the OK click alone does not close the form.
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 190, Top = 50, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "Novo vencimento:", Left = 10, Top = 18, AutoSize = true });
            Controls.Add(tbDataVencimento);
            Controls.Add(btOk);
            Controls.Add(btCancelar);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            // With formatting off, the raw text goes to DataVencimento on every keystroke.
            tbDataVencimento.DataBindings.Add("Text", viewModel, nameof(viewModel.DataVencimento), false, DataSourceUpdateMode.OnPropertyChanged);
            btOk.Click += (s, e) => viewModel.Salva();
        }

        /// <summary>
        /// Reads the view model's DataSelecionada, a property separate from the DataVencimento that
        /// the text box fills.
        /// </summary>
        public DateTime DataSelecionada => viewModel.DataSelecionada;
    }
}
