/*
 * WPF dialog for a financing category whose controls bind to CategoriaDeFinanciamentoViewModel
 * through the DataContext. Salvar closes with true only when the view model's Salva succeeds.
 * Cancelar, or Esc through IsCancel, closes without saving.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DataTransfer.DTO;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Edits a financing category (name and active flag) over CategoriaDeFinanciamentoViewModel;
    /// Salvar stores it and closes the dialog with true.
    /// </summary>
    public class CategoriaDeFinanciamentoView : Window
    {
        private readonly CategoriaDeFinanciamentoViewModel viewModel;

        public CategoriaDeFinanciamentoView(CategoriaDeFinanciamentoDTO categoria)
        {
            // The view model gets a new GRBase.ViewServices instance and the category DTO.
            viewModel = new CategoriaDeFinanciamentoViewModel(new GRBase.ViewServices(), categoria);
            DataContext = viewModel;
            Title = "Categoria de financiamento";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var painel = new StackPanel { Margin = new Thickness(12), Width = 320 };
            painel.Children.Add(new Label { Content = "Nome:" });
            var tbNome = new TextBox();
            // The name updates on each keystroke and shows the errors the view model reports
            // through INotifyDataErrorInfo.
            tbNome.SetBinding(TextBox.TextProperty, new Binding(nameof(CategoriaDeFinanciamentoViewModel.Nome)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged, ValidatesOnNotifyDataErrors = true });
            painel.Children.Add(tbNome);
            var ckAtiva = new CheckBox { Content = "Ativa", Margin = new Thickness(0, 8, 0, 8) };
            ckAtiva.SetBinding(CheckBox.IsCheckedProperty, new Binding(nameof(CategoriaDeFinanciamentoViewModel.IsAtiva)));
            painel.Children.Add(ckAtiva);
            var botoes = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            var btSalvar = new Button { Content = "Salvar", IsDefault = true, Width = 80, Margin = new Thickness(0, 0, 8, 0) };
            btSalvar.Click += (s, e) =>
            {
                // Taking focus first lets any binding that updates on lost focus push its value
                // before Salva reads the view model.
                btSalvar.Focus();
                // Setting DialogResult closes a window shown with ShowDialog. When Salva returns
                // false, the dialog stays open.
                if (viewModel.Salva()) DialogResult = true;
            };
            botoes.Children.Add(btSalvar);
            botoes.Children.Add(new Button { Content = "Cancelar", IsCancel = true, Width = 80 });
            painel.Children.Add(botoes);
            Content = painel;
            // Puts the cursor in the name box when the window opens.
            Loaded += (s, e) => tbNome.Focus();
        }
    }
}
