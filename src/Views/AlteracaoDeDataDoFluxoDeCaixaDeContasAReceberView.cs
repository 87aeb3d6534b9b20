/*
 * Dialog for one new cash-flow date applied to a list of receivables. The date picker is bound to
 * the view model's DataSelecionada, and Salvar hands saving to the view model.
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
    /// New cash-flow date for the selected receivables, over
    /// AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberViewModel.
    /// </summary>
    public class AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView : GenericFormModal, IAlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView
    {
        private readonly AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberViewModel viewModel;

        public AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberView(List<ContaAReceber> contasAReceber)
        {
            Text = "Alteração da data do fluxo de caixa";
            Width = 360;
            Height = 130;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            viewModel = new AlteracaoDeDataDoFluxoDeCaixaDeContasAReceberViewModel(this, contasAReceber);
            var dpData = new DateTimePicker { Name = "dpData", Format = DateTimePickerFormat.Short, Left = 120, Top = 12, Width = 120 };
            var btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 160, Top = 50 };
            var btCancelar = new Button { Text = "Cancelar", Left = 245, Top = 50, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Fluxo de caixa:", Left = 10, Top = 15, AutoSize = true }, dpData, btSalvar, btCancelar });
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            // Validate first pushes any pending control value into the view model, then Salva
            // runs. Salvar has no DialogResult, so the click alone does not close the form.
            btSalvar.Click += (s, e) => { Validate(); viewModel.Salva(); };
            // The binding is added on Load, after the form's handle exists, rather than in the
            // constructor.
            Load += (s, e) => dpData.DataBindings.Add("Value", viewModel, "DataSelecionada", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Exposes the view model's date through the interface.
        /// </summary>
        public DateTime DataSelecionada => viewModel.DataSelecionada;
    }
}
