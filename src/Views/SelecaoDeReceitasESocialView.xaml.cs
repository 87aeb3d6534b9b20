/*
 * Runs a two-grid picker that moves eSocial revenue items between an available list and a selected
 * list. The view model owns both collections, and the grids are bound to them directly. Buttons
 * move the highlighted rows, and a double-click moves a single row. The search box filters the
 * available list after a pause in typing. OK copies the view model's result into DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using GRBase;
using PelvoVo.ViewModels;
using DataTransfer.DTO;

namespace PelvoVo.Views
{
    /// <summary>
    /// Interaction logic for SelecaoDeReceitasESocialView.xaml
    /// </summary>
    public partial class SelecaoDeReceitasESocialView
    {
        public SelecaoDeReceitasESocialViewModel ViewModel { get; }
        public List<ReceitasESocialDTO.Receita> ItensSelecionados
        {
            // ToList returns a new list on each read, so callers cannot change the view model's
            // collection through it.
            get { return ViewModel.ItensSelecionados.ToList(); }
        }
        /// <summary>
        /// Construtor da view SelecaoDeReceitasESocialView
        /// </summary>
        public SelecaoDeReceitasESocialView(ReceitasESocialDTO receitas)
        {
            InitializeComponent();
            // The height is taken from the primary screen only, at 85% of its height.
            Height = SystemParameters.PrimaryScreenHeight * 0.85;

            ViewModel = new SelecaoDeReceitasESocialViewModel(receitas);
            gridItensParaSelecao.ItemsSource = ViewModel.ItensParaSelecao;
            gridItensSelecionados.ItemsSource = ViewModel.ItensSelecionados;

            // The timer field is declared below, but field initializers run before the constructor
            // body, so it already exists here.
            timer.Tick += timer_Tick;
        }
        private readonly ViewServices viewServices = new ViewServices();
        /// <summary>
        /// Same 600 ms debounce as the other selection view: each keystroke restarts it.
        /// </summary>
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = new TimeSpan(0, 0, 0, 0, 600) };
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                timer.Stop();
                // The search filters only the available list; the selected list is never filtered.
                ViewModel.ItensParaSelecao.Search(tbLocalizarFornecedor.Text);
            }
            catch (Exception exception)
            {
                viewServices.ShowError(exception);
            }
        }
        private void btIncluirSelecao_OnClick(object sender, RoutedEventArgs e)
        {
            var itens = gridItensParaSelecao.SelectedItems.Cast<ReceitasESocialDTO.Receita>().Select(i => i).ToList();
            ViewModel.IncluiItensNaSelecao(itens);
        }
        private void btRemoverSelecao_OnClick(object sender, RoutedEventArgs e)
        {
            var itens = gridItensSelecionados.SelectedItems.Cast<ReceitasESocialDTO.Receita>().Select(i => i).ToList();
            ViewModel.RemoveItensDaSelecao(itens);
        }
        private void gridItensParaSelecao_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Wraps the single selected row in a list; if nothing is selected, the list holds one
            // null.
            var itens = new List<ReceitasESocialDTO.Receita>() { gridItensParaSelecao.SelectedItem as ReceitasESocialDTO.Receita };
            ViewModel.IncluiItensNaSelecao(itens);
        }
        private void gridItensSelecionados_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var itens = new List<ReceitasESocialDTO.Receita>() { gridItensSelecionados.SelectedItem as ReceitasESocialDTO.Receita };
            ViewModel.RemoveItensDaSelecao(itens);
        }
        private void tbLocalizarFornecedor_OnTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            timer.Stop();
            timer.Start();
        }
        private void btOk_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = ViewModel.AplicaSelecao();
        }
    }
}
