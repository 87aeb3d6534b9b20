/*
 * Code-behind for a WPF window that edits reference rates. It creates a view model, binds it as
 * the DataContext, and forwards the save, cancel, refresh, add and delete actions to it. The
 * window closes only when Salva reports success. Pressing Enter in the rate combo box or the year
 * box reloads through Atualiza.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using PelvoVo.ViewModels;
using MaterialDesignThemes.Wpf;

namespace PelvoVo.Views
{
    public partial class TaxasReferenciaisView : Window
    {
        private readonly TaxasReferenciaisViewModel viewModel;

        public TaxasReferenciaisView()
        {
            InitializeComponent();

            viewModel = new TaxasReferenciaisViewModel();
            DataContext = viewModel;

            // Caps the height at 95% of the screen work area.
            MaxHeight = SystemParameters.WorkArea.Height * 0.95;
            ElevationAssist.SetElevation(this, Elevation.Dp0);
        }

        private void btSalvar_Click(object sender, RoutedEventArgs e)
        {
            // Moving focus to the Save button first lets a text box with the LostFocus trigger
            // commit its value before Salva runs.
            if (btSalvar.IsDefault && !btSalvar.IsFocused)
            {
                btSalvar.Focus();
            }
            if (viewModel.Salva())
            {
                Close();
            }
        }

        private void btCancelar_Click(object sender, RoutedEventArgs e)
        {
            viewModel.Cancela();
        }

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.Atualiza();
        }

        private void textBox_OnGotFocus(object sender, RoutedEventArgs e)
        {
            var textBox = (TextBox) sender;
            // Deferred through the dispatcher so the selection survives the focus change that
            // caused it.
            textBox.Dispatcher.BeginInvoke(new Action(() => { textBox.SelectAll(); }));
        }

        private void btIncluirValor_OnClick(object sender, RoutedEventArgs e)
        {
            viewModel.IncluiValor();
        }

        private void btExcluirValor_OnClick(object sender, RoutedEventArgs e)
        {
            // Walks up the visual tree from the clicked button. Each DataGridRow ancestor passes
            // its index to ExcluiValor, so a button in the third row deletes index 2.
            for (var vis = sender as Visual; vis != null; vis = VisualTreeHelper.GetParent(vis) as Visual)
            {
                if (vis is DataGridRow)
                {
                    var row = (DataGridRow) vis;
                    viewModel.ExcluiValor(row.GetIndex());
                }
            }
        }

        private void cbTaxaReferencial_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter refreshes; Shift+Enter or Ctrl+Enter is ignored.
            if (e.Key == Key.Return && Keyboard.Modifiers == ModifierKeys.None)
            {
                viewModel.Atualiza();
            }
        }

        private void tbAno_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the combo box: a plain Enter in the year box reloads the values.
            if (e.Key == Key.Return && Keyboard.Modifiers == ModifierKeys.None)
            {
                viewModel.Atualiza();
            }
        }
    }
}
