/*
 * Code-behind for a WPF dialog that edits a payroll-event DTO through a view model set as its
 * DataContext. Each account row has two buttons. One sets the view model's nullable account id to
 * null. The other opens a modal account picker and writes back the chosen id, or keeps the current
 * id if the picker is not confirmed. Enter and the save button both run the same save path, and
 * the dialog closes with a true result only when the view model's Salva returns true.
 */
using System.Windows;
using System.Windows.Input;
using DataTransfer.DTO;

namespace PelvoVo.Views
{
   public partial class EventoDeFolhaDePagamentoView
   {
      /// <summary>
      /// Created once in the constructor and shared by every handler; the XAML bindings and these
      /// handlers both read and write the account ids through this one instance.
      /// </summary>
      private readonly ViewModels.EventoDeFolhaDePagamentoViewModel viewModel;

      public EventoDeFolhaDePagamentoView(EventoDeFolhaDePagamentoDTO evento)
      {
         // Runs first so the named controls such as btSalvar exist before any handler can touch
         // them.
         InitializeComponent();

         viewModel = new ViewModels.EventoDeFolhaDePagamentoViewModel( new GRBase.ViewServices(), evento );
         // Assigned after the view model is built, so the bindings resolve against the view model
         // that wraps the given DTO.
         this.DataContext = viewModel;
      }

      /// <summary>
      /// Opens the account picker modally and returns the selected account's Id, or null when the
      /// picker closes without an OK result. Callers treat null as "keep what was there".
      /// </summary>
      private int? selecionaContaContabil()
      {
         var selecao = new GRBase.selecao.Views.SelecaoDeContaContabilView( false );
         // Blocks until the picker window closes, so DialogResult and ContaSelecionada are final
         // when read below.
         selecao.ShowDialog();

         // The picker reports through the Windows Forms DialogResult enum rather than WPF's bool?,
         // so cancelling or closing the window lands here and yields null.
         if( selecao.DialogResult != System.Windows.Forms.DialogResult.OK )
         {
            return null;
         }

         // ContaSelecionada is read only on the OK path.
         return selecao.ContaSelecionada.Id;
      }

      /// <summary>
      /// Enter anywhere in the window triggers a save. Focus moves to the save button first, so a
      /// control whose binding updates its source on lost focus pushes its pending text to the view
      /// model before Salva reads it.
      /// </summary>
      private void view_OnKeyDown(object sender, KeyEventArgs e)
      {
         if( e.Key == Key.Return )
         {
            btSalvar.Focus();
            // KeyEventArgs derives from RoutedEventArgs, so it can be passed straight to the click
            // handler.
            btSalvar_Click( sender, e );
         }
      }

      private void btSalvar_Click(object sender, RoutedEventArgs e)
      {
         // A default button can be clicked by Enter without taking focus. Forcing focus here
         // commits the last edited field in that case too, matching the Enter path above.
         if( btSalvar.IsDefault && !btSalvar.IsFocused )
         {
            btSalvar.Focus();
         }

         // Comparing with true means only a true result closes the dialog; any other result leaves
         // the window open for corrections.
         if( viewModel.Salva() == true )
         {
            // Setting DialogResult on a window opened with ShowDialog closes it and hands true
            // back to the caller.
            this.DialogResult = true;
         }
      }
      #region Botões de limpa e seleciona conta

      /// <summary>
      /// Each "Remover" handler clears one debit account by setting its id to null; nothing is
      /// saved until Salva runs.
      /// </summary>
      private void btRemoverContaDebitoSalarioMensal_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoSalarioMensal = null;
      }

