/*
 * Dialog that asks for one new cash-flow date for a list of payables and hands saving to
 * AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarViewModel. The date picker is bound to the view
 * model's DataSelecionada, and the interface property reads that same value back.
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
    /// Asks for the new cash-flow date of the selected payables; OK saves through the view model.
    /// </summary>
    public class AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView : GenericFormModal, IAlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView
    {
        private readonly AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarViewModel viewModel;
        private readonly DateTimePicker dtData = new DateTimePicker { Name = "dtData", Format = DateTimePickerFormat.Short, Left = 150, Top = 15, Width = 110 };

        public AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarView(List<ContaAPagar> contasAPagar)
        {
            // The view model is created first because the binding below needs it.
            viewModel = new AlteracaoDeDataDoFluxoDeCaixaDeContasAPagarViewModel(this, contasAPagar);
            Text = "Alteração da data do fluxo de caixa";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(280, 90);
            var btOk = new Button { Name = "btOk", Text = "OK", Left = 110, Top = 50 };
            // Only Cancelar carries a DialogResult. OK has none, so its click alone does not close
            // the form.
            var btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 190, Top = 50, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "Nova data do fluxo:", Left = 10, Top = 18, AutoSize = true });
            Controls.Add(dtData);
            Controls.Add(btOk);
            Controls.Add(btCancelar);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            // Updates on every change of the picker, with formatting off, so DataSelecionada holds
            // the picked date when Salva runs.
            dtData.DataBindings.Add("Value", viewModel, nameof(viewModel.DataSelecionada), false, DataSourceUpdateMode.OnPropertyChanged);
            btOk.Click += (s, e) => viewModel.Salva();
        }

        public DateTime DataSelecionada => viewModel.DataSelecionada;
    }
}