      private void btRemoverContaDebitoAdtoSalario_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAdtoSalario = null;
      }

      private void btRemoverContaDebitoFerias_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoFerias = null;
      }

      private void btRemoverContaDebitoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoDecimoTerceiro = null;
      }

      private void btRemoverContaDebitoAdtoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAdtoDecimoTerceiro = null;
      }

      private void btRemoverContaDebitoRescisao_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoRescisao = null;
      }

      private void btRemoverContaDebitoProLabore_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoProLabore = null;
      }

      private void btRemoverContaDebitoAutonomos_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAutonomos = null;
      }

      private void btRemoverContaDebitoTributo_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoTributo = null;
      }

      /// <summary>
      /// Each "Selecionar" handler uses ?? to fall back to the current id. For example, with a
      /// current id of 15, cancelling gives null ?? 15 = 15, and picking account 42 gives 42.
      /// </summary>
      private void btSelecionarContaDebitoSalarioMensal_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoSalarioMensal = selecionaContaContabil() ?? viewModel.IdContaDebitoSalarioMensal;
      }

      private void btSelecionarContaDebitoAdtoSalario_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAdtoSalario = selecionaContaContabil() ?? viewModel.IdContaDebitoAdtoSalario;
      }

      private void btSelecionarContaDebitoFerias_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoFerias = selecionaContaContabil() ?? viewModel.IdContaDebitoFerias;
      }

      private void btSelecionarContaDebitoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoDecimoTerceiro = selecionaContaContabil() ?? viewModel.IdContaDebitoDecimoTerceiro;
      }

      private void btSelecionarContaDebitoAdtoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAdtoDecimoTerceiro = selecionaContaContabil() ?? viewModel.IdContaDebitoAdtoDecimoTerceiro;
      }

      private void btSelecionarContaDebitoRescisao_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoRescisao = selecionaContaContabil() ?? viewModel.IdContaDebitoRescisao;
      }

      private void btSelecionarContaDebitoProLabore_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoProLabore = selecionaContaContabil() ?? viewModel.IdContaDebitoProLabore;
      }

      private void btSelecionarContaDebitoAutonomos_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaDebitoAutonomos = selecionaContaContabil() ?? viewModel.IdContaDebitoAutonomos;
      }

      private void btSelecionarContaDebitoTributo_OnClick(object sender, RoutedEventArgs e)
      {
         // The last debit account; the debit side has nine pairs, from SalarioMensal through
         // Tributo.
         viewModel.IdContaDebitoTributo = selecionaContaContabil() ?? viewModel.IdContaDebitoTributo;
      }

      /// <summary>
      /// The credit-side handlers mirror the debit side one to one, writing the IdContaCredito*
      /// properties instead.
      /// </summary>
      private void btRemoverContaCreditoSalarioMensal_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoSalarioMensal = null;
      }

      private void btRemoverContaCreditoAdtoSalario_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAdtoSalario = null;
      }

      private void btRemoverContaCreditoFerias_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoFerias = null;
      }

      private void btRemoverContaCreditoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoDecimoTerceiro = null;
      }

      private void btRemoverContaCreditoAdtoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAdtoDecimoTerceiro = null;
      }

      private void btRemoverContaCreditoRescisao_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoRescisao = null;
      }

      private void btRemoverContaCreditoProLabore_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoProLabore = null;
      }

      private void btRemoverContaCreditoAutonomos_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAutonomos = null;
      }

      private void btRemoverContaCreditoTributo_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoTributo = null;
      }

      /// <summary>
      /// LiquidoAPagar exists only on the credit side here, so the credit side has ten clear/select
      /// pairs against nine on the debit side.
      /// </summary>
      private void btRemoverContaCreditoLiquidoAPagar_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoLiquidoAPagar = null;
      }

      private void btSelecionarContaCreditoSalarioMensal_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoSalarioMensal = selecionaContaContabil() ?? viewModel.IdContaCreditoSalarioMensal;
      }

      private void btSelecionarContaCreditoAdtoSalario_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAdtoSalario = selecionaContaContabil() ?? viewModel.IdContaCreditoAdtoSalario;
      }

      private void btSelecionarContaCreditoFerias_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoFerias = selecionaContaContabil() ?? viewModel.IdContaCreditoFerias;
      }

      private void btSelecionarContaCreditoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoDecimoTerceiro = selecionaContaContabil() ?? viewModel.IdContaCreditoDecimoTerceiro;
      }

      private void btSelecionarContaCreditoAdtoDecimoTerceiro_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAdtoDecimoTerceiro = selecionaContaContabil() ?? viewModel.IdContaCreditoAdtoDecimoTerceiro;
      }

      private void btSelecionarContaCreditoRescisao_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoRescisao = selecionaContaContabil() ?? viewModel.IdContaCreditoRescisao;
      }

      private void btSelecionarContaCreditoProLabore_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoProLabore = selecionaContaContabil() ?? viewModel.IdContaCreditoProLabore;
      }

      private void btSelecionarContaCreditoAutonomos_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoAutonomos = selecionaContaContabil() ?? viewModel.IdContaCreditoAutonomos;
      }

      private void btSelecionarContaCreditoTributo_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoTributo = selecionaContaContabil() ?? viewModel.IdContaCreditoTributo;
      }

      /// <summary>
      /// Same fallback as the other select handlers: a cancelled picker leaves the current
      /// LiquidoAPagar id unchanged.
      /// </summary>
      private void btSelecionarContaCreditoLiquidoAPagar_OnClick(object sender, RoutedEventArgs e)
      {
         viewModel.IdContaCreditoLiquidoAPagar = selecionaContaContabil() ?? viewModel.IdContaCreditoLiquidoAPagar;
      }
      #endregion
   }
}
